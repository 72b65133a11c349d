/*
 * A WPF user control that shows a title, an icon, a count and a search box, and exposes their look
 * and content as dependency properties for its XAML to bind to. The search box's TextChanged
 * handler is the one path for search input. It copies the text into LCTextBox, raises
 * LCTextChanged, and shows the clear button only while text is present. The clear button and the
 * Escape key both set the box to empty. That change goes back through the same handler, so
 * LCTextBox, the event and the button stay in step.
 */
using PrileRel.Custom;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace PrileRel.Components.Datagrid
{
    public partial class DataGridPanelList : UserControl
    {
        public static readonly DependencyProperty LCBackgroundProperty =
            DependencyProperty.Register(nameof(LCBackground), typeof(SolidColorBrush),
                typeof(DataGridPanelList), new PropertyMetadata(System.Windows.Media.Brushes.WhiteSmoke));

        public static readonly DependencyProperty LCTextProperty =
             DependencyProperty.Register(nameof(LCText), typeof(string),
                 typeof(DataGridPanelList), new PropertyMetadata("xxxx"));

        /// <summary>
        /// Bound to the font family of the title, the search box and the count.
        /// </summary>
        public static readonly DependencyProperty LCFontFamilyProperty =
          DependencyProperty.Register(nameof(LCFontFamily), typeof(System.Windows.Media.FontFamily),
              typeof(DataGridPanelList), new PropertyMetadata(DefaultProperties.lcFontFamily));

        public static readonly DependencyProperty LCIconProperty =
             DependencyProperty.Register(nameof(LCIcon), typeof(Geometry),
                 typeof(DataGridPanelList), new PropertyMetadata(null));

        public static readonly DependencyProperty LCIconFillProperty =
            DependencyProperty.Register(nameof(LCIconFill), typeof(SolidColorBrush),
                typeof(DataGridPanelList), new PropertyMetadata(System.Windows.Media.Brushes.DimGray));

        public static readonly DependencyProperty LCCountProperty =
            DependencyProperty.Register(nameof(LCCount), typeof(string),
                typeof(DataGridPanelList), new PropertyMetadata("0000"));

        /// <summary>
        /// Registered with BindsTwoWayByDefault, so a binding on LCTextBox with no Mode pushes each
        /// search edit back to its source when the handler assigns it.
        /// </summary>
        public static readonly DependencyProperty LCTextBoxProperty =
          DependencyProperty.Register(nameof(LCTextBox), typeof(string),
              typeof(DataGridPanelList), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        /// <summary>
        /// The property is typed int, so DefaultProperties.lcFontSize must be an int. WPF rejects a
        /// default of another type when the property is registered.
        /// </summary>
        public static readonly DependencyProperty LCFontSizeProperty =
         DependencyProperty.Register(nameof(LCFontSize), typeof(int),
             typeof(DataGridPanelList), new PropertyMetadata(DefaultProperties.lcFontSize));

        public DataGridPanelList()
        {
            InitializeComponent();
        }

        #region Properties ----------------------- //

        /// <summary>
        ///     LCBackground: propiedad de color de fondo
        /// </summary>
        public SolidColorBrush LCBackground
        {
            get => (SolidColorBrush)GetValue(LCBackgroundProperty);
            set => SetValue(LCBackgroundProperty, value);
        }

        public string LCText
        {
            get => (string)GetValue(LCTextProperty);
            set => SetValue(LCTextProperty, value);
        }

        public System.Windows.Media.FontFamily LCFontFamily
        {
            get => (System.Windows.Media.FontFamily)GetValue(LCFontFamilyProperty);
            set => SetValue(LCFontFamilyProperty, value);
        }

        public Geometry LCIcon
        {
            get => (Geometry)GetValue(LCIconProperty);
            set => SetValue(LCIconProperty, value);
        }

        public SolidColorBrush LCIconFill
        {
            get => (SolidColorBrush)GetValue(LCIconFillProperty);
            set => SetValue(LCIconFillProperty, value);
        }

        public string LCCount
        {
            get => (string)GetValue(LCCountProperty);
            set => SetValue(LCCountProperty, value);
        }

        public string LCTextBox
        {
            get => (string)GetValue(LCTextBoxProperty);
            set => SetValue(LCTextBoxProperty, value);
        }

        public int LCFontSize
        {
            get => (int)GetValue(LCFontSizeProperty);
            set => SetValue(LCFontSizeProperty, value);
        }

        #endregion Properties -------------------- //

        /// <summary>
        /// Raised with this control as sender but with the inner search box's original
        /// TextChangedEventArgs passed through unchanged.
        /// </summary>
        public event TextChangedEventHandler LCTextChanged;
        private void txtSearch_TextChanged(object sender, TextChangedEventArgs e)
        {
            // LCTextBox is set before the event is raised, so a subscriber that reads LCTextBox
            // already sees the new text.
            LCTextBox = txtSearch.Text;
            LCTextChanged?.Invoke(this, e);

            // Hidden rather than Collapsed keeps the button's layout space, so the search box does
            // not change width as the button appears and disappears.
            if (!string.IsNullOrEmpty(txtSearch.Text))
            {
                button.Visibility = Visibility.Visible;
            }
            else
            {
                button.Visibility = Visibility.Hidden;
            }
        }

        private void button_Click(object sender, RoutedEventArgs e)
        {
            // Emptying a non-empty box fires txtSearch_TextChanged, which clears LCTextBox, raises
            // LCTextChanged and hides this button. If the box is already empty, none of that
            // happens.
            txtSearch.Text = string.Empty;
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape clears the box the same way the clear button does. Other keys are not marked
            // handled and reach the box as usual.
            if (e.Key == Key.Escape)
            {
                txtSearch.Text = string.Empty;
            }
        }
    }
}
