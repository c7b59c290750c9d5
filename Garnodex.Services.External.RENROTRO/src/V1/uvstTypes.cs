// Data types of the UVSt V1 service (svcutil/XmlSerializer shape) that the generated proxy lacked. No WSDL is in the
// repository: written from their callers (Garnodex.Services.UVST.RENROTRO, V1) and the contracts beside them; only the members those use.
namespace Garnodex.Services.External.RENROTRO.V1 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uvst.at/sws/typen")]
    public partial class Login : object, System.ComponentModel.INotifyPropertyChanged {

        private string usernameField;

        private string passwordField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
                this.RaisePropertyChanged("Username");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
                this.RaisePropertyChanged("Password");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uvst.at/sws/typen")]
    public partial class UvstInfo : object, System.ComponentModel.INotifyPropertyChanged {

        private string softwareHerstellerIdField;

        private string softwareNameField;

        private string softwareVersionField;

        private string betriebssystemField;

        private string geraeteNameField;

        private string usewareProduktField;

        private decimal usewareKostenField;

        private bool usewareKostenFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SoftwareHerstellerId {
            get {
                return this.softwareHerstellerIdField;
            }
            set {
                this.softwareHerstellerIdField = value;
                this.RaisePropertyChanged("SoftwareHerstellerId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SoftwareName {
            get {
                return this.softwareNameField;
            }
            set {
                this.softwareNameField = value;
                this.RaisePropertyChanged("SoftwareName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SoftwareVersion {
            get {
                return this.softwareVersionField;
            }
            set {
                this.softwareVersionField = value;
                this.RaisePropertyChanged("SoftwareVersion");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Betriebssystem {
            get {
                return this.betriebssystemField;
            }
            set {
                this.betriebssystemField = value;
                this.RaisePropertyChanged("Betriebssystem");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string GeraeteName {
            get {
                return this.geraeteNameField;
            }
            set {
                this.geraeteNameField = value;
                this.RaisePropertyChanged("GeraeteName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string UsewareProdukt {
            get {
                return this.usewareProduktField;
            }
            set {
                this.usewareProduktField = value;
                this.RaisePropertyChanged("UsewareProdukt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal UsewareKosten {
            get {
                return this.usewareKostenField;
            }
            set {
                this.usewareKostenField = value;
                this.RaisePropertyChanged("UsewareKosten");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UsewareKostenSpecified {
            get {
                return this.usewareKostenFieldSpecified;
            }
            set {
                this.usewareKostenFieldSpecified = value;
                this.RaisePropertyChanged("UsewareKostenSpecified");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uvst.at/sws/typen")]
    public partial class UvstAnfrageDaten : object, System.ComponentModel.INotifyPropertyChanged {

        private Login loginField;

        private System.DateTime abfrageZeitpunktField;

        private AnfrageArt anfrageArtField;

        private UvstInfo uvstInfoField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Login Login {
            get {
                return this.loginField;
            }
            set {
                this.loginField = value;
                this.RaisePropertyChanged("Login");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime AbfrageZeitpunkt {
            get {
                return this.abfrageZeitpunktField;
            }
            set {
                this.abfrageZeitpunktField = value;
                this.RaisePropertyChanged("AbfrageZeitpunkt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AnfrageArt AnfrageArt {
            get {
                return this.anfrageArtField;
            }
            set {
                this.anfrageArtField = value;
                this.RaisePropertyChanged("AnfrageArt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public UvstInfo UvstInfo {
            get {
                return this.uvstInfoField;
            }
            set {
                this.uvstInfoField = value;
                this.RaisePropertyChanged("UvstInfo");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uvst.at/sws/typen")]
    public partial class AnfrageArt : object, System.ComponentModel.INotifyPropertyChanged {

        private string methodeField;

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Methode {
            get {
                return this.methodeField;
            }
            set {
                this.methodeField = value;
                this.RaisePropertyChanged("Methode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Entgelte", typeof(Entgelte), Order=1)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uvst.at/sws/typen")]
    public partial class UvstAntwortDaten : object, System.ComponentModel.INotifyPropertyChanged {

        private ErgebnisArt ergebnisArtField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ErgebnisArt ErgebnisArt {
            get {
                return this.ergebnisArtField;
            }
            set {
                this.ergebnisArtField = value;
                this.RaisePropertyChanged("ErgebnisArt");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uvst.at/sws/typen")]
    public partial class ErgebnisArt : object, System.ComponentModel.INotifyPropertyChanged {

        private object itemField;

        private ItemChoiceType itemElementNameField;

        [System.Xml.Serialization.XmlElementAttribute("EntgelteInfo", typeof(EntgelteInfo), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("TeilnehmerInfo", typeof(TeilnehmerInfo), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("UvstStatus", typeof(UvstStatusTyp), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
                this.RaisePropertyChanged("ItemElementName");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uvst.at/sws/typen")]
    public partial class Kosten : object, System.ComponentModel.INotifyPropertyChanged {

        private decimal gebuehrField;

        private bool gebuehrFieldSpecified;

        private decimal aufschlagField;

        private bool aufschlagFieldSpecified;

        private decimal entgeltField;

        private bool entgeltFieldSpecified;

        private decimal usewareKostenField;

        private bool usewareKostenFieldSpecified;

        private decimal ustField;

        private bool ustFieldSpecified;

        private decimal gesamtKostenInklUstField;

        private bool gesamtKostenInklUstFieldSpecified;

        private decimal gesamtKostenExklUstField;

        private bool gesamtKostenExklUstFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal Gebuehr {
            get {
                return this.gebuehrField;
            }
            set {
                this.gebuehrField = value;
                this.RaisePropertyChanged("Gebuehr");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GebuehrSpecified {
            get {
                return this.gebuehrFieldSpecified;
            }
            set {
                this.gebuehrFieldSpecified = value;
                this.RaisePropertyChanged("GebuehrSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal Aufschlag {
            get {
                return this.aufschlagField;
            }
            set {
                this.aufschlagField = value;
                this.RaisePropertyChanged("Aufschlag");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AufschlagSpecified {
            get {
                return this.aufschlagFieldSpecified;
            }
            set {
                this.aufschlagFieldSpecified = value;
                this.RaisePropertyChanged("AufschlagSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal Entgelt {
            get {
                return this.entgeltField;
            }
            set {
                this.entgeltField = value;
                this.RaisePropertyChanged("Entgelt");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EntgeltSpecified {
            get {
                return this.entgeltFieldSpecified;
            }
            set {
                this.entgeltFieldSpecified = value;
                this.RaisePropertyChanged("EntgeltSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal UsewareKosten {
            get {
                return this.usewareKostenField;
            }
            set {
                this.usewareKostenField = value;
                this.RaisePropertyChanged("UsewareKosten");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UsewareKostenSpecified {
            get {
                return this.usewareKostenFieldSpecified;
            }
            set {
                this.usewareKostenFieldSpecified = value;
                this.RaisePropertyChanged("UsewareKostenSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal Ust {
            get {
                return this.ustField;
            }
            set {
                this.ustField = value;
                this.RaisePropertyChanged("Ust");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UstSpecified {
            get {
                return this.ustFieldSpecified;
            }
            set {
                this.ustFieldSpecified = value;
                this.RaisePropertyChanged("UstSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal GesamtKostenInklUst {
            get {
                return this.gesamtKostenInklUstField;
            }
            set {
                this.gesamtKostenInklUstField = value;
                this.RaisePropertyChanged("GesamtKostenInklUst");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GesamtKostenInklUstSpecified {
            get {
                return this.gesamtKostenInklUstFieldSpecified;
            }
            set {
                this.gesamtKostenInklUstFieldSpecified = value;
                this.RaisePropertyChanged("GesamtKostenInklUstSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal GesamtKostenExklUst {
            get {
                return this.gesamtKostenExklUstField;
            }
            set {
                this.gesamtKostenExklUstField = value;
                this.RaisePropertyChanged("GesamtKostenExklUst");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GesamtKostenExklUstSpecified {
            get {
                return this.gesamtKostenExklUstFieldSpecified;
            }
            set {
                this.gesamtKostenExklUstFieldSpecified = value;
                this.RaisePropertyChanged("GesamtKostenExklUstSpecified");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uvst.at/sws/typen")]
    public partial class Cookie : object, System.ComponentModel.INotifyPropertyChanged {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uvst.at/sws/typen")]
    public partial class KeyValueTyp : object, System.ComponentModel.INotifyPropertyChanged {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uvst.at/sws/typen")]
    public partial class Person : object, System.ComponentModel.INotifyPropertyChanged {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uvst.at/sws/typen")]
    public partial class UvstFault : object, System.ComponentModel.INotifyPropertyChanged {

        private string faultCodeField;

        private string faultMessageField;

        private string faultDetailField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string faultCode {
            get {
                return this.faultCodeField;
            }
            set {
                this.faultCodeField = value;
                this.RaisePropertyChanged("faultCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string faultMessage {
            get {
                return this.faultMessageField;
            }
            set {
                this.faultMessageField = value;
                this.RaisePropertyChanged("faultMessage");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string faultDetail {
            get {
                return this.faultDetailField;
            }
            set {
                this.faultDetailField = value;
                this.RaisePropertyChanged("faultDetail");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uvst.at/sws/typen")]
    public partial class TeilnehmerInfo : object, System.ComponentModel.INotifyPropertyChanged {

        private string teilnehmerIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TeilnehmerId {
            get {
                return this.teilnehmerIdField;
            }
            set {
                this.teilnehmerIdField = value;
                this.RaisePropertyChanged("TeilnehmerId");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uvst.at/sws/typen")]
    public partial class Entgelte : object, System.ComponentModel.INotifyPropertyChanged {

        private EntgelteEntgelt[] entgeltField;

        [System.Xml.Serialization.XmlElementAttribute("Entgelt", Order=0)]
        public EntgelteEntgelt[] Entgelt {
            get {
                return this.entgeltField;
            }
            set {
                this.entgeltField = value;
                this.RaisePropertyChanged("Entgelt");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://uvst.at/sws/typen")]
    public partial class EntgelteEntgelt : object, System.ComponentModel.INotifyPropertyChanged {

        private string entgeltIdField;

        private EntgeltArt entgeltArtField;

        private string entgeltAbfrageArtField;

        private string entgeltProduktField;

        private string parameterField;

        private decimal betragField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string EntgeltId {
            get {
                return this.entgeltIdField;
            }
            set {
                this.entgeltIdField = value;
                this.RaisePropertyChanged("EntgeltId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public EntgeltArt EntgeltArt {
            get {
                return this.entgeltArtField;
            }
            set {
                this.entgeltArtField = value;
                this.RaisePropertyChanged("EntgeltArt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string EntgeltAbfrageArt {
            get {
                return this.entgeltAbfrageArtField;
            }
            set {
                this.entgeltAbfrageArtField = value;
                this.RaisePropertyChanged("EntgeltAbfrageArt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string EntgeltProdukt {
            get {
                return this.entgeltProduktField;
            }
            set {
                this.entgeltProduktField = value;
                this.RaisePropertyChanged("EntgeltProdukt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Parameter {
            get {
                return this.parameterField;
            }
            set {
                this.parameterField = value;
                this.RaisePropertyChanged("Parameter");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal Betrag {
            get {
                return this.betragField;
            }
            set {
                this.betragField = value;
                this.RaisePropertyChanged("Betrag");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uvst.at/sws/typen")]
    public partial class EntgelteInfo : object, System.ComponentModel.INotifyPropertyChanged {

        private EntgelteInfoEntgeltInfo[] entgeltInfoField;

        [System.Xml.Serialization.XmlElementAttribute("EntgeltInfo", Order=0)]
        public EntgelteInfoEntgeltInfo[] EntgeltInfo {
            get {
                return this.entgeltInfoField;
            }
            set {
                this.entgeltInfoField = value;
                this.RaisePropertyChanged("EntgeltInfo");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://uvst.at/sws/typen")]
    public partial class EntgelteInfoEntgeltInfo : object, System.ComponentModel.INotifyPropertyChanged {

        private string entgeltIdField;

        private bool verrechnetField;

        private UvstFault uvstFaultField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string EntgeltId {
            get {
                return this.entgeltIdField;
            }
            set {
                this.entgeltIdField = value;
                this.RaisePropertyChanged("EntgeltId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool Verrechnet {
            get {
                return this.verrechnetField;
            }
            set {
                this.verrechnetField = value;
                this.RaisePropertyChanged("Verrechnet");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public UvstFault UvstFault {
            get {
                return this.uvstFaultField;
            }
            set {
                this.uvstFaultField = value;
                this.RaisePropertyChanged("UvstFault");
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
