/*
 * Kinds of part for CNC output, with none as the zero default.
 */
namespace RalbeMex.ElementUtils.StorageClasses
{
    public enum CNCElementType
    {
        /// <summary>
        /// Members take implicit values 0 to 10 in order, so inserting one renumbers all later
        /// members and changes any stored integer values.
        /// </summary>
        none,
        chord,
        web,
        plate,
        hole,
        stud,
        log,
        frameBeam,
        detail,
        panel,
        sheathing
    }
}
