namespace RalbeMex.Revit.Extentions.Utilities
{
    public static class TranslationUtilities
    {
        /// <summary>
        /// The localized text of the key, or the default text when the table has none.
        /// </summary>
        public static string GetText(string key, string defaultValue)
        {
            return Ac.Mui.Localization.GetString(key, defaultValue);
        }
    }
}
