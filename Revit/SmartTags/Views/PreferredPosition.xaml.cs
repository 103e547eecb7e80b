using System.Windows.Controls;

namespace RalbeMex.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for PreferredPosition.xaml
    /// </summary>
    public partial class PreferredPosition : UserControl
    {
        public PreferredPosition()
        {
            // Creates the elements declared in this control's XAML; without it nothing is shown.
            InitializeComponent();
        }
    }
}
