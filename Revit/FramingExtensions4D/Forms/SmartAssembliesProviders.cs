/*
 * Defines the tabs of the smart assemblies settings tree and chooses the preview image each one
 * shows. Each provider's constructor sets its tag, its display name and its side image. Its
 * RefreshTabImages method then turns the current SmartAssembliesSettingsVM into an image file name
 * by appending letter codes to a base name in a fixed order. The tree window view model finds
 * RefreshTabImages by name through reflection and calls it with its shared settings object
 * whenever a watched setting changes. Each call starts again from the base name, so no suffix
 * carries over from an earlier call. A refresh that throws is swallowed and leaves the image it
 * last assigned.
 */
namespace RalbeMex.Revit.FramingExtensions4D.Forms
{
    using System;
    using System.ComponentModel;
    using System.Text;

    using RalbeMex.CommonControls.UI.TreeConfiguration.Classes;
    using RalbeMex.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
    using RalbeMex.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure;

    using Ac.Mui;
    using Autodesk.Revit.DB;
    using RalbeMex.Wpf.Extensions.ObservableCollections;
    using RalbeMex.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.NotePositioning;
    using RalbeMex.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
    using RalbeMex.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;


    /// <summary>
    /// Dimensioning priority tab. Its side image follows the selected priority item, while its
    /// inner image stays fixed.
    /// </summary>
    public class DimensionPriorityTabProvider : TreeViewTabProviderBase
    {
        public DimensionPriorityTabProvider() : base()
        {
            // The tag identifies this tab. The inner image set just below is never reassigned,
            // because RefreshTabImages writes only TabOutterImage.
            TAG = "DimensioningPriority";
            DisplayName = "Dimensioning Priority and Notes";
            TabOutterImage = @"pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\DimensionPrioritySide.png";
            TabInnerImage = @"pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tabs\DimensioningPriority.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            // The outer try guards only the final assignment. If that throws, TabOutterImage keeps
            // whatever value it had before.
            try
            {
                // The side image name is this prefix plus a two-letter code for the selected item.
                // For example, OpeningsOpenings gives "DimensionPrioritySideOO.png". No selection,
                // or an item not listed below, leaves "DimensionPrioritySide.png", the same image
                // the constructor sets.
                string result = "DimensionPrioritySide";

                // A failure while reading the selection still falls through and sets the base side
                // image below.
                try
                {
                    // Find returns the first selected item, so when several are selected only the
                    // earliest in list order decides the image.
                    var selectedItem = settings.DimesnionPrioritys.Priority.Find(x => x.IsSelected);
                    // Find returns null when no item is selected. A null settings object or
                    // priority list throws inside the inner try instead, which also ends at the
                    // base name.
                    if (selectedItem != null)
                    {
                        // Each matched case appends exactly one two-letter code, so the finished
                        // name is either the bare prefix or the prefix plus one code.
                        switch (selectedItem.Item)
                        {
                            // Both head element kinds share one image.
                            case DimensionableItemType.HeadElement:
                            case DimensionableItemType.HeadElementSecondary:
                                {
                                    result += "HE";
                                    break;
                                }
                            case DimensionableItemType.OpeningsOpenings:
                                {
                                    result += "OO";
                                    break;
                                }
                            case DimensionableItemType.HeadHeadOpenings:
                                {
                                    result += "HH";
                                    break;
                                }
                            case DimensionableItemType.TrimmerDamper:
                                {
                                    result += "TD";
                                    break;
                                }
                            case DimensionableItemType.StandartCuts:
                                {
                                    result += "SC";
                                    break;
                                }
                            case DimensionableItemType.NonStandartCuts:
                                {
                                    result += "NC";
                                    break;
                                }
                            case DimensionableItemType.RemoteBindingMembersJoists:
                                {
                                    result += "RB";
                                    break;
                                }
                            case DimensionableItemType.PartitionCenter:
                                {
                                    result += "PC";
                                    break;
                                }
                            case DimensionableItemType.WallStudsMembers:
                                {
                                    result += "WS";
                                    break;
                                }
                            default:
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                }
                // Unlike the other providers, this one changes the outer (side) image rather than
                // the inner one.
                TabOutterImage = @"pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\" + result + ".png";
            }
            catch (Exception e)
            {
            }
        }
    }

    /// <summary>
    /// Only the side image is set here. The inner image stays at whatever the base class gives it
    /// until the first RefreshTabImages call assigns one.
    /// </summary>
    public class NotePositioningTabProvider : TreeViewTabProviderBase
    {
        public NotePositioningTabProvider() : base()
        {
            TAG = "NotesPositioning";
            DisplayName = "Note Positioning";
            TabOutterImage = @"pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\NotePositioningSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                // Letters are appended in the fixed order T, B, L, R, then C. For example, top and
                // right underlines with joined corners give "NotePositioningTRC.png". Underline
                // sides count only while PutNoteUnderlines is on, but C is added regardless.
                string result = "NotePositioning";

                // If settings, DimesnionPrioritys or NotePositioningSettings is null, the access
                // throws and the catch below leaves the inner image unchanged.
                if (settings.DimesnionPrioritys.NotePositioningSettings.PutNoteUnderlines)
                {
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineTop)
                    {
                        result += "T";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineBottom)
                    {
                        result += "B";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineLeft)
                    {
                        result += "L";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineRight)
                    {
                        result += "R";
                    }
                }
                // The join check sits outside the underline block. With underlines off and joining
                // on, the name is "NotePositioningC.png".
                if (settings.DimesnionPrioritys.NotePositioningSettings.JoinDimensionCorners)
                {
                    result += "C";
                }

                result += ".png";

                // Unlike the pack URIs used in the constructors, this is a relative path. For
                // example, all four underlines without joining give
                // "..\Resources\Images\SM\Tabs\NotePositioningTBLR.png".
                TabInnerImage = @"..\Resources\Images\SM\Tabs\" + result;

            }
            catch (Exception ex)
            {
            }
        }
    }

