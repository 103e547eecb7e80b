using System.Windows;
using System.Windows.Controls;

namespace RalbeMex.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Interaction logic for FilterSetUserControl.xaml
    /// </summary>
    public partial class FilterSetUserControl : UserControl
    {
        public FilterSetUserControl()
        {
            // Builds the content from the XAML and must run before any child access.
            InitializeComponent();
        }
    }
}
