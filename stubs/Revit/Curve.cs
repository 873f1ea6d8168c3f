// Stand-in for Revit's Autodesk.Revit.DB.Curve: a bound curve between two end points.
using System;

namespace Autodesk.Revit.DB
{
    public abstract class Curve
    {
        private readonly XYZ[] _ends;

        protected Curve(XYZ start, XYZ end)
        {
            _ends = new[] { start, end };
        }

        public double Length => _ends[1].Subtract(_ends[0]).GetLength();

        public XYZ GetEndPoint(int index)
        {
            if (index < 0 || index > 1)
                throw new ArgumentOutOfRangeException(nameof(index));
            return _ends[index];
        }
    }
}
