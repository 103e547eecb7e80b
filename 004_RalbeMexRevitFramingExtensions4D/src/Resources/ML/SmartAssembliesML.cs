using System.Reflection;

namespace RalbeMex.Revit.FramingExtensions4D.Resources.ML
{
    public static class SmartAssembliesML
    {
        /// <summary>
        /// Get a string from the library's string table based on the specified key.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            return Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);
        }
    }
}
