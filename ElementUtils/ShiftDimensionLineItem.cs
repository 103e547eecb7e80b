/*
 * Holds in one value the vectors, plane and offsets tied to shifting a dimension line.
 */
using Autodesk.Revit.DB;

namespace RalbeMex.ElementUtils
{
    /// <summary>
    /// As a struct it is copied on assignment, so field changes on a copy do not reach the
    /// original, though XYZ and Plane are classes and their instances stay shared.
    /// </summary>
    public struct ShiftDimensionLineItem
    {
        public XYZ _dimVec;
        public Plane _dimPlane;
        public XYZ _elementToDimVec;
        public XYZ _shiftVec;
        public double _distanceToShift;
        public double _realOffset;
        public double _neededOffset;

    }
}
