namespace RalbeMex.WorkshopDrawings.TextNote
{
    /// <summary>
    /// General settings of a text note.
    /// </summary>
    public class TextNoteGeneralSettings
    {
    }
}
