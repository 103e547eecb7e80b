namespace RalbeMex.Wpf.Extensions
{
    /// <summary>
    /// Made by the preloader so that this library is loaded before the first window opens.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
