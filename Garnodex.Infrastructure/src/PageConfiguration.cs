/*
 * A data-contract page layout whose vertical content, horizontal content, item container and print
 * order are serialized in that order. Layout has no DataMember and is not serialized.
 */
using System.Runtime.Serialization;

namespace Garnodex.Infrastructure
{
    [DataContract(Namespace = "http://garnodex.at/Garnodex/Infrastructure")]
    public class PageConfiguration : LxObject
    {
        /// <summary>
        /// Set through RaiseAndSetIfChanged, whereas PrintOrder raises a change notification on
        /// every assignment.
        /// </summary>
        private Layout _Layout;
        public Layout Layout
        {
            get { return _Layout; }
            set { this.RaiseAndSetIfChanged(ref _Layout, value); }
        }

        /// <summary>
        /// Because of IsRequired, DataContractSerializer rejects input that lacks the vertical
        /// content, horizontal content or print order; Items may be absent.
        /// </summary>
        [DataMember(Order = 0, IsRequired = true)]
        public LxSingleSubObject<PrintElement> VerticalContent
        {
            get
            {
                // Each sub-object is created on first read with this page as owner, so these
                // getters never return null even after deserialization left a field empty. The
                // setters assign without notification.
                if (_VerticalContent == null)
                {
                    _VerticalContent = new LxSingleSubObject<PrintElement>(this, null, null);
                }
                return _VerticalContent;
            }
            set { _VerticalContent = value; }
        }
        private LxSingleSubObject<PrintElement> _VerticalContent;


        [DataMember(Order = 1, IsRequired = true)]
        public LxSingleSubObject<PrintElement> HorizontalContent
        {
            get
            {
                if (_HorizontalContent == null)
                {
                    _HorizontalContent = new LxSingleSubObject<PrintElement>(this, null, null);
                }
                return _HorizontalContent;
            }
            set { _HorizontalContent = value; }
        }
        private LxSingleSubObject<PrintElement> _HorizontalContent;


        [DataMember(Order = 2, IsRequired = false)]
        public LxSingleSubObject<LayoutItemContainer> Items
        {
            get
            {
                if (_Items == null)
                {
                    _Items = new LxSingleSubObject<LayoutItemContainer>(this, null, null);
                }
                return _Items;
            }
            set { _Items = value; }
        }
        private LxSingleSubObject<LayoutItemContainer> _Items;


        [DataMember(Order = 3, IsRequired = true)]
        public PrintOrder PrintOrder
        {
            get { return _PrintOrder; }
            set
            {
                _PrintOrder = value;
                OnPropertyChanged(nameof(PrintOrder));
            }
        }
        private PrintOrder _PrintOrder;
    }
}
