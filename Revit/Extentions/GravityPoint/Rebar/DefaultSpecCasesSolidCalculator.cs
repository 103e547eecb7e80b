using Autodesk.Revit.UI;
using Autodesk.Revit.DB;

namespace RalbeMex.Revit.Extentions.GravityPoint.Rebar
{
    /// <summary>
    /// Solid re-calculator used for default spec-case calculations.
    /// </summary>
    public class DefaultSpecCasesSolidCalculator: NoSolidRebarMassBase
    {

        /// <summary>
        /// Creates an instance of custom solid re-calculator class.
        /// </summary>
        /// <param name="doc">A (Revit) document object.</param>
        public DefaultSpecCasesSolidCalculator(Document doc) : base(doc, true){ }


        /// <summary>
        /// Uses the document's active view as the working 3D view; when that view is not a View3D,
        /// the cast yields null instead of throwing.
        /// </summary>
        protected override View3D GetView()
        {
            return new UIDocument(_doc).ActiveView as View3D;
        }
    }
}
