namespace RalbeMex.Revit.FramingExtensions4D.Config
{
    /// <summary>
    /// The build-up a framing configuration is for.
    /// </summary>
    public enum ConfigurationType
    {
        Wood,
        WoodLog,
        Siding,
        VerticalSiding,
        Batting
    }
}
