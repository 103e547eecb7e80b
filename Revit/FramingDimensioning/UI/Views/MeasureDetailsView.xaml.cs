/*
 * WPF user control code-behind whose constructor only instantiates the layout from XAML.
 */
using System.Windows.Controls;

namespace RalbeMex.Revit.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureDetailsView.xaml
    /// </summary>
    public partial class MeasureDetailsView : UserControl
    {
        public MeasureDetailsView()
        {
            // Loads the XAML content; removing it leaves the control with nothing to display.
            InitializeComponent();
        }
    }
}
