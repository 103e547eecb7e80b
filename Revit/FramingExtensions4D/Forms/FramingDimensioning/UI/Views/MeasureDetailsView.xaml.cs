/*
 * User control with an empty code-behind apart from the InitializeComponent call that builds its
 * XAML.
 */
using System.Windows.Controls;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  /// <summary>
  /// Interaction logic for MeasureDetailsView.xaml
  /// </summary>
  public partial class MeasureDetailsView : UserControl
  {
    public MeasureDetailsView()
    {
      InitializeComponent();
    }
  }
}
