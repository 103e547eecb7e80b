using System;
using System.Collections.Generic;
using System.Linq;
using RalbeMex.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure;
using RalbeMex.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.NotePositioning;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority
{
    /// <summary>
    /// The order in which item kinds are dimensioned, and where notes go.
    /// </summary>
    public class DimensionPrioritiesVM
    {
        public List<PriorityItemVM<DimensionableItemType>> Priority { get; } = Enum.GetValues(typeof(DimensionableItemType))
            .Cast<DimensionableItemType>().Select(item => new PriorityItemVM<DimensionableItemType>(item)).ToList();

        public NotePositioningSettings NotePositioningSettings { get; } = new NotePositioningSettings();
    }
}
