/*
 * Memoizes the two intersection queries of the base finder: the first call to each runs the base
 * search and keeps the result as a list, and every later call returns that stored list.
 */
using RalbeMex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using RalbeMex.Revit.InsertExtensions.Model.Base;
using RalbeMex.Revit.InsertExtensions.Searching.ElementSearchers;
using Autodesk.Revit.DB;

using System;
using System.Collections.Generic;
using System.Linq;

namespace RalbeMex.Revit.InsertExtensions.Model
{
    public class CachedIntersectionFinder : IntersectionsFinder
    {
        /// <summary>
        /// Stays null until the first full query, so null means not yet computed.
        /// </summary>
        private List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;
        private List<Tuple<Element, Transform>> _cachedAroundElementsLight;

        public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher) : base(elementHost, rule, elementSearcher) { }

        protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine,
            List<Plane> elementPlanes,
            List<XYZ> intersectionSearchDirections)
        {
            if (_cachedAroundElements == null)
            {
                // ToList runs the base search once, so later calls don't re-run it.
                _cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
            }

            // Later calls get this same list even when the line, planes or directions differ.
            return _cachedAroundElements;
        }

        protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            if (_cachedAroundElementsLight == null)
            {
                // Cached apart from the full query.
                _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
            }

            return _cachedAroundElementsLight;
        }
    }
}
