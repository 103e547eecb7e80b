using RalbeMex.Wpf.Extensions.ObservableCollections;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// A node of the framing settings tree with the rule parameter tabs under it.
    /// </summary>
    public class NameIRuleParameterProviderExtended
    {
        public string TAG { get; set; }
        public string Name { get; set; }
        public string ImageResourceName { get; set; }
        public bool IsVisible { get; set; } = true;
        public ObservableCollectionEx<IRuleParameterExtendedProvider> RuleParamProvider { get; set; } = new ObservableCollectionEx<IRuleParameterExtendedProvider>();
    }
}
