// Stand-in for Revit's Autodesk.Revit.DB.Curve: a curve through two points, bound between them or not.
using System;

namespace Autodesk.Revit.DB
{
    public abstract class Curve
    {
        private readonly XYZ[] _ends;

        protected Curve(XYZ start, XYZ end, bool isBound)
        {
            _ends = new[] { start, end };
            IsBound = isBound;
        }

        public bool IsBound { get; }

        public double Length => IsBound ? _ends[1].Subtract(_ends[0]).GetLength() : double.PositiveInfinity;

        /// <summary>
        /// The shortest distance from the point to the curve, taken as straight between its ends.
        /// </summary>
        public double Distance(XYZ point)
        {
            XYZ along = _ends[1] - _ends[0];
            double t = (point - _ends[0]).DotProduct(along) / along.DotProduct(along);
            if (IsBound)
                t = Math.Max(0, Math.Min(1, t));
            return (point - (_ends[0] + along * t)).GetLength();
        }

        public XYZ GetEndPoint(int index)
        {
            if (!IsBound)
                throw new InvalidOperationException("An unbound curve has no end points.");
            if (index < 0 || index > 1)
                throw new ArgumentOutOfRangeException(nameof(index));
            return _ends[index];
        }
    }
}
