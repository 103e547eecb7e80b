namespace RalbeMex.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// One entry shown in the help window.
    /// </summary>
    public class HelpItem
    {
    }
}
