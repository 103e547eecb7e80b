/*
 * WPF code-behind for a user control whose appearance comes entirely from its XAML.
 */
using System.Windows.Controls;

namespace RalbeMex.Revit.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureRulesView.xaml
    /// </summary>
    public partial class MeasureRulesView : UserControl
    {
        public MeasureRulesView()
        {
            // Builds the visual content from the XAML so the control has something to render.
            InitializeComponent();
        }
    }
}
