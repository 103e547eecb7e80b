using System.Windows.Controls;
using System.Windows.Input;

namespace RalbeMex.Common.ExtensionMethods
{
    public static class DataGridExtensions
    {
        /// <summary>
        /// Selects the next row, after the selected one and wrapping round, whose text starts with
        /// the letter or digit of the pressed key.
        /// </summary>
        public static void SelectRowByKeyPress(this DataGrid dataGrid, Key key)
        {
            var text = new KeyConverter().ConvertToInvariantString(key);
            if (string.IsNullOrEmpty(text) || text.Length != 1 || dataGrid.Items.Count == 0) return;

            var start = dataGrid.SelectedIndex;
            for (int i = 1; i <= dataGrid.Items.Count; i++)
            {
                var item = dataGrid.Items[(start + i) % dataGrid.Items.Count];
                if (item?.ToString().StartsWith(text, System.StringComparison.OrdinalIgnoreCase) == true)
                {
                    dataGrid.SelectedItem = item;
                    dataGrid.ScrollIntoView(item);
                    return;
                }
            }
        }
    }
}
