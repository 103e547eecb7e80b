using RalbeMex.ElementExtentions;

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
                public class SerializedType : CommonTypeInfoBase
                {
                }
            }
        }
    }
}
