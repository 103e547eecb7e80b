using Autodesk.Revit.DB;

namespace RalbeMex.Revit.Extentions.GravityPoint.Rebar
{
    /// <summary>
    /// Base of the solid re-calculators; each one names the 3D view it works in.
    /// </summary>
    public abstract class NoSolidRebarMassBase
    {
        protected readonly Document _doc;
        protected readonly bool _defaultSpecCases;

        protected NoSolidRebarMassBase(Document doc, bool defaultSpecCases)
        {
            _doc = doc;
            _defaultSpecCases = defaultSpecCases;
        }

        protected abstract View3D GetView();
    }
}
