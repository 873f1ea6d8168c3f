/*
 * Covers small building blocks used across the add-in: a line comparer that works on endpoints, a
 * provider that lists a document's elements of one type, a localized caption attribute, an empty
 * cut pre-collector, and a CNC command class that raises change notifications. Each test builds
 * its own objects and shares nothing with the others.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using PelveZa.Common.ValueProviders.Implementations.ElementValues;
using PelveZa.ElementExtentions.StorageClasses.CNC.DataClasses;
using PelveZa.Geometry;
using PelveZa.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using PelveZa.GeometryAnalyzer.Models;
using PelveZa.SplitExtentions.HelperClasses;
using Xunit;

namespace PelveZa.Tests
{
    public class LowLevelPartsTests
    {
        /// <summary>
        /// A nested Element subclass, separate from the Revit Wall type, used only as the type to
        /// filter by.
        /// </summary>
        private class Wall : Element
        {
            public Wall(Document document) : base(document) { }
        }

        [Fact]
        public void LineComparer_SameEndsAreEqual_ReversedHashesDifferently()
        {
            var comparer = new LineComparer();
            var a = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(3, 4, 0));
            var b = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(3, 4, 0));
            // The same endpoints in the opposite order.
            var reversed = Line.CreateBound(new XYZ(3, 4, 0), new XYZ(0, 0, 0));
            var other = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(3, 5, 0));

            // Lines built separately from the same endpoints are equal and hash alike.
            Assert.True(comparer.Equals(a, b));
            Assert.Equal(comparer.GetHashCode(a), comparer.GetHashCode(b));
            Assert.False(comparer.Equals(a, other));
            // The comparer depends on direction: swapping the endpoints changes the hash.
            Assert.NotEqual(comparer.GetHashCode(a), comparer.GetHashCode(reversed));
        }

        [Fact]
        public void ElementsProviderOfType_ReadsTheDocumentOnEachCall()
        {
            var doc = new Document();
            var wall = new Wall(doc);
            // A plain Element is not of the nested Wall type and must not be listed.
            new Element(doc);
            var provider = new ElementsProviderOfType(typeof(Wall));

            Assert.Equal(new[] { wall }, provider.Provide(doc));
            // A wall added after the first call shows up in the next one, so the provider reads
            // the document each time, listing elements in creation order.
            var second = new Wall(doc);
            Assert.Equal(new[] { wall, second }, provider.Provide(doc));
        }

        [Fact]
        public void LocalizedAttributeSplitExtensions_WrapsTheDefaultTextWhenNoTranslation()
        {
            // With no translation for the key, the default text is used, wrapped in the given
            // prefix and suffix; without them it stands bare.
            Assert.Equal("[Split wall]", new LocalizedAttributeSplitExtensions("captionSplitWall", "Split wall", "[", "]").Description);
            Assert.Equal("Split wall", new LocalizedAttributeSplitExtensions("captionSplitWall", "Split wall").Description);
        }

        [Fact]
        public void CutsPrecollectorEmpty_HandsBackItsOwnList()
        {
            var preset = new List<CutInfo> { new CutInfo() };
            var collector = new CutsPrecollectorEmpty { Cuts = preset };

            // The collector returns its own list object, whatever faces it is given.
            Assert.Same(preset, collector.CollectPossibleCuts(null, new List<FaceInfo> { new FaceInfo() }));
        }

        [Fact]
        public void CncCommandInfo_TellsListenersOfEachChangedProperty()
        {
            var info = new CncCommandInfo();
            var changed = new List<string>();
            info.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            info.Command = CncCommand.Drill;
            info.CommandCode = "D1";
            info.DimensionFromStartEnd = 1;
            info.CommandTolerance = 0.1;
            info.CommandLength = 2;

            // Each assignment raises one notification, named after its property, in assignment
            // order.
            Assert.Equal(new[] { "Command", "CommandCode", "DimensionFromStartEnd", "CommandTolerance", "CommandLength" }, changed);
        }
    }
}
