using System.Windows.Controls;

namespace RalbeMex.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// ListViewItemSelectionView.xaml 的交互逻辑
    /// </summary>
    public partial class ListViewItemSelectionView : UserControl
    {
        public ListViewItemSelectionView()
        {
            // Loads the XAML, building the ListView and its double-click trigger.
            InitializeComponent();
        }
    }
}
