using System.Linq;
using RalbeMex.Wpf.Extensions.ObservableCollections;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority
{
    /// <summary>
    /// The views of the main element that get dimensioned: front, side and back.
    /// </summary>
    public class MainElementPrioritiesVM
    {
        public ObservableCollectionEx<PriorityItemVM<string>> Priorities { get; } = new ObservableCollectionEx<PriorityItemVM<string>>
        {
            new PriorityItemVM<string>("Front"),
            new PriorityItemVM<string>("Side"),
            new PriorityItemVM<string>("Back")
        };

        public bool Front() => IsSelected("Front");

        public bool Side() => IsSelected("Side");

        public bool Back() => IsSelected("Back");

        private bool IsSelected(string view) => Priorities.Any(p => p.Item == view && p.IsSelected);
    }
}
