namespace RalbeMex.ElementExtentions.StorageClasses
{
    using Autodesk.Revit.DB;

    /// <summary>
    /// One inserted element together with the element it was inserted from.
    /// </summary>
    public class InsertedElementDataItem
    {
        public Element RelatedElement;

        public Element InsertedElement;
    }
}
