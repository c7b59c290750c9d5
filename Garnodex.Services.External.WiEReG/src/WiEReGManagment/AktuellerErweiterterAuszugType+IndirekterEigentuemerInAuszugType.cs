namespace Garnodex.Services.External.WiEReG.WiEReGManagment {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://statistik.at/namespace/wiereg/1#")]
    public class EinschraenkungPar10AIndirekterEigentuemerInAuszugType : AbstractIndirekterEigentuemerInAuszugType
    {
        
        private ushort[] hinweistextCodeField;
        
        private InteresseType interesseField;
        
        private JaNeinType statusTreuhandField;
        
        private bool statusTreuhandFieldSpecified;
        
        private ArtTreuhandschaftType artTreuhandField;
        
        private bool artTreuhandFieldSpecified;
        
        private ObersterRechtstraegerVonIndirekterEigentuemerInAuszugType[] obersteRechtstraegerField;
        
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://statistik.at/namespace/wiereg/1#")]
    public class ObersterRechtstraegerVonIndirekterEigentuemerInAuszugType : AbstractObersterRechtstraegerInAuszugType
    {
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DirekterObersterRechtstraegerInAuszugType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObersterRechtstraegerVonIndirekterEigentuemerInAuszugType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://statistik.at/namespace/wiereg/1#")]
    public abstract class AbstractObersterRechtstraegerInAuszugType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private JaNeinType statusKontrolleField;
        
        private decimal anteilField;
        
        private bool anteilFieldSpecified;
        
        private string personennummerField;
        
        public AbstractObersterRechtstraegerInAuszugType() {
            this.statusKontrolleField = JaNeinType.J;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public JaNeinType StatusKontrolle {
            get {
                return this.statusKontrolleField;
            }
            set {
                this.statusKontrolleField = value;
                this.RaisePropertyChanged("StatusKontrolle");
            }
        }
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://statistik.at/namespace/wiereg/1#")]
    public class DirekterObersterRechtstraegerInAuszugType : AbstractObersterRechtstraegerInAuszugType
    {
        
        private UebernommeneEigentuemerListeType uebernommeneEigentuemerField;
        
        private ushort[] hinweistextCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UebernommeneEigentuemerListeType UebernommeneEigentuemer {
            get {
                return this.uebernommeneEigentuemerField;
            }
            set {
                this.uebernommeneEigentuemerField = value;
                this.RaisePropertyChanged("UebernommeneEigentuemer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("HinweistextCode", Order=1)]
        public ushort[] HinweistextCode {
            get {
                return this.hinweistextCodeField;
            }
            set {
                this.hinweistextCodeField = value;
                this.RaisePropertyChanged("HinweistextCode");
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://statistik.at/namespace/wiereg/1#")]
    public class UebernommeneEigentuemerListeType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private UebernommenerDirekterEigentuemerType[] uebernommenerDirekterEigentuemerField;
        
        private KreisBeguenstigteType uebernommenerKreisBeguenstigteField;
        
        [System.Xml.Serialization.XmlElementAttribute("UebernommenerDirekterEigentuemer", Order=0)]
        public UebernommenerDirekterEigentuemerType[] UebernommenerDirekterEigentuemer {
            get {
                return this.uebernommenerDirekterEigentuemerField;
            }
            set {
                this.uebernommenerDirekterEigentuemerField = value;
                this.RaisePropertyChanged("UebernommenerDirekterEigentuemer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public KreisBeguenstigteType UebernommenerKreisBeguenstigte {
            get {
                return this.uebernommenerKreisBeguenstigteField;
            }
            set {
                this.uebernommenerKreisBeguenstigteField = value;
                this.RaisePropertyChanged("UebernommenerKreisBeguenstigte");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://statistik.at/namespace/wiereg/1#")]
    public class UebernommenerDirekterEigentuemerType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private InteresseType interesseField;
        
        private string personennummerField;
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KreisBeguenstigteVonObersterRechtstraegerInAuszugType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://statistik.at/namespace/wiereg/1#")]
    public class KreisBeguenstigteType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ArtKreisBeguenstigteType artKreisBeguenstigteField;
        
        private string andereKreiseField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ArtKreisBeguenstigteType ArtKreisBeguenstigte {
            get {
                return this.artKreisBeguenstigteField;
            }
            set {
                this.artKreisBeguenstigteField = value;
                this.RaisePropertyChanged("ArtKreisBeguenstigte");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string AndereKreise {
            get {
                return this.andereKreiseField;
            }
            set {
                this.andereKreiseField = value;
                this.RaisePropertyChanged("AndereKreise");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://statistik.at/namespace/wiereg/1#")]
    public class KreisBeguenstigteVonObersterRechtstraegerInAuszugType : KreisBeguenstigteType {
        
        private ObersterRechtstraegerVonKreisBeguenstigteInAuszugType obersterRechtstraegerField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ObersterRechtstraegerVonKreisBeguenstigteInAuszugType ObersterRechtstraeger {
            get {
                return this.obersterRechtstraegerField;
            }
            set {
                this.obersterRechtstraegerField = value;
                this.RaisePropertyChanged("ObersterRechtstraeger");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://statistik.at/namespace/wiereg/1#")]
    public class ObersterRechtstraegerVonKreisBeguenstigteInAuszugType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string personennummerField;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://statistik.at/namespace/wiereg/1#")]
    public class LoeschungDSGVOIndirekterEigentuemerInAuszugType : AbstractIndirekterEigentuemerInAuszugType
    {
        
        private ushort[] hinweistextCodeField;
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://statistik.at/namespace/wiereg/1#")]
    public class IndirekterEigentuemerInAuszugType : AbstractIndirekterEigentuemerInAuszugType
    {
        
        private InteresseType interesseField;
        
        private JaNeinType statusTreuhandField;
        
        private bool statusTreuhandFieldSpecified;
        
        private ArtTreuhandschaftType artTreuhandField;
        
        private bool artTreuhandFieldSpecified;
        
        private ObersterRechtstraegerVonIndirekterEigentuemerInAuszugType[] obersteRechtstraegerField;
        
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://statistik.at/namespace/wiereg/1#")]
    public class DirekteEigentuemerInAuszugListeType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private AbstractDirekterEigentuemerInAuszugType[] itemsField;

        private KreisBeguenstigteType kreisBeguenstigteField;
        
        [System.Xml.Serialization.XmlElementAttribute("DirekterEigentuemer", typeof(DirekterEigentuemerInAuszugType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("EinschraenkungDSGVODirekterEigentuemer", typeof(EinschraenkungDSGVODirekterEigentuemerInAuszugType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("EinschraenkungPar10ADirekterEigentuemer", typeof(EinschraenkungPar10ADirekterEigentuemerInAuszugType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("LoeschungDSGVODirekterEigentuemer", typeof(LoeschungDSGVODirekterEigentuemerInAuszugType), Order=0)]
        public AbstractDirekterEigentuemerInAuszugType[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
            }
        }
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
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
        
        private AbstractPersonInAuszugType[] personenField;
        
        private ushort hinweistextCodeField;
        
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EinschraenkungDSGVONatuerlichePerson", typeof(EinschraenkungDSGVONatuerlichePersonInAuszugType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("EinschraenkungPar10ANatuerlichePerson", typeof(EinschraenkungPar10ANatuerlichePersonInAuszugType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LoeschungDSGVONatuerlichePerson", typeof(LoeschungDSGVONatuerlichePersonInAuszugType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("NatuerlichePerson", typeof(NatuerlichePersonInAuszugType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RechtstraegerAusland", typeof(RechtstraegerAuslandInAuszugType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RechtstraegerInland", typeof(RechtstraegerInlandInAuszugType), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SonstigeInlandUndAusland", typeof(SonstigeInlandUndAuslandType), IsNullable=false)]
        public AbstractPersonInAuszugType[] Personen {
            get {
                return this.personenField;
            }
            set {
                this.personenField = value;
                this.RaisePropertyChanged("Personen");
            }
        }
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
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
}
