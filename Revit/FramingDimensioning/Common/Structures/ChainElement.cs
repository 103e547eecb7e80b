/*
 * A singly linked node whose successor is fixed when it is built.
 */
namespace RalbeMex.Revit.FramingDimensioning.Common.Structures
{
    public class ChainElement
    {
        public ChainElement(ChainElement next)
        {
            Next = next;
        }

        /// <summary>
        /// Only the constructor sets this, and it accepts null without checking.
        /// </summary>
        public ChainElement Next { get; private set; }
    }
}
