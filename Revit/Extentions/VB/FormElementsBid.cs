/*
 * Declares three enumerations nested in an internal class: exit codes, work modes and modification
 * modes. The class holds no other members.
 */
namespace RalbeMex.Revit.Extentions
{
    namespace VB
    {
        internal class FormElementsBid
        {
            #region "variables"
            /// <summary>
            /// Values count up from None = 0 in declaration order, so ExplodeWall is 26; inserting
            /// a member shifts every later stored or compared value.
            /// </summary>
            internal enum ExitCodes
            {
                None,
                AdjustView,
                PickElement,
                Configuration,
                AnalyseAreas,
ChooseCategory,
Changed,
AnalyseQuantities,
ConfigureGrouping,
InsertComponents,
RoomNumbering,
SpaceNumbering,
SetAreaName,
SetAreaNumber,
BackToEnergy,
CalculateThermalLossParameters,
Loading,
ReplaceWindowWithWindow,
ReplaceCurtWallWithWindow,
ReplaceDoorWithDoor,
ModifyWindowAssembly,
ModifyDoorAssembly,
AddWindowToCurtainWall,
ResizeAssemblyByWindow,
ResizeWindowByAssembly,
DataInit,
ExplodeWall
            }

            /// <summary>
            /// Public, but it is nested in an internal class, so it is reachable only inside this
            /// assembly.
            /// </summary>
            public enum WorkMode
            {
                Normal,
                FromAnalyseEnergy,
                ModifyEnergy
            }

            /// <summary>
            /// Private, so only FormElementsBid can use it; None is 0, the default for an unset
            /// field.
            /// </summary>
            private enum ModificationModes
            {
                None,
                ChangeValues,
                ChangeMaterial,
                ChangeFamilyType,
                ChangeEnergyGroup
            }
#endregion
        }
    }
}
