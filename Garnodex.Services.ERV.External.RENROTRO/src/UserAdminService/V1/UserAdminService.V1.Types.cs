// User admin service V1 (ns://weberv.telekom.at/UserAdminService/V1_0): the data types, message contracts and client the
// generated contracts beside them lacked (svcutil/XmlSerializer shape). No WSDL is in the repository: written from the only
// caller (ERVClient's UserAdminService: GetLogs, GetVacation, SetVacation); only the members it uses.
namespace Garnodex.Services.ERV.External.RENROTRO.UserAdminService.V1 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ns://weberv.telekom.at/UserAdmin/V1_1")]
    public partial class ERVQueryScope : object, System.ComponentModel.INotifyPropertyChanged {

        private ERVQueryScopeScope scopeField;

        private string teilnehmerField;

        private System.DateTime startTimeField;

        private bool startTimeFieldSpecified;

        private System.DateTime endTimeField;

        private bool endTimeFieldSpecified;

        private int recordLimitField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ERVQueryScopeScope scope {
            get {
                return this.scopeField;
            }
            set {
                this.scopeField = value;
                this.RaisePropertyChanged("scope");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Teilnehmer {
            get {
                return this.teilnehmerField;
            }
            set {
                this.teilnehmerField = value;
                this.RaisePropertyChanged("Teilnehmer");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
                this.RaisePropertyChanged("StartTime");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartTimeSpecified {
            get {
                return this.startTimeFieldSpecified;
            }
            set {
                this.startTimeFieldSpecified = value;
                this.RaisePropertyChanged("StartTimeSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime EndTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
                this.RaisePropertyChanged("EndTime");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndTimeSpecified {
            get {
                return this.endTimeFieldSpecified;
            }
            set {
                this.endTimeFieldSpecified = value;
                this.RaisePropertyChanged("EndTimeSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int RecordLimit {
            get {
                return this.recordLimitField;
            }
            set {
                this.recordLimitField = value;
                this.RaisePropertyChanged("RecordLimit");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="ns://weberv.telekom.at/UserAdminService/V1_0")]
    public partial class GetLogsResponse : object, System.ComponentModel.INotifyPropertyChanged {

        private LogEntry[] logEntriesField;

        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("LogEntry", IsNullable=false)]
        public LogEntry[] LogEntries {
            get {
                return this.logEntriesField;
            }
            set {
                this.logEntriesField = value;
                this.RaisePropertyChanged("LogEntries");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ns://weberv.telekom.at/UserAdmin/V1_1")]
    public partial class LogEntry : object, System.ComponentModel.INotifyPropertyChanged {

        private string logLevelField;

        private string teilnehmerField;

        private System.DateTime timestampField;

        private string logMessageField;

        private string logMessageNrField;

        private string kategorieField;

        private string messageIdField;

        private string exceptionField;

        private string dienststelleField;

        private string anwendungField;

        private string remoteIPField;

        private string aktenzeichenField;

        private string gerichtsaktenzeichenField;

        private string operationField;

        private string subjectTeilnehmerField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string LogLevel {
            get {
                return this.logLevelField;
            }
            set {
                this.logLevelField = value;
                this.RaisePropertyChanged("LogLevel");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Teilnehmer {
            get {
                return this.teilnehmerField;
            }
            set {
                this.teilnehmerField = value;
                this.RaisePropertyChanged("Teilnehmer");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime Timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
                this.RaisePropertyChanged("Timestamp");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string LogMessage {
            get {
                return this.logMessageField;
            }
            set {
                this.logMessageField = value;
                this.RaisePropertyChanged("LogMessage");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string LogMessageNr {
            get {
                return this.logMessageNrField;
            }
            set {
                this.logMessageNrField = value;
                this.RaisePropertyChanged("LogMessageNr");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Kategorie {
            get {
                return this.kategorieField;
            }
            set {
                this.kategorieField = value;
                this.RaisePropertyChanged("Kategorie");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string MessageId {
            get {
                return this.messageIdField;
            }
            set {
                this.messageIdField = value;
                this.RaisePropertyChanged("MessageId");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Exception {
            get {
                return this.exceptionField;
            }
            set {
                this.exceptionField = value;
                this.RaisePropertyChanged("Exception");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Dienststelle {
            get {
                return this.dienststelleField;
            }
            set {
                this.dienststelleField = value;
                this.RaisePropertyChanged("Dienststelle");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Anwendung {
            get {
                return this.anwendungField;
            }
            set {
                this.anwendungField = value;
                this.RaisePropertyChanged("Anwendung");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string RemoteIP {
            get {
                return this.remoteIPField;
            }
            set {
                this.remoteIPField = value;
                this.RaisePropertyChanged("RemoteIP");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Aktenzeichen {
            get {
                return this.aktenzeichenField;
            }
            set {
                this.aktenzeichenField = value;
                this.RaisePropertyChanged("Aktenzeichen");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string Gerichtsaktenzeichen {
            get {
                return this.gerichtsaktenzeichenField;
            }
            set {
                this.gerichtsaktenzeichenField = value;
                this.RaisePropertyChanged("Gerichtsaktenzeichen");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string Operation {
            get {
                return this.operationField;
            }
            set {
                this.operationField = value;
                this.RaisePropertyChanged("Operation");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string SubjectTeilnehmer {
            get {
                return this.subjectTeilnehmerField;
            }
            set {
                this.subjectTeilnehmerField = value;
                this.RaisePropertyChanged("SubjectTeilnehmer");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="ns://weberv.telekom.at/UserAdminService/V1_0")]
    public partial class GetVacationRequest : object, System.ComponentModel.INotifyPropertyChanged {

        private string teilnehmerField;

        private System.DateTime fromField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Teilnehmer {
            get {
                return this.teilnehmerField;
            }
            set {
                this.teilnehmerField = value;
                this.RaisePropertyChanged("Teilnehmer");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime From {
            get {
                return this.fromField;
            }
            set {
                this.fromField = value;
                this.RaisePropertyChanged("From");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="ns://weberv.telekom.at/UserAdminService/V1_0")]
    public partial class SetVacationRequest : object, System.ComponentModel.INotifyPropertyChanged {

        private string teilnehmerField;

        private DateRange[] vacationListField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Teilnehmer {
            get {
                return this.teilnehmerField;
            }
            set {
                this.teilnehmerField = value;
                this.RaisePropertyChanged("Teilnehmer");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("VacationList", Order=1)]
        public DateRange[] VacationList {
            get {
                return this.vacationListField;
            }
            set {
                this.vacationListField = value;
                this.RaisePropertyChanged("VacationList");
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="ns://weberv.telekom.at/UserAdminService/V1_0")]
    public partial class GetVacationResponse1 : object, System.ComponentModel.INotifyPropertyChanged {

        private string teilnehmerField;

        private DateRange[] vacationListField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Teilnehmer {
            get {
                return this.teilnehmerField;
            }
            set {
                this.teilnehmerField = value;
                this.RaisePropertyChanged("Teilnehmer");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("VacationList", Order=1)]
        public DateRange[] VacationList {
            get {
                return this.vacationListField;
            }
            set {
                this.vacationListField = value;
                this.RaisePropertyChanged("VacationList");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="ns://weberv.telekom.at/UserAdmin/V1_1")]
    public partial class DateRange : object, System.ComponentModel.INotifyPropertyChanged {

        private System.DateTime startField;

        private System.DateTime endField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
                this.RaisePropertyChanged("start");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime end {
            get {
                return this.endField;
            }
            set {
                this.endField = value;
                this.RaisePropertyChanged("end");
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
    public partial class GetLogsRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLogsRequest", Namespace="ns://weberv.telekom.at/UserAdminService/V1_0", Order=0)]
        public ERVQueryScope GetLogsRequest1;

        public GetLogsRequest() {
        }

        public GetLogsRequest(ERVQueryScope GetLogsRequest1) {
            this.GetLogsRequest1 = GetLogsRequest1;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLogsResponse1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ns://weberv.telekom.at/UserAdminService/V1_0", Order=0)]
        public GetLogsResponse GetLogsResponse;

        public GetLogsResponse1() {
        }

        public GetLogsResponse1(GetLogsResponse GetLogsResponse) {
            this.GetLogsResponse = GetLogsResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetVacationRequest1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ns://weberv.telekom.at/UserAdminService/V1_0", Order=0)]
        public GetVacationRequest GetVacationRequest;

        public GetVacationRequest1() {
        }

        public GetVacationRequest1(GetVacationRequest GetVacationRequest) {
            this.GetVacationRequest = GetVacationRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetVacationRequest1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="ns://weberv.telekom.at/UserAdminService/V1_0", Order=0)]
        public SetVacationRequest SetVacationRequest;

        public SetVacationRequest1() {
        }

        public SetVacationRequest1(SetVacationRequest SetVacationRequest) {
            this.SetVacationRequest = SetVacationRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetVacationResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetVacationResponse", Namespace="ns://weberv.telekom.at/UserAdminService/V1_0", Order=0)]
        public GetVacationResponse1 GetVacationResponse1;

        public GetVacationResponse() {
        }

        public GetVacationResponse(GetVacationResponse1 GetVacationResponse1) {
            this.GetVacationResponse1 = GetVacationResponse1;
        }
    }

    // Operations no caller uses (TestLogin, Add/Delete/GetCertificate, GetCostInfo, TestCertificate): their bodies are
    // not known from any caller, so these message contracts carry no body member.

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TestLoginRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TestLoginResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddCertificateRequest1 {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddCertificateResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteCertificateRequest1 {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DeleteCertificateResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCertificateRequest1 {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCertificateResponse1 {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCostInfoRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCostInfoResponse1 {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TestCertificateRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class TestCertificateResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class userAdminPortTypeClient : System.ServiceModel.ClientBase<userAdminPortType>, userAdminPortType {

        public userAdminPortTypeClient() {
        }

        public userAdminPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TestLoginResponse userAdminPortType.TestLogin(TestLoginRequest request) {
            return base.Channel.TestLogin(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddCertificateResponse userAdminPortType.AddCertificate(AddCertificateRequest1 request) {
            return base.Channel.AddCertificate(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteCertificateResponse userAdminPortType.DeleteCertificate(DeleteCertificateRequest1 request) {
            return base.Channel.DeleteCertificate(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCertificateResponse1 userAdminPortType.GetCertificate(GetCertificateRequest1 request) {
            return base.Channel.GetCertificate(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLogsResponse1 userAdminPortType.GetLogs(GetLogsRequest request) {
            return base.Channel.GetLogs(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetVacationResponse userAdminPortType.GetVacation(GetVacationRequest1 request) {
            return base.Channel.GetVacation(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetVacationResponse userAdminPortType.SetVacation(SetVacationRequest1 request) {
            return base.Channel.SetVacation(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCostInfoResponse1 userAdminPortType.GetCostInfo(GetCostInfoRequest request) {
            return base.Channel.GetCostInfo(request);
        }

        public GetLogsResponse GetLogs(ERVQueryScope GetLogsRequest1) {
            GetLogsRequest inValue = new GetLogsRequest();
            inValue.GetLogsRequest1 = GetLogsRequest1;
            GetLogsResponse1 retVal = ((userAdminPortType)(this)).GetLogs(inValue);
            return retVal.GetLogsResponse;
        }

        public GetVacationResponse1 GetVacation(GetVacationRequest GetVacationRequest) {
            GetVacationRequest1 inValue = new GetVacationRequest1();
            inValue.GetVacationRequest = GetVacationRequest;
            GetVacationResponse retVal = ((userAdminPortType)(this)).GetVacation(inValue);
            return retVal.GetVacationResponse1;
        }

        public GetVacationResponse1 SetVacation(SetVacationRequest SetVacationRequest) {
            SetVacationRequest1 inValue = new SetVacationRequest1();
            inValue.SetVacationRequest = SetVacationRequest;
            GetVacationResponse retVal = ((userAdminPortType)(this)).SetVacation(inValue);
            return retVal.GetVacationResponse1;
        }

    }
}
