using System.Windows;
using System.Windows.Controls;

namespace RalbeMex.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Interaction logic for FilterRuleUserControl.xaml
    /// </summary>
    public partial class FilterRuleUserControl : UserControl
    {
        public FilterRuleUserControl()
        {
            // cbSearchBy, cbFilterCriterias and tbSearch stay null until this call returns.
            InitializeComponent();
        }
    }
}
