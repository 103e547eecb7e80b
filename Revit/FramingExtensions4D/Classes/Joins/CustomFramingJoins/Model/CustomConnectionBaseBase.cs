namespace RalbeMex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// Base of the custom framing connections, as offered when a layout is copied.
    /// </summary>
    public class CustomConnectionBaseBase
    {
    }
}
