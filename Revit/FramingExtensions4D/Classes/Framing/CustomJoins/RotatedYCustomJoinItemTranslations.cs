/*
 * Holds the start, center and end translations of a join item rotated about Y, and records whether
 * that item lies on the external side, the internal side or the center. Start and end are derived
 * from the center translation, so the center must be set before SetStartEndFromCenter is called.
 */
using Autodesk.Revit.DB;
using RalbeMex.Geometry;
using RalbeMex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace RalbeMex.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class RotatedYCustomJoinItemTranslations : CustomJoinItemTranslations
    {
        public JoinItemRotatedPositionType RotatedPosition { get; set; }

        /// <summary>
        /// Stays Center until SetIsExternalInternal classifies the item.
        /// </summary>
        public JoinItemRotatedPositionType IsExternalInternal { get; set; } = JoinItemRotatedPositionType.Center;

        public RotatedYCustomJoinItemTranslations(JoinItemRotatedPositionType rotatedPosition)
        {
            RotatedPosition = rotatedPosition;
        }

        public RotatedYCustomJoinItemTranslations()
        { }

        /// <summary>
        /// Places start and end half the Y dimension either side of the center; for example, a
        /// center at the origin, dimension 10 and direction (0,1,0) give an end of (0,5,0) and a
        /// start of (0,-5,0).
        /// </summary>
        public void SetStartEndFromCenter(double dimensionInYAxis, XYZ startToEndDirection)
        {
            TranslationToEnd = TranslationToCenter + startToEndDirection * dimensionInYAxis / 2;
            TranslationToStart = TranslationToCenter - startToEndDirection * dimensionInYAxis / 2;
        }

        /// <summary>
        /// Moves all three translations by the same delta, so the spacing between start, center and
        /// end is kept.
        /// </summary>
        public void SetDelta(XYZ delta)
        {
            TranslationToCenter += delta;
            TranslationToEnd += delta;
            TranslationToStart += delta;
        }

        /// <summary>
        /// External when the used axis matches the external axis, Internal when it matches the
        /// reversed axis, otherwise Center.
        /// </summary>
        public void SetIsExternalInternal(XYZ externalAxis, XYZ usedAxis)
        {
            if (externalAxis.IsVectorsEqual(usedAxis))
                IsExternalInternal = JoinItemRotatedPositionType.External;
            else if (externalAxis.Negate().IsVectorsEqual(usedAxis))
                IsExternalInternal = JoinItemRotatedPositionType.Internal;
            else
                IsExternalInternal = JoinItemRotatedPositionType.Center;
        }
    }
}
