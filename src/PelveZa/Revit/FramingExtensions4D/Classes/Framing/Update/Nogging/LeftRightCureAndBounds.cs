using PelveZa.Revit.FramingExtensions4D.Classes.Profile;

namespace PelveZa.Revit.FramingExtensions4D.Classes.Framing.Update.Nogging
{
    /// <summary>
    /// A piece of a nogging row between a left and a right bounding plane; both planes' normals
    /// point from left to right.
    /// </summary>
    public class LeftRightCureAndBounds<T>
    {
        public LeftRightCureAndBounds(T item, FrameDatumPlane plane1, FrameDatumPlane plane2)
        {
            Item = item;
            Plane1 = plane1;
            Plane2 = plane2;
        }

        public T Item { get; }

        public FrameDatumPlane Plane1 { get; private set; }

        public FrameDatumPlane Plane2 { get; private set; }

        private double Start => Plane1.Origin.DotProduct(Plane1.Normal);

        private double End => Plane2.Origin.DotProduct(Plane1.Normal);

        /// <summary>
        /// Takes in the other piece when the two overlap or one contains the other.
        /// </summary>
        public bool JoinOverlappingAndContained(LeftRightCureAndBounds<T> other)
        {
            if (other.Start > End || other.End < Start)
            {
                return false;
            }
            Extend(other);
            return true;
        }

        /// <summary>
        /// Takes in the other piece when the gap between them is at most the join distance.
        /// </summary>
        public bool Join(LeftRightCureAndBounds<T> other, double joinDistance)
        {
            double gap = other.Start > End ? other.Start - End : Start - other.End;
            if (gap > joinDistance)
            {
                return false;
            }
            Extend(other);
            return true;
        }

        private void Extend(LeftRightCureAndBounds<T> other)
        {
            if (other.Start < Start)
            {
                Plane1 = other.Plane1;
            }
            if (other.End > End)
            {
                Plane2 = other.Plane2;
            }
        }
    }
}
