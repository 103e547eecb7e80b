using System.Windows.Controls;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  /// <summary>
  /// Interaction logic for GroupingView.xaml
  /// </summary>
  public partial class GroupingView : UserControl
  {
    /// <summary>
    /// Code-behind only; the grouping options are bound through XAML.
    /// </summary>
    public GroupingView()
    {
      InitializeComponent();
    }
  }
}
