using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace PelveZa.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    /// <summary>
    /// Vectors are equal when they are parallel, pointing either way.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        private const int HashDigits = 6;

        public bool Equals(XYZ x, XYZ y)
        {
            return x.Normalize().CrossProduct(y.Normalize()).IsZeroLength();
        }

        /// <summary>
        /// Hashes the unit vector turned to one side, so a vector and its opposite hash alike.
        /// </summary>
        public int GetHashCode(XYZ vector)
        {
            XYZ unit = vector.Normalize();
            double x = Math.Round(unit.X, HashDigits), y = Math.Round(unit.Y, HashDigits), z = Math.Round(unit.Z, HashDigits);
            if (x < 0 || (x == 0 && (y < 0 || (y == 0 && z < 0))))
            {
                x = -x;
                y = -y;
                z = -z;
            }
            // Adding 0.0 turns -0 into 0.
            return (x + 0.0, y + 0.0, z + 0.0).GetHashCode();
        }
    }
}
