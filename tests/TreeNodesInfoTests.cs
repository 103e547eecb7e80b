using Autodesk.Revit.DB.Structure;
using RalbeMex.Revit.FramingExtensions4D;
using RalbeMex.Revit.FramingExtensions4D.Classes.DataClasses;
using RalbeMex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using RalbeMex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using RalbeMex.Revit.FramingExtensions4D.Classes.Mark;
using RalbeMex.Revit.FramingExtensions4D.Config;
using RalbeMex.Revit.FramingExtensions4D.Forms;
using RalbeMex.Revit.FramingExtensions4D.Forms.RP;
using RalbeMex.Wpf.Extensions.ObservableCollections;
using Xunit;

namespace RalbeMex.Tests
{
    public class TreeNodesInfoTests
    {
        private const string Tree = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\";

        [Fact]
        public void FloorTreeUsesFloorImagesCaptionsAndVisibility()
        {
            var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);

            Assert.Equal(ConfigurationType.Wood, floor.Ct);
            Assert.Equal("Wall Framing", floor.WallFraming.DisplayName);
            Assert.Equal("FloorWallFrame", floor.CommonSettings.PreviewResourceImage);
            Assert.Equal("FloorOpeningFrame", floor.WallFraming.PreviewResourceImage);
            Assert.Equal("Bridging", floor.Nogging2.PreviewResourceImage);
            Assert.Equal(Tree + "FloorFrame\\Noging.png", floor.Nogging.ResourceImage);
            Assert.Equal("Ridge Joist", floor.Ridge.DisplayName);
            Assert.False(floor.LConnection.IsVisible);
        }

        [Fact]
        public void RoofAndSteelTreesKeepTheirOwnImages()
        {
            PartConfigurationTabsTests.WithTool(E_FRAME_HOST_TYPE.ROOF, StructuralMaterialType.Wood, () =>
            {
                var roof = new TreeNodesInfoVM(FrameHostType.RoofFrame);
                Assert.Equal("Roof Framing", roof.WallFraming.DisplayName);
                Assert.Equal("RoofWallFrame", roof.CommonSettings.PreviewResourceImage);
                Assert.Equal(Tree + "RoofFrame\\ContinuousNoging.png", roof.Nogging2.ResourceImage);
            });

            var steelWall = new TreeNodesInfoVM(FrameHostType.WallFrame, StructuralMaterialType.Steel);
            Assert.Equal(Tree + "Bridging.png", steelWall.Nogging.ResourceImage);
            Assert.Equal("Bridging", steelWall.Nogging.PreviewResourceImage);

            var steelFloor = new TreeNodesInfoVM(FrameHostType.FloorFrame, StructuralMaterialType.Steel);
            Assert.Equal(Tree + "FloorFrame\\Noging.png", steelFloor.Nogging.ResourceImage);
            Assert.Equal("Bridging", steelFloor.Nogging.PreviewResourceImage);
        }

        [Fact]
        public void LogSidingBattenAndNailerTreesBuildOnEachOther()
        {
            var log = TreeNodesInfoVM.GetLogInfo(FrameHostType.WallFrame);
            Assert.Equal(ConfigurationType.WoodLog, log.Ct);
            Assert.Equal("LogWallFrame", log.CommonSettings.PreviewResourceImage);
            Assert.False(log.Brace.IsVisible);
            Assert.True(log.LConnection.IsVisible);

            var siding = TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame);
            Assert.Equal(ConfigurationType.Siding, siding.Ct);
            Assert.Equal("Roofing", siding.Nogging.DisplayName);
            Assert.Equal("Vertical Siding", siding.VerticalNogging.DisplayName);
            Assert.True(siding.CutOpenings.IsVisible);

            var flooring = TreeNodesInfoVM.GetSidingInfo(FrameHostType.FloorFrame);
            Assert.Equal("Longitudinal Flooring", flooring.VerticalNogging.DisplayName);
            Assert.Equal("Flooring", flooring.Nogging2.DisplayName);
            Assert.False(flooring.LConnection.IsVisible);

            var vertical = TreeNodesInfoVM.GetVerticalSidingInfo(FrameHostType.WallFrame);
            Assert.Equal(ConfigurationType.VerticalSiding, vertical.Ct);
            Assert.Equal("VerticalSidingWallFrame", vertical.CommonSettings.PreviewResourceImage);

