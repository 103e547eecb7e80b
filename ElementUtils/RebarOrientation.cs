/*
 * Gives a bar's direction as horizontal or vertical, or none.
 */
namespace RalbeMex.ElementUtils
{
    public enum RebarOrientation
    {
        Horizontal = 0,
        Vertical = 1,
        /// <summary>
        /// None is 2, so a default-initialised value reads as Horizontal, not None.
        /// </summary>
        None = 2
    }
}
