/*
 * A display-only WPF user control with no event handlers; it exposes its title, width, font,
 * foreground and a mandatory-marker visibility as dependency properties for a host to set or bind.
 * It has no LCText value of its own, and its own defaults differ from TextBoxGroupUrl in width and
 * title.
 */
using PrileRel.Custom;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace PrileRel.Components.TextBoxs
{
    public partial class TextBoxInfo: UserControl
    {
        public TextBoxInfo()
        {
            InitializeComponent();
        }

        public static readonly DependencyProperty LCFontSizeProperty = DependencyProperty.Register("LCFontSize", typeof(int), typeof(TextBoxInfo), new PropertyMetadata(DefaultProperties.lcFontSize));
        public int LCFontSize
        {
            get { return (int)GetValue(LCFontSizeProperty); }
            set { SetValue(LCFontSizeProperty, value); }
        }

        /// <summary>
        /// This is a Visibility rather than a bool, and it defaults to Hidden, which keeps the
        /// marker's layout space reserved; Collapsed would remove that space.
        /// </summary>
        public static readonly DependencyProperty LCMandatoryProperty = DependencyProperty.Register("LCMandatory", typeof(Visibility), typeof(TextBoxInfo), new PropertyMetadata(Visibility.Hidden));
        public Visibility LCMandatory
        {
            get { return (Visibility)GetValue(LCMandatoryProperty); }
            set { SetValue(LCMandatoryProperty, value); }
        }

        /// <summary>
        /// Defaults to 100 here, not to DefaultProperties.lcWidht as in TextBoxGroupUrl.
        /// </summary>
        public static readonly DependencyProperty LCWidthProperty = DependencyProperty.Register("LCWidth", typeof(int), typeof(TextBoxInfo), new PropertyMetadata(100));
        public int LCWidth
        {
            get { return (int)GetValue(LCWidthProperty); }
            set { SetValue(LCWidthProperty, value); }
        }

        /// <summary>
        /// The title defaults to the literal "xxxxx" until a host sets it.
        /// </summary>
        public static readonly DependencyProperty LCTitleProperty = DependencyProperty.Register("LCTitle", typeof(string), typeof(TextBoxInfo), new PropertyMetadata("xxxxx"));
        public string LCTitle
        {
            get { return (string)GetValue(LCTitleProperty); }
            set { SetValue(LCTitleProperty, value); }
        }

        public static readonly DependencyProperty LCFontFamilyProperty = DependencyProperty.Register("LCFontFamily", typeof(FontFamily), typeof(TextBoxInfo), new PropertyMetadata(DefaultProperties.lcFontFamily));
        public FontFamily LCFontFamily
        {
            get { return (FontFamily)GetValue(LCFontFamilyProperty); }
            set { SetValue(LCFontFamilyProperty, value); }
        }

        /// <summary>
        /// Typed as the general Brush with DefaultProperties.lcFill as its default, so any brush
        /// kind is accepted, unlike the SolidColorBrush foreground in TextBoxGroupUrl.
        /// </summary>
        public static readonly DependencyProperty LCForegroundProperty = DependencyProperty.Register("LCForeground", typeof(Brush), typeof(TextBoxInfo), new PropertyMetadata(DefaultProperties.lcFill));
        public Brush LCForeground
        {
            get { return (Brush)GetValue(LCForegroundProperty); }
            set { SetValue(LCForegroundProperty, value); }
        }
    }
}
