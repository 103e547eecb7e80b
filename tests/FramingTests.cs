using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Prism.Events;
using RalbeMex.ElementExtentions;
using RalbeMex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using RalbeMex.Revit.FramingDimensioning.BusinessLogic.Measure;
using RalbeMex.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using RalbeMex.Revit.FramingExtensions4D.Classes.Data_Classes.DefaultConfig.OpeningModel_configs;
using RalbeMex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using RalbeMex.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using RalbeMex.Revit.FramingExtensions4D.Classes.Framing.CustomJoins;
using RalbeMex.Revit.FramingExtensions4D.Classes.Framing.Update;
using RalbeMex.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter;
using RalbeMex.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.ViewModel;
using RalbeMex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using RalbeMex.Revit.FramingExtensions4D.Classes.WorkShop;
using RalbeMex.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using RalbeMex.WorkshopDrawings.TextNote.TextNoteFormula;
using Xunit;

namespace RalbeMex.Tests
{
    public class FramingTests
    {
        private static Line LineAlong(XYZ direction) => Line.CreateBound(new XYZ(1, 2, 3), new XYZ(1, 2, 3) + direction);

        [Fact]
        public void LinesWithParallelOrOppositeDirectionsAreEqualAndHashAlike()
        {
            var comparer = new ParallelLinesDirectionEqualityComparer();
            var line = LineAlong(new XYZ(1, 1, 0));
            var parallel = Line.CreateBound(new XYZ(5, 0, 0), new XYZ(8, 3, 0));
            var opposite = LineAlong(new XYZ(-2, -2, 0));
            var skew = LineAlong(new XYZ(1, 0, 1));

            Assert.True(comparer.Equals(line, parallel));
            Assert.True(comparer.Equals(line, opposite));
            Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(opposite));
            Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(parallel));
            Assert.Equal(comparer.GetHashCode(LineAlong(new XYZ(1, 4.99999e-7, 0))), comparer.GetHashCode(LineAlong(new XYZ(1, 5.00001e-7, 0))));
            Assert.False(comparer.Equals(line, skew));
        }

        [Fact]
        public void MeasurementMovesItsLineAndKnowsWhenItIsSloped()
        {
            var measurement = new MeasurementBase { MeasureLine = Line.CreateBound(XYZ.Zero, new XYZ(4, 0, 0)) };
            measurement.MoveTo(new XYZ(0, 3, 0));

            Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(0, 3, 0)));
            Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(4, 3, 0)));
            Assert.False(measurement.IsSlopedStrFraming());
            measurement.MeasurementCategoryType = RalbeMex.Revit.FramingDimensioning.Enums.MeasurementCategory.Sloped;
            Assert.True(measurement.IsSlopedStrFraming());
        }

        [Fact]
        public void SettingAFormulaDropsSelectedItemsThatAreNotAvailable()
        {
            var formula = new TextNoteFormula { AvailableItems = { "Mark", "Length" }, SelectedItems = { "Length", "Gone", "Mark" } };
            var settings = new MainTextNoteSettings { Formula = formula };

            Assert.Equal(new[] { "Length", "Mark" }, settings.Formula.SelectedItems);
            settings.Formula = null;
            Assert.Null(settings.Formula);
        }

        [Fact]
        public void TypeInfoMatchesOnFamilyNameAndUidWhateverItsSize()
        {
            var saved = new OriginalTypeInfoNotFoundInCurrentProject("Stud", "45x145", "uid-1", 0.15, 0.48);

            Assert.True(saved.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Stud", TypeName = "45x145", TypeUID = "uid-1", Width = 1, Depth = 2 }));
            Assert.False(saved.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Stud", TypeName = "45x145", TypeUID = "uid-2" }));
            Assert.False(saved.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Plate", TypeName = "45x145", TypeUID = "uid-1" }));
            Assert.False(saved.IsEqaulTo((CommonTypeInfoBase)null));
            var serialized = new OpeningModel.Configurations.LayeredTypes.SerializedType { TypeFamilyName = "Stud", TypeName = "45x145", TypeUID = "uid-1" };
            Assert.True(saved.IsEqaulTo(serialized));
            Assert.True(new OriginalTypeInfoNotFoundInCurrentProject(serialized).IsEqaulTo(serialized));
            Assert.False(saved.IsEqaulTo((OpeningModel.Configurations.LayeredTypes.SerializedType)null));
        }

        [Fact]
        public void RotatedJoinTranslationsFollowCentreDeltaAndAxis()
        {
            var translations = new RotatedYCustomJoinItemTranslations(JoinItemRotatedPositionType.External);
            translations.SetStartEndFromCenter(4, XYZ.BasisX);
            translations.SetDelta(new XYZ(0, 1, 0));

            Assert.True(translations.TranslationToStart.IsAlmostEqualTo(new XYZ(-2, 1, 0)));
            Assert.True(translations.TranslationToCenter.IsAlmostEqualTo(new XYZ(0, 1, 0)));
            Assert.True(translations.TranslationToEnd.IsAlmostEqualTo(new XYZ(2, 1, 0)));

            translations.SetIsExternalInternal(XYZ.BasisY, XYZ.BasisY);
            Assert.Equal(JoinItemRotatedPositionType.External, translations.IsExternalInternal);
            translations.SetIsExternalInternal(XYZ.BasisY, XYZ.BasisY.Negate());
            Assert.Equal(JoinItemRotatedPositionType.Internal, translations.IsExternalInternal);
            translations.SetIsExternalInternal(XYZ.BasisY, XYZ.BasisX);
            Assert.Equal(JoinItemRotatedPositionType.Center, translations.IsExternalInternal);
        }

        [Fact]
        public void OnlyASingleSegmentOnOneSideCounts()
        {
            Assert.True(new LeftRightManager(1, 0).IsTopOrBottomSegmentSingleOne());
            Assert.True(new LeftRightManager(0, 1).IsTopOrBottomSegmentSingleOne());
            Assert.False(new LeftRightManager(1, 1).IsTopOrBottomSegmentSingleOne());
            Assert.False(new LeftRightManager(0, 0).IsTopOrBottomSegmentSingleOne());
        }

        [Fact]
        public void EndLengthenPlaneIsOffsetAlongTheNormalAndSettingsAreMadeOnFirstWrite()
        {
            var lengthen = EndLengthen.CreateOrSetToPoint(null, XYZ.Zero, XYZ.BasisZ, 2);

            Assert.True(lengthen.Plane.Origin.IsAlmostEqualTo(new XYZ(0, 0, 2)));
            Assert.Equal(EndLengthenType.ExternallyLengthenedByOtherElements, lengthen.LengthenType);
            Assert.Null(lengthen.Settings);

            lengthen.SetSetting("Offset", 1.5);
            lengthen.SetSetting("Name", "Miter");
            Assert.Equal("1.5", lengthen.Settings.SerializedSettings["Offset"]);
            Assert.Equal("\"Miter\"", lengthen.Settings.SerializedSettings["Name"]);
        }

        [Fact]
        public void BlockItemsEventsReachTheirSubscribersWithThePayload()
        {
            var aggregator = new EventAggregator();
            var received = new List<CustomConnectionBase>();
            aggregator.GetEvent<BottomPadBlockItemsAddedOrRemovedEvent>().Subscribe(received.Add);
            var connection = new CustomConnectionBase();

            aggregator.GetEvent<BottomPadBlockItemsAddedOrRemovedEvent>().Publish(connection);
            aggregator.GetEvent<TopCoverBlockItemsAddedOrRemovedEvent>().Publish(new CustomConnectionBase());

            Assert.Same(connection, received.Single());
        }

        [Fact]
        public void ViewNameIsSetWhenFreeAndNumberedWhenTaken()
        {
            var doc = new Document();
            var plan = new View(doc) { Name = "Plan" };
            var other = new View(doc);
            var item = new ViewConfigItem();
            var logged = AssemblyErrorLoger.Entries.Count;

            Assert.True(item.SetViewName(other, "Section", "A-"));
            Assert.Equal("A-Section", other.Name);
            Assert.True(item.SetViewName(other, "101", "Assembly ", true));
            Assert.Equal("Assembly 101", other.Name);

            Assert.False(item.SetViewName(other, "Plan", "", true));
            Assert.Equal("Plan1", other.Name);
            Assert.Equal(logged + 1, AssemblyErrorLoger.Entries.Count);
            Assert.Contains("The assembly view could not be named 'Plan'.", AssemblyErrorLoger.Entries.Last());

            // Without retries Revit's refusal is reported and logged.
            Assert.False(item.SetViewName(plan, "Plan1"));
            Assert.Equal("Plan", plan.Name);
            Assert.Equal(logged + 2, AssemblyErrorLoger.Entries.Count);
            Assert.True(item.SetViewName(plan, " ", ""));
            Assert.Equal(logged + 2, AssemblyErrorLoger.Entries.Count);
        }
    }
}
