// Data types of the UVSt V2 service (svcutil/XmlSerializer shape) that the generated proxy lacked. No WSDL is in the
// repository: written from their callers (Garnodex.Services.UVST.RENROTRO, ERVClient, Garnodex.Services.UVST.ZENSATRO.FirmenbuchXml, Garnodex.Services.ERV.RENROTRO); only the members those callers use.
namespace Garnodex.Services.External.RENROTRO.V2 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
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
        [System.Xml.Serialization.XmlElementAttribute("ManageCertificate", typeof(ManageCertificate), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("RechtsanwaltsDaten", typeof(RechtsanwaltsDaten), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("RechtsanwaltsDatenSuche", typeof(RechtsanwaltsDatenSuche), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("TeilnehmerInfoErweitert", typeof(TeilnehmerInfoErweitert), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("TransactionUnfetched", typeof(TransactionUnfetched), Order=1)]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uvst.at/sws/typen")]
    public partial class UvstErgebnisDaten : object, System.ComponentModel.INotifyPropertyChanged {

        private System.DateTime ergebnisZeitpunktField;

        private ErgebnisArt ergebnisArtField;

        private Kosten kostenField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime ErgebnisZeitpunkt {
            get {
                return this.ergebnisZeitpunktField;
            }
            set {
                this.ergebnisZeitpunktField = value;
                this.RaisePropertyChanged("ErgebnisZeitpunkt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ErgebnisArt ErgebnisArt {
            get {
                return this.ergebnisArtField;
            }
            set {
                this.ergebnisArtField = value;
                this.RaisePropertyChanged("ErgebnisArt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Kosten Kosten {
            get {
                return this.kostenField;
            }
            set {
                this.kostenField = value;
                this.RaisePropertyChanged("Kosten");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uvst.at/sws/typen")]
    public partial class ErgebnisArt : object, System.ComponentModel.INotifyPropertyChanged {

        private object itemField;

        private ItemChoiceType itemElementNameField;

        [System.Xml.Serialization.XmlElementAttribute("Bev", typeof(ErgebnisTyp), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ERVCodeChain", typeof(ERVCodeChainTyp), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Edi", typeof(ErgebnisTyp), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Elak", typeof(ErgebnisTyp), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("EntgeltExternInfo", typeof(EntgelteInfo), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("EntgelteInfo", typeof(EntgelteInfo), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Epl", typeof(ErgebnisTyp), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ErvTnvzStatus", typeof(ErvTnvzStatusTyp), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("FbViva", typeof(ErgebnisTyp), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Fdb", typeof(ErgebnisTyp), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Gdb", typeof(ErgebnisTyp), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Gisa", typeof(ErgebnisTyp), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NtxKundenInfo", typeof(NtxKundenInfo), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Rad", typeof(ErgebnisTyp), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Tad", typeof(ErgebnisTyp), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Tai", typeof(ErgebnisTyp), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("TeilnehmerInfo", typeof(TeilnehmerInfo), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Tnhs", typeof(ErgebnisTyp), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Ucd", typeof(ErgebnisTyp), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Uft", typeof(ErgebnisTyp), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("UvstStatus", typeof(UvstStatusTyp), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Zgr", typeof(ErgebnisTyp), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Zmr", typeof(ErgebnisTyp), Order=0)]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uvst.at/sws/typen")]
    public partial class AbfrageTyp : object, System.ComponentModel.INotifyPropertyChanged {

        private string produktField;

        private byte[] xmlStreamField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Produkt {
            get {
                return this.produktField;
            }
            set {
                this.produktField = value;
                this.RaisePropertyChanged("Produkt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=1)]
        public byte[] XmlStream {
            get {
                return this.xmlStreamField;
            }
            set {
                this.xmlStreamField = value;
                this.RaisePropertyChanged("XmlStream");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uvst.at/sws/typen")]
    public partial class KeyValue : object, System.ComponentModel.INotifyPropertyChanged {

        private string keyField;

        private string valueField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
                this.RaisePropertyChanged("key");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("value");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uvst.at/sws/typen")]
    public partial class TeilnehmerInfo : object, System.ComponentModel.INotifyPropertyChanged {

        private string teilnehmerIdField;

        private string teilnehmerKennungField;

        private TeilnehmerRolleTyp teilnehmerRolleField;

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

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string TeilnehmerKennung {
            get {
                return this.teilnehmerKennungField;
            }
            set {
                this.teilnehmerKennungField = value;
                this.RaisePropertyChanged("TeilnehmerKennung");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TeilnehmerRolleTyp TeilnehmerRolle {
            get {
                return this.teilnehmerRolleField;
            }
            set {
                this.teilnehmerRolleField = value;
                this.RaisePropertyChanged("TeilnehmerRolle");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uvst.at/sws/typen")]
    public partial class TeilnehmerInfoErweitert : object, System.ComponentModel.INotifyPropertyChanged {

        private bool getAnwendungenField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool GetAnwendungen {
            get {
                return this.getAnwendungenField;
            }
            set {
                this.getAnwendungenField = value;
                this.RaisePropertyChanged("GetAnwendungen");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uvst.at/sws/typen")]
    public partial class NtxKundenInfo : object, System.ComponentModel.INotifyPropertyChanged {

        private string ntxKundenIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string NtxKundenId {
            get {
                return this.ntxKundenIdField;
            }
            set {
                this.ntxKundenIdField = value;
                this.RaisePropertyChanged("NtxKundenId");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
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

        private System.DateTime leistungszeitraumVonField;

        private bool leistungszeitraumVonFieldSpecified;

        private System.DateTime leistungszeitraumBisField;

        private bool leistungszeitraumBisFieldSpecified;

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

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime LeistungszeitraumVon {
            get {
                return this.leistungszeitraumVonField;
            }
            set {
                this.leistungszeitraumVonField = value;
                this.RaisePropertyChanged("LeistungszeitraumVon");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeistungszeitraumVonSpecified {
            get {
                return this.leistungszeitraumVonFieldSpecified;
            }
            set {
                this.leistungszeitraumVonFieldSpecified = value;
                this.RaisePropertyChanged("LeistungszeitraumVonSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public System.DateTime LeistungszeitraumBis {
            get {
                return this.leistungszeitraumBisField;
            }
            set {
                this.leistungszeitraumBisField = value;
                this.RaisePropertyChanged("LeistungszeitraumBis");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeistungszeitraumBisSpecified {
            get {
                return this.leistungszeitraumBisFieldSpecified;
            }
            set {
                this.leistungszeitraumBisFieldSpecified = value;
                this.RaisePropertyChanged("LeistungszeitraumBisSpecified");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uvst.at/sws/typen")]
    public partial class RechtsanwaltsDaten : object, System.ComponentModel.INotifyPropertyChanged {

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("AenderungsDatum", typeof(System.DateTime), DataType="date", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Anschriftcode", typeof(string), Order=0)]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uvst.at/sws/typen")]
    public partial class RechtsanwaltsDatenSuche : object, System.ComponentModel.INotifyPropertyChanged {

        private string name1Field;

        private string name2Field;

        private string strasseField;

        private string plzField;

        private string ortField;

        private string anschriftcodeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name1 {
            get {
                return this.name1Field;
            }
            set {
                this.name1Field = value;
                this.RaisePropertyChanged("name1");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string name2 {
            get {
                return this.name2Field;
            }
            set {
                this.name2Field = value;
                this.RaisePropertyChanged("name2");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string strasse {
            get {
                return this.strasseField;
            }
            set {
                this.strasseField = value;
                this.RaisePropertyChanged("strasse");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string plz {
            get {
                return this.plzField;
            }
            set {
                this.plzField = value;
                this.RaisePropertyChanged("plz");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ort {
            get {
                return this.ortField;
            }
            set {
                this.ortField = value;
                this.RaisePropertyChanged("ort");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string anschriftcode {
            get {
                return this.anschriftcodeField;
            }
            set {
                this.anschriftcodeField = value;
                this.RaisePropertyChanged("anschriftcode");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uvst.at/sws/typen")]
    public partial class ManageCertificate : object, System.ComponentModel.INotifyPropertyChanged {

        private ActionTyp actionField;

        private byte[] fileStreamField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ActionTyp action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
                this.RaisePropertyChanged("action");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=1)]
        public byte[] FileStream {
            get {
                return this.fileStreamField;
            }
            set {
                this.fileStreamField = value;
                this.RaisePropertyChanged("FileStream");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uvst.at/sws/typen")]
    public partial class TransactionUnfetched : object, System.ComponentModel.INotifyPropertyChanged {

        private TeilnehmerRolleTyp teilnehmerRolleField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TeilnehmerRolleTyp TeilnehmerRolle {
            get {
                return this.teilnehmerRolleField;
            }
            set {
                this.teilnehmerRolleField = value;
                this.RaisePropertyChanged("TeilnehmerRolle");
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
