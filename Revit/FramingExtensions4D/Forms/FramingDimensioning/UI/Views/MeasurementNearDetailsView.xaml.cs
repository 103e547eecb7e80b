/*
 * User control with no logic of its own; InitializeComponent builds everything from its XAML.
 */
using System.Windows.Controls;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  /// <summary>
  /// Interaction logic for MeasurementNearDetailsView.xaml
  /// </summary>
  public partial class MeasurementNearDetailsView : UserControl
  {
    public MeasurementNearDetailsView()
    {
      InitializeComponent();
    }
  }
}
