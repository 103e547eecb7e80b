/*
 * Marks a position along a wall: start, end, middle, or invalid.
 */
namespace RalbeMex.ElementUtils.WallUtils
{
    public enum WallEndType
    {
        /// <summary>
        /// Invalid is -1, so default(WallEndType) is Start, not Invalid.
        /// </summary>
        Invalid = -1, Start = 0, End = 1, Midlle = 2
    }
}
