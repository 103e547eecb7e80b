using Prism.Events;
using RalbeMex.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations;
using RalbeMex.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using RalbeMex.Wpf.Extensions.Base;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// The smart assemblies dimensioning settings edited in the tree window.
    /// </summary>
    public class SmartAssembliesSettingsVM : BindableBase
    {
        public IEventAggregator _eventAggregator;

        private DimensionPositioningRules _positioningRule;
        private bool _joinNonStandartCuts;
        private bool _joinStandartCuts;
        private bool _joinStandartAndNonStandartCuts;
        private bool _joinOpeningsInOneLine;
        private double _cutIsOpeningIfBiggerThen;

        public MainElementPrioritiesVM MainElementPriorities { get; } = new MainElementPrioritiesVM();
        public VisibilityMainElementVM VisibilityMainElement { get; } = new VisibilityMainElementVM();
        public SplitOnEqualityVM MainElementSplitOnEquality { get; } = new SplitOnEqualityVM();
        public DimensionPrioritiesVM DimesnionPrioritys { get; } = new DimensionPrioritiesVM();

        public DimensionPositioningRules PositioningRule { get => _positioningRule; set => SetProperty(ref _positioningRule, value); }
        public bool JoinNonStandartCuts { get => _joinNonStandartCuts; set => SetProperty(ref _joinNonStandartCuts, value); }
        public bool JoinStandartCuts { get => _joinStandartCuts; set => SetProperty(ref _joinStandartCuts, value); }
        public bool JoinStandartAndNonStandartCuts { get => _joinStandartAndNonStandartCuts; set => SetProperty(ref _joinStandartAndNonStandartCuts, value); }
        public bool JoinOpeningsInOneLine { get => _joinOpeningsInOneLine; set => SetProperty(ref _joinOpeningsInOneLine, value); }
        public double CutIsOpeningIfBiggerThen { get => _cutIsOpeningIfBiggerThen; set => SetProperty(ref _cutIsOpeningIfBiggerThen, value); }
    }
}