    /// <summary>
    /// Holds two private strings that start as "Main" and "InView". The empty constructor leaves
    /// them at those values, and nothing outside the class can read them.
    /// </summary>
    public class OpeningsSettings
    {
        string CurrentNode = "Main";
        string CurrentTab = "InView";


        public OpeningsSettings()
        {

        }
    }

    /// <summary>
    /// The side image is fixed in the constructor. RefreshTabImages changes only the inner preview,
    /// based on which views MainElementPriorities reports.
    /// </summary>
    public class CommonDimensioningInViewTabProvider : TreeViewTabProviderBase
    {
        public CommonDimensioningInViewTabProvider() : base()
        {
            TAG = "CommonDimensioningInView";
            DisplayName = "Common Dimensioning in View";
            TabOutterImage = @"pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\CommonDimensioningSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                // F, S and B are appended in that order for each view that reports true. If none
                // does, the name is "CommonDimensioning.png".
                string result = "CommonDimensioning";

                // Front, Side and Back are separate calls that each return a flag, so every
                // combination can occur. For example, Front and Back alone give
                // "CommonDimensioningFB.png", and all three give "CommonDimensioningFSB.png".
                if (settings.MainElementPriorities.Front())
                {
                    result += "F";
                }
                if (settings.MainElementPriorities.Side())
                {
                    result += "S";
                }
                if (settings.MainElementPriorities.Back())
                {
                    result += "B";
                }

                result += ".png";

                TabInnerImage = @"..\Resources\Images\SM\Tabs\" + result;

            }
            catch (Exception ex)
            {
            }
        }
    }

    public class DimensioningRulesTabProvider : TreeViewTabProviderBase
    {
        public DimensioningRulesTabProvider() : base()
        {
            TAG = "DimensioningRules";
            DisplayName = "Dimensioning Rules";
            TabOutterImage = @"pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\DimensioningRulesSide.png";
        }

        /// <summary>
        /// Only PositioningRule is read here, so changes to any other setting produce the same file
        /// name again.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                // Only NorthWest ("TL") and NorthSouth ("NS") add a suffix. Any other rule gives
                // "DimensioningRules.png". At most one of the two checks can match.
                string result = "DimensioningRules";

                if (settings.PositioningRule == RalbeMex.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.NorthWest)
                {
                    result += "TL";
                }
                if (settings.PositioningRule == RalbeMex.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.NorthSouth)
                {
                    result += "NS";
                }

                result += ".png";
                // For example, NorthSouth gives
                // "..\Resources\Images\SM\Tabs\DimensioningRulesNS.png", and NorthWest gives
                // "DimensioningRulesTL.png".
                TabInnerImage = @"..\Resources\Images\SM\Tabs\" + result;

            }
            catch (Exception ex)
            {
            }
        }
    }

    public class NonStandartCutsTabProvider : TreeViewTabProviderBase
    {
        public NonStandartCutsTabProvider() : base()
        {
            TAG = "NonStandartCuts";
            DisplayName = "NonStandardCuts";
            TabOutterImage = @"pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\NonStandartCutsSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                // The positioning suffix comes first, then "J" when joined. For example,
                // NorthSouth with joining gives "NonStandartCutsNSJ.png".
                string result = "NonStandartCuts";
                // The positioning codes match those of the dimensioning rules tab, "TL" for
                // NorthWest and "NS" for NorthSouth. The else-if makes the two branches exclusive.
                if (settings.PositioningRule == RalbeMex.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.NorthWest)
                {
                    result += "TL";
                }
                else if (settings.PositioningRule == RalbeMex.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.NorthSouth)
                {
                    result += "NS";
                }

                // The join flag is independent of positioning. Any other rule with joining on
                // gives "NonStandartCutsJ.png", and with joining off it gives
                // "NonStandartCuts.png".
                if (settings.JoinNonStandartCuts)
                {
                    result += "J";
                }

                result += ".png";
                TabInnerImage = @"..\Resources\Images\SM\Tabs\" + result;

            }
            catch (Exception ex)
            {
            }
        }
    }

    public class StandartCutsTabProvider : TreeViewTabProviderBase
    {
        public StandartCutsTabProvider() : base()
        {
            TAG = "StandartCuts";
            DisplayName = "StandardCuts";
            TabOutterImage = @"pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\StandartCutsSide.png";
        }
        /// <summary>
        /// Builds the name the same way as the non-standard cuts tab, but with two join flags, of
        /// which at most one code is written.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string result = "StandartCuts";

                // For example, NorthWest with only JoinStandartCuts on gives
                // "StandartCutsTLJ.png". NorthSouth with JoinStandartAndNonStandartCuts on gives
                // "StandartCutsNSJALL.png".
                if (settings.PositioningRule == RalbeMex.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.NorthWest)
                {
                    result += "TL";
                }
                else if (settings.PositioningRule == RalbeMex.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.NorthSouth)
                {
                    result += "NS";
                }

                // Joining standard with non-standard cuts takes precedence. With both flags on,
                // the name ends in "JALL", not "J".
                if (settings.JoinStandartAndNonStandartCuts)
                {
                    result += "JALL";
                }
                else if (settings.JoinStandartCuts)
                {
                    result += "J";
                }

                result += ".png";
                TabInnerImage = @"..\Resources\Images\SM\Tabs\" + result;
            }
            catch (Exception ex)
            {
            }
        }
    }

    /// <summary>
    /// The side image is fixed. The inner preview depends on positioning, on joining openings in
    /// one line and on the opening size threshold.
    /// </summary>
    public class OpeningsTabProvider : TreeViewTabProviderBase
    {
        public OpeningsTabProvider() : base()
        {
            TAG = "Openings";
            DisplayName = "Openings";
            TabOutterImage = @"pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\OpeningsSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                // The suffix order is positioning, then join, then always either DO or DC. For
                // example, NorthWest, joined, with a threshold of 5 gives "OpeningsTLJDO.png".
                string result = "Openings";

                if (settings.PositioningRule == RalbeMex.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.NorthWest)
                {
                    result += "TL";
                }
                else if (settings.PositioningRule == RalbeMex.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations.DimensionPositioningRules.NorthSouth)
                {
                    result += "NS";
                }

                // J comes before the DO or DC code. That order fixes the file name, so
                // "OpeningsJTLDO.png" is never produced.
                if (settings.JoinOpeningsInOneLine)
                {
                    result += "J";
                }

                // Strictly greater than 4 selects DO, while exactly 4 or less selects DC.
                if (settings.CutIsOpeningIfBiggerThen > 4)
                {
                    result += "DO";
                }
                else
                {
                    result += "DC";
                }



                // Worked example: NorthSouth, not joined, with a threshold of 4 gives
                // "OpeningsNSDC.png". Any other rule, not joined, with a threshold of 10 gives
                // "OpeningsDO.png".
                result += ".png";
                TabInnerImage = @"..\Resources\Images\SM\Tabs\" + result;

            }
            catch (Exception ex)
            {
            }
        }
    }

    /// <summary>
    /// Uses "JointDimensions" as the base name for both its side image and its inner images,
    /// although its tag and display name speak of splitting on equality.
    /// </summary>
    public class MeSlitOnEqualityTabProvider : TreeViewTabProviderBase
    {
        public MeSlitOnEqualityTabProvider() : base()
        {
            TAG = "MESlitOnEquality";
            DisplayName = "Split Dimensions on Equality";
            TabOutterImage = @"pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\JointDimensionsSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                // Only one variant: "J" is appended while splitting on equality is on.
                string result = "JointDimensions";

                // A null MainElementSplitOnEquality throws here, and the catch keeps the previous
                // inner image. Otherwise the result is "JointDimensionsJ.png" or
                // "JointDimensions.png".
                if (settings.MainElementSplitOnEquality.SplitDimensionsOnEquality)
                {
                    result += "J";
                }

                result += ".png";
                TabInnerImage = @"..\Resources\Images\SM\Tabs\" + result;
            }
            catch (Exception ex)
            {
            }
        }
    }


    /// <summary>
    /// This tab alone sets its inner image as a pack URI in the constructor and never changes it.
    /// </summary>
    public class SmartDimensioningTabProvider : TreeViewTabProviderBase
    {
        public SmartDimensioningTabProvider() : base()
        {
            TAG = "SmartDimensioningTabTemplate";
            // The display name comes from a localization lookup by key. The other providers use
            // fixed English strings.
            DisplayName = Localization.GetString("globalCaptionSmartDimensions");
            TabOutterImage = @"pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\SmartDimensionsSide.png";
            TabInnerImage = @"pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tabs\SmartDimensionsBottom.png";
        }

        /// <summary>
        /// Empty, so both images stay as set in the constructor.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {

        }
    }
}
