/*
 * User control code-behind in WPF that only builds itself from its XAML markup.
 */
using System.Windows.Controls;

namespace RalbeMex.Revit.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureRuleDetailsView.xaml
    /// </summary>
    public partial class MeasureRuleDetailsView : UserControl
    {
        public MeasureRuleDetailsView()
        {
            // Must run before code touches any element declared in the markup.
            InitializeComponent();
        }
    }
}
