using Autodesk.Revit.DB.Structure;
using RalbeMex.Revit.FramingExtensions4D.Classes.Utils;

namespace RalbeMex.Revit.FramingExtensions4D.Classes.Mark
{
    public static class StudTypeUtilities
    {
        /// <summary>
        /// The localized name of the stud type, looked up under "enumStudType" and its member
        /// name; null when the table has none.
        /// </summary>
        public static string GetEnumName(StudType studType, Config.ConfigurationType configurationType, StructuralMaterialType materialType, string tabTag)
        {
            return FramingLocalizationUtils.GetString("enumStudType" + studType, null);
        }
    }
}
