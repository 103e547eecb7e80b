using System.Linq;
using RalbeMex.CommonControls.UI.TreeConfiguration.Classes;
using RalbeMex.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations;
using RalbeMex.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure;
using RalbeMex.Revit.FramingExtensions4D.Forms;
using RalbeMex.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using Xunit;

namespace RalbeMex.Tests
{
    public class SmartAssembliesTreeTests
    {
        private static string Inner<T>(SmartAssembliesTreeWindowVM tree) where T : TreeViewTabProviderBase =>
            tree.TreeNodes.SelectMany(n => n.TabsProvider).OfType<T>().Single().TabInnerImage;

        [Fact]
        public void TreeHasItsFourNodesInOrder()
        {
            var tree = new SmartAssembliesTreeWindowVM(new SmartAssembliesSettingsVM());

            Assert.Equal(new[] { "Main Element Geometry", "Smart Dimensions", "Dimensioning Priority & Notes", "Note Positioning" }, tree.TreeNodes.Select(n => n.Name));
            Assert.Equal(new[] { "MainElementGeometry", "SmartDimensions", "DimPriority", "DimPriority" }, tree.TreeNodes.Select(n => n.TAG));
            Assert.Equal(6, tree.TreeNodes[0].TabsProvider.Count);
            Assert.Equal("Smart Dimensions", tree.TreeNodes[1].TabsProvider.Cast<TreeViewTabProviderBase>().Single().DisplayName);
            Assert.Equal("..\\Resources\\Images\\SM\\Tabs\\OpeningsDC.png", Inner<OpeningsTabProvider>(tree));
        }

        [Fact]
        public void TabImagesFollowTheSettings()
        {
            var settings = new SmartAssembliesSettingsVM();
            var tree = new SmartAssembliesTreeWindowVM(settings);

            settings.MainElementPriorities.Priorities[0].IsSelected = true;
            settings.MainElementPriorities.Priorities[2].IsSelected = true;
            Assert.EndsWith("\\CommonDimensioningFB.png", Inner<CommonDimensioningInViewTabProvider>(tree));

            settings.DimesnionPrioritys.Priority.Single(p => p.Item == DimensionableItemType.TrimmerDamper).IsSelected = true;
            settings.DimesnionPrioritys.Priority.Single(p => p.Item == DimensionableItemType.WallStudsMembers).IsSelected = true;
            var priority = tree.TreeNodes[2].TabsProvider.OfType<DimensionPriorityTabProvider>().Single();
            Assert.EndsWith("\\TabSide\\DimensionPrioritySideTD.png", priority.TabOutterImage);

            var notes = settings.DimesnionPrioritys.NotePositioningSettings;
            notes.NoteUnderlineTop = true;
            notes.NoteUnderlineRight = true;
            notes.JoinDimensionCorners = true;
            Assert.EndsWith("\\NotePositioningC.png", Inner<NotePositioningTabProvider>(tree));
            notes.PutNoteUnderlines = true;
            Assert.EndsWith("\\NotePositioningTRC.png", Inner<NotePositioningTabProvider>(tree));

            settings.PositioningRule = DimensionPositioningRules.NorthSouth;
            settings.JoinNonStandartCuts = true;
            settings.JoinStandartCuts = true;
            Assert.EndsWith("\\DimensioningRulesNS.png", Inner<DimensioningRulesTabProvider>(tree));
            Assert.EndsWith("\\NonStandartCutsNSJ.png", Inner<NonStandartCutsTabProvider>(tree));
            Assert.EndsWith("\\StandartCutsNSJ.png", Inner<StandartCutsTabProvider>(tree));
            settings.JoinStandartAndNonStandartCuts = true;
            Assert.EndsWith("\\StandartCutsNSJALL.png", Inner<StandartCutsTabProvider>(tree));

            settings.PositioningRule = DimensionPositioningRules.NorthWest;
            settings.JoinOpeningsInOneLine = true;
            settings.CutIsOpeningIfBiggerThen = 4;
            Assert.EndsWith("\\OpeningsTLJDC.png", Inner<OpeningsTabProvider>(tree));
            settings.CutIsOpeningIfBiggerThen = 5;
            Assert.EndsWith("\\OpeningsTLJDO.png", Inner<OpeningsTabProvider>(tree));

            settings.MainElementSplitOnEquality.SplitDimensionsOnEquality = true;
            Assert.EndsWith("\\JointDimensionsJ.png", Inner<MeSlitOnEqualityTabProvider>(tree));
        }
    }
}
