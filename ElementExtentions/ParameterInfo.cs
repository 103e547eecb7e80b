using Autodesk.Revit.DB;

namespace RalbeMex.ElementExtentions
{
    /// <summary>
    /// A parameter's name and storage type; a virtual one stands for an action, not a real parameter.
    /// </summary>
    public class ParameterInfo
    {
        public ParameterInfo(string name, StorageType storageType)
        {
            Name = name;
            StorageType = storageType;
        }

        public string Name { get; set; }
        public StorageType StorageType { get; set; }
        public bool Virtual { get; set; }
        public string Uid { get; set; }
    }
}
