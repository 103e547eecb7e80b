using RalbeMex.Wpf.Extensions.Base;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
    /// <summary>
    /// Base of the framing dimensioning view models that edit a configuration's details.
    /// </summary>
    public class ViewModelBaseForDetails : ViewModelBase
    {
    }
}
