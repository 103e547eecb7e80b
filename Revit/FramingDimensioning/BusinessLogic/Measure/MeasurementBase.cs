/*
 * Holds one dimension measurement: the line to measure along, the references it dimensions, a
 * direction, a category and extra directions for sloped framing. The constructor fills the
 * collections and direction with empty values but leaves MeasureLine unset.
 */
using RalbeMex.Geometry.Extensions;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace RalbeMex.Revit.FramingDimensioning.BusinessLogic.Measure
{
    public class MeasurementBase
    {
        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }

        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }

        public bool FlipDimension { get; set; }

        public virtual Line MeasureLine { get; set; }

        public virtual ReferenceArray References { get; set; }

        public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }

        public virtual XYZ Direction { get; set; }

        public Enums.MeasurementCategory MeasurementCategoryType { get; set; }

        public string Tag { get; set; }

        public MeasurementBase()
        {
            Initialize();
        }

        private void Initialize()
        {
            References = new ReferenceArray();
            DuplicateReferences = new Dictionary<string, Reference>();

            // Direction starts as the zero vector, not null, until a caller assigns one.
            Direction = XYZ.Zero;
        }

        public virtual void MoveTo(XYZ point)
        {
            // MeasureLine must be assigned before this is called, because the constructor leaves
            // it unset.
            MeasureLine = MeasureLine.MoveTo(point);
        }

        public bool IsSlopedStrFraming()
        {
            // Only the Sloped category returns true.
            return MeasurementCategoryType == Enums.MeasurementCategory.Sloped;
        }
    }
}
