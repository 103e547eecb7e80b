/*
 * User control whose code-behind only builds the elements declared in its XAML, adding no logic.
 */
using System.Windows.Controls;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  /// <summary>
  /// Interaction logic for DimensionConfigurationView.xaml
  /// </summary>
  public partial class DimensionConfigurationView : UserControl
  {
    public DimensionConfigurationView()
    {
      InitializeComponent();
    }
  }
}
