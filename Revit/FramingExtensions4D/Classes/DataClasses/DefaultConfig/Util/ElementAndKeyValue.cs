/*
 * Pairs a Revit Element with a KeyValue, so the two can be passed or stored together as one
 * object.
 */
using Autodesk.Revit.DB;
using RalbeMex.ElementExtentions.StorageClasses;

namespace RalbeMex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public class ElementAndKeyValue
    {
        public Element Element;
        public KeyValue KeyValue;

        /// <summary>
        /// Stores both arguments as given, with no null checks; the public fields can also be
        /// reassigned later.
        /// </summary>
        public ElementAndKeyValue(Element element, KeyValue keyValue)
        {
            Element = element;
            KeyValue = keyValue;
        }
    }

}
