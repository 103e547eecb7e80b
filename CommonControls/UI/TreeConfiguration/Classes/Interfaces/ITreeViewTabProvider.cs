namespace RalbeMex.CommonControls.UI.TreeConfiguration.Classes.Interfaces
{
    /// <summary>
    /// A tab shown for a node of the configuration tree.
    /// </summary>
    public interface ITreeViewTabProvider
    {
    }
}
