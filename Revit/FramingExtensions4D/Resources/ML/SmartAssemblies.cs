namespace RalbeMex.Revit.FramingExtensions4D.Resources.ML
{
    /// <summary>
    /// Keys of the smart assemblies texts in the string table.
    /// </summary>
    public static class SmartAssemblies
    {
        public const string warnSettingAssemblyViewNameFailed = "warnSettingAssemblyViewNameFailed";
    }
}
