/*
 * WPF user control code-behind whose constructor only loads the layout defined in its XAML.
 */
using System.Windows.Controls;

namespace RalbeMex.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// Interaction logic for ListViewItemSelectionView.xaml
    /// </summary>
    public partial class ListViewItemSelectionView : UserControl
    {
        public ListViewItemSelectionView()
        {
            // Builds the XAML-declared child elements; without this call the control renders
            // empty.
            InitializeComponent();
        }
    }
}
