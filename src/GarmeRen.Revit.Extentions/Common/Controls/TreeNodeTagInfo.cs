/*
 * Holds a category id, an optional family id, a type id and a preview bitmap together, with every
 * value settable after construction so a caller can update an entry in place.
 */
using System.Drawing;
using Autodesk.Revit.DB;

namespace GarmeRen.Revit.Extentions.Common.Controls;

public class TreeNodeTagInfo
 {
        private ElementId _categoryId;
        private Bitmap _previewImage;

        private ElementId _typeId;
        /// <summary>
        /// Stays null when the three-argument constructor is used, until FamilyId is assigned.
        /// </summary>
        private ElementId _familyId;
        /// <summary>
        /// Neither constructor sets this flag, so it starts false even when a null image is passed.
        /// </summary>
        public bool NoImage { get; set; }

        public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }

        /// <summary>
        /// Family id comes before type id here, unlike the field order.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _familyId = famId;
            _previewImage = image;
        }

        public ElementId TypeId
        {
            get
            {
                return _typeId;
            }
            set
            {
                _typeId = value;
            }
        }

        public ElementId FamilyId
        {
            get
            {
                return _familyId;
            }
            set
            {
                _familyId = value;
            }
        }


        /// <summary>
        /// Stores the caller's bitmap reference as is; nothing here disposes it.
        /// </summary>
        public Bitmap PreviewImage
        {
            get
            {
                return _previewImage;
            }
            set
            {
                _previewImage = value;
            }
        }

        public ElementId CategoryId
        {
            get
            {
                return _categoryId;
            }
            set
            {
                _categoryId = value;
            }
        }
    }
