/*
 * A WPF user control that declares only dependency properties for its XAML to bind to: background,
 * title text, icon geometry and fill, a count, a stock-code text, a search text, font size and
 * font family. It has no code-behind logic: no handlers and no events, and the constructor only
 * loads the XAML. Values reach the visuals only through bindings. The property set is much like
 * DataGridPanelList's, with two differences: the search text here does not bind two-way by
 * default, and the count starts at "0".
 */
using PrileRel.Custom;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace PrileRel.Components.Datagrid
{
    public partial class DataGridPanelListTree : UserControl
    {
        public static readonly DependencyProperty LCBackgroundProperty =
            DependencyProperty.Register(nameof(LCBackground), typeof(SolidColorBrush),
                typeof(DataGridPanelListTree), new PropertyMetadata(System.Windows.Media.Brushes.WhiteSmoke));

        public static readonly DependencyProperty LCTextProperty =
             DependencyProperty.Register(nameof(LCText), typeof(string),
                 typeof(DataGridPanelListTree), new PropertyMetadata("xxxx"));

        public static readonly DependencyProperty LCIconProperty =
             DependencyProperty.Register(nameof(LCIcon), typeof(Geometry),
                 typeof(DataGridPanelListTree), new PropertyMetadata(null));

        public static readonly DependencyProperty LCIconFillProperty =
            DependencyProperty.Register(nameof(LCIconFill), typeof(SolidColorBrush),
                typeof(DataGridPanelListTree), new PropertyMetadata(System.Windows.Media.Brushes.DimGray));

        /// <summary>
        /// Unlike DataGridPanelList, whose count defaults to "0000", this count defaults to "0". It
        /// is a string, so any formatting is the caller's job.
        /// </summary>
        public static readonly DependencyProperty LCCountProperty =
            DependencyProperty.Register(nameof(LCCount), typeof(string),
                typeof(DataGridPanelListTree), new PropertyMetadata("0"));

        /// <summary>
        /// Empty by default. This class itself never reads or writes LCTextStockCode.
        /// </summary>
        public static readonly DependencyProperty LCTextStockCodeProperty =
          DependencyProperty.Register(nameof(LCTextStockCode), typeof(string),
              typeof(DataGridPanelListTree), new PropertyMetadata(string.Empty));

        /// <summary>
        /// Plain PropertyMetadata without BindsTwoWayByDefault, so a binding to LCTextBox is OneWay
        /// unless Mode=TwoWay is given. Nothing in this class writes it.
        /// </summary>
        public static readonly DependencyProperty LCTextBoxProperty =
          DependencyProperty.Register(nameof(LCTextBox), typeof(string),
              typeof(DataGridPanelListTree), new PropertyMetadata(string.Empty));

        /// <summary>
        /// Typed int, so the shared DefaultProperties.lcFontSize default must be an int for
        /// registration to succeed.
        /// </summary>
        public static readonly DependencyProperty LCFontSizeProperty =
         DependencyProperty.Register(nameof(LCFontSize), typeof(int),
             typeof(DataGridPanelListTree), new PropertyMetadata(DefaultProperties.lcFontSize));

        /// <summary>
        /// Uses the same shared default font family as DataGridPanelList, so both controls start in
        /// the same typeface.
        /// </summary>
        public static readonly DependencyProperty LCFontFamilyProperty =
          DependencyProperty.Register(nameof(LCFontFamily), typeof(System.Windows.Media.FontFamily),
              typeof(DataGridPanelListTree), new PropertyMetadata(DefaultProperties.lcFontFamily));


        /// <summary>
        /// Only loads the XAML. No event handlers are attached in code.
        /// </summary>
        public DataGridPanelListTree()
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

        public string LCTextStockCode
        {
            get => (string)GetValue(LCTextStockCodeProperty);
            set => SetValue(LCTextStockCodeProperty, value);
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

        public System.Windows.Media.FontFamily LCFontFamily
        {
            get => (System.Windows.Media.FontFamily)GetValue(LCFontFamilyProperty);
            set => SetValue(LCFontFamilyProperty, value);
        }

        #endregion Properties -------------------- //
    }
}
