using System.Windows.Controls;

namespace RalbeMex.Wpf.Styles.Controls
{
    /// <summary>
    /// An icon drawn in XAML: its template, picked from the resources by key, is the picture.
    /// </summary>
    public class XamlImage : Control
    {
    }
}
