/*
 * Code-behind for a WPF window; its constructor runs a preload step first, then builds the content
 * declared in XAML.
 */
using System.Windows;
using System.Windows.Controls;
using RalbeMex.Wpf.Preload;

namespace RalbeMex.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for MultiSelectWindow.xaml
    /// </summary>
    public partial class MultiSelectWindow : Window
    {
        public MultiSelectWindow()
        {
            Preloader.Load();
            InitializeComponent();
        }
    }
}
