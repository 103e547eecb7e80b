using System.Windows.Controls;

namespace RalbeMex.Revit.SmartTags.Views
{
    /// <summary>
    /// Interaction logic for TagType.xaml
    /// </summary>
    public partial class TagType : UserControl
    {
        public TagType()
        {
            // Builds the XAML-declared content; omitting it leaves an empty, unbound control.
            InitializeComponent();

        }
    }
}
