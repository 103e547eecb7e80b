namespace RalbeMex.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// One rule parameter of a configuration; its value may be a list of further providers.
    /// </summary>
    public class RuleParameterExtended
    {
        public object ValueObject { get; set; }
    }
}
