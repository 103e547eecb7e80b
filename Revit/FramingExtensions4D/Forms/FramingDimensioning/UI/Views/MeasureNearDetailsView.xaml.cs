/*
 * Code-behind that only runs InitializeComponent, leaving all of this user control's content to
 * its XAML.
 */
using System.Windows.Controls;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  /// <summary>
  /// Interaction logic for MeasureNearDetailsView.xaml
  /// </summary>
  public partial class MeasureNearDetailsView : UserControl
  {
    public MeasureNearDetailsView()
    {
      InitializeComponent();
    }
  }
}
