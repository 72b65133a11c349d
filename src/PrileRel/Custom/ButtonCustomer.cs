/*
 * Declares a WPF Button subclass that carries extra appearance settings as dependency properties,
 * so XAML can set, bind, style or animate them like built-in ones. Each setting is a static
 * registration paired with a CLR wrapper that only forwards to GetValue and SetValue. No code here
 * reacts when a value changes. Defaults come from the registration metadata, and one of them is
 * read from FontDictionary when the type initializes.
 */
using PrileRel.Dictionarys.Code;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace PrileRel.Custom
{
    public class ButtonCustomer : Button
    {
        public ButtonCustomer()
        {

        }
        /// <summary>
        /// The default is the shared Brushes.Black, which is frozen, so change the color by
        /// assigning a new brush rather than editing the current brush's Color.
        /// </summary>
        public static readonly DependencyProperty LCMouseOverProperty =
       DependencyProperty.Register("LCMouseOver", typeof(SolidColorBrush), typeof(ButtonCustomer)
           , new PropertyMetadata(System.Windows.Media.Brushes.Black));
        /// <summary>
        /// XAML and bindings set dependency properties through SetValue directly and skip this
        /// wrapper, so any check or side effect placed here would not run; the wrapper has to stay
        /// a plain forwarder whose name matches the registered one.
        /// </summary>
        public SolidColorBrush LCMouseOver
        {
            get { return (SolidColorBrush)GetValue(LCMouseOverProperty); }
            set { SetValue(LCMouseOverProperty, value); }
        }

        public static readonly DependencyProperty LCTextProperty =
        DependencyProperty.Register("LCText", typeof(string), typeof(ButtonCustomer),
        new PropertyMetadata(""));
        public string LCText
        {
            get { return (string)GetValue(LCTextProperty); }
            set { SetValue(LCTextProperty, value); }
        }


        /// <summary>
        /// The default value must be a WPF FontFamily, like the property type, or
        /// registration throws when the type initializes.
        /// </summary>
        public static readonly DependencyProperty LCFontFamilyProperty =
        DependencyProperty.Register("LCFontFamily", typeof(System.Windows.Media.FontFamily), typeof(ButtonCustomer)
            , new PropertyMetadata(FontDictionary.RobotoCondensed));
        public System.Windows.Media.FontFamily LCFontFamily
        {
            get { return (System.Windows.Media.FontFamily)GetValue(LCFontFamilyProperty); }
            set { SetValue(LCFontFamilyProperty, value); }
        }

        /// <summary>
        /// The default is null, so a new button has no geometry until one is assigned.
        /// </summary>
        public static readonly DependencyProperty LCIconProperty =
        DependencyProperty.Register("LCIcon", typeof(Geometry), typeof(ButtonCustomer),
        new PropertyMetadata(null));
        public Geometry LCIcon
        {
            get { return (Geometry)GetValue(LCIconProperty); }
            set { SetValue(LCIconProperty, value); }
        }

        public static readonly DependencyProperty LCFillProperty =
        DependencyProperty.Register("LCFill", typeof(SolidColorBrush), typeof(ButtonCustomer)
            , new PropertyMetadata(System.Windows.Media.Brushes.DarkGray));
        public SolidColorBrush LCFill
        {
            get { return (SolidColorBrush)GetValue(LCFillProperty); }
            set { SetValue(LCFillProperty, value); }
        }


        public static readonly DependencyProperty LCForegroundProperty =
        DependencyProperty.Register("LCForeground", typeof(SolidColorBrush), typeof(ButtonCustomer)
            , new PropertyMetadata(System.Windows.Media.Brushes.DimGray));
        public SolidColorBrush LCForeground
        {
            get { return (SolidColorBrush)GetValue(LCForegroundProperty); }
            set { SetValue(LCForegroundProperty, value); }
        }

        /// <summary>
        /// The boxed default must match the registered type exactly: 100 works for int, while 100.0
        /// would make registration throw when the type initializes. It is a separate setting from
        /// the double-typed Width.
        /// </summary>
        public static readonly DependencyProperty LCWidthProperty =
        DependencyProperty.Register("LCWidth", typeof(int), typeof(ButtonCustomer)
            , new PropertyMetadata(100));
        public int LCWidth
        {
            get { return (int)GetValue(LCWidthProperty); }
            set { SetValue(LCWidthProperty, value); }
        }

        /// <summary>
        /// The default value is the FontWeight struct's default.
        /// </summary>
        public static readonly DependencyProperty LCFontWeightProperty =
        DependencyProperty.Register("LCFontWeight", typeof(FontWeight), typeof(ButtonCustomer),
        new PropertyMetadata());
        public FontWeight LCFontWeight
        {
            get { return (FontWeight)GetValue(LCFontWeightProperty); }
            set { SetValue(LCFontWeightProperty, value); }
        }
        /// <summary>
        /// The default is 11, stored as an int under the same exact-type rule as LCWidth.
        /// </summary>
        public static readonly DependencyProperty LCFontSizeProperty =
              DependencyProperty.Register("LCFontSize", typeof(int), typeof(ButtonCustomer),
              new PropertyMetadata(11));
        public int LCFontSize
        {
            get { return (int)GetValue(LCFontSizeProperty); }
            set { SetValue(LCFontSizeProperty, value); }
        }

        /// <summary>
        /// It shares the DimGray default with LCForeground.
        /// </summary>
        public static readonly DependencyProperty LCPressedProperty =
         DependencyProperty.Register("LCPressed", typeof(SolidColorBrush), typeof(ButtonCustomer)
            , new PropertyMetadata(System.Windows.Media.Brushes.DimGray));
        public SolidColorBrush LCPressed
        {
            get { return (SolidColorBrush)GetValue(LCPressedProperty); }
            set { SetValue(LCPressedProperty, value); }
        }

        /// <summary>
        /// No code here ties this to Button.IsEnabled; it starts false, while IsEnabled defaults to
        /// true.
        /// </summary>
        public static readonly DependencyProperty LCIsEnabledProperty =
        DependencyProperty.Register("LCIsEnabled", typeof(bool), typeof(ButtonCustomer),
        new PropertyMetadata(false));

        public bool LCIsEnabled
        {
            get { return (bool)GetValue(LCIsEnabledProperty); }
            set { SetValue(LCIsEnabledProperty, value); }
        }


    }
}
