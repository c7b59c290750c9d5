namespace Garnodex.Services.External.WiEReG.WiEReGManagment {
    using System.Xml.Serialization;

    // Data types of the extract that the neighbouring files reference and lack.
    
    // Base of every person the extract lists; owners and representatives refer to it by its personennummer.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://statistik.at/namespace/wiereg/1#")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoeschungDSGVONatuerlichePersonInAuszugType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EinschraenkungDSGVONatuerlichePersonInAuszugType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EinschraenkungPar10ANatuerlichePersonInAuszugType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractNatuerlichePersonInAuszugType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractSonstigeInlandUndAuslandType))]
    public abstract partial class AbstractPersonInAuszugType : object, System.ComponentModel.INotifyPropertyChanged {
        private string personennummerField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string personennummer {
            get {
                return this.personennummerField;
            }
            set {
                this.personennummerField = value;
                this.RaisePropertyChanged("personennummer");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://statistik.at/namespace/wiereg/1#")]
    public partial class EinschraenkungPar10ANatuerlichePersonInAuszugType : AbstractPersonInAuszugType {
        private PersonenNameTyp personenNameField;
        
        private System.DateTime geburtsdatumField;
        
        private bool geburtsdatumFieldSpecified;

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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://statistik.at/namespace/wiereg/persondata/1#")]
    public partial class PersonenNameTyp : object, System.ComponentModel.INotifyPropertyChanged {
        private string vornameField;
        
        private PersonenNameTypFamilienname familiennameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Vorname {
            get {
                return this.vornameField;
            }
            set {
                this.vornameField = value;
                this.RaisePropertyChanged("Vorname");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PersonenNameTypFamilienname Familienname {
            get {
                return this.familiennameField;
            }
            set {
                this.familiennameField = value;
                this.RaisePropertyChanged("Familienname");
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
    public partial class PersonenNameTypFamilienname : object, System.ComponentModel.INotifyPropertyChanged {
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://statistik.at/namespace/wiereg/1#")]
    public partial class IdentificationRechtstraegerInlandType : object, System.ComponentModel.INotifyPropertyChanged {
        private ArtSchluesselRechtstraegerInlandType typeField;
        
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ArtSchluesselRechtstraegerInlandType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://statistik.at/namespace/wiereg/1#")]
    public partial class IdentificationRechtstraegerAuslandType : object, System.ComponentModel.INotifyPropertyChanged {
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
    
    // Base of the direct and indirect owners; personennummer names the person of the extract's list (as in
    // the WiEReGService generation of this type).
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://statistik.at/namespace/wiereg/1#")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractDirekterEigentuemerInAuszugType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractIndirekterEigentuemerInAuszugType))]
    public abstract partial class AbstractEigentuemerInAuszugType : object, System.ComponentModel.INotifyPropertyChanged {
        private string personennummerField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string personennummer {
            get {
                return this.personennummerField;
            }
            set {
                this.personennummerField = value;
                this.RaisePropertyChanged("personennummer");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://statistik.at/namespace/wiereg/1#")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EinschraenkungPar10AIndirekterEigentuemerInAuszugType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoeschungDSGVOIndirekterEigentuemerInAuszugType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndirekterEigentuemerInAuszugType))]
    public abstract partial class AbstractIndirekterEigentuemerInAuszugType : AbstractEigentuemerInAuszugType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://statistik.at/namespace/wiereg/1#")]
    public partial class IndirekteEigentuemerInAuszugListeType : object, System.ComponentModel.INotifyPropertyChanged {
        private AbstractIndirekterEigentuemerInAuszugType[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EinschraenkungPar10AIndirekterEigentuemer", typeof(EinschraenkungPar10AIndirekterEigentuemerInAuszugType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("IndirekterEigentuemer", typeof(IndirekterEigentuemerInAuszugType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("LoeschungDSGVOIndirekterEigentuemer", typeof(LoeschungDSGVOIndirekterEigentuemerInAuszugType), Order=0)]
        public AbstractIndirekterEigentuemerInAuszugType[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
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
    
    // Parts of the extract that no caller reads: their content is kept as it came, so the extract
    // AuszugRequester stores stays whole.
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://statistik.at/namespace/wiereg/persondata/1#")]
    public partial class StaatsangehoerigkeitTyp {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://statistik.at/namespace/wiereg/1#")]
    public partial class DarstellungDerRelevantenBeteiligungsstrukturType {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://statistik.at/namespace/wiereg/1#")]
    public partial class VertretungsbefugtePersonenInAuszugListeType {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any { get; set; }
    }
    
    // Parts of the SearchRT and GetCPAnfragen answers (this and the three below) that no caller reads.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://brz.gv.at/namespace/wiereg")]
    public partial class RTStatusType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://brz.gv.at/namespace/wiereg")]
    public partial class CPGueltigkeitType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://brz.gv.at/namespace/wiereg")]
    public partial class VerwiesenesCPType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://brz.gv.at/namespace/wiereg")]
    public partial class AnfrageType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://statistik.at/namespace/wiereg/1#")]
    public enum JaNeinType {
        
        /// <remarks/>
        J,
        
        /// <remarks/>
        N,
    }
    
    // The two parts below stand the same in the WiEReGService generation (AktuellerErweiterterAuszugType+AbstractEigentuemerInAuszugType.cs, left out of the build).
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://statistik.at/namespace/wiereg/1#")]
    public class AktuellerErweiterterAuszugTypeAngabenZumRechtstraeger : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string vollerNameField;
        
        private ushort rechtsformCodeField;
        
        private string oenaceTextField;
        
        private object itemField;
        
        private BestandszeitraumType bestandszeitraumField;
        
        private IdentificationRechtstraegerInlandType identificationField;

        private ushort hinweistextCodeField;

        private bool hinweistextCodeFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token", Order=0)]
        public string VollerName {
            get {
                return this.vollerNameField;
            }
            set {
                this.vollerNameField = value;
                this.RaisePropertyChanged("VollerName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        [System.Xml.Serialization.XmlElementAttribute("Geschaeftsadresse", typeof(PostAdresseTyp), Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("GeschaeftsadresseHinweistextCode", typeof(ushort), Order=3)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public IdentificationRechtstraegerInlandType Identification {
            get {
                return this.identificationField;
            }
            set {
                this.identificationField = value;
                this.RaisePropertyChanged("Identification");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://statistik.at/namespace/wiereg/1#")]
    public class AktuellerErweiterterAuszugTypeWirtschaftlicheEigentuemer : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ushort[] hinweistextCodeField;
        
        private DirekteEigentuemerInAuszugListeType direkteEigentuemerField;
        
        private IndirekteEigentuemerInAuszugListeType indirekteEigentuemerField;
        
        private DirekterObersterRechtstraegerInAuszugType[] obersteRechtstraegerField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HinweistextCode", Order=0)]
        public ushort[] HinweistextCode {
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
        public DirekteEigentuemerInAuszugListeType DirekteEigentuemer {
            get {
                return this.direkteEigentuemerField;
            }
            set {
                this.direkteEigentuemerField = value;
                this.RaisePropertyChanged("DirekteEigentuemer");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public IndirekteEigentuemerInAuszugListeType IndirekteEigentuemer {
            get {
                return this.indirekteEigentuemerField;
            }
            set {
                this.indirekteEigentuemerField = value;
                this.RaisePropertyChanged("IndirekteEigentuemer");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ObersterRechtstraeger", IsNullable=false)]
        public DirekterObersterRechtstraegerInAuszugType[] ObersteRechtstraeger {
            get {
                return this.obersteRechtstraegerField;
            }
            set {
                this.obersteRechtstraegerField = value;
                this.RaisePropertyChanged("ObersteRechtstraeger");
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
}
