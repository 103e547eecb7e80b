// Stand-in for Ac.WpfControls, the library of the numeric up/down control. The library only makes
// one to load it, so it is a plain class.
namespace Ac.WpfControls
{
    public class IntegerUpDown
    {
    }
}
