using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace RalbeMex.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        // Objects are the same if coordinates are within tolerance allowed
        public bool Equals(Line x, Line y) => LineUtils.AreLinesEqual(x, y);

        // Use the coordinates of the endpoints so that each line will produce new hashcode
        public int GetHashCode(Line obj)
        {
            try
            {
                // The start point's text comes before the end point's, so the order of the
                // endpoints is part of the hash input.
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode(); ;
            }
            catch { } // Fall back to the essence
            // Used when either endpoint cannot be read, so the line hashes by its own identity.
            return obj.GetHashCode();
        }
    }
}
