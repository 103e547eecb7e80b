using System.Collections.Generic;
using System.Linq;

namespace RalbeMex.WorkshopDrawings.TextNote.TextNoteFormula
{
    /// <summary>
    /// The items a text note's formula is built from: those available and those selected.
    /// </summary>
    public class TextNoteFormula
    {
        public List<string> AvailableItems { get; set; } = new List<string>();

        public List<string> SelectedItems { get; set; } = new List<string>();

        /// <summary>
        /// Drops the selected items that are no longer available, keeping the order of the others.
        /// </summary>
        public void SynchronizeSelectedWithAvailabale()
        {
            SelectedItems = SelectedItems.Where(AvailableItems.Contains).ToList();
        }
    }
}
