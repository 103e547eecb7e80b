namespace RalbeMex.Wpf.Styles
{
    /// <summary>
    /// The resources of the light theme.
    /// </summary>
    internal class LightTheme : IThemeResources
    {
    }
}
