/*
 * One page of a print layout: a name plus vertical and horizontal lists of print elements,
 * serialized as a data contract. CopyContainer deep-copies it by serializing to memory and reading
 * back. Compare checks the name, the list sizes and each element in order.
 */
using Garnodex.Infrastructure.FieldTypes;
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;

namespace Garnodex.Infrastructure
{
    [DataContract(Namespace = Constants.LayoutNameSpace)]
    public class LayoutItemContainer : LxSubObject
    {
        public LayoutItemContainer()
        {
        }

        /// <summary>
        /// Reports the container as never empty, whatever its lists hold.
        /// </summary>
        protected override bool isEmpty()
        {
            return false;
        }

        //----------------------------------------------------------------------
        // Properties / Field accessors
        //----------------------------------------------------------------------

        private string _Name;
        private LxCollection<PrintElement> _VerticalItems;
        private LxCollection<PrintElement> _HorizontalItems;

        /// <summary>
        /// No Order is given, so the serializer writes these members alphabetically:
        /// HorizontalItems, Name, VerticalItems.
        /// </summary>
        [DataMember]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        [DataMember]
        public LxCollection<PrintElement> VerticalItems
        {
            get
            {
                // Created lazily with this container passed in, so the list is never null, even
                // after deserialization, which runs no constructor.
                if (_VerticalItems == null)
                    _VerticalItems = new LxCollection<PrintElement>(this, null);
                return _VerticalItems;
            }
        }

        [DataMember]
        public LxCollection<PrintElement> HorizontalItems
        {
            get
            {
                if (_HorizontalItems == null)
                    _HorizontalItems = new LxCollection<PrintElement>(this, null);
                return _HorizontalItems;
            }
        }

        //----------------------------------------------------------------------
        // Methods
        //----------------------------------------------------------------------

        public LayoutItemContainer CopyContainer()
        {
            // Only data members survive the round trip; the as-cast yields null if the read does
            // not produce a LayoutItemContainer.
            var ser = new DataContractSerializer(typeof(LayoutItemContainer));
            LayoutItemContainer retVal = null;

            using (MemoryStream ms = new MemoryStream())
            {
                ser.WriteObject(ms, this);
                ms.Position = 0;
                retVal = ser.ReadObject(ms) as LayoutItemContainer;
            }

            return retVal;
        }

        //----------------------------------------------------------------------
        // Object access
        //----------------------------------------------------------------------

        public bool Compare(LayoutItemContainer container)
        {
            if (container == null)
                return false;
            // Names are compared ordinally and case-sensitively; two null names count as equal.
            if (container.Name != Name)
                return false;
            if (container.HorizontalItems.Count != HorizontalItems.Count)
                return false;
            if (container.VerticalItems.Count != VerticalItems.Count)
                return false;

            // Elements are paired by index, so the same elements in a different order make the
            // containers unequal; the argument's element calls Compare on this container's
            // element.
            for (int i = 0; i < container.VerticalItems.Count; i++)
            {
                PrintElement item1 = container.VerticalItems[i];
                PrintElement item2 = VerticalItems[i];

                if (!item1.Compare(item2))
                    return false;
            }
            for (int i = 0; i < container.HorizontalItems.Count; i++)
            {
                PrintElement item1 = container.HorizontalItems[i];
                PrintElement item2 = HorizontalItems[i];

                if (!item1.Compare(item2))
                    return false;
            }
            return true;
        }
    }
}
