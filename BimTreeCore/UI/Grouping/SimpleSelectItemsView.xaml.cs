/*
 * User control whose constructor runs Preloader.Load before InitializeComponent builds its XAML
 * content.
 */
using System.Windows.Controls;
using RalbeMex.Wpf.Preload;

namespace RalbeMex.BimTreeCore.UI.Grouping
{
    /// <summary>
    /// Interaction logic for SimpleSelectItemsView.xaml
    /// </summary>
    public partial class SimpleSelectItemsView
    {
        public SimpleSelectItemsView()
        {
            Preloader.Load();
            InitializeComponent();
        }
    }
}
