using RalbeMex.Wpf.Extensions.Base;

namespace RalbeMex.BimTreeCore.Models
{
    /// <summary>
    /// View model of the BIM representer window.
    /// </summary>
    public class BimRepresenterModel : ViewModelBaseWithUIValidation
    {
    }
}
