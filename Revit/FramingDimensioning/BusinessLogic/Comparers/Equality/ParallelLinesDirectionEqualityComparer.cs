/*
 * Compares Revit lines only by their Direction vectors, passing both equality and hashing to a
 * ParallelVectorEqualityComparer.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace RalbeMex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
    {
        private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

        public ParallelLinesDirectionEqualityComparer()
        {
            Initialize();
        }

        /// <summary>
        /// The constructor calls this, and calling it again replaces the inner comparer.
        /// </summary>
        public void Initialize()
        {
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }

        public bool Equals(Line line1, Line line2)
        {
            // A null line throws here, because Direction is read without a check.
            return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
        }

        public int GetHashCode(Line line)
        {
            // This hashes through the same comparer as Equals, so lines it calls equal get equal
            // hashes in sets and dictionaries.
            return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
        }
    }
}
