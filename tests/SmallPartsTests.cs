using System.Collections.Generic;
using Autodesk.Revit.DB;
using RalbeMex.Geometry;
using RalbeMex.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using RalbeMex.GeometryAnalyzer.Models;
using RalbeMex.SplitExtentions.HelperClasses;
using RalbeMex.Utilities.Dependencies;
using Xunit;

namespace RalbeMex.Tests
{
    public class SmallPartsTests
    {
        [Fact]
        public void ArgumentGivesItsValueThroughTheInterface()
        {
            IArgument<int> argument = new RalbeMex.Revit.ExcelReader.Utils.Argument<int>(42);

            Assert.Equal(42, argument.Value);
        }

        [Fact]
        public void LocalizedDescriptionWrapsTheTextInPrefixAndPostfix()
        {
            Assert.Equal("[Split]", new LocalizedAttributeSplitExtensions("keyWithoutEntry", "Split", "[", "]").Description);
            Assert.Equal("Split", new LocalizedAttributeSplitExtensions("keyWithoutEntry", "Split").Description);
        }

        [Fact]
        public void EmptyPrecollectorReportsItsOwnCutsList()
        {
            var collector = new CutsPrecollectorEmpty();
            var found = collector.CollectPossibleCuts(null, new List<FaceInfo>());

            Assert.Empty(found);
            Assert.Same(collector.Cuts, found);
        }

        [Fact]
        public void PreloadLoadsEveryLibraryTheWindowsNeed()
        {
            RalbeMex.Wpf.Preload.Preloader.Load();

            Assert.Contains(System.AppDomain.CurrentDomain.GetAssemblies(), a => a.GetName().Name == "RalbeMex.HelpWindow");
        }

        [Fact]
        public void LinesWithinToleranceAreEqualAndHashAlike()
        {
            var comparer = new LineComparer();
            var a = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0));
            var b = Line.CreateBound(new XYZ(0, 0, 6e-10), new XYZ(10, 0, 0));
            var reversed = Line.CreateBound(new XYZ(10, 0, 0), new XYZ(0, 0, 0));
            var other = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 1, 0));

            Assert.True(comparer.Equals(a, b));
            Assert.Equal(comparer.GetHashCode(a), comparer.GetHashCode(b));
            Assert.False(comparer.Equals(a, reversed));
            Assert.False(comparer.Equals(a, other));
            Assert.Equal(3, new HashSet<Line>(new[] { a, b, reversed, other }, comparer).Count);
        }
    }
}
