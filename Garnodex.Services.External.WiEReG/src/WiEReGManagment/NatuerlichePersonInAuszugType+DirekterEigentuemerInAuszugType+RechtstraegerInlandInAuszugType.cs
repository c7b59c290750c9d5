namespace Garnodex.Services.External.WiEReG.WiEReGManagment {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://statistik.at/namespace/wiereg/persondata/1#")]
    public partial class PostAdresseTyp : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string staatscodeField;
        
        private string postleitzahlField;
        
        private string ortschaftField;
        
        private PostAdresseTypZustelladresse zustelladresseField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Staatscode {
            get {
                return this.staatscodeField;
            }
            set {
                this.staatscodeField = value;
                this.RaisePropertyChanged("Staatscode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=1)]
        public string Postleitzahl {
            get {
                return this.postleitzahlField;
            }
            set {
                this.postleitzahlField = value;
                this.RaisePropertyChanged("Postleitzahl");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=2)]
        public string Ortschaft {
            get {
                return this.ortschaftField;
            }
            set {
                this.ortschaftField = value;
                this.RaisePropertyChanged("Ortschaft");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PostAdresseTypZustelladresse Zustelladresse {
            get {
                return this.zustelladresseField;
            }
            set {
                this.zustelladresseField = value;
                this.RaisePropertyChanged("Zustelladresse");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://statistik.at/namespace/wiereg/persondata/1#")]
    public partial class PostAdresseTypZustelladresse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string strassennameField;
        
        private string orientierungsnummerField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Strassenname {
            get {
                return this.strassennameField;
            }
            set {
                this.strassennameField = value;
                this.RaisePropertyChanged("Strassenname");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Orientierungsnummer {
            get {
                return this.orientierungsnummerField;
            }
            set {
                this.orientierungsnummerField = value;
                this.RaisePropertyChanged("Orientierungsnummer");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://statistik.at/namespace/wiereg/1#")]
    public partial class LoeschungDSGVONatuerlichePersonInAuszugType : AbstractPersonInAuszugType {
        private ushort hinweistextCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ushort HinweistextCode {
            get {
                return this.hinweistextCodeField;
            }
            set {
                this.hinweistextCodeField = value;
                this.RaisePropertyChanged("HinweistextCode");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://statistik.at/namespace/wiereg/1#")]
    public partial class EinschraenkungDSGVONatuerlichePersonInAuszugType : AbstractPersonInAuszugType {
        private ushort hinweistextCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ushort HinweistextCode {
            get {
                return this.hinweistextCodeField;
            }
            set {
                this.hinweistextCodeField = value;
                this.RaisePropertyChanged("HinweistextCode");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://statistik.at/namespace/wiereg/1#")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NatuerlichePersonInAuszugType))]
    public abstract partial class AbstractNatuerlichePersonInAuszugType : AbstractPersonInAuszugType {
        
        private PersonenNameTyp personenNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://statistik.at/namespace/wiereg/persondata/1#", Order=0)]
        public PersonenNameTyp PersonenName {
            get {
                return this.personenNameField;
            }
            set {
                this.personenNameField = value;
                this.RaisePropertyChanged("PersonenName");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://statistik.at/namespace/wiereg/1#")]
    public partial class NatuerlichePersonInAuszugType : AbstractNatuerlichePersonInAuszugType {
        private JaNeinType zMRField;
        
        private System.DateTime geburtsdatumField;
        
        private bool geburtsdatumFieldSpecified;
        
        private string geburtsortField;
        
        private JaNeinType statusVerstorbenField;
        
        private bool statusVerstorbenFieldSpecified;
        
        private StaatsangehoerigkeitTyp staatsangehoerigkeitField;
        
        private object itemField;
        
        private ushort hinweistextCodeField;
        
        private bool hinweistextCodeFieldSpecified;
        
        public NatuerlichePersonInAuszugType() {
            this.statusVerstorbenField = JaNeinType.J;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public JaNeinType ZMR {
            get {
                return this.zMRField;
            }
            set {
                this.zMRField = value;
                this.RaisePropertyChanged("ZMR");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://statistik.at/namespace/wiereg/persondata/1#", DataType="date", Order=1)]
        public System.DateTime Geburtsdatum {
            get {
                return this.geburtsdatumField;
            }
            set {
                this.geburtsdatumField = value;
                this.RaisePropertyChanged("Geburtsdatum");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GeburtsdatumSpecified {
            get {
                return this.geburtsdatumFieldSpecified;
            }
            set {
                this.geburtsdatumFieldSpecified = value;
                this.RaisePropertyChanged("GeburtsdatumSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://statistik.at/namespace/wiereg/persondata/1#", Order=2)]
        public string Geburtsort {
            get {
                return this.geburtsortField;
            }
            set {
                this.geburtsortField = value;
                this.RaisePropertyChanged("Geburtsort");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public JaNeinType StatusVerstorben {
            get {
                return this.statusVerstorbenField;
            }
            set {
                this.statusVerstorbenField = value;
                this.RaisePropertyChanged("StatusVerstorben");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusVerstorbenSpecified {
            get {
                return this.statusVerstorbenFieldSpecified;
            }
            set {
                this.statusVerstorbenFieldSpecified = value;
                this.RaisePropertyChanged("StatusVerstorbenSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://statistik.at/namespace/wiereg/persondata/1#", Order=4)]
        public StaatsangehoerigkeitTyp Staatsangehoerigkeit {
            get {
                return this.staatsangehoerigkeitField;
            }
            set {
                this.staatsangehoerigkeitField = value;
                this.RaisePropertyChanged("Staatsangehoerigkeit");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Adresse", typeof(PostAdresseTyp), Order=5)]
        [System.Xml.Serialization.XmlElementAttribute("AdresseHinweistextCode", typeof(ushort), Order=5)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ushort HinweistextCode {
            get {
                return this.hinweistextCodeField;
            }
            set {
                this.hinweistextCodeField = value;
                this.RaisePropertyChanged("HinweistextCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HinweistextCodeSpecified {
            get {
                return this.hinweistextCodeFieldSpecified;
            }
            set {
                this.hinweistextCodeFieldSpecified = value;
                this.RaisePropertyChanged("HinweistextCodeSpecified");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://statistik.at/namespace/wiereg/1#")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RechtstraegerInlandInAuszugType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RechtstraegerAuslandInAuszugType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SonstigeInlandUndAuslandType))]
    public abstract partial class AbstractSonstigeInlandUndAuslandType : AbstractPersonInAuszugType {
        private string vollerNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string VollerName {
            get {
                return this.vollerNameField;
            }
            set {
                this.vollerNameField = value;
                this.RaisePropertyChanged("VollerName");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://statistik.at/namespace/wiereg/1#")]
    public partial class RechtstraegerInlandInAuszugType : AbstractSonstigeInlandUndAuslandType {
        private ushort rechtsformCodeField;
        
        private string oenaceTextField;
        
        private PostAdresseTyp geschaeftsadresseField;
        
        private BestandszeitraumType bestandszeitraumField;
        
        private IdentificationRechtstraegerInlandType identificationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ushort RechtsformCode {
            get {
                return this.rechtsformCodeField;
            }
            set {
                this.rechtsformCodeField = value;
                this.RaisePropertyChanged("RechtsformCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string OenaceText {
            get {
                return this.oenaceTextField;
            }
            set {
                this.oenaceTextField = value;
                this.RaisePropertyChanged("OenaceText");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PostAdresseTyp Geschaeftsadresse {
            get {
                return this.geschaeftsadresseField;
            }
            set {
                this.geschaeftsadresseField = value;
                this.RaisePropertyChanged("Geschaeftsadresse");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public BestandszeitraumType Bestandszeitraum {
            get {
                return this.bestandszeitraumField;
            }
            set {
                this.bestandszeitraumField = value;
                this.RaisePropertyChanged("Bestandszeitraum");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public IdentificationRechtstraegerInlandType Identification {
            get {
                return this.identificationField;
            }
            set {
                this.identificationField = value;
                this.RaisePropertyChanged("Identification");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://statistik.at/namespace/wiereg/1#")]
    public partial class BestandszeitraumType : object, System.ComponentModel.INotifyPropertyChanged {
        private System.DateTime bestandVonField;
        
        private bool bestandVonFieldSpecified;
        
        private System.DateTime bestandBisField;
        
        private bool bestandBisFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
        public System.DateTime BestandVon {
            get {
                return this.bestandVonField;
            }
            set {
                this.bestandVonField = value;
                this.RaisePropertyChanged("BestandVon");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BestandVonSpecified {
            get {
                return this.bestandVonFieldSpecified;
            }
            set {
                this.bestandVonFieldSpecified = value;
                this.RaisePropertyChanged("BestandVonSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
        public System.DateTime BestandBis {
            get {
                return this.bestandBisField;
            }
            set {
                this.bestandBisField = value;
                this.RaisePropertyChanged("BestandBis");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BestandBisSpecified {
            get {
                return this.bestandBisFieldSpecified;
            }
            set {
                this.bestandBisFieldSpecified = value;
                this.RaisePropertyChanged("BestandBisSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://statistik.at/namespace/wiereg/1#")]
    public partial class RechtstraegerAuslandInAuszugType : AbstractSonstigeInlandUndAuslandType {
        private ArtRechtsformAuslandType rechtsformCodeField;
        
        private bool rechtsformCodeFieldSpecified;
        
        private PostAdresseTyp geschaeftsadresseField;
        
        private IdentificationRechtstraegerAuslandType identificationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ArtRechtsformAuslandType RechtsformCode {
            get {
                return this.rechtsformCodeField;
            }
            set {
                this.rechtsformCodeField = value;
                this.RaisePropertyChanged("RechtsformCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RechtsformCodeSpecified {
            get {
                return this.rechtsformCodeFieldSpecified;
            }
            set {
                this.rechtsformCodeFieldSpecified = value;
                this.RaisePropertyChanged("RechtsformCodeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PostAdresseTyp Geschaeftsadresse {
            get {
                return this.geschaeftsadresseField;
            }
            set {
                this.geschaeftsadresseField = value;
                this.RaisePropertyChanged("Geschaeftsadresse");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public IdentificationRechtstraegerAuslandType Identification {
            get {
                return this.identificationField;
            }
            set {
                this.identificationField = value;
                this.RaisePropertyChanged("Identification");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://statistik.at/namespace/wiereg/1#")]
    public partial class SonstigeInlandUndAuslandType : AbstractSonstigeInlandUndAuslandType {
        private PostAdresseTyp geschaeftsadresseField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PostAdresseTyp Geschaeftsadresse {
            get {
                return this.geschaeftsadresseField;
            }
            set {
                this.geschaeftsadresseField = value;
                this.RaisePropertyChanged("Geschaeftsadresse");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://statistik.at/namespace/wiereg/1#")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EinschraenkungPar10ADirekterEigentuemerInAuszugType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoeschungDSGVODirekterEigentuemerInAuszugType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EinschraenkungDSGVODirekterEigentuemerInAuszugType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DirekterEigentuemerInAuszugType))]
    public abstract partial class AbstractDirekterEigentuemerInAuszugType : AbstractEigentuemerInAuszugType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://statistik.at/namespace/wiereg/1#")]
    public partial class EinschraenkungPar10ADirekterEigentuemerInAuszugType : AbstractDirekterEigentuemerInAuszugType {
        private ushort hinweistextCodeField;
        
        private InteresseType interesseField;
        
        private JaNeinType statusTreuhandField;
        
        private bool statusTreuhandFieldSpecified;
        
        private ArtTreuhandschaftType artTreuhandField;
        
        private bool artTreuhandFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ushort HinweistextCode {
            get {
                return this.hinweistextCodeField;
            }
            set {
                this.hinweistextCodeField = value;
                this.RaisePropertyChanged("HinweistextCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public InteresseType Interesse {
            get {
                return this.interesseField;
            }
            set {
                this.interesseField = value;
                this.RaisePropertyChanged("Interesse");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public JaNeinType StatusTreuhand {
            get {
                return this.statusTreuhandField;
            }
            set {
                this.statusTreuhandField = value;
                this.RaisePropertyChanged("StatusTreuhand");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusTreuhandSpecified {
            get {
                return this.statusTreuhandFieldSpecified;
            }
            set {
                this.statusTreuhandFieldSpecified = value;
                this.RaisePropertyChanged("StatusTreuhandSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ArtTreuhandschaftType ArtTreuhand {
            get {
                return this.artTreuhandField;
            }
            set {
                this.artTreuhandField = value;
                this.RaisePropertyChanged("ArtTreuhand");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArtTreuhandSpecified {
            get {
                return this.artTreuhandFieldSpecified;
            }
            set {
                this.artTreuhandFieldSpecified = value;
                this.RaisePropertyChanged("ArtTreuhandSpecified");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://statistik.at/namespace/wiereg/1#")]
    public partial class InteresseType : object, System.ComponentModel.INotifyPropertyChanged {
        private ushort artInteresseField;
        
        private decimal anteilField;
        
        private bool anteilFieldSpecified;
        
        private string jahrField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ushort ArtInteresse {
            get {
                return this.artInteresseField;
            }
            set {
                this.artInteresseField = value;
                this.RaisePropertyChanged("ArtInteresse");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal Anteil {
            get {
                return this.anteilField;
            }
            set {
                this.anteilField = value;
                this.RaisePropertyChanged("Anteil");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnteilSpecified {
            get {
                return this.anteilFieldSpecified;
            }
            set {
                this.anteilFieldSpecified = value;
                this.RaisePropertyChanged("AnteilSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=2)]
        public string Jahr {
            get {
                return this.jahrField;
            }
            set {
                this.jahrField = value;
                this.RaisePropertyChanged("Jahr");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://statistik.at/namespace/wiereg/1#")]
    public partial class LoeschungDSGVODirekterEigentuemerInAuszugType : AbstractDirekterEigentuemerInAuszugType {
        private ushort hinweistextCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ushort HinweistextCode {
            get {
                return this.hinweistextCodeField;
            }
            set {
                this.hinweistextCodeField = value;
                this.RaisePropertyChanged("HinweistextCode");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://statistik.at/namespace/wiereg/1#")]
    public partial class EinschraenkungDSGVODirekterEigentuemerInAuszugType : AbstractDirekterEigentuemerInAuszugType {
        private ushort hinweistextCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ushort HinweistextCode {
            get {
                return this.hinweistextCodeField;
            }
            set {
                this.hinweistextCodeField = value;
                this.RaisePropertyChanged("HinweistextCode");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://statistik.at/namespace/wiereg/1#")]
    public partial class DirekterEigentuemerInAuszugType : AbstractDirekterEigentuemerInAuszugType {
        private InteresseType interesseField;
        
        private JaNeinType statusTreuhandField;
        
        private bool statusTreuhandFieldSpecified;
        
        private ArtTreuhandschaftType artTreuhandField;
        
        private bool artTreuhandFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public InteresseType Interesse {
            get {
                return this.interesseField;
            }
            set {
                this.interesseField = value;
                this.RaisePropertyChanged("Interesse");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public JaNeinType StatusTreuhand {
            get {
                return this.statusTreuhandField;
            }
            set {
                this.statusTreuhandField = value;
                this.RaisePropertyChanged("StatusTreuhand");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusTreuhandSpecified {
            get {
                return this.statusTreuhandFieldSpecified;
            }
            set {
                this.statusTreuhandFieldSpecified = value;
                this.RaisePropertyChanged("StatusTreuhandSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ArtTreuhandschaftType ArtTreuhand {
            get {
                return this.artTreuhandField;
            }
            set {
                this.artTreuhandField = value;
                this.RaisePropertyChanged("ArtTreuhand");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArtTreuhandSpecified {
            get {
                return this.artTreuhandFieldSpecified;
            }
            set {
                this.artTreuhandFieldSpecified = value;
                this.RaisePropertyChanged("ArtTreuhandSpecified");
            }
        }
    }
}
