/*
 * Provides a design-time collection editor for images. It lets the user pick several image files
 * in one dialog and wraps each file that loads as an ImageInfo named after the file. Items are
 * labelled by name, then by the image's converter text, then by type name.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.ComponentModel.Design;
using System.Windows.Forms;
namespace DevExpress.Utils.Design {
    #region ImageCollectionEditor
    public class ImageCollectionEditor : CollectionEditor {
        public ImageCollectionEditor(Type type) : base(type) { }
        /// <summary>
        /// A null instance gives null. An ArrayList is returned as-is, so edits go straight into
        /// that same list instead of going through the base conversion.
        /// </summary>
        protected override IList GetObjectsFromInstance(object instance) {
            if(instance == null) return null;
            ArrayList list = instance as ArrayList;
            if (list != null) return list;
            return base.GetObjectsFromInstance(instance);
        }
        protected override object CreateInstance(Type type) {
            ImageInfo image = null;
            using(OpenFileDialog dlg = new OpenFileDialog()) {
                dlg.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.PNG;*.BMP;*.JPG;*.GIF|All files (*.*)|*.*";
                dlg.Multiselect = true;
                // On OK, this returns one ArrayList holding the loaded images, and files whose
                // Image comes back null are skipped. On cancel, image is still null, so null is
                // returned.
                if(DialogResult.OK == dlg.ShowDialog()) {
                    ArrayList list = new ArrayList();
                    foreach(string fileName in dlg.FileNames) {
                        image = new ImageInfo(Path.GetFileName(fileName), ImageCollection.ImageFromFile(fileName));
                        if(image.Image != null) list.Add(image);
                    }
                    return list;
                }
            }
            return image;
        }

        protected override string GetDisplayText(object value) {
            if(value == null) return string.Empty;
            ImageInfo image = value as ImageInfo;
            if(image != null) {
                if(!string.IsNullOrEmpty(image.Name)) return image.Name;
                // If an ImageInfo has an empty Name, the text comes from the Image's type
                // converter. If that text is also empty, the item's runtime type name is shown.
                string result = TypeDescriptor.GetConverter(image.Image).ConvertToString(image.Image);
                if(!string.IsNullOrEmpty(result)) return result;
                return value.GetType().Name;
            }
            return string.Empty;
        }
    }
    #endregion ImageCollectionEditor
}
