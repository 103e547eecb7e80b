namespace RalbeMex.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations
{
    /// <summary>
    /// Which sides of the element the dimension lines are put on.
    /// </summary>
    public enum DimensionPositioningRules
    {
        None,
        NorthWest,
        NorthSouth
    }
}
