/*
 * An image item that carries raw image bytes and a stretch mode under the "Image" data contract
 * name. In the subtype step of item equality it compares both against another image item.
 */
using Garnodex.Base.GUI.Layout.PrintElement;
using System;
using System.Linq;
using System.Runtime.Serialization;


namespace Garnodex.Base.GUI.Conversion
{
    [DataContract(Name = "Image", Namespace = "http://schemas.datacontract.org/2004/07/Garnodex.Controls.GarnodexDocumentDesigner")]
    public class ImageItem : UIElementItem


    {

        #region FieldsAndProperties
        private byte[] _Image;
        [DataMember]
        public byte[] Image
        {
            get
            {
                return _Image;
            }
            set
            {
                _Image = value;
            }
        }
        private Stretch _Stretch;
        [DataMember]
        public Stretch Stretch
        {
            get
            {
                return _Stretch;
            }
            set
            {
                _Stretch = value;
                OnPropertyChanged("Stretch");
            }
        }
        #endregion
        protected override bool CompareSubType(UIElementItem item)
        {
            var image = item as ImageItem;
            if (image == null)
            {
                return false;
            }
            // Bytes are compared element by element only when both sides hold an array; if either
            // array is null this check passes and only Stretch decides.
            if (image.Image != null && Image != null)
                if (!image.Image.SequenceEqual(Image)) return false;
            if (image.Stretch != Stretch) return false;
            return true;
        }
    }
}
