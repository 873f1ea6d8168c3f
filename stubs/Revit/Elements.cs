// Stand-ins for Revit's element classes: walls, family instances, views, dimension types, tags and
// mechanical spaces, built with plain constructors.
namespace Autodesk.Revit.DB
{
    public class Wall : Element
    {
        /// <summary>
        /// Built by a constructor with a location curve, whereas Revit creates walls only through
        /// the static Wall.Create methods inside a transaction.
        /// </summary>
        public Wall(Document document, Curve location) : base(document)
        {
            Location = new LocationCurve(location);
        }
    }

    public class FamilyInstance : Element
    {
        public FamilyInstance(Document document) : base(document)
        {
        }

        /// <summary>
        /// The space the instance stands in.
        /// </summary>
        public Mechanical.Space Space { get; set; }
    }

    public class View : Element
    {
        public View(Document document) : base(document)
        {
        }
    }

    public class DimensionType : Element
    {
        public DimensionType(Document document) : base(document)
        {
        }
    }

    public class IndependentTag : Element
    {
        public IndependentTag(Document document) : base(document)
        {
        }
    }
}

namespace Autodesk.Revit.DB.Mechanical
{
    public class Space : Element
    {
        public Space(Document document) : base(document)
        {
        }
    }
}

namespace Autodesk.Revit.DB
{
    public class Level : Element
    {
        public Level(Document document) : base(document)
        {
        }
    }

    public class ElementType : Element
    {
        public ElementType(Document document) : base(document)
        {
        }
    }

    public class CurveArray : System.Collections.Generic.List<Curve>
    {
        public void Append(Curve curve)
        {
            Add(curve);
        }
    }
}

namespace Autodesk.Revit.DB
{
    public class FamilySymbol : ElementType
    {
        public FamilySymbol(Document document) : base(document)
        {
        }
    }
}
