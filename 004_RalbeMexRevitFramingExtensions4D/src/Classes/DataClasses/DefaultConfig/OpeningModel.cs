namespace RalbeMex.Revit.FramingExtensions4D.Classes.Data_Classes.DefaultConfig.OpeningModel_configs
{
    /// <summary>
    /// The opening model's saved configurations.
    /// </summary>
    public class OpeningModel
    {
        public class Configurations
        {
            public class LayeredTypes
            {
                /// <summary>
                /// A framing type as saved in a configuration.
                /// </summary>
                public class SerializedType
                {
                    public string TypeName { get; set; }
                    public string TypeFamilyName { get; set; }
                    public string TypeUID { get; set; }
                    public double Width { get; set; }
                    public double Depth { get; set; }
                }
            }
        }
    }
}
