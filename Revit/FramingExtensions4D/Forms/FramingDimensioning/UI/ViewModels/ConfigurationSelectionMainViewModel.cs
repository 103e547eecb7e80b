using RalbeMex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// View model of the selection of a framing dimensioning configuration.
    /// </summary>
    public class ConfigurationSelectionMainViewModel : ViewModelBaseForDetails
    {
    }
}
