namespace Garnodex.Services.External.WiEReG.WiEReGService {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndirekterEigentuemerInAuszugType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DirekterEigentuemerInAuszugType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://statistik.at/namespace/wiereg/1#")]
    public abstract class AbstractEigentuemerInAuszugType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ushort artInteresseField;
        
        private decimal anteilField;
        
        private bool anteilFieldSpecified;
        
        private JaNeinType statusTreuhandField;
        
        private bool statusTreuhandFieldSpecified;
        
        private ArtTreuhandschaftType artTreuhandField;
        
        private bool artTreuhandFieldSpecified;
        
        private string personennummerField;
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://statistik.at/namespace/wiereg/1#")]
    public class DirekterEigentuemerInAuszugType : AbstractEigentuemerInAuszugType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://statistik.at/namespace/wiereg/1#")]
    public class EinschraenkungPar10ADirekterEigentuemerInAuszugType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ushort hinweistextCodeField;
        
        private ushort artInteresseField;
        
        private bool artInteresseFieldSpecified;
        
        private decimal anteilField;
        
        private bool anteilFieldSpecified;
        
        private JaNeinType statusTreuhandField;
        
        private bool statusTreuhandFieldSpecified;
        
        private ArtTreuhandschaftType artTreuhandField;
        
        private bool artTreuhandFieldSpecified;
        
