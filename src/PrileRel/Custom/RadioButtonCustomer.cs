/*
 * Extends the WPF RadioButton with extra appearance settings exposed as dependency properties,
 * following ButtonCustomer's pattern of a static registration plus a CLR wrapper that only calls
 * GetValue and SetValue. Grouping and checked-state behavior stay those of the base RadioButton,
 * and no code here reacts to a value change. Several names match ButtonCustomer's, but each is
 * registered under this owner type, so the two sets are independent and may differ in type and
 * default.
 */
using PrileRel.Dictionarys.Code;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace PrileRel.Custom
{
    public class RadioButtonCustomer : System.Windows.Controls.RadioButton
    {

        /// <summary>
        /// The default text is the literal "xxxx", whereas ButtonCustomer defaults to an empty
        /// string.
        /// </summary>
        public static readonly DependencyProperty LCTextProperty =
       DependencyProperty.Register("LCText", typeof(string), typeof(RadioButtonCustomer),
       new PropertyMetadata("xxxx"));
        public string LCText
        {
            get { return (string)GetValue(LCTextProperty); }
            set { SetValue(LCTextProperty, value); }
        }

        /// <summary>
        /// This holds a SolidColorBrush rather than a bool and defaults to Black; it is unrelated
        /// to the base IsChecked state, which is what records selection.
        /// </summary>
        public static readonly DependencyProperty LCIsCheckedProperty =
        DependencyProperty.Register("LCIsChecked", typeof(SolidColorBrush), typeof(RadioButtonCustomer)
           , new PropertyMetadata(System.Windows.Media.Brushes.Black));
        public SolidColorBrush LCIsChecked
        {
            get { return (SolidColorBrush)GetValue(LCIsCheckedProperty); }
            set { SetValue(LCIsCheckedProperty, value); }
        }

        public static readonly DependencyProperty LCMouseOverProperty =
       DependencyProperty.Register("LCMouseOver", typeof(SolidColorBrush), typeof(RadioButtonCustomer)
           , new PropertyMetadata(System.Windows.Media.Brushes.Black));
        public SolidColorBrush LCMouseOver
        {
            get { return (SolidColorBrush)GetValue(LCMouseOverProperty); }
            set { SetValue(LCMouseOverProperty, value); }
        }

        public static readonly DependencyProperty LCIconProperty =
        DependencyProperty.Register("LCIcon", typeof(Geometry), typeof(RadioButtonCustomer),
        new PropertyMetadata(null));
        public Geometry LCIcon
        {
            get { return (Geometry)GetValue(LCIconProperty); }
            set { SetValue(LCIconProperty, value); }
        }


        /// <summary>
        /// It is typed as Brush, so gradient or image brushes are accepted here, unlike the
        /// SolidColorBrush-only LCForeground on ButtonCustomer; the White default is a frozen
        /// shared brush.
        /// </summary>
        public static readonly DependencyProperty LCForegroundProperty =
        DependencyProperty.Register("LCForeground", typeof(Brush), typeof(RadioButtonCustomer)
            , new PropertyMetadata(System.Windows.Media.Brushes.White));
        public Brush LCForeground
        {
            get { return (Brush)GetValue(LCForegroundProperty); }
            set { SetValue(LCForegroundProperty, value); }
        }

        /// <summary>
        /// It defaults to the frozen Brushes.Transparent instead of null.
        /// </summary>
        public static readonly DependencyProperty LCBackgroundProperty =
        DependencyProperty.Register("LCBackground", typeof(Brush), typeof(RadioButtonCustomer)
            , new PropertyMetadata(System.Windows.Media.Brushes.Transparent));
        public Brush LCBackground
        {
            get { return (Brush)GetValue(LCBackgroundProperty); }
            set { SetValue(LCBackgroundProperty, value); }
        }

        /// <summary>
        /// Uses the WPF FontFamily, like ButtonCustomer, so the same FontDictionary value must be
        /// a WPF FontFamily here or type initialization throws.
        /// </summary>
        public static readonly DependencyProperty LCFontFamilyProperty =
        DependencyProperty.Register("LCFontFamily", typeof(FontFamily), typeof(RadioButtonCustomer)
            , new PropertyMetadata(FontDictionary.RobotoCondensed));

        public FontFamily LCFontFamily
        {
            get { return (FontFamily)GetValue(LCFontFamilyProperty); }
            set { SetValue(LCFontFamilyProperty, value); }
        }

        /// <summary>
        /// It is registered with no default, so its value is default(FontWeight) until set, as in
        /// ButtonCustomer.
        /// </summary>
        public static readonly DependencyProperty LCFontWeightProperty =
        DependencyProperty.Register("LCFontWeight", typeof(FontWeight), typeof(RadioButtonCustomer),
        new PropertyMetadata());
        public FontWeight LCFontWeight
        {
            get { return (FontWeight)GetValue(LCFontWeightProperty); }
            set { SetValue(LCFontWeightProperty, value); }
        }

        /// <summary>
        /// The default must be boxed as an int to match the registered type; 11.0 would throw
        /// during type initialization.
        /// </summary>
        public static readonly DependencyProperty LCFontSizeProperty =
             DependencyProperty.Register("LCFontSize", typeof(int), typeof(RadioButtonCustomer),
             new PropertyMetadata(11));
        public int LCFontSize
        {
            get { return (int)GetValue(LCFontSizeProperty); }
            set { SetValue(LCFontSizeProperty, value); }
        }
    }
}
