using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace RalbeMex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    /// <summary>
    /// Vectors are equal when they are parallel, pointing the same way or opposite ways.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        private const double Tolerance = 1e-9;

        public bool Equals(XYZ vector1, XYZ vector2)
        {
            if (ReferenceEquals(vector1, vector2)) return true;
            if (vector1 == null || vector2 == null) return false;
            return vector1.Normalize().CrossProduct(vector2.Normalize()).GetLength() <= Tolerance;
        }

        public int GetHashCode(XYZ vector)
        {
            // Opposite vectors hash alike: the direction is turned so its first clear component is
            // positive.
            var direction = vector.Normalize();
            var first = Math.Abs(direction.X) > 1e-6 ? direction.X : Math.Abs(direction.Y) > 1e-6 ? direction.Y : direction.Z;
            if (first < 0) direction = direction.Negate();
            return (Math.Round(direction.X, 6), Math.Round(direction.Y, 6), Math.Round(direction.Z, 6)).GetHashCode();
        }
    }
}
