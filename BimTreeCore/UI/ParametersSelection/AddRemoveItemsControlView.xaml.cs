/*
 * User control with no logic of its own; the constructor only builds the content defined in its
 * XAML.
 */
using System.Windows.Controls;

namespace RalbeMex.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for AddRemoveItemsControl.xaml
    /// </summary>
    public partial class AddRemoveItemsControlView : UserControl
    {
        public AddRemoveItemsControlView()
        {
            InitializeComponent();
        }
    }
}
