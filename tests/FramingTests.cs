/*
 * Exercises the wall-framing tool on walls, studs and beams built in memory: stud and host
 * selection filters, updaters tied to openings, geometry helpers for profiles, gaps and left/right
 * joins, and the settings behind marks, validation and auto-splitting. FramedModel is the shared
 * builder. A wall carries its frame info serialized as XML in the TotalFrame parameter, and a stud
 * points back to its wall through a StudInfo value made of the wall's UniqueId and a stud kind
 * separated by a semicolon. Filters, updaters and TotalFrame.GetFromHost read those parameters
 * back, so a test that changes frame info saves it before asserting. DefaultFrameSettingsTests
 * also sets caches on GLOBAL_SETTINGS, which outlive the test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PelveZa.Revit.FramingExtensions4D;
using PelveZa.Revit.FramingExtensions4D.Classes;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.Profile;
using PelveZa.Revit.FramingExtensions4D.Classes.Framing;
using PelveZa.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify;
using PelveZa.Revit.FramingExtensions4D.Classes.Framing.Update;
using PelveZa.Revit.FramingExtensions4D.Classes.Framing.Update.Cut;
using PelveZa.Revit.FramingExtensions4D.Classes.Framing.Update.Nogging;
using PelveZa.Revit.FramingExtensions4D.Classes.Framing.Update.Openings.Cripples.Bottom;
using PelveZa.Revit.FramingExtensions4D.Classes.Framing.Update.Openings.Trimmer;
using PelveZa.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Model;
using PelveZa.Revit.FramingExtensions4D.Classes.Intersect;
using PelveZa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using PelveZa.Revit.FramingExtensions4D.Classes.Mark;
using PelveZa.Revit.FramingExtensions4D.Classes.Profile;
using PelveZa.Revit.FramingExtensions4D.Classes.Selection;
using PelveZa.Revit.FramingExtensions4D.Classes.Selection.FrameHost;
using PelveZa.Revit.FramingExtensions4D.Classes.Split.PlateSplit;
using PelveZa.Revit.FramingExtensions4D.Classes.Utils;
using PelveZa.Revit.FramingExtensions4D.Forms.RP;
using PelveZa.Revit.FramingExtensions4D.Frame;
using PelveZa.Utilities.SerializationUtils;
using Xunit;

namespace PelveZa.Tests
{
    /// <summary>
    /// A framed wall with its studs, kept on the stand-in document as the framing keeps them.
    /// </summary>
    internal class FramedModel
    {
        /// <summary>
        /// Every wall, stud and beam the helpers make joins this one document, so a stud and the
        /// wall it names by UniqueId share a document.
        /// </summary>
        public readonly Document Doc = new Document();
        /// <summary>
        /// Stud filters accept only the Framing category. Tests move a stud to Walls, or clear its
        /// category, to see it rejected.
        /// </summary>
        public readonly Category Walls = new Category(-2000011, "Walls");
        public readonly Category Framing = new Category(-2001320, "Structural Framing");

        public Wall Wall(CommonWallFrameInfo info)
        {
            // Every wall runs 10 units along X from the origin.
            var wall = new Wall(Doc, Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0))) { Category = Walls };
            // Null info stores a null parameter value, which the tests use for an unframed wall.
            // Other info is stored as its XML string.
            new Parameter(wall, TotalFrame.ParameterName).Set(info == null ? null : Serializer.SerializeXmlToString(info));
            return wall;
        }

        public FamilyInstance Stud(Element host, string studInfo = null)
        {
            var stud = new FamilyInstance(Doc) { Category = Framing };
            // Unless other text is passed, the value is the host's UniqueId, a semicolon and
            // KingStud, which the stud filter accepts.
            new Parameter(stud, StudInfo.ParameterName).Set(studInfo ?? host.UniqueId + ";KingStud");
            return stud;
        }

        /// <summary>
        /// Makes a bare instance with only a line location: no category and no stud info. The
        /// cutter test needs only geometry.
        /// </summary>
        public static FamilyInstance Beam(Document doc, XYZ a, XYZ b)
            => new FamilyInstance(doc) { Location = new LocationCurve(Line.CreateBound(a, b)) };
    }

    public class FramingSelectionTests
    {
        [Fact]
        public void CurretToolStudSelectionFilter_AcceptsStudsOfAllowedCategoriesOnly()
        {
            var m = new FramedModel();
            var wall = m.Wall(new CommonWallFrameInfo());
            var filter = new CurretToolStudSelectionFilter();

            // A framing-category stud with well-formed stud info on a framed wall is accepted.
            Assert.True(filter.AllowElement(m.Stud(wall)));
            var otherCategory = m.Stud(wall);
            otherCategory.Category = m.Walls;
            Assert.False(filter.AllowElement(otherCategory));
            var noCategory = m.Stud(wall);
            noCategory.Category = null;
            Assert.False(filter.AllowElement(noCategory));
            // A framing instance with no StudInfo parameter is rejected.
            Assert.False(filter.AllowElement(new FamilyInstance(m.Doc) { Category = m.Framing }));
            // A plain Element is rejected even in the framing category.
            Assert.False(filter.AllowElement(new Element(m.Doc) { Category = m.Framing }));
            // Stud info that is not in the host-id;kind form is rejected.
            Assert.False(filter.AllowElement(m.Stud(wall, "broken")));
            Assert.False(filter.AllowElement(null));
            // References are refused, checked here with null arguments.
            Assert.False(filter.AllowReference(null, null));
        }

        [Fact]
        public void ValidFrameHostFramedOrUnframedFilter_AcceptsTheToolsHostCategories()
        {
            var m = new FramedModel();
            var filter = new ValidFrameHostFramedOrUnframedFilter();

            // A wall with no frame info is still accepted: framed and unframed hosts both pass.
            Assert.True(filter.AllowElement(m.Wall(null)));
            Assert.False(filter.AllowElement(new Element(m.Doc) { Category = m.Framing }));
            // An element with no category is rejected.
            Assert.False(filter.AllowElement(new Element(m.Doc)));
        }

        [Fact]
        public void BraceGroupElementSelectionFilter_AcceptsStudsInABracingGroupOfTheirFrame()
        {
            var m = new FramedModel();
            var info = new CommonWallFrameInfo();
            var wall = m.Wall(info);
            var braced = m.Stud(wall);
            var free = m.Stud(wall);
            // The group holds the braced stud's UniqueId beside an id, "other", that matches
            // nothing.
            info.BracingGroups.Add(new List<string> { "other", braced.UniqueId });
            // Saving writes the group back to the wall's parameter, where the filter reads it.
            new TotalFrame(wall, info).Save();
            var unframedWall = m.Wall(null);

            // The wrapped stud filter is applied as well, which is why the wall itself is rejected
            // below.
            var filter = new BraceGroupElementSelectionFilter(new CurretToolStudSelectionFilter());

            Assert.True(filter.AllowElement(braced));
            Assert.False(filter.AllowElement(free));
            // This stud's host has no frame info and so no bracing groups.
            Assert.False(filter.AllowElement(m.Stud(unframedWall)));
            Assert.False(filter.AllowElement(wall));
            // Reference picking is refused even for a braced stud.
            Assert.False(filter.AllowReference(new Reference(braced), new XYZ(0, 0, 0)));
        }
    }

    public class FramingUpdateTests
    {
        /// <summary>
        /// Makes a datum plane through (x,0,0) facing +X, so each piece's bounds are positions
        /// along X.
        /// </summary>
        private static FrameDatumPlane At(double x) => new FrameDatumPlane(new XYZ(x, 0, 0), new XYZ(1, 0, 0));

        [Fact]
        public void LeftRightManager_SingleSegmentOnOneSideOnly()
        {
            // One segment on exactly one side counts as single. One on each side, or none at all,
            // does not.
            Assert.True(new LeftRightManager(1, 0).IsTopOrBottomSegmentSingleOne());
            Assert.True(new LeftRightManager(0, 1).IsTopOrBottomSegmentSingleOne());
            Assert.False(new LeftRightManager(1, 1).IsTopOrBottomSegmentSingleOne());
            Assert.False(new LeftRightManager(0, 0).IsTopOrBottomSegmentSingleOne());
        }

        [Fact]
        public void LeftRightCureAndBoundsJoiner_MergesOverlapsSortsAndJoinsNeighbours()
        {
            // The pieces are out of order. "inside a" lies within a, and "near a" starts 0.5 past
            // a's end.
            var pieces = new List<LeftRightCureAndBounds<string>>
            {
                new LeftRightCureAndBounds<string>("far", At(20), At(22)),
                new LeftRightCureAndBounds<string>("a", At(0), At(4)),
                new LeftRightCureAndBounds<string>("inside a", At(1), At(2)),
                new LeftRightCureAndBounds<string>("near a", At(4.5), At(6)),
                new LeftRightCureAndBounds<string>("b", At(10), At(12)),
            };

            // Joined along +X with a tolerance of 1. "inside a" merges into a. "near a" is 0.5
            // away, within 1, so a stretches to 6. b is 4 away and far is 8 away, so both stay
            // separate.
            var joined = LeftRightCureAndBoundsJoiner<string>.Join(pieces, new XYZ(1, 0, 0), 1);

            // The merged piece keeps the first piece's item, and the results come back sorted
            // along the direction.
            Assert.Equal(new[] { "a", "b", "far" }, joined.Select(p => p.Item));
            Assert.Equal(new[] { 0d, 10, 20 }, joined.Select(p => p.Plane1.Origin.X));
            Assert.Equal(new[] { 6d, 12, 22 }, joined.Select(p => p.Plane2.Origin.X));
        }

        [Fact]
        public void CustomConnectionCutterCutWithoutEndsCutter_BaseBeamsLessThoseCutAtTheirEnds()
        {
            var doc = new Document();
            var plate = FramedModel.Beam(doc, new XYZ(0, 0, 0), new XYZ(10, 0, 0));
            var studOnPlate = FramedModel.Beam(doc, new XYZ(2, 0, 0), new XYZ(2, 0, 8));
            var crossing = FramedModel.Beam(doc, new XYZ(5, -1, 0), new XYZ(5, 1, 0));
            var member = FramedModel.Beam(doc, new XYZ(4, 0, 0), new XYZ(4, 0, 8));
            var all = new[] { plate, studOnPlate, crossing, member };

            // member is the only beam listed as a member; all four beams are the candidates.
            var cutter = new CustomConnectionCutterCutWithoutEndsCutter(new CustomConnectionBase(), new List<FamilyInstance> { member }, all);

            // Only crossing comes back for the plate. The plate is left out, and studOnPlate and
            // member both start on the plate's line, so they count as cut at their ends.
            Assert.Equal(new[] { crossing }, cutter.GetBeamsToCutPublic(all, plate));
        }

        [Fact]
        public void UpdaterFactories_MakeANewUpdaterBoundToTheOpeningOnEachCall()
        {
            var m = new FramedModel();
            var wall = m.Wall(new CommonWallFrameInfo());
            // The manager wraps the frame read back from the wall's stored info.
            var manager = new WallFramingManager(TotalFrame.GetFromHost(wall));
            // Two openings, each on its own instance in the same document, so an updater can tell
            // its own opening from another one.
            var opening = new FrameOpening(new FamilyInstance(m.Doc));
            var otherOpening = new FrameOpening(new FamilyInstance(m.Doc));
            var updaters = new List<IUpdater>
            {
                BottomTrimmerUpdaterFactory.Create(manager, null, m.Doc, manager.Frame, opening, null, null),
                BottomTrimmerUpdaterFactory.Create(manager, null, m.Doc, manager.Frame, opening, null, null),
                TopTrimmerUpdaterFactory.Create(manager, null, m.Doc, manager.Frame, opening, null, null),
                BottomCrippleUpdaterFactory.Create(manager, opening, null, null, null, "uid", 0, false, null, null),
            };

            // Four calls give four distinct updater ids, including the two identical calls to the
            // bottom trimmer factory.
            Assert.Equal(4, updaters.Select(u => u.GetUpdaterId().Guid).Distinct().Count());
            // Each updater's additional information names the UniqueId of its opening.
            Assert.All(updaters, u => Assert.Contains(opening.Opening.UniqueId, u.GetAdditionalInformation()));
            // The updaters are named by kind; the two bottom trimmers share a name.
            Assert.Equal(new[] { "Bottom trimmer updater", "Top trimmer updater", "Bottom cripple updater" }, updaters.Select(u => u.GetUpdaterName()).Distinct());

            // Changes to a different opening leave the stored frame info untouched.
            updaters[0].Execute(new UpdaterData(m.Doc, new[] { otherOpening.Opening.Id }));
            Assert.False(TotalFrame.GetFromHost(wall).CommonWallFrameInfo.NeedsRegeneration);
            // A change to the bound opening marks the wall's frame for regeneration, read back
            // from the stored info.
            updaters[3].Execute(new UpdaterData(m.Doc, new[] { opening.Opening.Id }));
            Assert.True(TotalFrame.GetFromHost(wall).CommonWallFrameInfo.NeedsRegeneration);
        }

        [Fact]
        public void PlateSettings_FirstItemsTypeInfoOrNullAlongAMissingLink()
        {
            var type = new TypeDefinition { FamilyName = "Plate", TypeName = "45x95" };
            // The second item has no type definition; only the first item is read.
            var block = new CustomConnectionBase { Definition = new CustomConnectionDefinition { Items = new List<CustomConnectionItem> { new CustomConnectionItem { TypeDefinition = type }, new CustomConnectionItem() } } };

            // The family and type names come from the first item's type definition.
            var info = new PlateSettings { Block = block }.GetFirstCommonTypeInfoBase();
            Assert.Equal("Plate", info.FamilyName);
            Assert.Equal("45x95", info.TypeName);

            // Each missing link returns null rather than throwing: no block, no definition, an
            // empty item list, or a first item with no type definition.
            Assert.Null(new PlateSettings().GetFirstCommonTypeInfoBase());
            Assert.Null(new PlateSettings { Block = new CustomConnectionBase() }.GetFirstCommonTypeInfoBase());
            Assert.Null(new PlateSettings { Block = new CustomConnectionBase { Definition = new CustomConnectionDefinition { Items = new List<CustomConnectionItem>() } } }.GetFirstCommonTypeInfoBase());
            Assert.Null(new PlateSettings { Block = new CustomConnectionBase { Definition = new CustomConnectionDefinition { Items = new List<CustomConnectionItem> { new CustomConnectionItem() } } } }.GetFirstCommonTypeInfoBase());
        }
    }

    public class FramingGeometryTests
    {
        [Fact]
        public void ProfileIntersectionProvider_OutermostCrossingsOnThePlane()
        {
            // A gable outline in the plane y = 0: up at x = 0 and x = 10, ridge at x = 5.
            var profile = new CurveArray();
            // Five corners in the y = 0 plane.
            var corners = new[] { new XYZ(0, 0, 0), new XYZ(10, 0, 0), new XYZ(10, 0, 4), new XYZ(5, 0, 8), new XYZ(0, 0, 4) };
            // The modulo joins the last corner back to the first, closing the outline with five
            // edges.
            for (int i = 0; i < corners.Length; i++)
                profile.Append(Line.CreateBound(corners[i], corners[(i + 1) % corners.Length]));
            // Intersections are taken in the profile's own plane, y = 0.
            var provider = new ProfileIntersectionProvider(profile, new FrameDatumPlane(new XYZ(0, 0, 0), new XYZ(0, 1, 0)));

            // The point lies 3 units off the plane and is projected onto it. Going up at x = 2.5,
            // the outline is met at the base (z = 0) and on the left roof edge from (0,0,4) to
            // (5,0,8), which reaches z = 6 at x = 2.5.
            provider.ProvideIntersection(null, new XYZ(2.5, 3, 1), new XYZ(0, 0, 1), out XYZ start, out XYZ end);
            Assert.True(start.IsAlmostEqualTo(new XYZ(2.5, 0, 0)));
            Assert.True(end.IsAlmostEqualTo(new XYZ(2.5, 0, 6)));

            // At x = 12 the vertical line misses the outline, so both outputs are null.
            provider.ProvideIntersection(null, new XYZ(12, 0, 1), new XYZ(0, 0, 1), out start, out end);
            Assert.Null(start);
            Assert.Null(end);
        }

        [Fact]
        public void LayerGapUtils_CombinesGapsIntoOneSpanningAll()
        {
            // The first gap spans x from -2 to 2, the second from 9 to 11.
            var gaps = new List<LayerGap>
            {
                new LayerGap { MidPoint = new XYZ(0, 0, 0), Width = 4 },
                new LayerGap { MidPoint = new XYZ(10, 0, 0), Width = 2 },
            };

            // Combined along +X, the span is -2 to 11: width 13 and midpoint 4.5.
            var combined = LayerGapUtils.CombineGaps(gaps, new XYZ(1, 0, 0));

            Assert.True(combined.MidPoint.IsAlmostEqualTo(new XYZ(4.5, 0, 0)));
            Assert.Equal(13, combined.Width, 9);
            // An empty list and a null list both give null.
            Assert.Null(LayerGapUtils.CombineGaps(new List<LayerGap>(), new XYZ(1, 0, 0)));
            Assert.Null(LayerGapUtils.CombineGaps(null, new XYZ(1, 0, 0)));
        }

        [Fact]
        public void LeftRightSetters_ByFlagsAndOnPerpendicularJoins()
        {
            var up = new XYZ(0, 0, 1);
            // With the first three arguments fixed, the last three flags pick the setter.
            // (true,false,true) and (false,false,false) give the empty setter; (false,false,true)
            // and (true,true,false) give the standard one.
            Assert.IsType<EmptyLeftRightSetter>(LeftRightSetterFactory.Create(true, true, up, true, false, true));
            Assert.IsType<EmptyLeftRightSetter>(LeftRightSetterFactory.Create(true, true, up, false, false, false));
            Assert.IsType<StandartLeftRightSetter>(LeftRightSetterFactory.Create(true, true, up, false, false, true));
            Assert.IsType<StandartLeftRightSetter>(LeftRightSetterFactory.Create(true, true, up, true, true, false));

            var setter = new StandartLeftRightSetter(true, true, up);
            // Segments lie in the y = 0 plane, given as x and z of their ends.
            ProfileSegment Segment(double x1, double z1, double x2, double z2) => new ProfileSegment(Line.CreateBound(new XYZ(x1, 0, z1), new XYZ(x2, 0, z2)));
            // vertical rises at x = 0, level runs along z = 3, sloped climbs from (0,3) to (5,6),
            // and after drops at x = 5.
            var vertical = Segment(0, 0, 0, 3);
            var level = Segment(0, 3, 5, 3);
            var sloped = Segment(0, 3, 5, 6);
            var after = Segment(5, 3, 5, 0);

            // Each call sets one flag on one segment, depending on the pair. Here a vertical
            // segment followed by the level one marks the level one's end left.
            setter.CurrentIsPerpendicularSetNext(vertical, level);
            Assert.True(level.IsEndLeft);
            setter.CurrentIsPerpendicularSetNext(sloped, after);
            Assert.True(after.IsTConnectionStart);
            // In the Next-is-perpendicular direction, the current segment is the one marked.
            setter.NextIsPerpendicularSetCurrent(vertical, sloped);
            Assert.True(vertical.IsEndRight);
            setter.NextIsPerpendicularSetCurrent(level, after);
            Assert.True(level.IsTConnectionEnd);
        }
    }

    public class FramingSettingsTests
    {
        private static MarkConfig NewConfig(Config.ConfigurationType type)
        {
            // Each of the six stud types gets its own distinct mark, so any copy made by the
            // validator can be traced.
            var config = new MarkConfig { FrameConfigurationType = type };
            foreach (var (studType, mark) in new[] { (StudType.TopTrimmerStud, "TT"), (StudType.BottomTrimmerStud, "BT"), (StudType.TopCrippleStud, "TC"), (StudType.BottomCripleStud, "BC"), (StudType.WallEndFEnd, "F"), (StudType.WallEndLEnd, "L") })
                config.StudsMarkParameters.Add(new StudMarkParameters { StudsType = studType, Mark = mark });
            return config;
        }

        /// <summary>
        /// Single throws if a type is missing or repeated, so each read also checks that the type
        /// appears exactly once.
        /// </summary>
        private static string Mark(MarkConfig config, StudType type) => config.StudsMarkParameters.Single(p => p.StudsType == type).Mark;

        [Fact]
        public void FloorMarkConfigValidator_CopiesTopMarksOntoBottomAndForBattensTheFirstEndOntoTheLast()
        {
            var wood = NewConfig(Config.ConfigurationType.Wood);
            // For wood, the top trimmer and top cripple marks are copied onto the bottom ones, and
            // the L end keeps its own mark.
            FloorMarkConfigValidator.Validate(wood);
            Assert.Equal("TT", Mark(wood, StudType.BottomTrimmerStud));
            Assert.Equal("TC", Mark(wood, StudType.BottomCripleStud));
            Assert.Equal("L", Mark(wood, StudType.WallEndLEnd));

            var batten = NewConfig(Config.ConfigurationType.Batting);
            // The bottom trimmer entry is removed first, so validation must cope with a missing
            // entry.
            batten.StudsMarkParameters.RemoveAll(p => p.StudsType == StudType.BottomTrimmerStud);
            FloorMarkConfigValidator.Validate(batten);
            Assert.Equal("TC", Mark(batten, StudType.BottomCripleStud));
            // For batting, the F end mark is copied onto the L end.
            Assert.Equal("F", Mark(batten, StudType.WallEndLEnd));
        }

        [Fact]
        public void Validator_MessageKeysForNumbersSignsAndAngles()
        {
            // Wraps a text value the way the settings form holds it.
            RuleParameterExtended Rp(string value) => new RuleParameterExtended { Value = value };

            Assert.Null(Validator.ValidateDoubleValuePossitive(null, Rp("12.5")));
            // Both a negative number and non-numeric text give the positive-number message key.
            Assert.Equal("messageEnterPossitiveNumericValue", Validator.ValidateDoubleValuePossitive(null, Rp("-1")));
            Assert.Equal("messageEnterPossitiveNumericValue", Validator.ValidateDoubleValuePossitive(null, Rp("abc")));
            // ValidateDouble allows negatives and rejects only text that is not a number.
            Assert.Null(Validator.ValidateDouble(null, Rp("-1")));
            Assert.Equal("messageEnterNumericValue", Validator.ValidateDouble(null, Rp("abc")));
            // A value written with a fraction is accepted as an angle.
            Assert.Null(Validator.ValidateAngle(null, Rp("22 1/2")));
            // 90 itself is out of range. The angle must be below 90.
            Assert.Equal("messageValueMustBeBetween0And90Degree", Validator.ValidateAngle(null, Rp("90")));
            Assert.Equal("messageEnterPossitiveNumericValue", Validator.ValidateAngle(null, Rp("-10")));
            // Negative angles and fractions that cannot be parsed both get the positive-number
            // message.
            Assert.Equal("messageEnterPossitiveNumericValue", Validator.ValidateAngle(null, Rp("x/y")));
        }

        [Fact]
        public void AutoSplitSettings_FromToolSettings()
        {
            // The maximum length is 20, the lengthen amount 1, the minimum 2, and the top/bottom
            // limit 16.
            var tool = new ToolSettings { MaximumLegthOfTimber = 20, MaximumLegthOfTimberSplitLenthen = 1, MinimumLegthOfTimberSplit = 2, MaximumLengthOfTimberForTopCoverBottomPad = 16 };

            var studs = new AutoSplitSettings(tool);
            var plates = new AutoSplitSettings(tool, true);

            // For studs the effective length is 20 - 1 = 19.
            Assert.Equal(19, studs.SplitEffectiveLength);
            Assert.Equal(2, studs.MinimalTimberLength);
            // With the second argument true, the top/bottom limit is used instead: 16 - 1 = 15.
            // Splitting at studs is also switched on.
            Assert.Equal(15, plates.SplitEffectiveLength);
            Assert.True(plates.SplitAtStud);
        }

        [Fact]
        public void FrameSideUtilities_OppositeCodesAndOpeningSides()
        {
            Assert.Equal(FrameSide.Right, FrameSideUtilities.GetOpositeFrameSide(FrameSide.Left));
            Assert.Equal(FrameSide.Left, FrameSideUtilities.GetOpositeFrameSide(FrameSide.Right));
            // Center has no opposite and gives Undefined.
            Assert.Equal(FrameSide.Undefined, FrameSideUtilities.GetOpositeFrameSide(FrameSide.Center));

            // Side codes map to sides, shown with both a lower-case and an upper-case code. An
            // unknown code gives Undefined.
            Assert.Equal(FrameSide.ExternalAutomatic, FrameSideUtilities.GetSide("ea"));
            Assert.Equal(FrameSide.AutomaticSideAndExternalHorizontalCenter, FrameSideUtilities.GetSide("AHEC"));
            Assert.Equal(FrameSide.Undefined, FrameSideUtilities.GetSide("X"));

            // The first argument is the set of allowed sides. LeftAndRight allows Left, but Left
            // does not allow LeftAndRight, and Center is outside LeftAndRight.
            Assert.True(FrameSideUtilities.IsOpeningSideAllowed(FrameSide.LeftAndRight, FrameSide.Left));
            Assert.False(FrameSideUtilities.IsOpeningSideAllowed(FrameSide.Left, FrameSide.LeftAndRight));
            Assert.False(FrameSideUtilities.IsOpeningSideAllowed(FrameSide.LeftAndRight, FrameSide.Center));
            // Left has an empty caption; Center has no translation text.
            Assert.Equal("", FrameSideUtilities.GetOpeningSideCaption(FrameSide.Left));
            Assert.Equal("--No Translation--", FrameSideUtilities.GetOpeningSideCaption(FrameSide.Center));
        }
    }

    public class DefaultFrameSettingsTests
    {
        [Fact]
        public void ChangeWallFramingToDefault_PutsTheSelectedFramesBackOnTheDefaults()
        {
            var m = new FramedModel();
            // All three walls start from this one info, with the maximum timber length changed to
            // 9. Each wall stores its own serialized copy.
            var changedInfo = new CommonWallFrameInfo { ToolsSettings = new ToolSettings { MaximumLegthOfTimber = 9 } };
            var wallBySelf = m.Wall(changedInfo);
            var wallByStud = m.Wall(changedInfo);
            var untouched = m.Wall(changedInfo);
            var stud = m.Stud(wallByStud);
            // The one framing-category type in the document; it becomes the whole beam cache
            // below.
            var beamType = new FamilySymbol(m.Doc) { Category = m.Framing, Name = "B" };
            var uiDoc = new UIDocument(m.Doc);
            // Clearing the cache first lets the cancelled run be shown to leave it unfilled.
            GLOBAL_SETTINGS.GlobalBeamsCache = null;

            uiDoc.Selection.SetElementIds(new List<ElementId>());
            // An empty selection cancels and does nothing.
            Assert.Equal(Result.Cancelled, new DefaultFrameSettignsApplyer(uiDoc).ChangeWallFramingToDefault());
            Assert.Null(GLOBAL_SETTINGS.GlobalBeamsCache);

            // One wall is selected directly and the other through a stud whose StudInfo names it.
            uiDoc.Selection.SetElementIds(new List<ElementId> { wallBySelf.Id, stud.Id });
            Assert.Equal(Result.Succeeded, new DefaultFrameSettignsApplyer(uiDoc).ChangeWallFramingToDefault());

            foreach (var wall in new[] { wallBySelf, wallByStud })
            {
                var info = TotalFrame.GetFromHost(wall).CommonWallFrameInfo;
                // Both walls are back on the default length and marked for regeneration.
                Assert.Equal(new ToolSettings().MaximumLegthOfTimber, info.ToolsSettings.MaximumLegthOfTimber);
                Assert.True(info.NeedsRegeneration);
            }
            // A wall that is neither selected nor reached through a selected stud keeps its
            // changed settings.
            Assert.Equal(9, TotalFrame.GetFromHost(untouched).CommonWallFrameInfo.ToolsSettings.MaximumLegthOfTimber);
            // A successful run refills the beam cache from the document's framing types and leaves
            // the details empty.
            Assert.Equal(new[] { beamType }, GLOBAL_SETTINGS.GlobalBeamsCache);
            Assert.Empty(GLOBAL_SETTINGS.GlobalDetailsStatic);

            // A second run over the same selection is cancelled.
            Assert.Equal(Result.Cancelled, new DefaultFrameSettignsApplyer(uiDoc).ChangeWallFramingToDefault());
        }
    }
}
