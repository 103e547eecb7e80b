/*
 * Defines three fixed GUID strings that mark pseudo-parameter entries, builds entries carrying
 * them, and lets callers recognise those entries by uid. Each factory pairs a GUID with a
 * translated caption that has an English fallback. The Is... extensions compare a uid against the
 * same fields, so an entry built here is later matched by its Uid.
 */
using RalbeMex.BimCore.Enums;
using RalbeMex.BimCore.Models.Parameters;
using RalbeMex.ElementExtentions;
using RalbeMex.Revit.Extentions.Utilities;
using Autodesk.Revit.DB;

namespace RalbeMex.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses {

    public static class AdditionalCalculatedParamInfoUtils {
        /// <summary>
        /// These fields are the only link between the factories and the Is... checks, so changing a
        /// value changes both sides together.
        /// </summary>
        public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
        public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
        public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";

        public static ParamInfo ConstructByConfigurationParamInfo() {
            return new ParamInfo(ByConfigParamGuid, TranslationUtilities.GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));
        }

        public static ParamInfo ConstructCreateSharedParamParamInfo() {
            return new ParamInfo(CreateSharedParamGuid, TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));
        }

        /// <summary>
        /// Same uid and caption as ConstructCreateSharedParamParamInfo, but builds the
        /// element-extension ParameterInfo type, marked Virtual with no storage type.
        /// </summary>
        public static ElementExtentions.ParameterInfo ConstructCreateSharedParamParameterInfo() {
            return new ElementExtentions.ParameterInfo(TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"), StorageType.None) {
                Virtual = true,
                Uid = CreateSharedParamGuid
            };
        }

        public static ParamInfo ConstructSortMarkNumberParameterData() {
            return new ParamInfo() {
                Uid = CalculatedSortMarkParamGuid,
                Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
                Source = ParameterSource.Calculated,
                ParamStorageType = StorageType.Integer,
                IsReadOnly = true,
            };
        }

        /// <summary>
        /// String == is ordinal and case-sensitive, so a lowercase or brace-wrapped GUID does not
        /// match, and a null uid returns false.
        /// </summary>
        public static bool IsByConfigParam(this string uid) => uid == ByConfigParamGuid;

        public static bool IsCreateSharedParamGuid(this string uid) => uid == CreateSharedParamGuid;

        public static bool IsCalculatedSortMarkParamGuid(this string uid) => uid == CalculatedSortMarkParamGuid;
    }
}
