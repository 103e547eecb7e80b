/*
 * Holds a Revit dimension and an independent tag together, so one value can carry both
 * annotations.
 */
using Autodesk.Revit.DB;

namespace RalbeMex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class DimensionAndTag
    {
        public Dimension Dimension { get; set; }
        public IndependentTag Tag { get; set; }

        /// <summary>
        /// Neither argument is checked, so either property may be null, and both can be replaced
        /// later.
        /// </summary>
        public DimensionAndTag(Dimension dimension, IndependentTag tag)
        {
            Dimension = dimension;
            Tag = tag;
        }
    }
}
