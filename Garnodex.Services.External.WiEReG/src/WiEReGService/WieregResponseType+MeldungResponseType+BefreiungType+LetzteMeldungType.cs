namespace Garnodex.Services.External.WiEReG.WiEReGService
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://statistik.at/namespace/wiereg/1#")]
    public partial class BefreiungType : object, System.ComponentModel.INotifyPropertyChanged
    {

        private JaNeinType statusBefreitField;

        private JaNeinType statusVerzichtField;

        private bool statusVerzichtFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public JaNeinType StatusBefreit
        {
            get
            {
                return this.statusBefreitField;
            }
            set
            {
                this.statusBefreitField = value;
                this.RaisePropertyChanged("StatusBefreit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public JaNeinType StatusVerzicht
        {
            get
            {
                return this.statusVerzichtField;
            }
            set
            {
                this.statusVerzichtField = value;
                this.RaisePropertyChanged("StatusVerzicht");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusVerzichtSpecified
        {
            get
            {
                return this.statusVerzichtFieldSpecified;
            }
            set
            {
                this.statusVerzichtFieldSpecified = value;
                this.RaisePropertyChanged("StatusVerzichtSpecified");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://statistik.at/namespace/wiereg/1#")]
    public partial class LetzteMeldungType : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string einmelderField;

        private IdentificationRechtstraegerInlandType identificationField;

        private System.DateTime datumField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Einmelder
        {
            get
            {
                return this.einmelderField;
            }
            set
            {
                this.einmelderField = value;
                this.RaisePropertyChanged("Einmelder");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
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
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 2)]
        public System.DateTime Datum
        {
            get
            {
                return this.datumField;
            }
            set
            {
                this.datumField = value;
                this.RaisePropertyChanged("Datum");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://statistik.at/namespace/wiereg/1#")]
    public partial class ZuMeldenderRechtstraegerResponseType : object, System.ComponentModel.INotifyPropertyChanged
    {

        private RechtstraegerInlandType rechtstraegerInlandField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public RechtstraegerInlandType RechtstraegerInland
        {
            get
            {
                return this.rechtstraegerInlandField;
            }
            set
            {
                this.rechtstraegerInlandField = value;
                this.RaisePropertyChanged("RechtstraegerInland");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://statistik.at/namespace/wiereg/1#")]
    public partial class MeldungResponseType : object, System.ComponentModel.INotifyPropertyChanged
    {

        private ZuMeldenderRechtstraegerResponseType zuMeldenderRechtstraegerField;

        private LetzteMeldungType letzteMeldungField;

        private VermerkType[] vermerkeField;

        private BefreiungType befreiungField;

        private JaNeinType subMeldungField;

        private bool subMeldungFieldSpecified;

        private JaNeinType subMeldungAutomatischeUebernahmeField;

        private bool subMeldungAutomatischeUebernahmeFieldSpecified;

        private JaNeinType subMeldungAusschoepfungAllerMoeglichkeitenField;

        private bool subMeldungAusschoepfungAllerMoeglichkeitenFieldSpecified;

        private EigentuemerType[] direkteEigentuemerField;

        private EigentuemerType[] indirekteEigentuemerField;

        private RechtstraegerType[] obersteRechtstraegerField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ZuMeldenderRechtstraegerResponseType ZuMeldenderRechtstraeger
        {
            get
            {
                return this.zuMeldenderRechtstraegerField;
            }
            set
            {
                this.zuMeldenderRechtstraegerField = value;
                this.RaisePropertyChanged("ZuMeldenderRechtstraeger");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public LetzteMeldungType LetzteMeldung
        {
            get
            {
                return this.letzteMeldungField;
            }
            set
            {
                this.letzteMeldungField = value;
                this.RaisePropertyChanged("LetzteMeldung");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Vermerk", IsNullable = false)]
        public VermerkType[] Vermerke
        {
            get
            {
                return this.vermerkeField;
            }
            set
            {
                this.vermerkeField = value;
                this.RaisePropertyChanged("Vermerke");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public BefreiungType Befreiung
        {
            get
            {
                return this.befreiungField;
            }
            set
            {
                this.befreiungField = value;
                this.RaisePropertyChanged("Befreiung");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public JaNeinType SubMeldung
        {
            get
            {
                return this.subMeldungField;
            }
            set
            {
                this.subMeldungField = value;
                this.RaisePropertyChanged("SubMeldung");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubMeldungSpecified
        {
            get
            {
                return this.subMeldungFieldSpecified;
            }
            set
            {
                this.subMeldungFieldSpecified = value;
                this.RaisePropertyChanged("SubMeldungSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public JaNeinType SubMeldungAutomatischeUebernahme
        {
            get
            {
                return this.subMeldungAutomatischeUebernahmeField;
            }
            set
            {
                this.subMeldungAutomatischeUebernahmeField = value;
                this.RaisePropertyChanged("SubMeldungAutomatischeUebernahme");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubMeldungAutomatischeUebernahmeSpecified
        {
            get
            {
                return this.subMeldungAutomatischeUebernahmeFieldSpecified;
            }
            set
            {
                this.subMeldungAutomatischeUebernahmeFieldSpecified = value;
                this.RaisePropertyChanged("SubMeldungAutomatischeUebernahmeSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public JaNeinType SubMeldungAusschoepfungAllerMoeglichkeiten
        {
            get
            {
                return this.subMeldungAusschoepfungAllerMoeglichkeitenField;
            }
            set
            {
                this.subMeldungAusschoepfungAllerMoeglichkeitenField = value;
                this.RaisePropertyChanged("SubMeldungAusschoepfungAllerMoeglichkeiten");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubMeldungAusschoepfungAllerMoeglichkeitenSpecified
        {
            get
            {
                return this.subMeldungAusschoepfungAllerMoeglichkeitenFieldSpecified;
            }
            set
            {
                this.subMeldungAusschoepfungAllerMoeglichkeitenFieldSpecified = value;
                this.RaisePropertyChanged("SubMeldungAusschoepfungAllerMoeglichkeitenSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 7)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Eigentuemer", IsNullable = false)]
        public EigentuemerType[] DirekteEigentuemer
        {
            get
            {
                return this.direkteEigentuemerField;
            }
            set
            {
                this.direkteEigentuemerField = value;
                this.RaisePropertyChanged("DirekteEigentuemer");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 8)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Eigentuemer", IsNullable = false)]
        public EigentuemerType[] IndirekteEigentuemer
        {
            get
            {
                return this.indirekteEigentuemerField;
            }
            set
            {
                this.indirekteEigentuemerField = value;
                this.RaisePropertyChanged("IndirekteEigentuemer");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 9)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RechtstraegerAusland", typeof(RechtstraegerAuslandType), IsNullable = false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RechtstraegerInland", typeof(RechtstraegerInlandType), IsNullable = false)]
        public RechtstraegerType[] ObersteRechtstraeger
        {
            get
            {
                return this.obersteRechtstraegerField;
            }
            set
            {
                this.obersteRechtstraegerField = value;
                this.RaisePropertyChanged("ObersteRechtstraeger");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WieregSaeumigeRechtstraegerResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WieregZuBenachrichtigendeVerpflichteteResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WieregZuBenachrichtigendeRechtstraegerMeldungRegisterbehoerdeResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WieregZuBenachrichtigendeRechtstraegerResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WieregSetzeVermerkResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WieregValidateOrUpdateMeldungResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WieregSearchAuszugResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WieregSearchEigentuemerResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WieregSearchRechtstraegerNachEigentuemerResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WieregSearchRechtstraegerNachWortlautResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WieregSearchRechtstraegerFuerAuszugResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WieregSearchRechtstraegerResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WieregSearchMeldungResponseType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://statistik.at/namespace/wiereg/1#")]
    public partial class WieregResponseType : object, System.ComponentModel.INotifyPropertyChanged
    {

        private ushort returnCodeField;

        private ValidationMessageType[] validationMessagesField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ushort ReturnCode
        {
            get
            {
                return this.returnCodeField;
            }
            set
            {
                this.returnCodeField = value;
                this.RaisePropertyChanged("ReturnCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ValidationMessage", IsNullable = false)]
        public ValidationMessageType[] ValidationMessages
        {
            get
            {
                return this.validationMessagesField;
            }
            set
            {
                this.validationMessagesField = value;
                this.RaisePropertyChanged("ValidationMessages");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://statistik.at/namespace/wiereg/1#")]
    public partial class WieregSaeumigeRechtstraegerResponseType : WieregResponseType
    {

        private SaeumigerRechtstraegerType[] saeumigeRechtstraegerListeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SaeumigerRechtstraeger", IsNullable = false)]
        public SaeumigerRechtstraegerType[] SaeumigeRechtstraegerListe
        {
            get
            {
                return this.saeumigeRechtstraegerListeField;
            }
            set
            {
                this.saeumigeRechtstraegerListeField = value;
                this.RaisePropertyChanged("SaeumigeRechtstraegerListe");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://statistik.at/namespace/wiereg/1#")]
    public partial class WieregZuBenachrichtigendeVerpflichteteResponseType : WieregResponseType
    {

        private ZuBenachrichtigenderVerpflichteterRechtstraegerType[] zuBenachrichtigendeVerpflichteteField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Verpflichteter", IsNullable = false)]
        public ZuBenachrichtigenderVerpflichteterRechtstraegerType[] ZuBenachrichtigendeVerpflichtete
        {
            get
            {
                return this.zuBenachrichtigendeVerpflichteteField;
            }
            set
            {
                this.zuBenachrichtigendeVerpflichteteField = value;
                this.RaisePropertyChanged("ZuBenachrichtigendeVerpflichtete");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://statistik.at/namespace/wiereg/1#")]
    public partial class WieregZuBenachrichtigendeRechtstraegerMeldungRegisterbehoerdeResponseType : WieregResponseType
    {

        private ZuBenachrichtigenderRechtstraegerMeldungRegisterbehoerdeType[] zuBenachrichtigendeRechtstraegerField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Rechtstraeger", IsNullable = false)]
        public ZuBenachrichtigenderRechtstraegerMeldungRegisterbehoerdeType[] ZuBenachrichtigendeRechtstraeger
        {
            get
            {
                return this.zuBenachrichtigendeRechtstraegerField;
            }
            set
            {
                this.zuBenachrichtigendeRechtstraegerField = value;
                this.RaisePropertyChanged("ZuBenachrichtigendeRechtstraeger");
            }
        }
    }
}
