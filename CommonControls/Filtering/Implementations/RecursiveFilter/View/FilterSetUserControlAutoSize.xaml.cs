using System.Windows;
using System.Windows.Controls;

namespace RalbeMex.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Interaction logic for FilterSetUserControlAutoSize.xaml
    /// </summary>
    public partial class FilterSetUserControlAutoSize : UserControl
    {
        public FilterSetUserControlAutoSize()
        {
            // Loads the matching XAML and must stay first in the constructor body.
            InitializeComponent();
        }
    }
}
