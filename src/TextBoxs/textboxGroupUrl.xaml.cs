/*
 * A reusable WPF user control that holds a path or text value in LCText and exposes its title,
 * font, colours, border, casing, length limit and flags as dependency properties, so a host can
 * set or bind each one. Two click handlers open a folder picker or a single-file picker and write
 * the chosen path into LCText. Writing LCText through the property setter notifies anything bound
 * to it. If the user cancels either dialog, LCText keeps its old value.
 */
using PrileRel.Custom;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace PrileRel.Components.TextBoxs
{
    public partial class TextBoxGroupUrl: UserControl
    {
        public TextBoxGroupUrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registered with BindsTwoWayByDefault, so a binding from a host pushes edits and dialog
        /// picks back to the source without needing Mode=TwoWay.
        /// </summary>
        public static readonly DependencyProperty LCTextProperty = DependencyProperty.Register("LCText", typeof(string), typeof(TextBoxGroupUrl), new FrameworkPropertyMetadata(DefaultProperties.lcText, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
        public string LCText
        {
            get { return (string)GetValue(LCTextProperty); }
            set { SetValue(LCTextProperty, value); }
        }

        public static readonly DependencyProperty LCAllowPointProperty = DependencyProperty.Register("LCAllowPoint", typeof(bool), typeof(TextBoxGroupUrl), new PropertyMetadata(false));
        public bool LCAllowPoint
        {
            get { return (bool)GetValue(LCAllowPointProperty); }
            set { SetValue(LCAllowPointProperty, value); }
        }

        /// <summary>
        /// A registered default must match the registered type exactly:
        /// DefaultProperties.lcFontSize has to be an int here, because a double or other type makes
        /// registration throw when the class is first used. LCWidth and LCMaxLength follow the same
        /// rule.
        /// </summary>
        public static readonly DependencyProperty LCFontSizeProperty = DependencyProperty.Register("LCFontSize", typeof(int), typeof(TextBoxGroupUrl), new PropertyMetadata(DefaultProperties.lcFontSize));
        public int LCFontSize
        {
            get { return (int)GetValue(LCFontSizeProperty); }
            set { SetValue(LCFontSizeProperty, value); }
        }

        /// <summary>
        /// This default comes from the same DefaultProperties.lcText value that LCText uses, so an
        /// unset title and an unset value start out identical.
        /// </summary>
        public static readonly DependencyProperty LCTitleProperty = DependencyProperty.Register("LCTitle", typeof(string), typeof(TextBoxGroupUrl), new PropertyMetadata(DefaultProperties.lcText));
        public string LCTitle
        {
            get { return (string)GetValue(LCTitleProperty); }
            set { SetValue(LCTitleProperty, value); }
        }

        public static readonly DependencyProperty LCFontFamilyProperty = DependencyProperty.Register("LCFontFamily", typeof(FontFamily), typeof(TextBoxGroupUrl), new PropertyMetadata(DefaultProperties.lcFontFamily));
        public FontFamily LCFontFamily
        {
            get { return (FontFamily)GetValue(LCFontFamilyProperty); }
            set { SetValue(LCFontFamilyProperty, value); }
        }

        /// <summary>
        /// With no value set, casing starts as Upper.
        /// </summary>
        public static readonly DependencyProperty LCCharacterCasingProperty = DependencyProperty.Register("LCCharacterCasing", typeof(CharacterCasing), typeof(TextBoxGroupUrl), new PropertyMetadata(CharacterCasing.Upper));
        public CharacterCasing LCCharacterCasing
        {
            get { return (CharacterCasing)GetValue(LCCharacterCasingProperty); }
            set { SetValue(LCCharacterCasingProperty, value); }
        }

        /// <summary>
        /// A reference-type default in metadata is one object shared by every instance;
        /// Brushes.DarkGray is frozen, so that sharing is harmless.
        /// </summary>
        public static readonly DependencyProperty LCForegroundTitleProperty = DependencyProperty.Register("LCForegroundTitle", typeof(SolidColorBrush), typeof(TextBoxGroupUrl), new PropertyMetadata(Brushes.DarkGray));
        public SolidColorBrush LCForegroundTitle
        {
            get { return (SolidColorBrush)GetValue(LCForegroundTitleProperty); }
            set { SetValue(LCForegroundTitleProperty, value); }
        }


        /// <summary>
        /// Typed SolidColorBrush, so a gradient or other Brush cannot be assigned here, and
        /// DefaultProperties.lcForeground must be a SolidColorBrush.
        /// </summary>
        public static readonly DependencyProperty LCForegroundProperty = DependencyProperty.Register("LCForeground", typeof(SolidColorBrush), typeof(TextBoxGroupUrl), new PropertyMetadata(DefaultProperties.lcForeground));
        public SolidColorBrush LCForeground
        {
            get { return (SolidColorBrush)GetValue(LCForegroundProperty); }
            set { SetValue(LCForegroundProperty, value); }
        }

        public static readonly DependencyProperty LCIsEnabledProperty = DependencyProperty.Register("LCIsEnabled", typeof(bool), typeof(TextBoxGroupUrl), new PropertyMetadata(true));
        public bool LCIsEnabled
        {
            get { return (bool)GetValue(LCIsEnabledProperty); }
            set { SetValue(LCIsEnabledProperty, value); }
        }

        /// <summary>
        /// The limit defaults to 255 when nothing is set.
        /// </summary>
        public static readonly DependencyProperty LCMaxLengthProperty = DependencyProperty.Register("LCMaxLength", typeof(int), typeof(TextBoxGroupUrl), new PropertyMetadata(255));
        public int LCMaxLength
        {
            get { return (int)GetValue(LCMaxLengthProperty); }
            set { SetValue(LCMaxLengthProperty, value); }
        }

        public static readonly DependencyProperty LCWidthProperty = DependencyProperty.Register("LCWidth", typeof(int), typeof(TextBoxGroupUrl), new PropertyMetadata(DefaultProperties.lcWidht));
        public int LCWidth
        {
            get { return (int)GetValue(LCWidthProperty); }
            set { SetValue(LCWidthProperty, value); }
        }

        public static readonly DependencyProperty LCPreviewTextInputProperty = DependencyProperty.Register("LCPreviewTextInput", typeof(bool), typeof(TextBoxGroupUrl), new PropertyMetadata(false));
        public bool LCPreviewTextInput
        {
            get { return (bool)GetValue(LCPreviewTextInputProperty); }
            set { SetValue(LCPreviewTextInputProperty, value); }
        }


        /// <summary>
        /// LCIsControlX and LCIsControlV both default to true; LCPreviewTextInput and LCAllowPoint
        /// default to false.
        /// </summary>
        public static readonly DependencyProperty LCIsControlXProperty = DependencyProperty.Register("LCIsControlX", typeof(bool), typeof(TextBoxGroupUrl), new PropertyMetadata(true));
        public bool LCIsControlX
        {
            get { return (bool)GetValue(LCIsControlXProperty); }
            set { SetValue(LCIsControlXProperty, value); }
        }

        public static readonly DependencyProperty LCIsControlVProperty = DependencyProperty.Register("LCIsControlV", typeof(bool), typeof(TextBoxGroupUrl), new PropertyMetadata(true));
        public bool LCIsControlV
        {
            get { return (bool)GetValue(LCIsControlVProperty); }
            set { SetValue(LCIsControlVProperty, value); }
        }

        /// <summary>
        /// Typed as the general Brush, so unlike the foreground properties it accepts any brush
        /// kind.
        /// </summary>
        public static readonly DependencyProperty LCBorderProperty = DependencyProperty.Register("LCBorder", typeof(Brush), typeof(TextBoxGroupUrl), new PropertyMetadata(DefaultProperties.lcBorder));
        public Brush LCBorder
        {
            get { return (Brush)GetValue(LCBorderProperty); }
            set { SetValue(LCBorderProperty, value); }
        }

        private void btnFolderDialog_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new Microsoft.Win32.OpenFolderDialog();

            // ShowDialog returns bool?, so comparing with true treats both false (cancel) and null
            // as no selection and leaves LCText untouched.
            if (dialog.ShowDialog() == true)
            {
                // FolderName holds the full path of the selected folder.
                LCText = dialog.FolderName;
            }
        }

        private void btnFileDialog_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new Microsoft.Win32.OpenFileDialog();
            dialog.Title = "Selecione um arquivo";
            // Pipes separate description and pattern pairs, giving two entries; the first, PNG and
            // JPG, is shown by default, and the second allows any file.
            dialog.Filter = "Imagens (*.png;*.jpg)|*.png;*.jpg|Todos os arquivos (*.*)|*.*";
            // With single selection, FileName holds exactly one full path.
            dialog.Multiselect = false;

            if (dialog.ShowDialog() == true)
            {
                // Goes through the dependency-property setter, so a two-way binding on LCText
                // receives the path.
                LCText = dialog.FileName;
            }
        }
    }
}
