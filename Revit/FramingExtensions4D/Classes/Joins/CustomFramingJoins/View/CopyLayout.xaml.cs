/*
 * WPF dialog that shows layouts in a list box; the close handler records the selected layout and
 * ends the dialog with a true result.
 */
using System.Windows;
using RalbeMex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace RalbeMex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.View {
    /// <summary>
    /// Interaction logic for CopyLayout.xaml
    /// </summary>
    public partial class CopyLayout : Window {
        public CopyLayout() {
            InitializeComponent();
        }

        public CustomConnectionBaseBase SelectedLayout { get; private set; }

        private void CloseWindow(object sender, RoutedEventArgs e) {
            if (ConfigurationsListBox.SelectedItem is CustomConnectionBaseBase selected) {
                SelectedLayout = selected;
            }
            // The result is true even when nothing is selected, so callers must check
            // SelectedLayout for null.
            DialogResult = true;
            Close();
        }
    }
}
