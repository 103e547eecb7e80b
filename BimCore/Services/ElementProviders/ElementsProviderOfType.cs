/*
 * Returns a Revit document's elements for a type fixed at construction, handing each Provide
 * call's document and that type to CollectorUtils.GetElementsOfCategoryClass.
 */
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using RalbeMex.ElementUtils;
using RalbeMex.Common.ValueProviders.Interfaces;

namespace RalbeMex.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        Type _type;
        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }
        
        /// <summary>
        /// Runs a fresh query on every call, since no result is stored between calls.
        /// </summary>
        public List<Element> Provide(Document doc)
        {
            return CollectorUtils.GetElementsOfCategoryClass(doc,_type);
        }
    }
}
