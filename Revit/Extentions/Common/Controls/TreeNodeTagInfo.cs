/*
 * Holds the Revit category, family and type ids plus a preview bitmap for a tree node, with every
 * value readable and replaceable after construction.
 */
using Autodesk.Revit.DB;
using System.Drawing;

namespace RalbeMex.Revit.Extentions.Common.Controls
{
    public class TreeNodeTagInfo
    {
        /// <summary>
        /// Set separately from PreviewImage; nothing here derives it from whether an image is
        /// present.
        /// </summary>
        public bool NoImage { get; set; }

        /// <summary>
        /// Leaves FamilyId null, so readers must handle nodes built without a family.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }

        /// <summary>
        /// Same as the shorter constructor, but also records the family id.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _familyId = famId;
            _previewImage = image;
        }

        private ElementId _categoryId;
        private Bitmap _previewImage;
        private ElementId _typeId;
        private ElementId _familyId;

        public ElementId TypeId
        {
            get { return _typeId; }
            set { _typeId = value; }
        }
        public ElementId FamilyId
        {
            get { return _familyId; }
            set { _familyId = value; }
        }
        public Bitmap PreviewImage
        {
            get { return _previewImage; }
            set { _previewImage = value; }
        }
        public ElementId CategoryId
        {
            get { return _categoryId; }
            set { _categoryId = value; }
        }
    }
}
