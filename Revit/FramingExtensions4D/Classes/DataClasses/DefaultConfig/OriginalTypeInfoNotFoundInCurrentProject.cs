/*
 * Holds a copy of a type's family name, name, UID, width and depth, taken from a
 * CommonTypeInfoBase, from a serialized layered type or from raw values. Its two matching methods
 * use the same rule for both source shapes: identity is name, family name and UID, while width and
 * depth are carried but never compared.
 */
using RalbeMex.ElementExtentions;
using RalbeMex.Revit.FramingExtensions4D.Classes.Data_Classes.DefaultConfig.OpeningModel_configs;

namespace RalbeMex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class OriginalTypeInfoNotFoundInCurrentProject
    {

        public string TypeName { get; set; }
        /// <summary>
        /// Has no setter, so the family name is fixed once a constructor runs, unlike the other
        /// properties.
        /// </summary>
        public string TypeFamilyName { get; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }


        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }


        public OriginalTypeInfoNotFoundInCurrentProject(OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }


        /// <summary>
        /// Family name comes before type name here, the reverse of the property order, so callers
        /// must keep them apart.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth)
        {
            TypeFamilyName = typeFamilyName;
            TypeName = typeName;
            TypeUID = typeUid;
            Width = width;
            Depth = depth;
        }


        /// <summary>
        /// False for null; the string comparisons are ordinal and case-sensitive, so names
        /// differing only by case do not match.
        /// </summary>
        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            return commonTypeInfo != null && (commonTypeInfo.TypeName == TypeName &&
                                              commonTypeInfo.TypeFamilyName == TypeFamilyName &&
                                              commonTypeInfo.TypeUID == TypeUID);
        }
        public bool IsEqaulTo(OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
        {
            return commonTypeInfo != null && (commonTypeInfo.TypeName == TypeName &&
                                              commonTypeInfo.TypeFamilyName == TypeFamilyName &&
                                              commonTypeInfo.TypeUID == TypeUID);
        }


    }
}
