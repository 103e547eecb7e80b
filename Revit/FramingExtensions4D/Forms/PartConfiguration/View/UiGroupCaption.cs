namespace RalbeMex.Revit.FramingExtensions4D.Forms.PartConfiguration.View
{
    /// <summary>
    /// A group caption of the part configuration screen, naming the preview images to show while
    /// the pointer is over the group.
    /// </summary>
    public class UiGroupCaption
    {
        public string DisplayImage { get; set; }
        public string DisplayImageSecondary { get; set; }
    }
}
