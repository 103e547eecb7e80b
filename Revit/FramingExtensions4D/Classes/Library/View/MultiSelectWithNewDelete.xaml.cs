/*
 * Code-behind for a reusable WPF user control whose content is declared in the paired XAML markup.
 */
using System.Windows.Controls;

namespace RalbeMex.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for MultiSelectWithNewDelete.xaml
    /// </summary>
    public partial class MultiSelectWithNewDelete : UserControl
    {
        public MultiSelectWithNewDelete()
        {
            InitializeComponent();
        }
    }
}
