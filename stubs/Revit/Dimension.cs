// Stand-in for Revit's Autodesk.Revit.DB.Dimension, its references, and the document's creation
// methods that make one.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class Dimension : Element
    {
        internal Dimension(Document document, View view, Line curve, ReferenceArray references, DimensionType dimensionType) : base(document)
        {
            View = view;
            Curve = curve;
            References = references;
            DimensionType = dimensionType;
        }

        public View View { get; }

        public Curve Curve { get; }

        public ReferenceArray References { get; }

        public DimensionType DimensionType { get; }

        /// <summary>
        /// Gives the line's length, which is infinite for an unbound line, whereas in Revit the
        /// value is measured between the references and is null for a multi-segment dimension.
        /// </summary>
        public double? Value => Curve.Length;
    }

    public class Reference
    {
        public Reference(Element element)
        {
        }
    }

    public class ReferenceArray
    {
        private readonly List<Reference> _references = new List<Reference>();

        public int Size => _references.Count;

        public void Append(Reference reference)
        {
            _references.Add(reference);
        }
    }
}

namespace Autodesk.Revit.Creation
{
    using Autodesk.Revit.DB;

    public class Document
    {
        private readonly DB.Document _document;

        internal Document(DB.Document document)
        {
            _document = document;
        }

        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType)
        {
            return new Dimension(_document, view, line, references, dimensionType);
        }
    }
}
