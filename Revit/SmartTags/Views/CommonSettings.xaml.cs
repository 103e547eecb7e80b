using System.Windows.Controls;

namespace RalbeMex.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for CommonSettings.xaml
    /// </summary>
    public partial class CommonSettings : UserControl
    {
        public CommonSettings()
        {
            // Builds the elements declared in this control's XAML; without it the panel stays
            // empty.
            InitializeComponent();
        }
    }
}
