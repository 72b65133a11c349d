/*
 * Holds a user name, sector, font and background brush as dependency properties that markup can
 * bind to and display. Nothing here reads or checks the values. A caller sets them, and the
 * property system passes each change on to whatever is bound.
 */
using PrileRel.Custom;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace PrileRel.Components.Panels
{
    public partial class PanelUserCrendentials : UserControl
    {
        public PanelUserCrendentials()
        {
            InitializeComponent();
        }

        #region DependencyProperty

        #region LCUserName

        /// <summary>
        /// The default string appears until a caller sets a name, and null is also accepted because
        /// no validation callback is registered.
        /// </summary>
        public static readonly DependencyProperty LCUserNameProperty =
            DependencyProperty.Register(nameof(LCUserName), typeof(string), typeof(PanelUserCrendentials), new PropertyMetadata("XXXXXX"));

        public string LCUserName
        {
            get => (string)GetValue(LCUserNameProperty);
            set => SetValue(LCUserNameProperty, value);
        }

        #endregion

        #region LCSector

        public static readonly DependencyProperty LCSectorProperty =
            DependencyProperty.Register(nameof(LCSector), typeof(string), typeof(PanelUserCrendentials), new PropertyMetadata("xxxx"));

        public string LCSector
        {
            get => (string)GetValue(LCSectorProperty);
            set => SetValue(LCSectorProperty, value);
        }

        #endregion

        #region LCFontFamily

        /// <summary>
        /// The default font comes from DefaultProperties.lcFontFamily, the same source
        /// ModalMessageValidator uses.
        /// </summary>
        public static readonly DependencyProperty LCFontFamilyProperty =
        DependencyProperty.Register(nameof(LCFontFamily), typeof(FontFamily), typeof(PanelUserCrendentials), new PropertyMetadata(DefaultProperties.lcFontFamily));

        public FontFamily LCFontFamily
        {
            get => (FontFamily)GetValue(LCFontFamilyProperty);
            set => SetValue(LCFontFamilyProperty, value);
        }

        #endregion

        #region LCFill

        /// <summary>
        /// Brushes.White is a shared frozen brush, so the default fill cannot be changed in place
        /// and can only be replaced by assigning a new brush.
        /// </summary>
        public static readonly DependencyProperty LCFillProperty =
        DependencyProperty.Register(nameof(LCFill), typeof(SolidColorBrush), typeof(PanelUserCrendentials),
            new PropertyMetadata(Brushes.White));

        public SolidColorBrush LCFill
        {
            get => (SolidColorBrush)GetValue(LCFillProperty);
            set => SetValue(LCFillProperty, value);
        }

        #endregion

        #endregion
    }
}
