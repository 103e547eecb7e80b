/*
 * Pairs two plane records, each a normal and an origin, under the names Side1 and Side2.
 */
using Autodesk.Revit.DB;
using System.Runtime.CompilerServices;

namespace RalbeMex.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class TwoBoundingPlanesOfElement
    {
        private PlannarFaceData _side1;
        private PlannarFaceData _side2;

        public PlannarFaceData Side1 { get => _side1; set => _side1 = value; }
        public PlannarFaceData Side2 { get => _side2; set => _side2 = value; }

        /// <summary>
        /// Assigns through the properties, so Side1 and Side2 keep the given order, and null is
        /// accepted for either.
        /// </summary>
        public TwoBoundingPlanesOfElement(PlannarFaceData side1, PlannarFaceData side2)
        {
            this.Side1 = side1;
            this.Side2 = side2;
        }
    }
}
