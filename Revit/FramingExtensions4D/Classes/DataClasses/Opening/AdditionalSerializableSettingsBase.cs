using System.Collections.Generic;
using Newtonsoft.Json;

namespace RalbeMex.Revit.FramingExtensions4D.Classes.DataClasses.Opening
{
    /// <summary>
    /// Settings kept by key, each value serialized as JSON.
    /// </summary>
    public class AdditionalSerializableSettingsBase
    {
        public Dictionary<string, string> SerializedSettings { get; set; } = new Dictionary<string, string>();

        public void SetSerializedSetting<T>(string key, T value)
        {
            SerializedSettings[key] = JsonConvert.SerializeObject(value);
        }
    }
}
