/*
 * Labels which side of an element a layer belongs to; zero means unset.
 */
namespace RalbeMex.ElementUtils
{
    public enum LayerType
    {
        Undifiend = 0,
        Top = 1,
        Bottom = 2,
        Interior = 3,
        Exterior = 4,
        Side = 5
    }
}
