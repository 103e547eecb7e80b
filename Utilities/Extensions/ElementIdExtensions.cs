using Autodesk.Revit.DB;

namespace RalbeMex.Utilities.Extensions
{
    public static class ElementIdExtensions
    {
        /// <summary>
        /// The id's number as a long, whether the Revit version stores it as int or long.
        /// </summary>
        public static long IntOrLong(this ElementId id)
        {
            return id.Value;
        }
    }
}
