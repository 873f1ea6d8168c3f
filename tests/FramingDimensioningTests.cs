/*
 * Checks three framing-dimensioning pieces on small Revit objects built in each test: a comparer
 * that groups lines by direction whichever way they run, a measurer that puts one dimension on a
 * wall using the dimension type a rule names, and a factory that builds an extensible-storage
 * schema. Each test builds its own inputs, calls the piece once or twice and asserts only on what
 * comes back, so the tests share no state.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using PelveZa.Common.Model;
using PelveZa.ElementExtentions;
using PelveZa.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using PelveZa.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using PelveZa.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using PelveZa.Revit.FramingDimensioning.Common.Factories;
using PelveZa.Revit.FramingDimensioning.DataAccess.Repositories;
using Xunit;

namespace PelveZa.Tests
{
    public class FramingDimensioningTests
    {
        /// <summary>
        /// Builds a bound line from six coordinates.
        /// </summary>
        private static Line L(double x1, double y1, double z1, double x2, double y2, double z2)
            => Line.CreateBound(new XYZ(x1, y1, z1), new XYZ(x2, y2, z2));

        [Fact]
        public void ParallelLinesDirectionEqualityComparer_ParallelEitherWayAreEqual()
        {
            var comparer = new ParallelLinesDirectionEqualityComparer();
            var line = L(0, 0, 0, 2, 2, 0);
            // This line starts elsewhere and runs from (5,1,3) to (1,-3,3), which is direction
            // (-4,-4,0): the opposite sense of (2,2,0). Position and sense must therefore not
            // affect equality.
            var shiftedReversed = L(5, 1, 3, 1, -3, 3);
            // Direction (2,-2,0) is perpendicular to (2,2,0), so this line must fall into a group
            // of its own.
            var across = L(0, 0, 0, 2, -2, 0);
            var alongY = L(0, 0, 0, 0, 4, 0);
            var alongYReversed = L(0, 4, 1, 0, 0, 1);

            Assert.True(comparer.Equals(line, shiftedReversed));
            Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(shiftedReversed));
            // alongYReversed runs along -Y and alongY along +Y, so the hash must fold the sign of
            // the direction or the pair would split across hash buckets.
            Assert.Equal(comparer.GetHashCode(alongY), comparer.GetHashCode(alongYReversed));
            Assert.False(comparer.Equals(line, across));
            Assert.False(comparer.Equals(line, alongY));
            // Five lines give three direction groups: {line, shiftedReversed}, {across} and
            // {alongY, alongYReversed}.
            Assert.Equal(3, new[] { line, shiftedReversed, across, alongY, alongYReversed }.Distinct(comparer).Count());
        }

        [Fact]
        public void SingleElementMeasurerGeneric_DimensionsTheElementWithTheRulesType()
        {
            var doc = new Document();
            doc.ActiveView = new View(doc);
            // This first dimension type is never referenced. It makes the measurer pick the type
            // whose id the rule names instead of the first type it finds.
            new DimensionType(doc);
            var named = new DimensionType(doc);
            var wall = new Wall(doc, L(0, 0, 0, 4, 0, 0));
            // The rule names the type by the string form of its element id.
            var rule = new ElementMeasureRule { DimensionType = new DisplayModel(named.Id.ToString(), "Linear") };
            var measurer = new SingleElementMeasurerGeneric(new DocumentContainer(new UIDocument(doc)), rule, new DimensionTypesRepository(doc));

            // Measuring one wall must yield exactly one dimension.
            var dimension = Assert.Single(measurer.Measure(wall));

            Assert.Same(named, dimension.DimensionType);
            Assert.Same(doc.ActiveView, dimension.View);
            // The wall runs from x = 0 to x = 4, so the measured value is 4.
            Assert.Equal(4, dimension.Value);
            Assert.Equal(1, dimension.References.Size);
            // The new dimension must be registered in the document, not just returned.
            Assert.Same(dimension, doc.GetElement(dimension.Id));
            // A null element gives null, not an empty result.
            Assert.Null(measurer.Measure(null));
        }

        [Fact]
        public void SchemaFactory_PublicSchemaWithOneGuidMapField()
        {
            var id = Guid.NewGuid();
            var factory = new SchemaFactory("FramingDimensions");

            var schema = factory.Create(id);
            // The generic overload changes only the map's value type, here to int.
            var typed = factory.Create<int>(id);

            Assert.Equal(id, schema.GUID);
            Assert.Equal("FramingDimensions", schema.SchemaName);
            Assert.Equal(AccessLevel.Public, schema.ReadAccessLevel);
            Assert.Equal(AccessLevel.Public, schema.WriteAccessLevel);
            // The schema has exactly one field: a map named "name" from Guid keys to string
            // values.
            var field = Assert.Single(schema.ListFields());
            Assert.Equal("name", field.FieldName);
            Assert.Equal(ContainerType.Map, field.ContainerType);
            Assert.Equal(typeof(Guid), field.KeyType);
            Assert.Equal(typeof(string), field.ValueType);
            Assert.Equal(typeof(int), Assert.Single(typed.ListFields()).ValueType);
        }
    }
}
