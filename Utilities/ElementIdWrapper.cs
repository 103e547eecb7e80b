using Autodesk.Revit.DB;

namespace RalbeMex.Utilities
{
    /// <summary>
    /// Holds an element id made from its number.
    /// </summary>
    public class ElementIdWrapper
    {
        private ElementIdWrapper(ElementId id)
        {
            Id = id;
        }

        public ElementId Id { get; }

        public static ElementIdWrapper Create(long id)
        {
            return new ElementIdWrapper(new ElementId(id));
        }
    }
}
