using Autodesk.Revit.DB;

namespace RalbeMex.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Lines are equal when their start points and their end points are within tolerance.
        /// </summary>
        public static bool AreLinesEqual(Line x, Line y)
        {
            if (ReferenceEquals(x, y)) return true;
            if (x == null || y == null) return false;
            return CurveUtils.GetEndPoint(x, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 0))
                && CurveUtils.GetEndPoint(x, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 1));
        }
    }
}
