namespace Garnodex.Services.External.WiEReG.WiEReGService
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://statistik.at/namespace/wiereg/1#")]
    public partial class SearchRechtstraegerFuerAuszugType : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string kurField;

        private string vollerNameField;

        private string postleitzahlField;

        private System.DateTime endeDatumRechtstraegerField;

        private bool endeDatumRechtstraegerFieldSpecified;

        private ushort rechtsformCodeField;

        private IdentificationRechtstraegerInlandType identificationField;

        private System.DateTime datumLetzteMeldungField;

        private bool datumLetzteMeldungFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Kur
        {
            get
            {
                return this.kurField;
            }
            set
            {
                this.kurField = value;
                this.RaisePropertyChanged("Kur");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token", Order = 1)]
        public string VollerName
        {
            get
            {
                return this.vollerNameField;
            }
            set
            {
                this.vollerNameField = value;
                this.RaisePropertyChanged("VollerName");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://statistik.at/namespace/wiereg/persondata/1#", DataType = "token", Order = 2)]
        public string Postleitzahl
        {
            get
            {
                return this.postleitzahlField;
            }
            set
            {
                this.postleitzahlField = value;
                this.RaisePropertyChanged("Postleitzahl");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 3)]
        public System.DateTime EndeDatumRechtstraeger
        {
            get
            {
                return this.endeDatumRechtstraegerField;
            }
            set
            {
                this.endeDatumRechtstraegerField = value;
                this.RaisePropertyChanged("EndeDatumRechtstraeger");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndeDatumRechtstraegerSpecified
        {
            get
            {
                return this.endeDatumRechtstraegerFieldSpecified;
            }
            set
            {
                this.endeDatumRechtstraegerFieldSpecified = value;
                this.RaisePropertyChanged("EndeDatumRechtstraegerSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public ushort RechtsformCode
        {
            get
            {
                return this.rechtsformCodeField;
            }
            set
            {
                this.rechtsformCodeField = value;
                this.RaisePropertyChanged("RechtsformCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public IdentificationRechtstraegerInlandType Identification
        {
            get
            {
                return this.identificationField;
            }
            set
            {
                this.identificationField = value;
                this.RaisePropertyChanged("Identification");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 6)]
        public System.DateTime DatumLetzteMeldung
        {
            get
            {
                return this.datumLetzteMeldungField;
            }
            set
            {
                this.datumLetzteMeldungField = value;
                this.RaisePropertyChanged("DatumLetzteMeldung");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumLetzteMeldungSpecified
        {
            get
            {
                return this.datumLetzteMeldungFieldSpecified;
            }
            set
            {
                this.datumLetzteMeldungFieldSpecified = value;
                this.RaisePropertyChanged("DatumLetzteMeldungSpecified");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
