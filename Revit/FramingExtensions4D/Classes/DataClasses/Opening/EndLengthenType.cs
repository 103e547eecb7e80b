namespace RalbeMex.Revit.FramingExtensions4D.Classes.DataClasses.Opening
{
    public enum EndLengthenType
    {
        AutoCalculatedFromProfile,
        ExternallyLengthenedByOtherElements
    }
}
