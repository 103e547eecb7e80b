namespace RalbeMex.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// The framed host; the member names are also the names of the image folders.
    /// </summary>
    public enum FrameHostType
    {
        WallFrame,
        FloorFrame,
        RoofFrame
    }
}
