using RalbeMex.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using RalbeMex.Wpf.Extensions.Base;

namespace RalbeMex.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A configuration tab: its tag, captions, preview images and the data it edits. Each change
    /// is notified.
    /// </summary>
    public class TreeViewTabProviderBase : BindableBase, ITreeViewTabProvider
    {
        private string _tag;
        private string _displayName;
        private string _groupBoxDisplayName;
        private string _tabInnerImage;
        private string _tabOutterImage;
        private bool _tabOutterImageVisible;
        private object _data;

        public string TAG { get => _tag; set { _tag = value; OnPropertyChanged(); } }
        public string DisplayName { get => _displayName; set { _displayName = value; OnPropertyChanged(); } }
        public string GroupBoxDisplayName { get => _groupBoxDisplayName; set { _groupBoxDisplayName = value; OnPropertyChanged(); } }
        public string TabInnerImage { get => _tabInnerImage; set { _tabInnerImage = value; OnPropertyChanged(); } }
        public string TabOutterImage { get => _tabOutterImage; set { _tabOutterImage = value; OnPropertyChanged(); } }
        public bool TabOutterImageVisible { get => _tabOutterImageVisible; set { _tabOutterImageVisible = value; OnPropertyChanged(); } }
        public object Data { get => _data; set { _data = value; OnPropertyChanged(); } }
    }
}
