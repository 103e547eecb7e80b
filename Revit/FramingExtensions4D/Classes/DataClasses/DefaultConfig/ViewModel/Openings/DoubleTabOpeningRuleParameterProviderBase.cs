using System.Collections.Generic;
using RalbeMex.Revit.FramingExtensions4D.Classes.Mark;
using RalbeMex.Revit.FramingExtensions4D.Forms.RP;

namespace RalbeMex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    /// <summary>
    /// An opening tab whose rule parameters may hold further providers, shown on a second tab.
    /// </summary>
    public class DoubleTabOpeningRuleParameterProviderBase : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }
        public string GroupName { get; set; }
        public StudType StudsType { get; set; }
        public string DisplayName { get; set; }
        public List<RuleParameterExtended> RuleParameters { get; set; } = new List<RuleParameterExtended>();
    }
}
