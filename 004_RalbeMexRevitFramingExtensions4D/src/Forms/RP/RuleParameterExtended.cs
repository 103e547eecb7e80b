namespace RalbeMex.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// One rule parameter of a configuration.
    /// </summary>
    public class RuleParameterExtended
    {
    }
}
