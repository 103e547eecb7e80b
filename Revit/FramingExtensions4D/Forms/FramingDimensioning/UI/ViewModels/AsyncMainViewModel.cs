using RalbeMex.Wpf.Extensions.Base;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// View model of the main framing dimensioning window, which works while the user goes on in Revit.
    /// </summary>
    public class AsyncMainViewModel : ViewModelBase
    {
    }
}
