/*
 * User control code-behind that does nothing beyond loading the content defined in XAML.
 */
using System.Windows.Controls;

namespace RalbeMex.BimTreeCore.UI.ParametersSelection
{
    
    public partial class OrderItemsControlView : UserControl
    {
        public OrderItemsControlView()
        {
            InitializeComponent();
        }
    }
}
