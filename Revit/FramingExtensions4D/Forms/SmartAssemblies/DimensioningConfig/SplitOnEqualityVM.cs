using RalbeMex.Wpf.Extensions.Base;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// Whether the main element's dimensions are split where their parts are equal.
    /// </summary>
    public class SplitOnEqualityVM : BindableBase
    {
        private bool _splitDimensionsOnEquality;

        public bool SplitDimensionsOnEquality { get => _splitDimensionsOnEquality; set => SetProperty(ref _splitDimensionsOnEquality, value); }
    }
}
