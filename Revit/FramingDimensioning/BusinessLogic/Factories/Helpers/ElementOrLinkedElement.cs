namespace RalbeMex.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers
{
    /// <summary>
    /// An element of the host document or of a linked model, to be tagged.
    /// </summary>
    public class ElementOrLinkedElement
    {
    }
}
