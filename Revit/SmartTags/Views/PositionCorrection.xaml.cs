using System.Windows.Controls;

namespace RalbeMex.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for PositionCorrection.xaml
    /// </summary>
    public partial class PositionCorrection : UserControl
    {
        public PositionCorrection()
        {
            // Builds the XAML-declared content; omitting it leaves an empty, unbound control.
            InitializeComponent();
        }
    }
}
