using System.Windows.Controls;

namespace RalbeMex.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for Leader.xaml
    /// </summary>
    public partial class Leader : UserControl
    {
        public Leader()
        {
            // Loads the controls declared in this control's XAML; without it nothing renders.
            InitializeComponent();
        }
    }
}
