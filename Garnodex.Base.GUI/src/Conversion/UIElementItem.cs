/*
 * Base class for designer layout items. It holds the shared serializable placement and naming
 * fields and raises INotifyPropertyChanged from each of its data member setters. It also keeps a
 * WPF element that is not serialized, with a border built lazily around it. CopyItem deep-copies
 * an item through the data contract serializer with the derived classes registered as known types.
 * Compare checks the subtype fields through the virtual CompareSubType, then the shared ones.
 */
using System;
using Garnodex.Infrastructure;
using System.Runtime.Serialization;
using System.Windows;

namespace Garnodex.Base.GUI.Conversion
{
    [DataContract(Name = "UIElementItem", Namespace = "http://schemas.datacontract.org/2004/07/Garnodex.Controls.GarnodexDocumentDesigner")]
    public class UIElementItem : System.ComponentModel.INotifyPropertyChanged


    {
        private HorizontalAlignment _HorizontalAlignment;

        [DataMember]
        public HorizontalAlignment HorizontalAlignment
        {
            get
            {
                return _HorizontalAlignment;
            }
            set
            {
                _HorizontalAlignment = value;
                OnPropertyChanged("HorizontalAlignment");
            }
        }
        /// <summary>
        /// Returns Name, which may be null for an unnamed item.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
        public UIElementItem CopyItem()
        {




            // The known types let the serializer write and read any of the four derived classes
            // through the base declared type. A new derived class must be added here, or the
            // serializer throws when copying it.
            var known = new Type[]{
                typeof(UIElementItem),
                typeof(BlockItem),
                typeof(LineItem),
                typeof(TextBlockItem),
                typeof(ImageItem)
            };
            System.Runtime.Serialization.DataContractSerializer ser = new DataContractSerializer(typeof(UIElementItem), known);
            UIElementItem retVal = null;
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {

                // Only DataMember properties travel through the stream, so the copy has no
                // FrameworkElement, no Border and no PropertyChanged subscribers.
                ser.WriteObject(stream, this);
                stream.Position = 0;
                retVal = ser.ReadObject(stream) as UIElementItem;
            }

            return retVal;
        }
        private VerticalAlignment _VerticalAlignment;

        [DataMember]
        public VerticalAlignment VerticalAlignment
        {
            get
            {
                return _VerticalAlignment;
            }
            set
            {
                _VerticalAlignment = value;
                OnPropertyChanged("VerticalAlignment");
            }
        }
        private string _Name;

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
                OnPropertyChanged("Name");
            }
        }
        public string _Index;

        [DataMember]
        public string Index
        {
            get
            {
                return _Index;
            }
            set
            {
                _Index = value;
                OnPropertyChanged("Index");
            }
        }
        private double _Width;

        [DataMember]
        public double Width
        {
            get
            {
                return _Width;
            }
            set
            {
                _Width = value;
                OnPropertyChanged("Width");
            }
        }
        private double _Height;

        [DataMember]
        public double Height
        {
            get
            {
                return _Height;
            }
            set
            {
                _Height = value;
                OnPropertyChanged("Height");
            }
        }
        private double _Angle;

        [DataMember]
        public double Angle
        {
            get
            {
                return _Angle;
            }
            set
            {
                _Angle = value;
                OnPropertyChanged("Angle");
            }
        }
        private double _Scale;

        [DataMember]
        public double Scale
        {
            get
            {
                return _Scale;
            }
            set
            {
                _Scale = value;
                OnPropertyChanged("Scale");
            }
        }

        /// <summary>
        /// ItemType is set independently of the runtime class. LayoutConversion switches on it to
        /// choose the print element type.
        /// </summary>
        private ItemTypes _ItemsType;

        [DataMember]
        public ItemTypes ItemType
        {
            get
            {
                return _ItemsType;
            }
            set
            {
                _ItemsType = value;
                OnPropertyChanged("ItemType");
            }
        }

        /// <summary>
        /// The WPF element is not part of the data contract. Setting it clears the cached border,
        /// so the next Border read wraps the new element.
        /// </summary>
        private FrameworkElement _FrameworkElement;
        public FrameworkElement FrameworkElement
        {
            get
            {
                return _FrameworkElement;
            }
            set
            {
                _FrameworkElement = value;
                _Border = null;
            }
        }

        private System.Windows.Controls.Border _Border;

        public System.Windows.Controls.Border Border
        {
            // Builds the border on first access, with a 2-unit thickness and corner radius on
            // every side and the current FrameworkElement as its child. The same border is reused
            // until FrameworkElement changes.
            get
            {
                if (_Border == null)
                {
                    _Border = new System.Windows.Controls.Border();
                    _Border.Child = FrameworkElement;
                    _Border.BorderThickness = new Thickness() { Left = 2.0, Bottom = 2.0, Top = 2.0, Right = 2.0 };

                    _Border.CornerRadius = new CornerRadius() { TopLeft = 2.0, TopRight = 2.0, BottomLeft = 2.0, BottomRight = 2.0 };
                    Border.Child = _FrameworkElement;
                }
                return _Border;
            }
        }
        private double _MarginLeft;

        [DataMember]
        public double MarginLeft
        {
            get
            {
                return _MarginLeft;
            }
            set
            {
                _MarginLeft = value;
                OnPropertyChanged("MarginLeft");
            }
        }
        private double _MarginTop;

        [DataMember]
        public double MarginTop
        {
            get
            {
                return _MarginTop;
            }
            set
            {
                _MarginTop = value;
                OnPropertyChanged("MarginTop");
            }
        }
        private double _MarginRight;

        [DataMember]
        public double MarginRight
        {
            get
            {
                return _MarginRight;
            }
            set
            {
                _MarginRight = value;
                OnPropertyChanged("MarginRight");
            }
        }
        private double _MarginBottom;

        [DataMember]
        public double MarginBottom
        {
            get
            {
                return _MarginBottom;
            }
            set
            {
                _MarginBottom = value;
                OnPropertyChanged("MarginBottom");
            }
        }


        /// <summary>
        /// Returns false for null, then lets the receiver's CompareSubType check the type-specific
        /// fields before the shared ones. Because the receiver's override decides, a plain
        /// UIElementItem compared with a block checks only the shared fields, while the block
        /// compared with the plain item returns false.
        /// </summary>
        public bool Compare(UIElementItem item)
        {
            if (item == null)
            {
                return false;
            }

            if (!CompareSubType(item))
            {
                return false;
            }
            // Doubles are compared exactly, so a NaN in any of these fields makes an item unequal
            // even to itself.
            if (item.Angle != this.Angle) return false;
            if (item.Height != this.Height) return false;
            if (item.HorizontalAlignment != this.HorizontalAlignment) return false;
            if (item.Index != this.Index) return false;
            if (item.MarginBottom != this.MarginBottom) return false;
            if (item.MarginLeft != this.MarginLeft) return false;
            if (item.MarginRight != this.MarginRight) return false;
            if (item.MarginTop != this.MarginTop) return false;
            if (item.Name != this.Name) return false;
            if (item.Scale != this.Scale) return false;

            if (item.VerticalAlignment != this.VerticalAlignment) return false;
            if (item.Width != this.Width) return false;
            return true;
        }

        /// <summary>
        /// The base version accepts any item. Derived classes override it to require their own type
        /// and to compare their extra fields.
        /// </summary>
        protected virtual bool CompareSubType(UIElementItem item)
        {
            return true;
        }

        /// <summary>
        /// Sends the property name to any attached handlers and does nothing when none are
        /// attached.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;


    }
}
