/*
 * Holds app-wide default values in public static fields, which are created once when the class is
 * first used and shared by every reader; the instance constructor sets nothing.
 */
using PrileRel.Dictionarys.Code;
using System.Windows.Media;

namespace PrileRel.Custom
{
    public class DefaultProperties
    {


        public DefaultProperties()
        {

        }
        public static System.Windows.Media.FontFamily lcFontFamily = new FontFamily(new System.Uri("pack://application:,,,/BravoTiaNetCore.WpfDesigner;component/")
    , "./Assets/Fonts/Jost-Regular.ttf#Jost");

        public static string lcText = "xxxxx";

        public static int lcFontSize = 11;

        public static int lcWidht = 200;

        /// <summary>
        /// These brushes are built with new and are not frozen, so changing Color on one changes it
        /// for every element holding that shared instance.
        /// </summary>
        public static SolidColorBrush lcPrimmaryColor = new SolidColorBrush(System.Windows.Media.Color
          .FromRgb(40, 176, 125));

        public static SolidColorBrush lcForeground
        = new SolidColorBrush(System.Windows.Media.Color
            .FromRgb(69, 69, 69));


        public static SolidColorBrush lcFill = new SolidColorBrush(System.Windows.Media.Color
          .FromRgb(169, 169, 169));


        public static SolidColorBrush lcMouseOver = new SolidColorBrush(System.Windows.Media.Color
          .FromRgb(0, 0, 0));


        public static SolidColorBrush lcPressed = new SolidColorBrush(System.Windows.Media.Color
          .FromRgb(105, 105, 105));


        public static SolidColorBrush lcBorder = new SolidColorBrush(System.Windows.Media.Color
         .FromRgb(191, 189, 184));

        /// <summary>
        /// This is a string, not a Geometry, so it cannot be assigned to the controls' LCIcon
        /// without conversion.
        /// </summary>
        public static string lcIcon = SvgDictionary.check;
    }
}
