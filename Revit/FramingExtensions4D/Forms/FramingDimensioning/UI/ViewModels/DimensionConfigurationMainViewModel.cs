using RalbeMex.Wpf.Extensions.Base;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// View model of the dimension configuration window; it loads once the window is shown.
    /// </summary>
    public class DimensionConfigurationMainViewModel : ViewModelBase
    {
        private bool _isLoaded;

        public bool IsLoaded { get => _isLoaded; private set => SetProperty(ref _isLoaded, value); }

        public void Load()
        {
            IsLoaded = true;
        }
    }
}
