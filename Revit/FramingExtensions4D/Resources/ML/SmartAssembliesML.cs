using RalbeMex.Revit.FramingExtensions4D.Classes.Utils;

namespace RalbeMex.Revit.FramingExtensions4D.Resources.ML
{
    public static class SmartAssembliesML
    {
        /// <summary>
        /// Get a string from the library's string table based on the specified key.
        /// </summary>
        public static string GetString(string mlCode, string defaultValue = "")
        {
            return FramingLocalizationUtils.GetString(mlCode, defaultValue);
        }
    }
}
