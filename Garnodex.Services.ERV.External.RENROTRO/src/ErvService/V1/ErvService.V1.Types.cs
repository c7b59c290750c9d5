// ERV service V1 (ns://ervuest.justiz.gv.at/ErvService/V1_1): the data types, message contracts and clients the generated
// proxy in AusgangPortType+EingangPortType+TeilnehmerPortType.cs lacked (svcutil/XmlSerializer shape). No WSDL is in the repository: written from the callers
// (Garnodex.Services.ERV.RENROTRO and ERVClient's ErvRenrotroService) and the contracts beside them; only the members those callers use.
namespace Garnodex.Services.ERV.External.RENROTRO.ErvService.V1 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1")]
    public partial class AusgangAbholen : object, System.ComponentModel.INotifyPropertyChanged {

        private string eRVSoftwareIdField;

        private AusgangRequest ausgangRequestField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Order=0)]
        public string ERVSoftwareId {
            get {
                return this.eRVSoftwareIdField;
            }
            set {
                this.eRVSoftwareIdField = value;
                this.RaisePropertyChanged("ERVSoftwareId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AusgangRequest AusgangRequest {
            get {
                return this.ausgangRequestField;
            }
            set {
                this.ausgangRequestField = value;
                this.RaisePropertyChanged("AusgangRequest");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1")]
    public partial class AusgangAbholenResponse : object, System.ComponentModel.INotifyPropertyChanged {

        private Nachrichtendaten nachrichtendatenField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Nachrichtendaten Nachrichtendaten {
            get {
                return this.nachrichtendatenField;
            }
            set {
                this.nachrichtendatenField = value;
                this.RaisePropertyChanged("Nachrichtendaten");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1")]
    public partial class AusgangBestaetigen : object, System.ComponentModel.INotifyPropertyChanged {

        private string eRVSoftwareIdField;

        private Nachrichtenkennung nachrichtenkennungField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Order=0)]
        public string ERVSoftwareId {
            get {
                return this.eRVSoftwareIdField;
            }
            set {
                this.eRVSoftwareIdField = value;
                this.RaisePropertyChanged("ERVSoftwareId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Nachrichtenkennung Nachrichtenkennung {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1")]
    public partial class AusgangBestaetigenResponse : object, System.ComponentModel.INotifyPropertyChanged {

        private Ausgangsstatus ausgangsstatusField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ausgangsstatus Ausgangsstatus {
            get {
                return this.ausgangsstatusField;
            }
            set {
                this.ausgangsstatusField = value;
                this.RaisePropertyChanged("Ausgangsstatus");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1")]
    public partial class AnzahlAbfragen : object, System.ComponentModel.INotifyPropertyChanged {

        private string eRVSoftwareIdField;

        private Teilnehmer teilnehmerField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Order=0)]
        public string ERVSoftwareId {
            get {
                return this.eRVSoftwareIdField;
            }
            set {
                this.eRVSoftwareIdField = value;
                this.RaisePropertyChanged("ERVSoftwareId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Teilnehmer Teilnehmer {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1")]
    public partial class AnzahlAbfragenResponse : object, System.ComponentModel.INotifyPropertyChanged {

        private Postkorb postkorbField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Postkorb Postkorb {
            get {
                return this.postkorbField;
            }
            set {
                this.postkorbField = value;
                this.RaisePropertyChanged("Postkorb");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1")]
    public partial class EingangEinbringen : object, System.ComponentModel.INotifyPropertyChanged {

        private string eRVSoftwareIdField;

        private Nachrichtendaten nachrichtendatenField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Order=0)]
        public string ERVSoftwareId {
            get {
                return this.eRVSoftwareIdField;
            }
            set {
                this.eRVSoftwareIdField = value;
                this.RaisePropertyChanged("ERVSoftwareId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Nachrichtendaten Nachrichtendaten {
            get {
                return this.nachrichtendatenField;
            }
            set {
                this.nachrichtendatenField = value;
                this.RaisePropertyChanged("Nachrichtendaten");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1")]
    public partial class EingangEinbringenResponse : object, System.ComponentModel.INotifyPropertyChanged {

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1")]
    public partial class ErgebnisAbholen : object, System.ComponentModel.INotifyPropertyChanged {

        private string eRVSoftwareIdField;

        private Nachrichtenkennung nachrichtenkennungField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Order=0)]
        public string ERVSoftwareId {
            get {
                return this.eRVSoftwareIdField;
            }
            set {
                this.eRVSoftwareIdField = value;
                this.RaisePropertyChanged("ERVSoftwareId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Nachrichtenkennung Nachrichtenkennung {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1")]
    public partial class ErgebnisAbholenResponse : object, System.ComponentModel.INotifyPropertyChanged {

        private Nachrichtendaten nachrichtendatenField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Nachrichtendaten Nachrichtendaten {
            get {
                return this.nachrichtendatenField;
            }
            set {
                this.nachrichtendatenField = value;
                this.RaisePropertyChanged("Nachrichtendaten");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1")]
    public partial class StatusAbfragen : object, System.ComponentModel.INotifyPropertyChanged {

        private string eRVSoftwareIdField;

        private Nachrichtenkennung nachrichtenkennungField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Order=0)]
        public string ERVSoftwareId {
            get {
                return this.eRVSoftwareIdField;
            }
            set {
                this.eRVSoftwareIdField = value;
                this.RaisePropertyChanged("ERVSoftwareId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Nachrichtenkennung Nachrichtenkennung {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1")]
    public partial class StatusAbfragenResponse : object, System.ComponentModel.INotifyPropertyChanged {

        private Eingangsstatus eingangsstatusField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Eingangsstatus Eingangsstatus {
            get {
                return this.eingangsstatusField;
            }
            set {
                this.eingangsstatusField = value;
                this.RaisePropertyChanged("Eingangsstatus");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1")]
    public partial class Teilnehmer : object, System.ComponentModel.INotifyPropertyChanged {

        private string anschriftcodeField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Order=0)]
        public string Anschriftcode {
            get {
                return this.anschriftcodeField;
            }
            set {
                this.anschriftcodeField = value;
                this.RaisePropertyChanged("Anschriftcode");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1")]
    public partial class TeilnehmerDaten : object, System.ComponentModel.INotifyPropertyChanged {

        private Teilnehmer teilnehmerField;

        private bool rueckverkehrField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Teilnehmer Teilnehmer {
            get {
                return this.teilnehmerField;
            }
            set {
                this.teilnehmerField = value;
                this.RaisePropertyChanged("Teilnehmer");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool Rueckverkehr {
            get {
                return this.rueckverkehrField;
            }
            set {
                this.rueckverkehrField = value;
                this.RaisePropertyChanged("Rueckverkehr");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1")]
    public partial class Nachrichtenkennung : object, System.ComponentModel.INotifyPropertyChanged {

        private string messageIdField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Order=0)]
        public string MessageId {
            get {
                return this.messageIdField;
            }
            set {
                this.messageIdField = value;
                this.RaisePropertyChanged("MessageId");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1")]
    public partial class AusgangRequest : object, System.ComponentModel.INotifyPropertyChanged {

        private string messageidField;

        private Teilnehmer teilnehmerField;

        private UebermittlungsstellenInfo uebermittlungsstellenInfoField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Order=0)]
        public string Messageid {
            get {
                return this.messageidField;
            }
            set {
                this.messageidField = value;
                this.RaisePropertyChanged("Messageid");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Teilnehmer Teilnehmer {
            get {
                return this.teilnehmerField;
            }
            set {
                this.teilnehmerField = value;
                this.RaisePropertyChanged("Teilnehmer");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public UebermittlungsstellenInfo UebermittlungsstellenInfo {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1")]
    public partial class Postkorb : object, System.ComponentModel.INotifyPropertyChanged {

        private int anzahlbereitgestelltField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Anzahlbereitgestellt {
            get {
                return this.anzahlbereitgestelltField;
            }
            set {
                this.anzahlbereitgestelltField = value;
                this.RaisePropertyChanged("Anzahlbereitgestellt");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1")]
    public partial class Ausgangsstatus : object, System.ComponentModel.INotifyPropertyChanged {

        private Ausgangsstatuscode codeField;

        private System.DateTime zeitpunktField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ausgangsstatuscode Code {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1")]
    public partial class Eingangsstatus : object, System.ComponentModel.INotifyPropertyChanged {

        private Eingangsstatuscode codeField;

        private System.DateTime zeitpunktField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Eingangsstatuscode Code {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1")]
    public partial class Nachrichtendaten : object, System.ComponentModel.INotifyPropertyChanged {

        private string messageIdField;

        private System.DateTime erstellzeitpunktField;

        private Teilnehmer teilnehmerField;

        private Anwendungskennung justizanwendungField;

        private UebermittlungsstellenInfo uebermittlungsstellenInfoField;

        private DirektZustellung direktZustellungField;

        private object itemField;

        private Anhang[] anhangField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Order=0)]
        public string MessageId {
            get {
                return this.messageIdField;
            }
            set {
                this.messageIdField = value;
                this.RaisePropertyChanged("MessageId");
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
        public Teilnehmer Teilnehmer {
            get {
                return this.teilnehmerField;
            }
            set {
                this.teilnehmerField = value;
                this.RaisePropertyChanged("Teilnehmer");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Anwendungskennung Justizanwendung {
            get {
                return this.justizanwendungField;
            }
            set {
                this.justizanwendungField = value;
                this.RaisePropertyChanged("Justizanwendung");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public UebermittlungsstellenInfo UebermittlungsstellenInfo {
            get {
                return this.uebermittlungsstellenInfoField;
            }
            set {
                this.uebermittlungsstellenInfoField = value;
                this.RaisePropertyChanged("UebermittlungsstellenInfo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DirektZustellung DirektZustellung {
            get {
                return this.direktZustellungField;
            }
            set {
                this.direktZustellungField = value;
                this.RaisePropertyChanged("DirektZustellung");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Ausgang", typeof(Ausgang), Order=6)]
        [System.Xml.Serialization.XmlElementAttribute("Eingang", typeof(Eingang), Order=6)]
        [System.Xml.Serialization.XmlElementAttribute("Ergebnis", typeof(Ergebnis), Order=6)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Anhang", Order=7)]
        public Anhang[] Anhang {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1")]
    public partial class DirektZustellung : object, System.ComponentModel.INotifyPropertyChanged {

        private Teilnehmer teilnehmerField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Teilnehmer Teilnehmer {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1")]
    public partial class Anwendungskennung : object, System.ComponentModel.INotifyPropertyChanged {

        private string kennungField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Order=0)]
        public string Kennung {
            get {
                return this.kennungField;
            }
            set {
                this.kennungField = value;
                this.RaisePropertyChanged("Kennung");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1")]
    public partial class UebermittlungsstellenInfo : object, System.ComponentModel.INotifyPropertyChanged {

        private string usewareHerstellerIDField;

        private decimal usewareKostenField;

        private bool usewareKostenFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Order=0)]
        public string UsewareHerstellerID {
            get {
                return this.usewareHerstellerIDField;
            }
            set {
                this.usewareHerstellerIDField = value;
                this.RaisePropertyChanged("UsewareHerstellerID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1")]
    public partial class Eingang : object, System.ComponentModel.INotifyPropertyChanged {

        private System.DateTime einbringungszeitpunktField;

        private bool einbringungszeitpunktFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime Einbringungszeitpunkt {
            get {
                return this.einbringungszeitpunktField;
            }
            set {
                this.einbringungszeitpunktField = value;
                this.RaisePropertyChanged("Einbringungszeitpunkt");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EinbringungszeitpunktSpecified {
            get {
                return this.einbringungszeitpunktFieldSpecified;
            }
            set {
                this.einbringungszeitpunktFieldSpecified = value;
                this.RaisePropertyChanged("EinbringungszeitpunktSpecified");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1")]
    public partial class Ausgang : object, System.ComponentModel.INotifyPropertyChanged {

        private System.DateTime bereitstellzeitpunktField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime Bereitstellzeitpunkt {
            get {
                return this.bereitstellzeitpunktField;
            }
            set {
                this.bereitstellzeitpunktField = value;
                this.RaisePropertyChanged("Bereitstellzeitpunkt");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1")]
    public partial class Ergebnis : object, System.ComponentModel.INotifyPropertyChanged {

        private ErgebnisErgebnisart ergebnisartField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ErgebnisErgebnisart Ergebnisart {
            get {
                return this.ergebnisartField;
            }
            set {
                this.ergebnisartField = value;
                this.RaisePropertyChanged("Ergebnisart");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1")]
    public partial class Anhang : object, System.ComponentModel.INotifyPropertyChanged {

        private string anhangIdField;

        private AnhangArt artField;

        private string referenzIdField;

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
        public AnhangArt Art {
            get {
                return this.artField;
            }
            set {
                this.artField = value;
                this.RaisePropertyChanged("Art");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ReferenzId {
            get {
                return this.referenzIdField;
            }
            set {
                this.referenzIdField = value;
                this.RaisePropertyChanged("ReferenzId");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ns://ervuest.justiz.gv.at/Exception/V1_0")]
    public partial class ERVException : object, System.ComponentModel.INotifyPropertyChanged {

        private string faultcodeField;

        private string faultmessageField;

        private string faultdetailField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string faultcode {
            get {
                return this.faultcodeField;
            }
            set {
                this.faultcodeField = value;
                this.RaisePropertyChanged("faultcode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string faultmessage {
            get {
                return this.faultmessageField;
            }
            set {
                this.faultmessageField = value;
                this.RaisePropertyChanged("faultmessage");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string faultdetail {
            get {
                return this.faultdetailField;
            }
            set {
                this.faultdetailField = value;
                this.RaisePropertyChanged("faultdetail");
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AusgangAbholenRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1", Order=0)]
        public AusgangAbholen AusgangAbholen;

        public AusgangAbholenRequest() {
        }

        public AusgangAbholenRequest(AusgangAbholen AusgangAbholen) {
            this.AusgangAbholen = AusgangAbholen;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AusgangAbholenResponse1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1", Order=0)]
        public AusgangAbholenResponse AusgangAbholenResponse;

        public AusgangAbholenResponse1() {
        }

        public AusgangAbholenResponse1(AusgangAbholenResponse AusgangAbholenResponse) {
            this.AusgangAbholenResponse = AusgangAbholenResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AusgangBestaetigenRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1", Order=0)]
        public AusgangBestaetigen AusgangBestaetigen;

        public AusgangBestaetigenRequest() {
        }

        public AusgangBestaetigenRequest(AusgangBestaetigen AusgangBestaetigen) {
            this.AusgangBestaetigen = AusgangBestaetigen;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AusgangBestaetigenResponse1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1", Order=0)]
        public AusgangBestaetigenResponse AusgangBestaetigenResponse;

        public AusgangBestaetigenResponse1() {
        }

        public AusgangBestaetigenResponse1(AusgangBestaetigenResponse AusgangBestaetigenResponse) {
            this.AusgangBestaetigenResponse = AusgangBestaetigenResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AnzahlAbfragenRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1", Order=0)]
        public AnzahlAbfragen AnzahlAbfragen;

        public AnzahlAbfragenRequest() {
        }

        public AnzahlAbfragenRequest(AnzahlAbfragen AnzahlAbfragen) {
            this.AnzahlAbfragen = AnzahlAbfragen;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AnzahlAbfragenResponse1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1", Order=0)]
        public AnzahlAbfragenResponse AnzahlAbfragenResponse;

        public AnzahlAbfragenResponse1() {
        }

        public AnzahlAbfragenResponse1(AnzahlAbfragenResponse AnzahlAbfragenResponse) {
            this.AnzahlAbfragenResponse = AnzahlAbfragenResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EingangEinbringenRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1", Order=0)]
        public EingangEinbringen EingangEinbringen;

        public EingangEinbringenRequest() {
        }

        public EingangEinbringenRequest(EingangEinbringen EingangEinbringen) {
            this.EingangEinbringen = EingangEinbringen;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class EingangEinbringenResponse1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1", Order=0)]
        public EingangEinbringenResponse EingangEinbringenResponse;

        public EingangEinbringenResponse1() {
        }

        public EingangEinbringenResponse1(EingangEinbringenResponse EingangEinbringenResponse) {
            this.EingangEinbringenResponse = EingangEinbringenResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ErgebnisAbholenRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1", Order=0)]
        public ErgebnisAbholen ErgebnisAbholen;

        public ErgebnisAbholenRequest() {
        }

        public ErgebnisAbholenRequest(ErgebnisAbholen ErgebnisAbholen) {
            this.ErgebnisAbholen = ErgebnisAbholen;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ErgebnisAbholenResponse1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1", Order=0)]
        public ErgebnisAbholenResponse ErgebnisAbholenResponse;

        public ErgebnisAbholenResponse1() {
        }

        public ErgebnisAbholenResponse1(ErgebnisAbholenResponse ErgebnisAbholenResponse) {
            this.ErgebnisAbholenResponse = ErgebnisAbholenResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class StatusAbfragenRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1", Order=0)]
        public StatusAbfragen StatusAbfragen;

        public StatusAbfragenRequest() {
        }

        public StatusAbfragenRequest(StatusAbfragen StatusAbfragen) {
            this.StatusAbfragen = StatusAbfragen;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class StatusAbfragenResponse1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1", Order=0)]
        public StatusAbfragenResponse StatusAbfragenResponse;

        public StatusAbfragenResponse1() {
        }

        public StatusAbfragenResponse1(StatusAbfragenResponse StatusAbfragenResponse) {
            this.StatusAbfragenResponse = StatusAbfragenResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TeilnehmerAbfrageRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1", Order=0)]
        public TeilnehmerAbfragen TeilnehmerAbfragen;

        public TeilnehmerAbfrageRequest() {
        }

        public TeilnehmerAbfrageRequest(TeilnehmerAbfragen TeilnehmerAbfragen) {
            this.TeilnehmerAbfragen = TeilnehmerAbfragen;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TeilnehmerAbfrageResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ns://ervuest.justiz.gv.at/Nachricht/V1_1", Order=0)]
        public TeilnehmerAbfragenResponse TeilnehmerAbfragenResponse;

        public TeilnehmerAbfrageResponse() {
        }

        public TeilnehmerAbfrageResponse(TeilnehmerAbfragenResponse TeilnehmerAbfragenResponse) {
            this.TeilnehmerAbfragenResponse = TeilnehmerAbfragenResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class EingangPortTypeClient : System.ServiceModel.ClientBase<EingangPortType>, EingangPortType {

        public EingangPortTypeClient() {
        }

        public EingangPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public EingangPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public EingangPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public EingangPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EingangEinbringenResponse1 EingangPortType.EingangEinbringen(EingangEinbringenRequest request) {
            return base.Channel.EingangEinbringen(request);
        }

        public EingangEinbringenResponse EingangEinbringen(EingangEinbringen EingangEinbringen1) {
            EingangEinbringenRequest inValue = new EingangEinbringenRequest();
            inValue.EingangEinbringen = EingangEinbringen1;
            EingangEinbringenResponse1 retVal = ((EingangPortType)(this)).EingangEinbringen(inValue);
            return retVal.EingangEinbringenResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ErgebnisAbholenResponse1 EingangPortType.ErgebnisAbholen(ErgebnisAbholenRequest request) {
            return base.Channel.ErgebnisAbholen(request);
        }

        public ErgebnisAbholenResponse ErgebnisAbholen(ErgebnisAbholen ErgebnisAbholen1) {
            ErgebnisAbholenRequest inValue = new ErgebnisAbholenRequest();
            inValue.ErgebnisAbholen = ErgebnisAbholen1;
            ErgebnisAbholenResponse1 retVal = ((EingangPortType)(this)).ErgebnisAbholen(inValue);
            return retVal.ErgebnisAbholenResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StatusAbfragenResponse1 EingangPortType.StatusAbfragen(StatusAbfragenRequest request) {
            return base.Channel.StatusAbfragen(request);
        }

        public StatusAbfragenResponse StatusAbfragen(StatusAbfragen StatusAbfragen1) {
            StatusAbfragenRequest inValue = new StatusAbfragenRequest();
            inValue.StatusAbfragen = StatusAbfragen1;
            StatusAbfragenResponse1 retVal = ((EingangPortType)(this)).StatusAbfragen(inValue);
            return retVal.StatusAbfragenResponse;
        }

    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class TeilnehmerPortTypeClient : System.ServiceModel.ClientBase<TeilnehmerPortType>, TeilnehmerPortType {

        public TeilnehmerPortTypeClient() {
        }

        public TeilnehmerPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public TeilnehmerPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public TeilnehmerPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public TeilnehmerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TeilnehmerAbfrageResponse TeilnehmerPortType.TeilnehmerAbfrage(TeilnehmerAbfrageRequest request) {
            return base.Channel.TeilnehmerAbfrage(request);
        }

        public TeilnehmerAbfragenResponse TeilnehmerAbfrage(TeilnehmerAbfragen TeilnehmerAbfragen1) {
            TeilnehmerAbfrageRequest inValue = new TeilnehmerAbfrageRequest();
            inValue.TeilnehmerAbfragen = TeilnehmerAbfragen1;
            TeilnehmerAbfrageResponse retVal = ((TeilnehmerPortType)(this)).TeilnehmerAbfrage(inValue);
            return retVal.TeilnehmerAbfragenResponse;
        }

    }
}
