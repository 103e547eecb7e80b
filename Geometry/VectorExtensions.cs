using Autodesk.Revit.DB;

namespace RalbeMex.Geometry
{
    public static class VectorExtensions
    {
        /// <summary>
        /// Vectors are equal when they point the same way with the same length, within tolerance.
        /// </summary>
        public static bool IsVectorsEqual(this XYZ vector1, XYZ vector2)
        {
            return vector1.IsAlmostEqualTo(vector2);
        }
    }
}
