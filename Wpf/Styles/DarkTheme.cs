namespace RalbeMex.Wpf.Styles
{
    /// <summary>
    /// The resources of the dark theme.
    /// </summary>
    internal class DarkTheme : IThemeResources
    {
    }
}
