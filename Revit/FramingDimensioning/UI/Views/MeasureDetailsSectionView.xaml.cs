/*
 * Backs a WPF user control with no behaviour beyond constructing itself from its XAML.
 */
using System.Windows.Controls;

namespace RalbeMex.Revit.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureDetailsSectionView.xaml
    /// </summary>
    public partial class MeasureDetailsSectionView : UserControl
    {
        public MeasureDetailsSectionView()
        {
            // Parses the markup and connects named elements, so this call must come first in the
            // constructor.
            InitializeComponent();
        }
    }
}