            var batten = TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame);
            Assert.Equal(ConfigurationType.Batting, batten.Ct);
            Assert.Equal("Horizontal Nailer", batten.Nogging.DisplayName);
            Assert.Equal("Vertical Nogging", batten.VerticalNogging.DisplayName);
            Assert.Equal("Batten", TreeNodesInfoVM.GetBattenInfo(FrameHostType.RoofFrame).Nogging.DisplayName);

            var nailer = TreeNodesInfoVM.GetNailerInfo(FrameHostType.WallFrame, ConfigurationType.Siding);
            Assert.Equal(ConfigurationType.Siding, nailer.Ct);
            Assert.True(nailer.TConnection.IsVisible);
            Assert.True(nailer.Nogging.IsVisible);
            PartConfigurationTabsTests.WithTool(E_FRAME_HOST_TYPE.WALL, StructuralMaterialType.Concrete, () =>
                Assert.False(TreeNodesInfoVM.GetNailerInfo(FrameHostType.WallFrame, ConfigurationType.Wood).Nogging.IsVisible));
        }

        [Fact]
        public void PreviewImageFollowsTagStudTypeAndBuildUp()
        {
            var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
            Assert.Equal("FloorWindowFraming_King_Studs", floor.GetPreviewImage("WindowFraming", StudType.KingStud));
            Assert.Equal("FloorWindowFraming_Sill", floor.GetPreviewImage("DoorFraming", StudType.SillStud));
            Assert.Equal(floor.WindowFraming.PreviewResourceImage, floor.GetPreviewImage("OpeningFraming", StudType.TopStud));
            Assert.Equal("FloorOpeningFrame", floor.GetPreviewImage("WindowFraming", StudType.TopStud));

            var batten = TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame);
            Assert.Equal("BattenOpeningFrame", batten.GetPreviewImage("DoorFraming", StudType.BottomTrimmerStud));
            Assert.Equal("BattenWallFraming_Bottom_Plate_Cut", batten.GetPreviewImage("Bottom_Plate_Cut", StudType.BottomStud));
            Assert.Equal("BattenWallFraming_Bottom_Plate", batten.GetPreviewImage("Other", StudType.BottomStud));

            var log = TreeNodesInfoVM.GetLogInfo(FrameHostType.WallFrame);
            Assert.Equal("LogBridging", log.GetPreviewImage("Bridging", StudType.NoggingStud));
            Assert.Equal("WallFraming_Top_Plate", new TreeNodesInfoVM(FrameHostType.WallFrame).GetPreviewImage("Any", StudType.TopStud));
            Assert.Equal("LogOpeningFrame", log.GetPreviewImage("Any", StudType.INVALID));
        }

        [Fact]
        public void TabNamesTakeGroupNamesWithNoggingNumbersAndKeepCustomNames()
        {
            var nestedNogging = new NoggingInfoVM { GroupName = "Inner", Index = 2 };
            var nestedSill = new DoubleTabOpeningRuleParameterProviderBase { TAG = "CustomHeaderSill", GroupName = "G", DisplayName = "Stay" };
            var headerSill = new DoubleTabOpeningRuleParameterProviderBase { TAG = "CustomHeaderSill", GroupName = "G", DisplayName = "Keep" };
            headerSill.RuleParameters.Add(new RuleParameterExtended { ValueObject = "text" });
            headerSill.RuleParameters.Add(new RuleParameterExtended { ValueObject = new ObservableCollectionEx<IRuleParameterExtendedProvider> { nestedNogging, nestedSill } });
            var nogging = new NoggingInfoVM { GroupName = "Nogging", Index = 1 };
            var firstNogging = new NoggingInfoVM { GroupName = "Nogging", Index = 0 };
            var block = new NoggingBlockVm { GroupName = "Block", Index = 0 };
            var custom = new DoubleTabOpeningRuleParameterProviderBase { TAG = "CustomDisplayName", GroupName = "G", DisplayName = "Mine" };
            var plain = new DoubleTabOpeningRuleParameterProviderBase { GroupName = "Header", DisplayName = "Old" };
            var king = new DoubleTabOpeningRuleParameterProviderBase { GroupName = "Header", StudsType = StudType.KingStud };
            var skipped = new DoubleTabOpeningRuleParameterProviderBase { GroupName = "G", DisplayName = "Old" };
            var tabs = new ObservableCollectionEx<NameIRuleParameterProviderExtended>
            {
                null,
                new NameIRuleParameterProviderExtended { TAG = "Nogging", RuleParamProvider = { nogging, firstNogging, block, custom, plain, king, headerSill } },
                new NameIRuleParameterProviderExtended { TAG = "DetailsOnStud", RuleParamProvider = { skipped } },
            };

            TreeNodesInfoVM.GetLogInfo(FrameHostType.WallFrame).SetTabNames(tabs, StructuralMaterialType.Wood);

            Assert.Equal("Nogging II", nogging.DisplayName);
            Assert.Equal("Nogging", firstNogging.DisplayName);
            Assert.Equal("Block 1", block.DisplayName);
            Assert.Equal("Mine", custom.DisplayName);
            Assert.Equal("Header", plain.DisplayName);
            Assert.Equal("King Stud", king.DisplayName);
            Assert.Equal("Keep", headerSill.DisplayName);
            Assert.Equal("Inner III", nestedNogging.DisplayName);
            Assert.Equal("Stay", nestedSill.DisplayName);
            Assert.Equal("Old", skipped.DisplayName);
        }

        [Fact]
        public void SetToCopiesNodesAndKeepsVisibilityWhenTheWholeTreeIsOpen()
        {
            var log = TreeNodesInfoVM.GetLogInfo(FrameHostType.WallFrame);
            var target = new TreeNodesInfoVM();
            log.SetTo(target);
            Assert.Same(log.Brace, target.Brace);
            Assert.Equal(ConfigurationType.WoodLog, target.Ct);

            var brace = new NameIRuleParameterProviderExtended { TAG = "Brace" };
            var bridging = new NameIRuleParameterProviderExtended { TAG = "Bridging" };
            var holes = new NameIRuleParameterProviderExtended { TAG = "VerHoleElements" };
            var tabs = new ObservableCollectionEx<NameIRuleParameterProviderExtended> { brace, bridging, holes };
            log.SetTo(tabs);
            Assert.Equal(log.Brace.DisplayName, brace.Name);
            Assert.Equal(log.Brace.ResourceImage, brace.ImageResourceName);
            Assert.False(brace.IsVisible);
            Assert.Equal(log.Nogging.DisplayName, bridging.Name);
            Assert.False(holes.IsVisible);

            GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
            try
            {
                var open = new NameIRuleParameterProviderExtended { TAG = "Brace" };
                log.SetTo(new ObservableCollectionEx<NameIRuleParameterProviderExtended> { open });
                Assert.True(open.IsVisible);
                Assert.Equal(log.Brace.DisplayName, open.Name);
            }
            finally
            {
                GLOBAL_SETTINGS.OPEN_ALL_TREE = false;
            }
        }
    }
}
