/*
 * Holds the data attached to tree nodes: TreeNodeTagInfo pairs a Revit category, an optional
 * family and a type ElementId with a preview bitmap, and BidBrowserTreeViewTag pairs a field name
 * and value with an optional caption. Both are plain holders whose members can all be set freely,
 * with no checks.
 */
using Autodesk.Revit.DB;

namespace Tallenex.RevitUE.Extentions.Common.Controls
{
    public class TreeNodeTagInfo
    {
        private ElementId _categoryId;
        private System.Drawing.Bitmap _previewImage;
        private ElementId _typeId;
        private ElementId _familyId;

        /// <summary>
        /// Neither constructor sets this, so it starts false.
        /// </summary>
        public bool NoImage { get; set; }

        /// <summary>
        /// Leaves the family id null; use the four-argument overload when a family is known.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId, System.Drawing.Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }
        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, System.Drawing.Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _familyId = famId;
            _previewImage = image;
        }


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


        public System.Drawing.Bitmap PreviewImage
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


    public class BidBrowserTreeViewTag
    {
        public string FieldName;
        public object FieldValue;
        public string Caption;

        /// <summary>
        /// Leaves all three fields null for callers to fill in afterwards.
        /// </summary>
        public BidBrowserTreeViewTag()
        {
        }

        /// <summary>
        /// The caption stays null when it is omitted.
        /// </summary>
        public BidBrowserTreeViewTag(string fieldName, object fieldValue, string caption = null)
        {
            this.FieldName  = fieldName;
            this.FieldValue = fieldValue;
            this.Caption    = caption;
        }
    }
}
