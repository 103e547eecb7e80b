using Autodesk.Revit.DB;

namespace RalbeMex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// Where a join item's start, centre and end lie, as translations from the join origin.
    /// </summary>
    public class CustomJoinItemTranslations
    {
        public XYZ TranslationToStart { get; set; } = XYZ.Zero;
        public XYZ TranslationToCenter { get; set; } = XYZ.Zero;
        public XYZ TranslationToEnd { get; set; } = XYZ.Zero;
    }
}
