/*
 * Filters interactive Revit picks to studs that sit in a bracing group: an element passes only if
 * the wrapped stud filter accepts it and its frame has common wall info and a bracing segment
 * keyed by the element's unique id.
 */
using Autodesk.Revit.DB;
using RalbeMex.Revit.FramingExtensions4D.Classes.Services.Search;
using Autodesk.Revit.UI.Selection;

namespace RalbeMex.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify
{
    public class BraceGroupElementSelectionFilter : ISelectionFilter
    {
        private readonly ISelectionFilter _studFilter;

        public BraceGroupElementSelectionFilter(ISelectionFilter studFilter)
        {
            _studFilter = studFilter;
        }

        public bool AllowElement(Element elem)
        {
            if (_studFilter.AllowElement(elem))
            {
                // Any exception during the frame lookup counts as a rejection instead of breaking
                // the pick.
                try
                {
                    var totalFrame = Selection.ExtractFrameRelatedDataFromElement.GetFrameFromStud(elem, null);

                    if (totalFrame?.CommonWallFrameInfo != null &&
                        totalFrame.FindBracingGroupSegmentByBeamUid(elem.UniqueId) != null)
                    {
                        return true;
                    }
                }
                catch
                {
                    // Ignore invalid elements.
                }
            }

            return false;
        }

        /// <summary>
        /// Rejecting every reference limits picking to whole elements.
        /// </summary>
        public bool AllowReference(Reference reference, XYZ position)
        {
            return false;
        }
    }
}
