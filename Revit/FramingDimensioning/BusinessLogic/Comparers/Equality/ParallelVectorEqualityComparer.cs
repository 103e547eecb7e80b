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
            // Vectors within tolerance must hash alike, and rounding the direction splits such
            // vectors at each rounding step, so every vector gets the same hash and Equals decides.
            return 0;
        }
    }
}
