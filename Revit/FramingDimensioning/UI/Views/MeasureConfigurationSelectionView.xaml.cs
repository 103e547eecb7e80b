/*
 * Code-behind for a WPF user control; its construction only loads the layout from the paired XAML
 * markup.
 */
using System.Windows.Controls;

namespace RalbeMex.Revit.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureConfigurationSelectionView.xaml
    /// </summary>
    public partial class MeasureConfigurationSelectionView : UserControl
    {
        public MeasureConfigurationSelectionView()
        {
            // Builds the element tree from the XAML; named elements are null until this runs.
            InitializeComponent();
        }
    }
}
