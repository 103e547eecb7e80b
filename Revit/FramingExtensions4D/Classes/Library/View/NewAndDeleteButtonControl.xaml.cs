/*
 * Code-behind for a WPF user control whose elements are declared in XAML; the constructor only
 * loads that markup.
 */
using System.Windows.Controls;

namespace RalbeMex.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for NewAndDeleteButtonControl.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControl : UserControl
    {
        public NewAndDeleteButtonControl()
        {
            InitializeComponent();
        }
    }
}
