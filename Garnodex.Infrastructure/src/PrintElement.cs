/*
 * Describes one item placed on a print page designer, with alignment, size, rotation, scale and
 * margins kept as change-notifying properties and written by DataContractSerializer under the
 * contract name UIElementItem. GetKnownTypes asks LxApp.Instance.Printing for the element type of
 * each registered control, so the serializer can handle subclasses. CopyItem depends on that to
 * clone any subclass by writing and reading it back. Compare checks the serialized layout values
 * plus a subclass hook. The matching IPrintControl is fetched lazily from the printing service by
 * the element's runtime type.
 */
using Garnodex.Helpers;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using System.Windows;

namespace Garnodex.Infrastructure
{
    /// <summary>
    /// The serializer calls the static GetKnownTypes by name to learn which derived types may stand
    /// where a PrintElement is expected; an instance of an unlisted subclass cannot be written or
    /// read. Name and Namespace fix the XML element the serializer writes and expects, so changing
    /// them changes the stored form.
    /// </summary>
    [KnownType("GetKnownTypes")]
    [DataContract(Name = "UIElementItem", Namespace = "http://schemas.datacontract.org/2004/07/Garnodex.Controls.GarnodexDocumentDesigner")]
    public class PrintElement : LxSubObject, ILxPageDesignerItem, INotifyPropertyChanged
    {
        private double _MarginLeft = 0;
        private double _MarginTop = 0;
        private double _MarginRight = 0;
        private double _MarginBottom = 0;

        private HorizontalAlignment _HorizontalAlignment;
        private VerticalAlignment _VerticalAlignment;

        private string _Name;
        public string _Index;
        private double _Width;
        private double _Height;
        private double _Angle;
        private double _Scale;
        private Guid _PrintElementId;
        private bool _LockResize;

        private Interfaces.IPrintControl _Control;

        private bool _Lock = false;
        [DataMember(Order = 9)]
        public double MarginLeft
        {
            get { return _MarginLeft; }
            set
            {
                _MarginLeft = value;
                // Each setter raises PropertyChanged with the property name as a literal string,
                // so a renamed property needs its string changed as well or bound views stop
                // updating.
                OnPropertyChanged("MarginLeft");
            }
        }

        [DataMember(Order = 10)]
        public double MarginTop
        {
            get { return _MarginTop; }
            set
            {
                _MarginTop = value;
                OnPropertyChanged("MarginTop");
            }
        }

        [DataMember(Order = 11)]
        public double MarginRight
        {
            get { return _MarginRight; }
            set
            {
                _MarginRight = value;
                OnPropertyChanged("MarginRight");
            }
        }

        [DataMember(Order = 12)]
        public double MarginBottom
        {
            get { return _MarginBottom; }
            set
            {
                _MarginBottom = value;
                OnPropertyChanged("MarginBottom");
            }
        }

        /// <summary>
        /// Not stored: the text is built anew from the current name, size and margins on every
        /// read.
        /// </summary>
        public string Tooltip
        {
            get { return GenerateTooltipString(); }
        }



        /// <summary>
        /// DataMember orders 0 to 12 set the element order in the serialized form: alignments,
        /// Name, Index, size, angle, scale, PrintElementId, then the four margins. Lock,
        /// LockResize, Tooltip and Control carry no DataMember and are not written.
        /// </summary>
        [DataMember(Order = 0)]
        public HorizontalAlignment HorizontalAlignment
        {
            get { return _HorizontalAlignment; }
            set
            {
                _HorizontalAlignment = value;
                OnPropertyChanged("HorizontalAlignment");
            }
        }

        [DataMember(Order = 1)]
        public VerticalAlignment VerticalAlignment
        {
            get { return _VerticalAlignment; }
            set
            {
                _VerticalAlignment = value;
                OnPropertyChanged("VerticalAlignment");
            }
        }

        [DataMember(Order = 2)]
        public string Name
        {
            get { return _Name; }
            set
            {
                _Name = value;
                OnPropertyChanged("Name");
            }
        }
        [DataMember(Order = 3)]
        public string Index
        {
            get { return _Index; }
            set
            {
                _Index = value;
                OnPropertyChanged("Index");
            }
        }

        [DataMember(Order = 4)]
        public double Width
        {
            get { return _Width; }
            set
            {
                _Width = value;
                OnPropertyChanged("Width");
            }
        }

        [DataMember(Order = 5)]
        public double Height
        {
            get { return _Height; }
            set
            {
                _Height = value;
                OnPropertyChanged("Height");
            }
        }

        [DataMember(Order = 6)]
        public double Angle
        {
            get { return _Angle; }
            set
            {
                _Angle = value;
                OnPropertyChanged("Angle");
            }
        }

        [DataMember(Order = 7)]
        public double Scale
        {
            get { return _Scale; }
            set
            {
                _Scale = value;
                OnPropertyChanged("Scale");
            }
        }

