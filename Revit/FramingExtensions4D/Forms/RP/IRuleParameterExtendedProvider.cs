using RalbeMex.Revit.FramingExtensions4D.Classes.Mark;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// A tab of rule parameters for one kind of stud.
    /// </summary>
    public interface IRuleParameterExtendedProvider
    {
        string TAG { get; }
        string GroupName { get; }
        StudType StudsType { get; }
        string DisplayName { get; set; }
    }
}
