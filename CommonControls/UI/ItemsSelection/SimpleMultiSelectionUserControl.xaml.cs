using System.Windows.Controls;


namespace RalbeMex.CommonControls.UI.ItemsSelection;

/// <summary>
/// Interaction logic for SimpleMultiSelectionUserControl.xaml
/// </summary>
public partial class SimpleMultiSelectionUserControl : UserControl
{
	public SimpleMultiSelectionUserControl()
	{
		// Creates AvailableItemsDataGrid from the XAML; it is null before this.
		InitializeComponent();
	}
}
