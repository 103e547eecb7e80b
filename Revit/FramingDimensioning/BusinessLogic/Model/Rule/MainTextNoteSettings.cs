/*
 * Holds a main text note's formula and general settings, and synchronizes each newly assigned
 * formula's selection as it is set.
 */
using RalbeMex.WorkshopDrawings.TextNote;
using RalbeMex.WorkshopDrawings.TextNote.TextNoteFormula;


namespace RalbeMex.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public class MainTextNoteSettings
    {
        private TextNoteFormula _formula;
        public TextNoteFormula Formula
        {
            get { return _formula; }
            set 
            {
                _formula = value;
                // A null formula is stored without synchronizing.
                _formula?.SynchronizeSelectedWithAvailabale();
            }
        }
        public TextNoteGeneralSettings TextNoteSettings { get; set; }
    }
}
