/*
 * Holds a Revit XYZ point together with a boolean flag; the constructor only copies both arguments
 * into public fields.
 */
using Autodesk.Revit.DB;

namespace RalbeMex.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class InersectionResult
    {
        public XYZ Point;
        /// <summary>
        /// Both fields are public and writable, so callers can change either value after
        /// construction.
        /// </summary>
        public bool DoNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes;

        public InersectionResult(XYZ point, bool doNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes)
        {
            Point = point;
            DoNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes = doNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes;
        }
    }
}
