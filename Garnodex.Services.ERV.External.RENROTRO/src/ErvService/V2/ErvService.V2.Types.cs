// ERV message service V3 (http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0): the data types, message contracts and
// client the generated contract in ERVNachrichtPortType.cs lacked (svcutil/XmlSerializer shape). No WSDL is in the
// repository: written from the callers (Garnodex.Services.ERV.RENROTRO and ERVClient's ErvRenrotroServiceV2); only the members those callers use.
namespace Garnodex.Services.ERV.External.RENROTRO.ErvService.V2 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0")]
    public partial class NachrichtEinbringenRequest : object, System.ComponentModel.INotifyPropertyChanged {

        private UebermittlungsstellenInfoTyp uebermittlungsstellenInfoField;

        private ERVNachrichtTyp eRVNachrichtField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UebermittlungsstellenInfoTyp UebermittlungsstellenInfo {
            get {
                return this.uebermittlungsstellenInfoField;
            }
            set {
                this.uebermittlungsstellenInfoField = value;
                this.RaisePropertyChanged("UebermittlungsstellenInfo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ERVNachrichtTyp ERVNachricht {
            get {
                return this.eRVNachrichtField;
            }
            set {
                this.eRVNachrichtField = value;
                this.RaisePropertyChanged("ERVNachricht");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0")]
    public partial class NachrichtEinbringenResponse : object, System.ComponentModel.INotifyPropertyChanged {

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("Status", typeof(StatusTyp), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Fehler", typeof(FehlerTyp), Order=0)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0")]
    public partial class NachrichtStatusRequest : object, System.ComponentModel.INotifyPropertyChanged {

        private string authenticationTokenField;

        private UebermittlungsstellenInfoTyp uebermittlungsstellenInfoField;

        private NachrichtenkennungTyp nachrichtenkennungField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AuthenticationToken {
            get {
                return this.authenticationTokenField;
            }
            set {
                this.authenticationTokenField = value;
                this.RaisePropertyChanged("AuthenticationToken");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UebermittlungsstellenInfoTyp UebermittlungsstellenInfo {
            get {
                return this.uebermittlungsstellenInfoField;
            }
            set {
                this.uebermittlungsstellenInfoField = value;
                this.RaisePropertyChanged("UebermittlungsstellenInfo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public NachrichtenkennungTyp Nachrichtenkennung {
            get {
                return this.nachrichtenkennungField;
            }
            set {
                this.nachrichtenkennungField = value;
                this.RaisePropertyChanged("Nachrichtenkennung");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0")]
    public partial class NachrichtStatusResponse : object, System.ComponentModel.INotifyPropertyChanged {

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("Status", typeof(StatusTyp), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Fehler", typeof(FehlerTyp), Order=0)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0")]
    public partial class NachrichtAbholenRequest : object, System.ComponentModel.INotifyPropertyChanged {

        private string authenticationTokenField;

        private UebermittlungsstellenInfoTyp uebermittlungsstellenInfoField;

        private NachrichtenkennungTyp nachrichtenkennungField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AuthenticationToken {
            get {
                return this.authenticationTokenField;
            }
            set {
                this.authenticationTokenField = value;
                this.RaisePropertyChanged("AuthenticationToken");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UebermittlungsstellenInfoTyp UebermittlungsstellenInfo {
            get {
                return this.uebermittlungsstellenInfoField;
            }
            set {
                this.uebermittlungsstellenInfoField = value;
                this.RaisePropertyChanged("UebermittlungsstellenInfo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public NachrichtenkennungTyp Nachrichtenkennung {
            get {
                return this.nachrichtenkennungField;
            }
            set {
                this.nachrichtenkennungField = value;
                this.RaisePropertyChanged("Nachrichtenkennung");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0")]
    public partial class NachrichtAbholenResponse : object, System.ComponentModel.INotifyPropertyChanged {

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("ERVNachricht", typeof(ERVNachrichtZustellungTyp), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Fehler", typeof(FehlerTyp), Order=0)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0")]
    public partial class NachrichtBestaetigenRequest : object, System.ComponentModel.INotifyPropertyChanged {

        private string authenticationTokenField;

        private UebermittlungsstellenInfoTyp uebermittlungsstellenInfoField;

        private NachrichtenkennungTyp nachrichtenkennungField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AuthenticationToken {
            get {
                return this.authenticationTokenField;
            }
            set {
                this.authenticationTokenField = value;
                this.RaisePropertyChanged("AuthenticationToken");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UebermittlungsstellenInfoTyp UebermittlungsstellenInfo {
            get {
                return this.uebermittlungsstellenInfoField;
            }
            set {
                this.uebermittlungsstellenInfoField = value;
                this.RaisePropertyChanged("UebermittlungsstellenInfo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public NachrichtenkennungTyp Nachrichtenkennung {
            get {
                return this.nachrichtenkennungField;
            }
            set {
                this.nachrichtenkennungField = value;
                this.RaisePropertyChanged("Nachrichtenkennung");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0")]
    public partial class NachrichtBestaetigenResponse : object, System.ComponentModel.INotifyPropertyChanged {

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("Status", typeof(StatusTyp), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Fehler", typeof(FehlerTyp), Order=0)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0")]
    public partial class NachrichtAnzahlRequest : object, System.ComponentModel.INotifyPropertyChanged {

        private string authenticationTokenField;

        private UebermittlungsstellenInfoTyp uebermittlungsstellenInfoField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AuthenticationToken {
            get {
                return this.authenticationTokenField;
            }
            set {
                this.authenticationTokenField = value;
                this.RaisePropertyChanged("AuthenticationToken");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UebermittlungsstellenInfoTyp UebermittlungsstellenInfo {
            get {
                return this.uebermittlungsstellenInfoField;
            }
            set {
                this.uebermittlungsstellenInfoField = value;
                this.RaisePropertyChanged("UebermittlungsstellenInfo");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0")]
    public partial class NachrichtAnzahlResponse : object, System.ComponentModel.INotifyPropertyChanged {

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("Anzahl", typeof(Anzahl), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Fehler", typeof(FehlerTyp), Order=0)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0")]
    public partial class NachweisAbholenRequest : object, System.ComponentModel.INotifyPropertyChanged {

        private string authenticationTokenField;

        private UebermittlungsstellenInfoTyp uebermittlungsstellenInfoField;

        private NachrichtenkennungTyp nachrichtenkennungField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AuthenticationToken {
            get {
                return this.authenticationTokenField;
            }
            set {
                this.authenticationTokenField = value;
                this.RaisePropertyChanged("AuthenticationToken");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UebermittlungsstellenInfoTyp UebermittlungsstellenInfo {
            get {
                return this.uebermittlungsstellenInfoField;
            }
            set {
                this.uebermittlungsstellenInfoField = value;
                this.RaisePropertyChanged("UebermittlungsstellenInfo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public NachrichtenkennungTyp Nachrichtenkennung {
            get {
                return this.nachrichtenkennungField;
            }
            set {
                this.nachrichtenkennungField = value;
                this.RaisePropertyChanged("Nachrichtenkennung");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0")]
    public partial class NachweisAbholenResponse : object, System.ComponentModel.INotifyPropertyChanged {

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("ERVNachricht", typeof(ERVNachrichtNachweisTyp), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Fehler", typeof(FehlerTyp), Order=0)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0")]
    public partial class TeilnehmerAbfragenRequest : object, System.ComponentModel.INotifyPropertyChanged {

        private string authenticationTokenField;

        private UebermittlungsstellenInfoTyp uebermittlungsstellenInfoField;

        private string teilnehmerField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AuthenticationToken {
            get {
                return this.authenticationTokenField;
            }
            set {
                this.authenticationTokenField = value;
                this.RaisePropertyChanged("AuthenticationToken");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UebermittlungsstellenInfoTyp UebermittlungsstellenInfo {
            get {
                return this.uebermittlungsstellenInfoField;
            }
            set {
                this.uebermittlungsstellenInfoField = value;
                this.RaisePropertyChanged("UebermittlungsstellenInfo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Teilnehmer {
            get {
                return this.teilnehmerField;
            }
            set {
                this.teilnehmerField = value;
                this.RaisePropertyChanged("Teilnehmer");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0")]
    public partial class TeilnehmerAbfragenResponse : object, System.ComponentModel.INotifyPropertyChanged {

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("TeilnehmerDaten", typeof(TeilnehmerDaten), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Fehler", typeof(FehlerTyp), Order=0)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0")]
    public partial class Anzahl : object, System.ComponentModel.INotifyPropertyChanged {

        private int bereitgestelltField;

        private int abgeholtField;

        private bool abgeholtFieldSpecified;

        private int bestaetigtField;

        private bool bestaetigtFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Bereitgestellt {
            get {
                return this.bereitgestelltField;
            }
            set {
                this.bereitgestelltField = value;
                this.RaisePropertyChanged("Bereitgestellt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int Abgeholt {
            get {
                return this.abgeholtField;
            }
            set {
                this.abgeholtField = value;
                this.RaisePropertyChanged("Abgeholt");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AbgeholtSpecified {
            get {
                return this.abgeholtFieldSpecified;
            }
            set {
                this.abgeholtFieldSpecified = value;
                this.RaisePropertyChanged("AbgeholtSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int Bestaetigt {
            get {
                return this.bestaetigtField;
            }
            set {
                this.bestaetigtField = value;
                this.RaisePropertyChanged("Bestaetigt");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BestaetigtSpecified {
            get {
                return this.bestaetigtFieldSpecified;
            }
            set {
                this.bestaetigtFieldSpecified = value;
                this.RaisePropertyChanged("BestaetigtSpecified");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0")]
    public partial class TeilnehmerDaten : object, System.ComponentModel.INotifyPropertyChanged {

        private string anschriftcodeField;

        private AnschriftcodeStatusTyp anschriftcodeStatusField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Anschriftcode {
            get {
                return this.anschriftcodeField;
            }
            set {
                this.anschriftcodeField = value;
                this.RaisePropertyChanged("Anschriftcode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AnschriftcodeStatusTyp AnschriftcodeStatus {
            get {
                return this.anschriftcodeStatusField;
            }
            set {
                this.anschriftcodeStatusField = value;
                this.RaisePropertyChanged("AnschriftcodeStatus");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ust.erv.justiz.gv.at/ERVTypen/V3_0")]
    public partial class UebermittlungsstellenInfoTyp : object, System.ComponentModel.INotifyPropertyChanged {

        private string ervSoftwareIdField;

        private string ervSoftwareField;

        private string ervSoftwareVersionField;

        private string usewareIdField;

        private decimal usewareKostenField;

        private bool usewareKostenFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ErvSoftwareId {
            get {
                return this.ervSoftwareIdField;
            }
            set {
                this.ervSoftwareIdField = value;
                this.RaisePropertyChanged("ErvSoftwareId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ErvSoftware {
            get {
                return this.ervSoftwareField;
            }
            set {
                this.ervSoftwareField = value;
                this.RaisePropertyChanged("ErvSoftware");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ErvSoftwareVersion {
            get {
                return this.ervSoftwareVersionField;
            }
            set {
                this.ervSoftwareVersionField = value;
                this.RaisePropertyChanged("ErvSoftwareVersion");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string UsewareId {
            get {
                return this.usewareIdField;
            }
            set {
                this.usewareIdField = value;
                this.RaisePropertyChanged("UsewareId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ust.erv.justiz.gv.at/ERVTypen/V3_0")]
    public partial class NachrichtenkennungTyp : object, System.ComponentModel.INotifyPropertyChanged {

        private string nachrichtIdField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string NachrichtId {
            get {
                return this.nachrichtIdField;
            }
            set {
                this.nachrichtIdField = value;
                this.RaisePropertyChanged("NachrichtId");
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ERVNachrichtNachweisTyp))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ERVNachrichtZustellungTyp))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ust.erv.justiz.gv.at/ERVTypen/V3_0")]
    public partial class ERVNachrichtTyp : object, System.ComponentModel.INotifyPropertyChanged {

        private string nachrichtIdField;

        private System.DateTime erstellzeitpunktField;

        private SenderTyp senderField;

        private EmpfaengerTyp empfaengerField;

        private Zustellqualitaet zustellqualitaetField;

        private AnhangTyp[] anhangField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string NachrichtId {
            get {
                return this.nachrichtIdField;
            }
            set {
                this.nachrichtIdField = value;
                this.RaisePropertyChanged("NachrichtId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime Erstellzeitpunkt {
            get {
                return this.erstellzeitpunktField;
            }
            set {
                this.erstellzeitpunktField = value;
                this.RaisePropertyChanged("Erstellzeitpunkt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SenderTyp Sender {
            get {
                return this.senderField;
            }
            set {
                this.senderField = value;
                this.RaisePropertyChanged("Sender");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public EmpfaengerTyp Empfaenger {
            get {
                return this.empfaengerField;
            }
            set {
                this.empfaengerField = value;
                this.RaisePropertyChanged("Empfaenger");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Zustellqualitaet Zustellqualitaet {
            get {
                return this.zustellqualitaetField;
            }
            set {
                this.zustellqualitaetField = value;
                this.RaisePropertyChanged("Zustellqualitaet");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Anhang", Order=5)]
        public AnhangTyp[] Anhang {
            get {
                return this.anhangField;
            }
            set {
                this.anhangField = value;
                this.RaisePropertyChanged("Anhang");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ust.erv.justiz.gv.at/ERVTypen/V3_0")]
    public partial class ERVNachrichtZustellungTyp : ERVNachrichtTyp {

        private System.DateTime bereitstellungszeitpunktField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime Bereitstellungszeitpunkt {
            get {
                return this.bereitstellungszeitpunktField;
            }
            set {
                this.bereitstellungszeitpunktField = value;
                this.RaisePropertyChanged("Bereitstellungszeitpunkt");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ust.erv.justiz.gv.at/ERVTypen/V3_0")]
    public partial class ERVNachrichtNachweisTyp : ERVNachrichtTyp {

        private NachweisArt nachweisartField;

        private System.DateTime nachweiszeitpunktField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public NachweisArt Nachweisart {
            get {
                return this.nachweisartField;
            }
            set {
                this.nachweisartField = value;
                this.RaisePropertyChanged("Nachweisart");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime Nachweiszeitpunkt {
            get {
                return this.nachweiszeitpunktField;
            }
            set {
                this.nachweiszeitpunktField = value;
                this.RaisePropertyChanged("Nachweiszeitpunkt");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ust.erv.justiz.gv.at/ERVTypen/V3_0")]
    public partial class SenderTyp : object, System.ComponentModel.INotifyPropertyChanged {

        private ServiceTyp serviceField;

        private TeilnehmerKennungTyp teilnehmerField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ServiceTyp Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
                this.RaisePropertyChanged("Service");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TeilnehmerKennungTyp Teilnehmer {
            get {
                return this.teilnehmerField;
            }
            set {
                this.teilnehmerField = value;
                this.RaisePropertyChanged("Teilnehmer");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ust.erv.justiz.gv.at/ERVTypen/V3_0")]
    public partial class ServiceTyp : object, System.ComponentModel.INotifyPropertyChanged {

        private Service serviceArtField;

        private string serviceProviderField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Service ServiceArt {
            get {
                return this.serviceArtField;
            }
            set {
                this.serviceArtField = value;
                this.RaisePropertyChanged("ServiceArt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ServiceProvider {
            get {
                return this.serviceProviderField;
            }
            set {
                this.serviceProviderField = value;
                this.RaisePropertyChanged("ServiceProvider");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ust.erv.justiz.gv.at/ERVTypen/V3_0")]
    public partial class EmpfaengerTyp : object, System.ComponentModel.INotifyPropertyChanged {

        private Service serviceArtField;

        private TeilnehmerKennungTyp teilnehmerField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Service ServiceArt {
            get {
                return this.serviceArtField;
            }
            set {
                this.serviceArtField = value;
                this.RaisePropertyChanged("ServiceArt");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TeilnehmerKennungTyp Teilnehmer {
            get {
                return this.teilnehmerField;
            }
            set {
                this.teilnehmerField = value;
                this.RaisePropertyChanged("Teilnehmer");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ust.erv.justiz.gv.at/ERVTypen/V3_0")]
    public partial class TeilnehmerKennungTyp : object, System.ComponentModel.INotifyPropertyChanged {

        private KennungTyp teilnehmerKennungField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public KennungTyp TeilnehmerKennung {
            get {
                return this.teilnehmerKennungField;
            }
            set {
                this.teilnehmerKennungField = value;
                this.RaisePropertyChanged("TeilnehmerKennung");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ust.erv.justiz.gv.at/ERVTypen/V3_0")]
    public partial class KennungTyp : object, System.ComponentModel.INotifyPropertyChanged {

        private string itemField;

        private ItemChoiceType itemElementNameField;

        [System.Xml.Serialization.XmlElementAttribute("Anschriftcode", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Anwendung", typeof(string), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ust.erv.justiz.gv.at/ERVTypen/V3_0")]
    public partial class AnhangTyp : object, System.ComponentModel.INotifyPropertyChanged {

        private string anhangIdField;

        private string referenzAnhangIdField;

        private AnhangArt artField;

        private ContentType contentTypeField;

        private string reihungField;

        private HashTyp hashField;

        private byte[] contentField;

        private byte[] metadatenField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AnhangId {
            get {
                return this.anhangIdField;
            }
            set {
                this.anhangIdField = value;
                this.RaisePropertyChanged("AnhangId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ReferenzAnhangId {
            get {
                return this.referenzAnhangIdField;
            }
            set {
                this.referenzAnhangIdField = value;
                this.RaisePropertyChanged("ReferenzAnhangId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AnhangArt Art {
            get {
                return this.artField;
            }
            set {
                this.artField = value;
                this.RaisePropertyChanged("Art");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ContentType ContentType {
            get {
                return this.contentTypeField;
            }
            set {
                this.contentTypeField = value;
                this.RaisePropertyChanged("ContentType");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Reihung {
            get {
                return this.reihungField;
            }
            set {
                this.reihungField = value;
                this.RaisePropertyChanged("Reihung");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public HashTyp Hash {
            get {
                return this.hashField;
            }
            set {
                this.hashField = value;
                this.RaisePropertyChanged("Hash");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=6)]
        public byte[] Content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
                this.RaisePropertyChanged("Content");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=7)]
        public byte[] Metadaten {
            get {
                return this.metadatenField;
            }
            set {
                this.metadatenField = value;
                this.RaisePropertyChanged("Metadaten");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ust.erv.justiz.gv.at/ERVTypen/V3_0")]
    public partial class HashTyp : object, System.ComponentModel.INotifyPropertyChanged {

        private HashAlgorithmus hashAlgorithmusField;

        private string hashWertField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public HashAlgorithmus HashAlgorithmus {
            get {
                return this.hashAlgorithmusField;
            }
            set {
                this.hashAlgorithmusField = value;
                this.RaisePropertyChanged("HashAlgorithmus");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string HashWert {
            get {
                return this.hashWertField;
            }
            set {
                this.hashWertField = value;
                this.RaisePropertyChanged("HashWert");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ust.erv.justiz.gv.at/ERVTypen/V3_0")]
    public partial class StatusTyp : object, System.ComponentModel.INotifyPropertyChanged {

        private NachrichtStatuscode codeField;

        private System.DateTime zeitpunktField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public NachrichtStatuscode Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
                this.RaisePropertyChanged("Code");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime Zeitpunkt {
            get {
                return this.zeitpunktField;
            }
            set {
                this.zeitpunktField = value;
                this.RaisePropertyChanged("Zeitpunkt");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ust.erv.justiz.gv.at/ERVTypen/V3_0")]
    public partial class FehlerTyp : object, System.ComponentModel.INotifyPropertyChanged {

        private string fehlercodeField;

        private string fehlernachrichtField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Fehlercode {
            get {
                return this.fehlercodeField;
            }
            set {
                this.fehlercodeField = value;
                this.RaisePropertyChanged("Fehlercode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Fehlernachricht {
            get {
                return this.fehlernachrichtField;
            }
            set {
                this.fehlernachrichtField = value;
                this.RaisePropertyChanged("Fehlernachricht");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ust.erv.justiz.gv.at/ERVTypen/V3_0")]
    public partial class AnschriftcodeStatusTyp : object, System.ComponentModel.INotifyPropertyChanged {

        private AnschriftcodeStatus anschriftcodeStatusField;

        private KopplungsStatus kopplungsStatusField;

        private bool kopplungsStatusFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AnschriftcodeStatus AnschriftcodeStatus {
            get {
                return this.anschriftcodeStatusField;
            }
            set {
                this.anschriftcodeStatusField = value;
                this.RaisePropertyChanged("AnschriftcodeStatus");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public KopplungsStatus KopplungsStatus {
            get {
                return this.kopplungsStatusField;
            }
            set {
                this.kopplungsStatusField = value;
                this.RaisePropertyChanged("KopplungsStatus");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KopplungsStatusSpecified {
            get {
                return this.kopplungsStatusFieldSpecified;
            }
            set {
                this.kopplungsStatusFieldSpecified = value;
                this.RaisePropertyChanged("KopplungsStatusSpecified");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ust.erv.justiz.gv.at/ERVWertebereich/V3_0")]
    public enum ContentType {

        [System.Xml.Serialization.XmlEnumAttribute("text/xml")]
        text_xml,

        [System.Xml.Serialization.XmlEnumAttribute("application/pdf")]
        application_pdf,
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class NachrichtEinbringenRequest1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0", Order=0)]
        public NachrichtEinbringenRequest NachrichtEinbringenRequest;

        public NachrichtEinbringenRequest1() {
        }

        public NachrichtEinbringenRequest1(NachrichtEinbringenRequest NachrichtEinbringenRequest) {
            this.NachrichtEinbringenRequest = NachrichtEinbringenRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class NachrichtEinbringenResponse1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0", Order=0)]
        public NachrichtEinbringenResponse NachrichtEinbringenResponse;

        public NachrichtEinbringenResponse1() {
        }

        public NachrichtEinbringenResponse1(NachrichtEinbringenResponse NachrichtEinbringenResponse) {
            this.NachrichtEinbringenResponse = NachrichtEinbringenResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class NachrichtStatusRequest1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0", Order=0)]
        public NachrichtStatusRequest NachrichtStatusRequest;

        public NachrichtStatusRequest1() {
        }

        public NachrichtStatusRequest1(NachrichtStatusRequest NachrichtStatusRequest) {
            this.NachrichtStatusRequest = NachrichtStatusRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class NachrichtStatusResponse1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0", Order=0)]
        public NachrichtStatusResponse NachrichtStatusResponse;

        public NachrichtStatusResponse1() {
        }

        public NachrichtStatusResponse1(NachrichtStatusResponse NachrichtStatusResponse) {
            this.NachrichtStatusResponse = NachrichtStatusResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class NachrichtAbholenRequest1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0", Order=0)]
        public NachrichtAbholenRequest NachrichtAbholenRequest;

        public NachrichtAbholenRequest1() {
        }

        public NachrichtAbholenRequest1(NachrichtAbholenRequest NachrichtAbholenRequest) {
            this.NachrichtAbholenRequest = NachrichtAbholenRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class NachrichtAbholenResponse1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0", Order=0)]
        public NachrichtAbholenResponse NachrichtAbholenResponse;

        public NachrichtAbholenResponse1() {
        }

        public NachrichtAbholenResponse1(NachrichtAbholenResponse NachrichtAbholenResponse) {
            this.NachrichtAbholenResponse = NachrichtAbholenResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class NachrichtBestaetigenRequest1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0", Order=0)]
        public NachrichtBestaetigenRequest NachrichtBestaetigenRequest;

        public NachrichtBestaetigenRequest1() {
        }

        public NachrichtBestaetigenRequest1(NachrichtBestaetigenRequest NachrichtBestaetigenRequest) {
            this.NachrichtBestaetigenRequest = NachrichtBestaetigenRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class NachrichtBestaetigenResponse1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0", Order=0)]
        public NachrichtBestaetigenResponse NachrichtBestaetigenResponse;

        public NachrichtBestaetigenResponse1() {
        }

        public NachrichtBestaetigenResponse1(NachrichtBestaetigenResponse NachrichtBestaetigenResponse) {
            this.NachrichtBestaetigenResponse = NachrichtBestaetigenResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class NachrichtAnzahlRequest1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0", Order=0)]
        public NachrichtAnzahlRequest NachrichtAnzahlRequest;

        public NachrichtAnzahlRequest1() {
        }

        public NachrichtAnzahlRequest1(NachrichtAnzahlRequest NachrichtAnzahlRequest) {
            this.NachrichtAnzahlRequest = NachrichtAnzahlRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class NachrichtAnzahlResponse1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0", Order=0)]
        public NachrichtAnzahlResponse NachrichtAnzahlResponse;

        public NachrichtAnzahlResponse1() {
        }

        public NachrichtAnzahlResponse1(NachrichtAnzahlResponse NachrichtAnzahlResponse) {
            this.NachrichtAnzahlResponse = NachrichtAnzahlResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class NachweisAbholenRequest1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0", Order=0)]
        public NachweisAbholenRequest NachweisAbholenRequest;

        public NachweisAbholenRequest1() {
        }

        public NachweisAbholenRequest1(NachweisAbholenRequest NachweisAbholenRequest) {
            this.NachweisAbholenRequest = NachweisAbholenRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class NachweisAbholenResponse1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0", Order=0)]
        public NachweisAbholenResponse NachweisAbholenResponse;

        public NachweisAbholenResponse1() {
        }

        public NachweisAbholenResponse1(NachweisAbholenResponse NachweisAbholenResponse) {
            this.NachweisAbholenResponse = NachweisAbholenResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TeilnehmerAbfragenRequest1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0", Order=0)]
        public TeilnehmerAbfragenRequest TeilnehmerAbfragenRequest;

        public TeilnehmerAbfragenRequest1() {
        }

        public TeilnehmerAbfragenRequest1(TeilnehmerAbfragenRequest TeilnehmerAbfragenRequest) {
            this.TeilnehmerAbfragenRequest = TeilnehmerAbfragenRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TeilnehmerAbfragenResponse1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ust.erv.justiz.gv.at/ERVNachrichtService/V3_0", Order=0)]
        public TeilnehmerAbfragenResponse TeilnehmerAbfragenResponse;

        public TeilnehmerAbfragenResponse1() {
        }

        public TeilnehmerAbfragenResponse1(TeilnehmerAbfragenResponse TeilnehmerAbfragenResponse) {
            this.TeilnehmerAbfragenResponse = TeilnehmerAbfragenResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ERVNachrichtPortTypeClient : System.ServiceModel.ClientBase<ERVNachrichtPortType>, ERVNachrichtPortType {

        public ERVNachrichtPortTypeClient() {
        }

        public ERVNachrichtPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public ERVNachrichtPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public ERVNachrichtPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public ERVNachrichtPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NachrichtEinbringenResponse1 ERVNachrichtPortType.NachrichtEinbringen(NachrichtEinbringenRequest1 request) {
            return base.Channel.NachrichtEinbringen(request);
        }

        public NachrichtEinbringenResponse NachrichtEinbringen(NachrichtEinbringenRequest NachrichtEinbringenRequest1) {
            NachrichtEinbringenRequest1 inValue = new NachrichtEinbringenRequest1();
            inValue.NachrichtEinbringenRequest = NachrichtEinbringenRequest1;
            NachrichtEinbringenResponse1 retVal = ((ERVNachrichtPortType)(this)).NachrichtEinbringen(inValue);
            return retVal.NachrichtEinbringenResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NachrichtStatusResponse1 ERVNachrichtPortType.NachrichtStatus(NachrichtStatusRequest1 request) {
            return base.Channel.NachrichtStatus(request);
        }

        public NachrichtStatusResponse NachrichtStatus(NachrichtStatusRequest NachrichtStatusRequest1) {
            NachrichtStatusRequest1 inValue = new NachrichtStatusRequest1();
            inValue.NachrichtStatusRequest = NachrichtStatusRequest1;
            NachrichtStatusResponse1 retVal = ((ERVNachrichtPortType)(this)).NachrichtStatus(inValue);
            return retVal.NachrichtStatusResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NachrichtAbholenResponse1 ERVNachrichtPortType.NachrichtAbholen(NachrichtAbholenRequest1 request) {
            return base.Channel.NachrichtAbholen(request);
        }

        public NachrichtAbholenResponse NachrichtAbholen(NachrichtAbholenRequest NachrichtAbholenRequest1) {
            NachrichtAbholenRequest1 inValue = new NachrichtAbholenRequest1();
            inValue.NachrichtAbholenRequest = NachrichtAbholenRequest1;
            NachrichtAbholenResponse1 retVal = ((ERVNachrichtPortType)(this)).NachrichtAbholen(inValue);
            return retVal.NachrichtAbholenResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NachrichtBestaetigenResponse1 ERVNachrichtPortType.NachrichtBestaetigen(NachrichtBestaetigenRequest1 request) {
            return base.Channel.NachrichtBestaetigen(request);
        }

        public NachrichtBestaetigenResponse NachrichtBestaetigen(NachrichtBestaetigenRequest NachrichtBestaetigenRequest1) {
            NachrichtBestaetigenRequest1 inValue = new NachrichtBestaetigenRequest1();
            inValue.NachrichtBestaetigenRequest = NachrichtBestaetigenRequest1;
            NachrichtBestaetigenResponse1 retVal = ((ERVNachrichtPortType)(this)).NachrichtBestaetigen(inValue);
            return retVal.NachrichtBestaetigenResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NachrichtAnzahlResponse1 ERVNachrichtPortType.NachrichtAnzahl(NachrichtAnzahlRequest1 request) {
            return base.Channel.NachrichtAnzahl(request);
        }

        public NachrichtAnzahlResponse NachrichtAnzahl(NachrichtAnzahlRequest NachrichtAnzahlRequest1) {
            NachrichtAnzahlRequest1 inValue = new NachrichtAnzahlRequest1();
            inValue.NachrichtAnzahlRequest = NachrichtAnzahlRequest1;
            NachrichtAnzahlResponse1 retVal = ((ERVNachrichtPortType)(this)).NachrichtAnzahl(inValue);
            return retVal.NachrichtAnzahlResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NachweisAbholenResponse1 ERVNachrichtPortType.NachweisAbholen(NachweisAbholenRequest1 request) {
            return base.Channel.NachweisAbholen(request);
        }

        public NachweisAbholenResponse NachweisAbholen(NachweisAbholenRequest NachweisAbholenRequest1) {
            NachweisAbholenRequest1 inValue = new NachweisAbholenRequest1();
            inValue.NachweisAbholenRequest = NachweisAbholenRequest1;
            NachweisAbholenResponse1 retVal = ((ERVNachrichtPortType)(this)).NachweisAbholen(inValue);
            return retVal.NachweisAbholenResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TeilnehmerAbfragenResponse1 ERVNachrichtPortType.TeilnehmerAbfragen(TeilnehmerAbfragenRequest1 request) {
            return base.Channel.TeilnehmerAbfragen(request);
        }

        public TeilnehmerAbfragenResponse TeilnehmerAbfragen(TeilnehmerAbfragenRequest TeilnehmerAbfragenRequest1) {
            TeilnehmerAbfragenRequest1 inValue = new TeilnehmerAbfragenRequest1();
            inValue.TeilnehmerAbfragenRequest = TeilnehmerAbfragenRequest1;
            TeilnehmerAbfragenResponse1 retVal = ((ERVNachrichtPortType)(this)).TeilnehmerAbfragen(inValue);
            return retVal.TeilnehmerAbfragenResponse;
        }

    }
}
