using System.Windows;
using System.Windows.Controls;

namespace RalbeMex.CommonControls.LoadFamilies
{
    /// <summary>
    /// Interaction logic for MultiSelectItemsControlListView.xaml
    /// </summary>
    public partial class MultiSelectItemsControlListView : UserControl
    {
        public MultiSelectItemsControlListView()
        {
            // Named elements such as lvProvidedLibraries stay null until this call runs.
            InitializeComponent();
        }
    }
}
