using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalbeMex.ElementUtils
{
    public static class CollectorUtils
    {
        /// <summary>
        /// All elements of the document that are of the given class.
        /// </summary>
        public static List<Element> GetElementsOfCategoryClass(Document doc, Type type)
        {
            return new FilteredElementCollector(doc).OfClass(type).ToElements().ToList();
        }

        /// <summary>
        /// The element with the given id, or null when the document holds none.
        /// </summary>
        public static Element GetElement(Document doc, long id)
        {
            return doc.GetElement(new ElementId(id));
        }
    }
}
