using System.Linq;
using System.Runtime.Serialization;
using Garnodex.Base.GUI.Layout.ConfigControls;
using Garnodex.Infrastructure;

namespace Garnodex.Base.GUI.Layout.PrintElement
{
    [DataContractAttribute(Name = "Image", Namespace = "http://schemas.datacontract.org/2004/07/Garnodex.Controls.GarnodexDocumentDesigner")]
    public class ImageItem : Infrastructure.PrintElement
    {
        private byte[] _Image;
        private Stretch _Stretch;

        /// <summary>
        /// Hilfseigenschaft um für ein Item anzugeben ob darin bereits eine Fehlermeldung erzeugt wurde oder nicht.
        /// </summary>
        public bool ErrorCalled { get; set; } = false;
        [DataMemberAttribute(Order = 0)]
        public byte[] Image
        {
            get { return _Image; }
            set
            {
                _Image = value;
                OnPropertyChanged(nameof(Image));
            }
        }

        [DataMemberAttribute(Order = 1)]
        public Stretch Stretch
        {
            get { return _Stretch; }
            set
            {
                _Stretch = value;
                OnPropertyChanged(nameof(Stretch));
            }
        }

        protected override bool CompareSubType(Infrastructure.PrintElement item)
        {
            if(item as ImageItem == null)
            {
                return false;
            }

            // Image bytes are compared only when both sides have data; if either is null the
            // images count as equal and only Stretch decides.
            if((item as ImageItem).Image != null && Image != null && !(item as ImageItem).Image.SequenceEqual(Image))
            {
                return false;
            }

            if ((item as ImageItem).Stretch != Stretch)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Methode um das Image hinzuzufügen wird aufgerufen wenn auf das Bearbeiten Symbol vom Image Item geklickt wird.
        /// </summary>
        protected override void doEdit()
        {
            ImageItemSubPageVm.GetImage(this);
        }
    }
}
