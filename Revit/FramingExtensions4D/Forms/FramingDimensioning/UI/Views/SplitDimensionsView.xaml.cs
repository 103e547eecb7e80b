/*
 * Code-behind for a user control whose constructor only builds the content declared in XAML.
 */
using System.Windows.Controls;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  /// <summary>
  /// Interaction logic for SplitDimensionsView.xaml
  /// </summary>
  public partial class SplitDimensionsView : UserControl
  {
    public SplitDimensionsView()
    {
      InitializeComponent();
    }
  }
}
