/*
 * Code-behind for a XAML-only user control; the constructor just builds its visual tree.
 */
using System.Windows.Controls;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  /// <summary>
  /// Interaction logic for CutMeasureSettingsView.xaml
  /// </summary>
  public partial class CutMeasureSettingsView : UserControl
  {
    public CutMeasureSettingsView()
    {
      InitializeComponent();
    }
  }
}
