/*
 * A plain data holder for one tree entry: a display name, an image resource string, a preview
 * image string, a visibility flag and a tag. No change events are raised, so bindings are not told
 * when a value changes after they first read it. The constructor sets every value except
 * IsVisible, which starts as true.
 */
namespace RalbeMex.Revit.FramingExtensions4D.Forms
{
    public class TreeNodeInfoVM
    {
        string _displayName = "";
        string _resourceImage = "";
        string _previewResourceImage = "";

        public string PreviewResourceImage
        {
            get
            {
                return _previewResourceImage;
            }
            set
            {
                _previewResourceImage = value;
            }
        }
        public bool IsVisible
        {
            get
            {
                return _isVisible;
            }
            set
            {
                _isVisible = value;
            }
        }
        bool _isVisible = true;
        public string DisplayName
        {
            get
            {
                return _displayName;
            }
            set
            {
                _displayName = value;
            }
        }
        public string ResourceImage
        {
            get
            {
                return _resourceImage;
            }
            set
            {
                _resourceImage = value;
            }
        }

        /// <summary>
        /// A public field rather than a property, so WPF data binding cannot read it directly.
        /// </summary>
        public string TAG = "";

        public TreeNodeInfoVM(string name, string imageResource, string tag, string previewImageResource)
        {
            _displayName = name;
            _resourceImage = imageResource;
            this._previewResourceImage = previewImageResource;

            this.TAG = tag;
        }
    }
}
