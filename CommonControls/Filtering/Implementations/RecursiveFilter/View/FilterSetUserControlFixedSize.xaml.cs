using System.Windows;
using System.Windows.Controls;

namespace RalbeMex.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Interaction logic for FilterSetUserControlFixedSize.xaml
    /// </summary>
    public partial class FilterSetUserControlFixedSize : UserControl
    {
        public FilterSetUserControlFixedSize()
        {
            // Loads the matching XAML and must run before touching any child element.
            InitializeComponent();
        }
    }
}
