namespace RalbeMex.ElementExtentions.StorageClasses
{
    /// <summary>
    /// A key/value record stored on an element.
    /// </summary>
    public class KeyValue
    {
    }
}
