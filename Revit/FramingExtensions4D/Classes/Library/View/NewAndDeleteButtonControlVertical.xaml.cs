/*
 * Code-behind for a WPF user control declared in XAML; its constructor does nothing beyond loading
 * that markup into the instance.
 */
using System.Windows.Controls;

namespace RalbeMex.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for NewAndDeleteButtonControlVertical.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControlVertical : UserControl
    {
        public NewAndDeleteButtonControlVertical()
        {
            InitializeComponent();
        }
    }
}
