using RalbeMex.Wpf.Extensions.Base;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// View model of the settings of a framing dimensioning configuration.
    /// </summary>
    public class ConfigurationSettingsMainViewModel : ViewModelBase
    {
    }
}
