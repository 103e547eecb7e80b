namespace RalbeMex.Revit.FramingDimensioning.Enums
{
    public enum MeasurementCategory
    {
        Undefined = 0,
        Sloped
    }
}
