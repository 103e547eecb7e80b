/*
 * Code-behind for a view whose two data grids share the same key handling. Each PreviewKeyDown
 * handler hands the pressed key to the SelectRowByKeyPress extension method and discards any
 * exception it raises.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RalbeMex.Common.ExtensionMethods;

namespace RalbeMex.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for SelectedParameterView.xaml
    /// </summary>
    public partial class SelectedParameterView
    {
        public SelectedParameterView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// PreviewKeyDown tunnels, so this runs before the grid's own key handling. Because
        /// e.Handled is left unset, the grid still processes the key afterwards.
        /// </summary>
        private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The pattern check skips the call when the event comes from anything other than a
                // DataGrid.
                if (sender is DataGrid myDataGrid)
                {
                    myDataGrid.SelectRowByKeyPress(e.Key);
                }
            }
            catch (Exception)
            {
                // Swallow exception
            }


        }

        /// <summary>
        /// Same body as the handler above, wired to the second grid.
        /// </summary>
        private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (sender is DataGrid myDataGrid)
                {
                    myDataGrid.SelectRowByKeyPress(e.Key);
                }
            }
            catch (Exception)
            {
                // ignored
            }

        }
    }
}
