using RalbeMex.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using RalbeMex.Wpf.Extensions.Base;
using RalbeMex.Wpf.Extensions.ObservableCollections;

namespace RalbeMex.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A node of the configuration tree with its tabs.
    /// </summary>
    public class TreeViewNodeProvider : BindableBase
    {
        private string _imageResourceName;

        public TreeViewNodeProvider(string name, ObservableCollectionEx<ITreeViewTabProvider> tabs, string tag)
        {
            Name = name;
            TabsProvider = tabs;
            TAG = tag;
        }

        public string Name { get; }
        public string TAG { get; }
        public ObservableCollectionEx<ITreeViewTabProvider> TabsProvider { get; }
        public string ImageResourceName { get => _imageResourceName; set { _imageResourceName = value; OnPropertyChanged(); } }
    }
}
