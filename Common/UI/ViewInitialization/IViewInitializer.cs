using System.Windows;

namespace RalbeMex.Common.UI.ViewInitialization
{
    /// <summary>
    /// Prepares a view after its XAML is loaded and before its view model is set.
    /// </summary>
    public interface IViewInitializer
    {
        void InitializeView(Window view);
    }
}
