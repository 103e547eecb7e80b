// Stand-in for Ac.WpfControls: its numeric up/down box, here a text box holding a whole number.
using System.Windows.Controls;

namespace Ac.WpfControls
{
    public class IntegerUpDown : TextBox
    {
    }
}
