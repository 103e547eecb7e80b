/*
 * Groups configuration values as plain settable properties: one TypeSettingsVM for vertical
 * elements and one for horizontal elements, each holding five RuleParameterExtended values, with
 * no logic of its own.
 */
using RalbeMex.Revit.FramingExtensions4D.Forms.RP;

namespace RalbeMex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class VerticalAndHorizontalTypesVM
    {
        /// <summary>
        /// Both settings objects stay null until a caller assigns them, because nothing here
        /// creates them.
        /// </summary>
        public TypeSettingsVM VerticalElementsSettings { get; set; }
        public TypeSettingsVM HorizontalElementsSettings { get; set; }
    }
    public class TypeSettingsVM
    {
        public RuleParameterExtended SelectedType { get; set; }
        public RuleParameterExtended Width { get; set; }
        public RuleParameterExtended Depth { get; set; }
        public RuleParameterExtended DepthByLayer { get; set; }
        public RuleParameterExtended UseForAll { get; set; }
    }
}
