using Autodesk.Revit.DB;

namespace RalbeMex.Geometry.Extensions
{
    public static class LineExtensions
    {
        /// <summary>
        /// A line of the same direction and length whose start point is the given point.
        /// </summary>
        public static Line MoveTo(this Line line, XYZ point)
        {
            var offset = point - line.GetEndPoint(0);
            return Line.CreateBound(line.GetEndPoint(0) + offset, line.GetEndPoint(1) + offset);
        }
    }
}
