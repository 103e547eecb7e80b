/*
 * Code-behind for a user control that does nothing beyond building its XAML-declared elements.
 */
using System.Windows.Controls;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  /// <summary>
  /// Interaction logic for MeasureDetailsSectionView.xaml
  /// </summary>
  public partial class MeasureDetailsSectionView : UserControl
  {
    public MeasureDetailsSectionView()
    {
      InitializeComponent();
    }
  }
}
