namespace RalbeMex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// Sheathing settings that the part configuration tabs refresh their images from.
    /// </summary>
    public class SheathingConfigurationVM
    {
    }
}
