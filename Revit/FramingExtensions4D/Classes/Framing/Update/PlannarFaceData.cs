/*
 * Holds one plane as a normal vector and an origin point, both Revit XYZ values.
 */
using Autodesk.Revit.DB;

namespace RalbeMex.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class PlannarFaceData
    {
        private Transform _t;
        private XYZ _normal;
        private XYZ _origin;

        public XYZ Normal 
        { 
            get => _normal; 
            set => _normal = value; 
        }
        public XYZ Origin 
        { 
            get => _origin; 
            set => _origin = value; 
        }

        /// <summary>
        /// Stores both arguments as given; the normal is not normalized and null is not rejected.
        /// </summary>
        public PlannarFaceData(XYZ normal, XYZ origin)
        {
            _normal = normal;
            _origin = origin;
        }
    }
}
