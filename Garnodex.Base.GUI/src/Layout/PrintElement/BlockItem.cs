/*
 * Print-layout model of a coloured block. It holds a serializable Color that raises
 * PropertyChanged on every set, and a comparison that treats two blocks as equal when their
 * colours match.
 */
using Garnodex.Infrastructure;
using System.Runtime.Serialization;
using System.Windows.Media;

namespace Garnodex.Base.GUI.Layout.PrintElement
{
    [DataContractAttribute(Name = "Block", Namespace = "http://schemas.datacontract.org/2004/07/Garnodex.Controls.GarnodexDocumentDesigner")]
    public class BlockItem : Infrastructure.PrintElement
    {
        private Color _Color;

        [DataMemberAttribute(Order = 0)]
        public Color Color
        {
            get { return _Color; }
            set
            {
                _Color = value;
                OnPropertyChanged(nameof(Color));
            }
        }

        protected override bool CompareSubType(Infrastructure.PrintElement item)
        {
            // Returns false for null or for any item that is not a BlockItem, before the colours
            // are compared.
            if(item as BlockItem == null)
            {
                return false;
            }

            if((item as BlockItem).Color != Color)
            {
                return false;
            }
            return true;
        }
    }
}
