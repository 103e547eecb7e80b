namespace RalbeMex.ElementExtentions
{
    /// <summary>
    /// What identifies a framing type across projects: family, name and UID, with its size.
    /// </summary>
    public class CommonTypeInfoBase
    {
        public string TypeName { get; set; }
        public string TypeFamilyName { get; set; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }
    }
}
