/*
 * Unit tests that run four Revit extension classes against in-memory Document, element, parameter
 * and space objects and check what they return. Each test builds its own document and adds
 * elements whose category, parameters or space mark them as wanted or unwanted. It then asserts
 * that only the wanted ones come back. The tests share no state, and the NewWall helper gives
 * every wall the same straight base line.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.UI;
using PelveZa.ElementUtils;
using PelveZa.Revit.Extentions.BID.AnalyzeQuantities;
using PelveZa.Revit.Extentions.BID.WallJoins;
using PelveZa.Revit.Extentions.Common.Controls;
using PelveZa.Revit.Extentions.InsertElements.VirtualGrid;
using Xunit;

namespace PelveZa.Tests
{
    public class RevitExtentionsTests
    {
        /// <summary>
        /// Builds a wall on a fixed bound line from the origin to (5,0,0), so the tests differ only
        /// in category, parameters and order of creation.
        /// </summary>
        private static Wall NewWall(Document doc) => new Wall(doc, Line.CreateBound(new XYZ(0, 0, 0), new XYZ(5, 0, 0)));

        [Fact]
        public void AnalyseParametersController_LoadsParameterDataForEveryCategoryOfTheBrowsedElements()
        {
            var doc = new Document();
            var walls = new Category(-2000011, "Walls");
            var doors = new Category(-2000023, "Doors");
            var wall = NewWall(doc);
            wall.Category = walls;
            new Parameter(wall, "Width");
            var other = NewWall(doc);
            other.Category = walls;
            new Parameter(other, "Height");
            var door = new FamilyInstance(doc) { Category = doors };
            new Parameter(door, "Mark");
            // This furniture element is left out of the browsed list, so its Cost parameter and
            // its category must not appear in the result.
            var unbrowsed = new FamilyInstance(doc) { Category = new Category(-2000100, "Furniture") };
            new Parameter(unbrowsed, "Cost");

            var uiApp = new UIApplication(new UIDocument(doc));
            var browser = new ElementBrowserModify2(uiApp, new BidBrowser(), new List<Element> { wall, door });
            // InitController takes the browser by ref, so the controller may replace the instance;
            // the assertions read from whatever browser the variable holds afterwards.
            new AnalyseParametersController().InitController(ref browser);

            var data = browser.bidBrowser.ParameterData;
            // Category keys follow the order of the browsed elements, walls first and then doors,
            // while names within a category come back sorted, so Height comes before Width.
            Assert.Equal(new[] { "Walls", "Doors" }, data.Keys);
            // The second wall is not browsed but shares the Walls category, and its Height
            // parameter is still expected, so parameters are collected per category of the browsed
            // elements rather than per browsed element.
            Assert.Equal(new[] { "Height", "Width" }, data["Walls"]);
            Assert.Equal(new[] { "Mark" }, data["Doors"]);
        }

        [Fact]
        public void BidBrowserElementManagerAQ1_GenerateMenuMarksItLoaded()
        {
            var uiApp = new UIApplication(new UIDocument(new Document()));
            using (var browser = new BidBrowser())
            using (var panel = new Panel())
            {
                var manager = new BidBrowserElementManagerAQ1(browser, "Element", uiApp, panel);
                Assert.False(manager.IsLoaded);

                // IsLoaded is false after construction and turns true once GenerateMenuDl has run.
                manager.GenerateMenuDl();

                Assert.True(manager.IsLoaded);
            }
        }

        [Fact]
        public void IdWallEndType_KeepsTheWallAndFindsItInTheDocument()
        {
            var doc = new Document();
            // An earlier wall is created so that the target wall does not hold the first Id; this
            // shows GetWall matches by Id rather than returning the first wall it finds.
            NewWall(doc);
            var wall = NewWall(doc);
            var door = new FamilyInstance(doc);

            var end = new IdWallEndType(wall.Id, WallUtilities.WallEndType.End);

            Assert.Equal(WallUtilities.WallEndType.End, end.EndType);
            Assert.Same(wall, end.GetWall(doc));
            // An Id that resolves to an element that is not a wall yields null.
            Assert.Null(new IdWallEndType(door.Id, WallUtilities.WallEndType.Start).GetWall(doc));
        }

        [Fact]
        public void VirtualGridGroupingManager_FamilyInstancesInTheSpaceWithTheGroupId()
        {
            var doc = new Document();
            var space = new Space(doc);
            var otherSpace = new Space(doc);
            // Local factory that puts an instance in the given space (or none) and writes a
            // GroupID parameter only when a group is given.
            FamilyInstance Instance(Space s, string group)
            {
                var fi = new FamilyInstance(doc) { Space = s };
                if (group != null)
                    new Parameter(fi, "GroupID").Set(group);
                return fi;
            }
            var inGroup = Instance(space, "G1");
            Instance(space, "G2");
            Instance(space, null);
            Instance(otherSpace, "G1");
            Instance(null, "G1");

            // Of the five instances only the first qualifies; G2, no group, the other space and no
            // space are all excluded.
            Assert.Equal(new[] { inGroup }, new VirtualGridGroupingManager().GetGroupElementsVG(space, "G1"));
        }
    }
}
