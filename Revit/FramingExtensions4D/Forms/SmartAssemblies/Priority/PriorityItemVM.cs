using RalbeMex.Wpf.Extensions.Base;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority
{
    /// <summary>
    /// One entry of a priority list, and whether the user selected it.
    /// </summary>
    public class PriorityItemVM<T> : BindableBase
    {
        private bool _isSelected;

        public PriorityItemVM(T item)
        {
            Item = item;
        }

        public T Item { get; }

        public bool IsSelected { get => _isSelected; set => SetProperty(ref _isSelected, value); }
    }
}
