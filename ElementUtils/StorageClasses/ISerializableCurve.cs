/*
 * Contract for objects that can supply a Revit Curve.
 */
using Autodesk.Revit.DB;

namespace RalbeMex.ElementUtils.StorageClasses
{
    public interface ISerializableCurve
    {
        Curve GetCurve();
    }
}
