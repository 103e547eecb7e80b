namespace RalbeMex.Wpf.Styles
{
    /// <summary>
    /// The resources of one theme of the WPF styles.
    /// </summary>
    internal interface IThemeResources
    {
    }
}