        private string personennummerField;
        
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArtInteresseSpecified {
            get {
                return this.artInteresseFieldSpecified;
            }
            set {
                this.artInteresseFieldSpecified = value;
                this.RaisePropertyChanged("ArtInteresseSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://statistik.at/namespace/wiereg/1#")]
    public class LoeschungDSGVODirekterEigentuemerInAuszugType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ushort hinweistextCodeField;

        private string personennummerField;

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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://statistik.at/namespace/wiereg/1#")]
    public class EinschraenkungDSGVODirekterEigentuemerInAuszugType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ushort hinweistextCodeField;

        private string personennummerField;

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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://statistik.at/namespace/wiereg/1#")]
    public class DirekteEigentuemerInAuszugListeType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private object[] itemsField;
        
        private KreisBeguenstigteType kreisBeguenstigteField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DirekterEigentuemer", typeof(DirekterEigentuemerInAuszugType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("EinschraenkungDSGVODirekterEigentuemer", typeof(EinschraenkungDSGVODirekterEigentuemerInAuszugType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("EinschraenkungPar10ADirekterEigentuemer", typeof(EinschraenkungPar10ADirekterEigentuemerInAuszugType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("LoeschungDSGVODirekterEigentuemer", typeof(LoeschungDSGVODirekterEigentuemerInAuszugType), Order=0)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public KreisBeguenstigteType KreisBeguenstigte {
            get {
                return this.kreisBeguenstigteField;
            }
            set {
                this.kreisBeguenstigteField = value;
                this.RaisePropertyChanged("KreisBeguenstigte");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://statistik.at/namespace/wiereg/1#")]
    public class IndirekterEigentuemerInAuszugType : AbstractEigentuemerInAuszugType {
        
        private ObersterRechtstraegerVonIndirekterEigentuemerInAuszugType[] obersteRechtstraegerField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ObersterRechtstraeger", IsNullable=false)]
        public ObersterRechtstraegerVonIndirekterEigentuemerInAuszugType[] ObersteRechtstraeger {
            get {
                return this.obersteRechtstraegerField;
            }
            set {
                this.obersteRechtstraegerField = value;
                this.RaisePropertyChanged("ObersteRechtstraeger");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://statistik.at/namespace/wiereg/1#")]
    public class AktuellerErweiterterAuszugType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private AktuellerErweiterterAuszugTypeAllgemeineAngaben allgemeineAngabenField;
        
        private AktuellerErweiterterAuszugTypeAngabenZumRechtstraeger angabenZumRechtstraegerField;
        
        private AktuellerErweiterterAuszugTypeWirtschaftlicheEigentuemer wirtschaftlicheEigentuemerField;
        
        private DarstellungDerRelevantenBeteiligungsstrukturType darstellungDerRelevantenBeteiligungsstrukturField;
        
        private VertretungsbefugtePersonenInAuszugListeType vertretungsbefugtePersonenField;
        
        private object[] personenField;

        private ushort hinweistextCodeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AktuellerErweiterterAuszugTypeAllgemeineAngaben AllgemeineAngaben {
            get {
                return this.allgemeineAngabenField;
            }
            set {
                this.allgemeineAngabenField = value;
                this.RaisePropertyChanged("AllgemeineAngaben");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AktuellerErweiterterAuszugTypeAngabenZumRechtstraeger AngabenZumRechtstraeger {
            get {
                return this.angabenZumRechtstraegerField;
            }
            set {
                this.angabenZumRechtstraegerField = value;
                this.RaisePropertyChanged("AngabenZumRechtstraeger");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AktuellerErweiterterAuszugTypeWirtschaftlicheEigentuemer WirtschaftlicheEigentuemer {
            get {
                return this.wirtschaftlicheEigentuemerField;
            }
            set {
                this.wirtschaftlicheEigentuemerField = value;
                this.RaisePropertyChanged("WirtschaftlicheEigentuemer");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DarstellungDerRelevantenBeteiligungsstrukturType DarstellungDerRelevantenBeteiligungsstruktur {
            get {
                return this.darstellungDerRelevantenBeteiligungsstrukturField;
            }
            set {
                this.darstellungDerRelevantenBeteiligungsstrukturField = value;
                this.RaisePropertyChanged("DarstellungDerRelevantenBeteiligungsstruktur");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public VertretungsbefugtePersonenInAuszugListeType VertretungsbefugtePersonen {
            get {
                return this.vertretungsbefugtePersonenField;
            }
            set {
                this.vertretungsbefugtePersonenField = value;
                this.RaisePropertyChanged("VertretungsbefugtePersonen");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EinschraenkungDSGVONatuerlichePerson", typeof(EinschraenkungDSGVONatuerlichePersonInAuszugType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EinschraenkungPar10ANatuerlichePerson", typeof(EinschraenkungPar10ANatuerlichePersonInAuszugType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("HinweistextCode", typeof(ushort), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LoeschungDSGVONatuerlichePerson", typeof(LoeschungDSGVONatuerlichePersonInAuszugType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("NatuerlichePerson", typeof(NatuerlichePersonInAuszugType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RechtstraegerAusland", typeof(RechtstraegerAuslandPersonInAuszugType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RechtstraegerInland", typeof(RechtstraegerInlandPersonInAuszugType), IsNullable=false)]
        public object[] Personen {
            get {
                return this.personenField;
            }
            set {
                this.personenField = value;
                this.RaisePropertyChanged("Personen");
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://statistik.at/namespace/wiereg/1#")]
    public class AktuellerErweiterterAuszugTypeAllgemeineAngaben : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime datumLetzterVermerkField;
        
        private bool datumLetzterVermerkFieldSpecified;
        
        private JaNeinType statusVollstaendigerErweiterterAuszugField;
        
        private System.DateTime datumLetzteMeldungField;
        
        private bool datumLetzteMeldungFieldSpecified;
        
        private JaNeinType statusBefreitField;

        private ushort hinweistextCodeField;

        private bool hinweistextCodeFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
        public System.DateTime DatumLetzterVermerk {
            get {
                return this.datumLetzterVermerkField;
            }
            set {
                this.datumLetzterVermerkField = value;
                this.RaisePropertyChanged("DatumLetzterVermerk");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumLetzterVermerkSpecified {
            get {
                return this.datumLetzterVermerkFieldSpecified;
            }
            set {
                this.datumLetzterVermerkFieldSpecified = value;
                this.RaisePropertyChanged("DatumLetzterVermerkSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public JaNeinType StatusVollstaendigerErweiterterAuszug {
            get {
                return this.statusVollstaendigerErweiterterAuszugField;
            }
            set {
                this.statusVollstaendigerErweiterterAuszugField = value;
                this.RaisePropertyChanged("StatusVollstaendigerErweiterterAuszug");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=2)]
        public System.DateTime DatumLetzteMeldung {
            get {
                return this.datumLetzteMeldungField;
            }
            set {
                this.datumLetzteMeldungField = value;
                this.RaisePropertyChanged("DatumLetzteMeldung");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumLetzteMeldungSpecified {
            get {
                return this.datumLetzteMeldungFieldSpecified;
            }
            set {
                this.datumLetzteMeldungFieldSpecified = value;
                this.RaisePropertyChanged("DatumLetzteMeldungSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public JaNeinType StatusBefreit {
            get {
                return this.statusBefreitField;
            }
            set {
                this.statusBefreitField = value;
                this.RaisePropertyChanged("StatusBefreit");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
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
