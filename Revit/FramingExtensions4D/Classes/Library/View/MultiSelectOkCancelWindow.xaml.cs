/*
 * Code-behind for a WPF window whose layout is declared in the paired XAML markup.
 */
using System.Windows;

namespace RalbeMex.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for MultiSelectOkCancelWindow.xaml
    /// </summary>
    public partial class MultiSelectOkCancelWindow : Window
    {
        public MultiSelectOkCancelWindow()
        {
            // Builds the declared elements.
            InitializeComponent();
        }
    }
}
