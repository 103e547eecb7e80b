namespace RalbeMex.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags
{
    /// <summary>
    /// The settings a batch of elements is tagged with.
    /// </summary>
    public class TaggingConfiguration
    {
    }
}
