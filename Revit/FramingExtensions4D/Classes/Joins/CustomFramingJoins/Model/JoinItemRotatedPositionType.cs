namespace RalbeMex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    public enum JoinItemRotatedPositionType
    {
        Center,
        External,
        Internal
    }
}
