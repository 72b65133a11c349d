using System.Windows.Media;

namespace PrileRel.Dictionarys.Code
{
    /// <summary>
    /// Font families shared by the controls, named by family; where a family is not installed,
    /// WPF falls back to a system font.
    /// </summary>
    public class FontDictionary
    {
        public static FontFamily RobotoCondensed = new FontFamily("Roboto Condensed");
    }
}
