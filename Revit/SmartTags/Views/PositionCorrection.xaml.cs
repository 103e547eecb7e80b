using System.Windows.Controls;

namespace RalbeMex.Revit.SmartTags.Views
{
    /// <summary>
    /// Логика взаимодействия для PositionCorrection.xaml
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
