/*
 * A designer block item that adds one serializable fill color to the shared item fields. The color
 * raises a change notification when set and takes part in item equality.
 */
using Garnodex.Infrastructure;
using System.Runtime.Serialization;
using System.Windows.Media;

namespace Garnodex.Base.GUI.Conversion
{
    [DataContract(Name = "Block", Namespace = "http://schemas.datacontract.org/2004/07/Garnodex.Controls.GarnodexDocumentDesigner")]
    public class BlockItem : UIElementItem


    {
        private Color _Color;

        [DataMember]
        public Color Color
        {
            get
            {
                return _Color;
            }
            set
            {
                _Color = value;
                OnPropertyChanged("Color");
            }
        }

        protected override bool CompareSubType(UIElementItem item)
        {
            // An item of any other type fails here, so a block never equals a line or text item
            // even when all the shared fields match.
            BlockItem block = item as BlockItem;
            if (block == null)
            {
                return false;
            }
            if (block.Color != this.Color) return false;

            return true;
        }
    }
}
