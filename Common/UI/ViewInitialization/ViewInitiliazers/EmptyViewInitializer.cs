using System.Windows;

namespace RalbeMex.Common.UI.ViewInitialization.ViewInitiliazers
{
    /// <summary>
    /// For views that need no preparation: leaves the view as it is.
    /// </summary>
    public class EmptyViewInitializer : IViewInitializer
    {
        public void InitializeView(Window view)
        {
        }
    }
}