        [DataMember(Order = 8)]
        public Guid PrintElementId
        {
            get { return _PrintElementId; }
            // Serialized, so a copy from CopyItem keeps the same PrintElementId while getting a
            // new Id.
            set
            {
                _PrintElementId = value;
            }
        }

        public bool LockResize
        {
            get { return _LockResize; }
            set
            {
                _LockResize = value;
                OnPropertyChanged("LockResize");
            }
        }

        public Guid Identifier
        {
            // Reads the Id held by the base object; CopyItem replaces that Id, so a copy has a
            // different Identifier than its source.
            get { return this.Id.Guid; }
        }

        public IPrintControl Control
        {
            get 
            {
                // Looked up once per instance by the runtime type, so each subclass gets the
                // control registered for it; later reads reuse the cached value.
                if (_Control == null)
                {
                    _Control = LxApp.Instance.Printing.GetControl(this.GetType());
                }
                return _Control; 
            }
        }

        public bool Lock
        {
            get { return _Lock; }
            set 
            {
                _Lock = value;
                OnPropertyChanged("Lock");
            }
        }




        private string GenerateTooltipString()
        {
            string Align_Horizontal;
            string Align_Vertical;

            // A stretched dimension shows "Strecken" in place of a size; otherwise the pixel value
            // is converted to centimetres and rounded to two decimals, so a conversion result of
            // 2.456 shows as 2.46cm, with the decimal separator of the current culture.
            if (this.HorizontalAlignment == HorizontalAlignment.Stretch)
                Align_Horizontal = "Strecken";
            else
                Align_Horizontal = string.Format("{0}cm", Math.Round(PixelUnitConverting.PxToCm(this.Width), 2));

            if (this.VerticalAlignment == VerticalAlignment.Stretch)
                Align_Vertical = "Strecken";
            else
                Align_Vertical = string.Format("{0}cm", Math.Round(PixelUnitConverting.PxToCm(this.Height), 2));

            // Margins appear in the order left, top, right, bottom, each converted and rounded
            // like the size; the three lines are separated by CR LF.
            string tooltip = string.Format("Name: {0}\r\nBreite: {1} Höhe: {2}\r\nAbstand: {3}cm, {4}cm, {5}cm, {6}cm", this.Name, Align_Horizontal, Align_Vertical, Math.Round(PixelUnitConverting.PxToCm(this.MarginLeft), 2), Math.Round(PixelUnitConverting.PxToCm(this.MarginTop), 2), Math.Round(PixelUnitConverting.PxToCm(this.MarginRight), 2), Math.Round(PixelUnitConverting.PxToCm(this.MarginBottom), 2));

            return tooltip;
        }

        public PrintElement CopyItem()
        {
            DataContractSerializer dataSer = new DataContractSerializer(typeof(PrintElement));

            PrintElement item = null;
            using (var memStream = new MemoryStream())
            {
                dataSer.WriteObject(memStream, this);
                memStream.Position = 0;
                item = dataSer.ReadObject(memStream) as PrintElement;
            }
            // The copy gets a fresh Id while every data member, PrintElementId included, keeps the
            // source's value; fields of this class without DataMember, such as _Lock, _LockResize
            // and _Control, are not carried over.
            item.Id = (LxId)Guid.NewGuid();

            return item;
        }

        public void Edit()
        {
            // The base doEdit does nothing, so Edit only has an effect in subclasses that override
            // it.
            this.doEdit();
        }

        public bool Compare(PrintElement item)
        {
            if (item == null)
                return false;

            // The subclass hook runs first so a subclass can reject on its own values; then each
            // layout value is compared exactly, doubles included. Id, PrintElementId, Lock and
            // LockResize are not compared.
            if (!CompareSubType(item))
                return false;
            if (item.Angle != Angle)
                return false;
            if (item.Height != Height)
                return false;
            if (item.HorizontalAlignment != HorizontalAlignment)
                return false;
            if (item.Index != Index)
                return false;
            if (item.MarginBottom != MarginBottom)
                return false;
            if (item.MarginLeft != MarginLeft)
                return false;
            if (item.MarginRight != MarginRight)
                return false;
            if (item.MarginTop != MarginTop)
                return false;
            if (item.Name != Name)
                return false;
            if (item.Scale != Scale)
                return false;
            if (item.VerticalAlignment != VerticalAlignment)
                return false;
            if (item.Width != Width)
                return false;

            return true;
        }

        public static IEnumerable<System.Type> GetKnownTypes()
        {
            var passen = new List<Type>();

            foreach (var control in LxApp.Instance.Printing.GetKnownControls())
            {
                passen.Add(control.PrintElement);
            }

            return passen;
        }

        /// <summary>
        /// The default accepts any item; overrides compare the values their subclass adds.
        /// </summary>
        protected virtual bool CompareSubType(PrintElement item)
        {
            return true;
        }

        protected virtual void doEdit()
        {
            // Tue nix
        }

        protected override bool isEmpty()
        {
            return false;
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
