namespace RalbeMex.WorkshopDrawings.Assembly.Log
{
    /// <summary>
    /// What an entry of the assembly error report is about.
    /// </summary>
    public enum ReportItemType
    {
        View
    }
}
