namespace RalbeMex.Revit.FramingExtensions4D.Classes.Utils
{
    public static class LocalizedFileNameProvider
    {
        /// <summary>
        /// Puts the user interface language in place of the "_X" that ends the file name, for
        /// example "Tab_2D_X.png" gives "Tab_2D_EN.png" in English.
        /// </summary>
        public static string GetLocalizedFileName(string fileName)
        {
            return fileName.Replace("_X.", "_" + Ac.Mui.Localization.Language.ToUpperInvariant() + ".");
        }
    }
}
