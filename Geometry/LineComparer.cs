using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace RalbeMex.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        // Objects are the same if coordinates are within tolerance allowed
        public bool Equals(Line x, Line y) => LineUtils.AreLinesEqual(x, y);

        // Lines within tolerance must hash alike, and rounding the endpoints splits such lines at
        // each rounding step, so every line gets the same hashcode and Equals decides
        public int GetHashCode(Line obj)
        {
            return 0;
        }
    }
}
