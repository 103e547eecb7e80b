/*
 * Code-behind for a user control that only builds its XAML-defined content; any behaviour comes
 * from the markup and its bindings.
 */
using System.Windows.Controls;

// ReSharper disable once  CheckNamespace
namespace RalbeMex.BimTreeCore.UI.Model
{
    public partial class NavigationTreeView : UserControl
    {
        #region Constructors

        public NavigationTreeView()
        {
            InitializeComponent();
        }

        #endregion Constructors
    }
}
