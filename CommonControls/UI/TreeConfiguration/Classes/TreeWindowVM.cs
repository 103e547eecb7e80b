using RalbeMex.Wpf.Extensions.ObservableCollections;

namespace RalbeMex.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// View model of a configuration tree window: the settings it edits and the tree's nodes.
    /// </summary>
    public class TreeWindowVM
    {
        public TreeWindowVM(object settings)
        {
            Settings = settings;
        }

        public object Settings { get; }
        public ObservableCollectionEx<TreeViewNodeProvider> TreeNodes { get; } = new ObservableCollectionEx<TreeViewNodeProvider>();
    }
}
