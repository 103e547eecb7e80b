/*
 * Holds the shared names and settings for the rule-driven tools: the rules configuration XML file
 * names, Revit parameter and rule field names looked up as text, and a few flags. Every member is
 * static, so the non-const fields are process-wide state that any caller can change.
 */
using System.Collections.Generic;
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RalbeMex.Revit.Extentions;

namespace RalbeMex.Revit.Extentions.VB
{
    public class GlobalConstantsIE
    {
        /// <summary>
        /// Current version of the rules configuration file.
        /// </summary>
        internal const string RulesConfigurationChangesVersion = "1.1";

        internal const string RulesConfigurationFileName = "_RulesConfiguration.xml";
        internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";

        internal const string ElementGroupingRoomNumber = "RoomNumber";

        /// <summary>
        /// These values are exact text, spaces and case included; editing one changes the name
        /// every user of the constant passes.
        /// </summary>
        internal const string RoomPowerParameterName = "Design Heating Load";
        internal const string ElementTypePowerParameterName = "Power";
        internal const string HostID = "HostID";

        internal const string BeamDetailType = "Beam Detail Type";
        internal const string H3 = "H3";
        internal const string ColumnDetailType = "Column Detail Type";

        internal const string DistanceTo_ParameterName = "Distance To";
        internal const string ConnectionRotation_ParameterName = "Connection Rotation";
        /// <summary>
        /// Only this rule name is public, and it also appears in SmartHangersRulesOrder; V and H
        /// are its two values defined here.
        /// </summary>
        public const string ConnectionType_RuleParameterName = "ConnectionType";
        internal const string ConnectionType_V_RuleParameterName = "V";
        internal const string ConnectionType_H_RuleParameterName = "H";
        internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";
        internal const string Connect2Category_RuleParameterName = "Connect2Category";
        internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";
        internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";
        internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";

        /// <summary>
        /// Being const, these flags are compiled into each use and cannot be switched at run time.
        /// </summary>
        internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;
        internal const bool AllowVerticalElementsInSplit = true;

        // Rule parameter name changes:
        internal const string Rule_FieldName = "Rule";
        /// <summary>
        /// Fixed order of the rule fields.
        /// </summary>
        internal static List<string> SmartHangersRulesOrder = new List<string>{"LayoutRule", "LayoutRuleValue", "Justification", "SEExtension", "SEExtensionOption", "Offset", ConnectionType_RuleParameterName, 
                                                                               ConnectionDirection_RuleParameterName, Connect2Category_RuleParameterName, IntersectionCategory_RuleParameterName, IntersectionFamilyType_RuleParameterName};

        /// <summary>
        /// Unlike the constants, this flag and IsSmartHangers can be reassigned, and the rules
        /// order list above can be modified in place.
        /// </summary>
        internal static bool ShowAdditionalParameters = true;

        /// <summary>
        /// Starts false; only code outside this class sets it.
        /// </summary>
        internal static bool IsSmartHangers = false;

    }
}
