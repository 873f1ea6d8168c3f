/*
 * Tests CNC wood and shared-control pieces, building each input directly from stub Revit documents
 * and walls or from plain lists, then asserting on what one provider, factory or DTO gives back.
 * The BTL file name test feeds parsed hosts whose walls carry a name and an optional FM_SortMark
 * parameter, and it reuses one provider across two calls with ClearNames between them. The WUP
 * test checks which objects are new on each call and which are shared. The beam-cuts and
 * EntryGuidAndName tests check reference identity and Guid-only equality.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PelveZa.CncUtils.Model.FileNamimg.Providers;
using PelveZa.CncWood.Service.CncDataFormat;
using PelveZa.CncWood.Service.CncDataFormat.Implementations.WupMachine.Providers;
using PelveZa.CncWood.Service.DataService;
using PelveZa.CncWood.Service.Frame.LayeredFrame.Parsed;
using PelveZa.CommonControls.DTO;
using PelveZa.ElementExtentions;
using PelveZa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using PelveZa.GeometryAnalyzer.GeometryParsers.CutParsing.CutTypes;
using Xunit;

namespace PelveZa.Tests
{
    public class CncWoodAndControlsTests
    {
        /// <summary>
        /// An empty IParsedBeam is enough, as the factory only has to hand the same reference back.
        /// </summary>
        private class Beam : IParsedBeam { }

        /// <summary>
        /// Builds a wall on a unit-length line with the given name, wraps it as a parsed frame and
        /// host, and adds an FM_SortMark parameter only when sortMark is not null, so a null gives
        /// a wall with no such parameter at all rather than one with an empty value.
        /// </summary>
        private static IParsedHost Host(Document doc, string name, string sortMark)
        {
            var wall = new Wall(doc, Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 0, 0))) { Name = name };
            if (sortMark != null)
                new Parameter(wall, "FM_SortMark").Set(sortMark);
            return new ParsedHost(new ParsedFrame(wall));
        }

        [Fact]
        public void FileNameProviderBtl_FirstHostsNameThenTheSortMarksOfTheOthers()
        {
            var doc = new Document();
            var provider = new FileNameProviderBtl(new ElementNameProvider());
            var frames = new List<IParsedHost> { Host(doc, "WallA", "11"), Host(doc, "WallB", "12"), Host(doc, "WallC", "13") };

            // The first host gives its name and each later host only its sort mark, so WallA's own
            // mark 11 never appears: WallA, 12, 13 joined by underscores.
            Assert.Equal("WallA_12_13.btl", provider.GenerateFileName(frames));
            // The second call comes after ClearNames, so its expected name is built only from the
            // four hosts now in the list.
            provider.ClearNames();
            frames.Add(Host(doc, "WallD", null));
            // WallD has no sort mark, which yields an empty piece after the last underscore rather
            // than dropping the host.
            Assert.Equal("WallA_12_13_.btl", provider.GenerateFileName(frames));
        }

        [Fact]
        public void WupProvider_BuildsANewWupWithItsOwnNailerProviderOnEachCall()
        {
            var docH = new DocumentContainer(new UIDocument(new Document()));
            var provider = new WupProvider(docH);

            // Two calls on one provider must give different Wup objects and different nailer
            // providers, yet both keep the very document container the provider was built with.
            var first = provider.Provide();
            var second = provider.Provide();

            Assert.NotSame(first, second);
            Assert.NotSame(first.NailerProvider, second.NailerProvider);
            Assert.Same(docH, first.DocH);
            Assert.Same(docH, first.NailerProvider.DocH);
        }

        [Fact]
        public void ParsedBeamCutsFactory_PairsTheBeamWithTheVeryCutList()
        {
            var beam = new Beam();
            var cuts = new List<ICut>();

            var result = new ParsedBeamCutsFactory().Create(beam, cuts);

            // Same, not Equal: the result must hold the given beam and cut list themselves.
            Assert.Same(beam, result.ParsedBeam);
            Assert.Same(cuts, result.Cuts);
        }

        [Fact]
        public void EntryGuidAndName_EqualAndHashedByGuidAlone()
        {
            // The two entries differ only in Name, which equality and hashing ignore.
            var a = new EntryGuidAndName { Guid = "g1", Name = "Walls" };
            var b = new EntryGuidAndName { Guid = "g1", Name = "Floors" };

            Assert.Equal(a, b);
            Assert.Equal(a.GetHashCode(), b.GetHashCode());
            Assert.NotEqual(a, new EntryGuidAndName { Guid = "g2", Name = "Walls" });
            // An entry with no Guid assigned hashes to 0.
            Assert.Equal(0, new EntryGuidAndName().GetHashCode());
        }
    }
}
