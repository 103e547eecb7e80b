using System.Windows.Controls;


namespace RalbeMex.CommonControls.LoadFamilies
{
    /// <summary>
    /// Interaction logic for MultiSelectItemsWithButtonControl.xaml
    /// </summary>
    public partial class MultiSelectItemsWithButtonControl : UserControl
    {
        public MultiSelectItemsWithButtonControl()
        {
            // dgPersonalLibrary is assigned here, so use it only after this call.
            InitializeComponent();
        }
    }
}
