namespace RalbeMex.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure
{
    /// <summary>
    /// The kinds of framing items that are dimensioned, in the order of their priority.
    /// </summary>
    public enum DimensionableItemType
    {
        HeadElement,
        HeadElementSecondary,
        OpeningsOpenings,
        HeadHeadOpenings,
        TrimmerDamper,
        StandartCuts,
        NonStandartCuts,
        RemoteBindingMembersJoists,
        PartitionCenter,
        WallStudsMembers
    }
}
