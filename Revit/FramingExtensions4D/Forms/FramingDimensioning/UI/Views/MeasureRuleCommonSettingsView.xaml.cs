/*
 * Builds a XAML user control and makes its OrderedMeasureDetails element both a GongSolutions drag
 * source and drop target.
 */
using System.Windows.Controls;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  /// <summary>
  /// Interaction logic for MeasureRuleCommonSettingsView.xaml
  /// </summary>
  public partial class MeasureRuleCommonSettingsView : UserControl
  {
    public MeasureRuleCommonSettingsView()
    {
      InitializeComponent();

      // Placed after InitializeComponent, which creates the named element these calls need.
      GongSolutions.Wpf.DragDrop.DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
      GongSolutions.Wpf.DragDrop.DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
    }
  }
}
