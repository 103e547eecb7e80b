/*
 * User control whose code-behind only loads its XAML; layout and behaviour live in the markup.
 */
using System.Windows.Controls;

namespace RalbeMex.BimTreeCore.UI.ParametersSelection
{
   
    public partial class OrderItemsControlHorizontalView : UserControl
    {
        public OrderItemsControlHorizontalView()
        {
            InitializeComponent();
        }
    }
}
