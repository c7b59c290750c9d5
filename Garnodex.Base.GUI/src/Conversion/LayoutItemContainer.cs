/*
 * A named group of designer items kept in two ordered lists, vertical and horizontal, and
 * serialized with the data contract serializer. The KnownType attributes let those lists hold
 * block, text, line and image items. CopyContainer makes a deep copy by round-tripping through
 * that serializer. Compare checks the name, the list sizes and then each item pair in order.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Garnodex.Base.GUI;
using Garnodex.Infrastructure;

namespace Garnodex.Base.GUI.Conversion
{
    /// <summary>
    /// Grouped UIElementItem
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Garnodex.Controls.GarnodexDocumentDesigner")]
    [KnownType(typeof(BlockItem))]
    [KnownType(typeof(TextBlockItem))]
    [KnownType(typeof(LineItem))]
    [KnownType(typeof(ImageItem))]
    public class LayoutItemContainer

    {
        #region FieldsAndProperties
        private string _Name;
        /// <summary>
        /// Name
        /// </summary>
        [DataMember]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }
        private List<UIElementItem> _VerticalItems;
        /// <summary>
        /// Vertical Items
        /// </summary>
        [DataMember]
        public List<UIElementItem> VerticalItems
        {
            // Creates the list on first read, so the getter never returns null. This holds even
            // after null was assigned, or when deserialization, which skips constructors, left the
            // field unset.
            get
            {
                if (_VerticalItems == null)
                {
                    _VerticalItems = new List<UIElementItem>();
                }
                return _VerticalItems;
            }
            set
            {
                _VerticalItems = value;
            }
        }
        private List<UIElementItem> _HorizontalItems;

        /// <summary>
        /// UIElementItems that will be printed in a row.
        /// </summary>
        [DataMember]
        public List<UIElementItem> HorizontalItems
        {
            get
            {
                if (_HorizontalItems == null)
                {
                    _HorizontalItems = new List<UIElementItem>();
                }
                return _HorizontalItems;
            }
            set
            {
                _HorizontalItems = value;
            }
        }
        #endregion
        /// <summary>
        /// Writes this container to a memory stream and reads it back, which needs the position
        /// reset to zero in between. Members without DataMember, such as an item's
        /// FrameworkElement, do not reach the copy.
        /// </summary>
        public LayoutItemContainer CopyContainer()
        {
            DataContractSerializer ser = new DataContractSerializer(typeof(LayoutItemContainer));
            LayoutItemContainer retVal = null;
            using (MemoryStream stream = new MemoryStream())
            {

                ser.WriteObject(stream, this);
                stream.Position = 0;
                retVal = ser.ReadObject(stream) as LayoutItemContainer;
            }
            return retVal;
        }
        /// <summary>
        /// Items are matched by index, so the same items in a different order compare unequal. Each
        /// pair is compared by calling Compare on the other container's item.
        /// </summary>
        public bool Compare(LayoutItemContainer container)
        {
            if (container == null)
            {
                return false;
            }
            if (container.Name != this.Name)
            {
                return false;
            }
            // Sizes are checked first so the index loops below stay within both lists.
            if (container.HorizontalItems.Count != this.HorizontalItems.Count)
            {
                return false;
            }
            if (container.VerticalItems.Count != this.VerticalItems.Count)
            {
                return false;
            }
            for (int i = 0; i < container.VerticalItems.Count; i++)
            {
                var other = container.VerticalItems[i];
                var me = this.VerticalItems[i];

                if (!other.Compare(me))
                    return false;
            }
            for (int i = 0; i < container.HorizontalItems.Count; i++)
            {
                var other = container.HorizontalItems[i];
                var me = this.HorizontalItems[i];

                if (!other.Compare(me))
                    return false;
            }
            return true;
        }
    }
}
