/*
 * Implements IOpeningCurveValidator by accepting every curve, even null, without inspecting it.
 */
using Autodesk.Revit.DB;

namespace RalbeMex.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
        public bool IsCurveValidForFrame(Curve c) => true;
    }
}
