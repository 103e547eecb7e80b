using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ac.Mui;
using Autodesk.Revit.DB;
using RalbeMex.BimCore.Enums;
using RalbeMex.Revit.Extentions.Calculate.Heating;
using RalbeMex.Revit.Extentions.Common.Controls;
using RalbeMex.Revit.Extentions.Common.Controls.RoomData.HellperClasses;
using RalbeMex.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using RalbeMex.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using RalbeMex.Revit.Extentions.GravityPoint.Rebar;
using Xunit;

namespace RalbeMex.Tests
{
    public class RevitExtentionsTests
    {
        [Fact]
        public void RadiatorSymbolInfoTextNamesSymbolPowerAndLength()
        {
            var symbol = new FamilySymbol(new Document());
            var text = new RadiatorSymbolInfo(symbol, 1200, 3).ToString();

            Assert.Equal("symbolId=" + symbol.Id + ";Power=1200;Length=3", text);
        }

        [Fact]
        public void SorterRestoresTheDefaultFieldOrder()
        {
            var fields = new List<ListViewFieldsOrderListClass>
            {
                new ListViewFieldsOrderListClass(new ListViewItem("Mark"), 0, 2, true),
                new ListViewFieldsOrderListClass(new ListViewItem("Type"), 1, 0, false),
                new ListViewFieldsOrderListClass(new ListViewItem("Level"), 2, 1, true),
            };

            fields.Sort(new ListViewItemSorterForDefaultIndexes());

            Assert.Equal(new[] { "Type", "Level", "Mark" }, fields.Select(f => f.clone.Text));
        }

        [Fact]
        public void GroupFieldIsTranslatedOnlyOutsideEnglishAndOnlyForKnownNames()
        {
            var language = Localization.Language;
            try
            {
                Localization.Language = "en";
                Assert.Equal("Other", ListViewFieldsTranslation.TranslateGroupField("Other"));

                Localization.Language = "de";
                Assert.Equal("Other.", ListViewFieldsTranslation.TranslateGroupField("Other"));
                Assert.Equal("Graphics.", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
                Assert.Equal("graphics", ListViewFieldsTranslation.TranslateGroupField("graphics"));
                Assert.Null(ListViewFieldsTranslation.TranslateGroupField(null));
            }
            finally
            {
                Localization.Language = language;
            }
        }

        [Fact]
        public void WallInteriorMaterialIsTheLastLayerWithAMaterialAndExteriorTheFirst()
        {
            var doc = new Document();
            var brick = new Material(doc, "Brick");
            var plaster = new Material(doc, "Plaster");
            var notAMaterial = new WallType(doc).Id;
            var wall = RevitDocument.LayeredWall(doc, notAMaterial, brick.Id, plaster.Id, notAMaterial);

            long id = 0;
            Assert.Equal("Plaster", WallMaterials.GetWallInteriorMaterial(ref wall, ref id));
            Assert.Equal(plaster.Id.Value, id);
            Assert.Equal("Brick", WallMaterials.GetWallExteriorMaterial(ref wall, ref id));
            Assert.Equal(brick.Id.Value, id);
        }

        [Fact]
        public void WallWithoutMaterialsGivesEmptyNameAndKeepsTheId()
        {
            var doc = new Document();
            var wall = RevitDocument.LayeredWall(doc, ElementId.InvalidElementId);

            long id = 7;
            Assert.Equal("", WallMaterials.GetWallInteriorMaterial(ref wall, ref id));
            Assert.Equal("", WallMaterials.GetWallExteriorMaterial(ref wall, ref id));
            Assert.Equal(7, id);
        }

        [Fact]
        public void SortMarkTextKeepsEveryLabel()
        {
            var text = new SortMarkViewItem { CurrentMark = "A1", NewMark = "A2" }.ToString();

            Assert.Equal("CurrentMark : A1, New Mark : A2, Sort Mark Id : , Last Sort Mark Id : , Calculated Index : , Last Calculated Index : ", text);
        }

        [Fact]
        public void CalculatedParameterPlaceholdersCarryTheirGuids()
        {
            var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();
            var shared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParameterInfo();

            Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid());
            Assert.Equal(ParameterSource.Calculated, sortMark.Source);
            Assert.True(sortMark.IsReadOnly);
            Assert.True(shared.Virtual);
            Assert.True(shared.Uid.IsCreateSharedParamGuid());
            Assert.Equal("<Create New Shared Parameter>", AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo().Name);
            Assert.True(AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo().Uid.IsByConfigParam());
            Assert.False(AdditionalCalculatedParamInfoUtils.ByConfigParamGuid.ToLowerInvariant().IsByConfigParam());
        }

        private class SpecCases : DefaultSpecCasesSolidCalculator
        {
            public SpecCases(Document doc) : base(doc) { }
            public View3D View => GetView();
        }

        [Fact]
        public void DefaultSpecCasesWorkInTheActive3DView()
        {
            var doc = new Document();
            var view3D = new View3D(doc);
            doc.ActiveView = view3D;
            Assert.Same(view3D, new SpecCases(doc).View);

            doc.ActiveView = new Autodesk.Revit.DB.View(doc);
            Assert.Null(new SpecCases(doc).View);
        }
    }
}
