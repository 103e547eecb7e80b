using System.ComponentModel;
using RalbeMex.Wpf.Extensions.Base;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// Visibility settings of the main element; remembers that they were changed.
    /// </summary>
    public class VisibilityMainElementVM : BindableBase
    {
        public bool IsChanged { get; private set; }

        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
            IsChanged = true;
        }
    }
}
