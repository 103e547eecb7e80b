using System;

namespace RalbeMex.Wpf.Extensions.Base
{
    /// <summary>
    /// Base of the view models of windows: the window closes when the view model raises Close,
    /// and asks CanClose before the user closes it.
    /// </summary>
    public class ViewModelBase : BindableBase
    {
        /// <summary>
        /// Raised with the dialog result when the view should close.
        /// </summary>
        public event Action<bool> Close;

        /// <summary>
        /// Called once when the view has loaded.
        /// </summary>
        public virtual void ViewLoaded()
        {
        }

        public virtual bool CanClose()
        {
            return true;
        }

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
