namespace RalbeMex.Wpf.Styles
{
    /// <summary>
    /// Made by the preloader so that the styles are loaded before the first window opens.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
