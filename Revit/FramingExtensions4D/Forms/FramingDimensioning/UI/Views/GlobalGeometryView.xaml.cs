/*
 * User control whose constructor only loads its XAML layout; it has no code logic.
 */
using System.Windows.Controls;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  /// <summary>
  /// Interaction logic for GlobalGeometryView.xaml
  /// </summary>
  public partial class GlobalGeometryView : UserControl
  {
    public GlobalGeometryView()
    {
      InitializeComponent();
    }
  }
}
