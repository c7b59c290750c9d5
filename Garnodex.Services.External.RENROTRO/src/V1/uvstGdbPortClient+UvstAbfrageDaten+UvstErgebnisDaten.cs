#pragma warning disable 1591

namespace Garnodex.Services.External.RENROTRO.V1 {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class uvstGdbPortClient : System.ServiceModel.ClientBase<uvstGdbPort>, uvstGdbPort {
        
        private System.ServiceModel.ClientBase<uvstGdbPort>.BeginOperationDelegate onBegingetGdbAnfrageDelegate;
        
        private System.ServiceModel.ClientBase<uvstGdbPort>.EndOperationDelegate onEndgetGdbAnfrageDelegate;
        
        private System.Threading.SendOrPostCallback ongetGdbAnfrageCompletedDelegate;

        public uvstGdbPortClient() {
        }
        
        public uvstGdbPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public uvstGdbPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public uvstGdbPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public uvstGdbPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<getGdbAnfrageCompletedEventArgs> getGdbAnfrageCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getGdbAnfrageResponse uvstGdbPort.getGdbAnfrage(getGdbAnfrageRequest request) {
            return base.Channel.getGdbAnfrage(request);
        }
        
        public UvstErgebnisDaten getGdbAnfrage(UvstAbfrageDaten GdbAbfrageRequest) {
            getGdbAnfrageRequest inValue = new getGdbAnfrageRequest();
            inValue.GdbAbfrageRequest = GdbAbfrageRequest;
            getGdbAnfrageResponse retVal = ((uvstGdbPort)(this)).getGdbAnfrage(inValue);
            return retVal.GdbAbfrageResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult uvstGdbPort.BegingetGdbAnfrage(getGdbAnfrageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetGdbAnfrage(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetGdbAnfrage(UvstAbfrageDaten GdbAbfrageRequest, System.AsyncCallback callback, object asyncState) {
            getGdbAnfrageRequest inValue = new getGdbAnfrageRequest();
            inValue.GdbAbfrageRequest = GdbAbfrageRequest;
            return ((uvstGdbPort)(this)).BegingetGdbAnfrage(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getGdbAnfrageResponse uvstGdbPort.EndgetGdbAnfrage(System.IAsyncResult result) {
            return base.Channel.EndgetGdbAnfrage(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public UvstErgebnisDaten EndgetGdbAnfrage(System.IAsyncResult result) {
            getGdbAnfrageResponse retVal = ((uvstGdbPort)(this)).EndgetGdbAnfrage(result);
            return retVal.GdbAbfrageResponse;
        }
        
        private System.IAsyncResult OnBegingetGdbAnfrage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UvstAbfrageDaten GdbAbfrageRequest = ((UvstAbfrageDaten)(inValues[0]));
            return this.BegingetGdbAnfrage(GdbAbfrageRequest, callback, asyncState);
        }
        
        private object[] OnEndgetGdbAnfrage(System.IAsyncResult result) {
            UvstErgebnisDaten retVal = this.EndgetGdbAnfrage(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetGdbAnfrageCompleted(object state) {
            if ((this.getGdbAnfrageCompleted != null)) {
                System.ServiceModel.ClientBase<uvstGdbPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<uvstGdbPort>.InvokeAsyncCompletedEventArgs)(state));
                this.getGdbAnfrageCompleted(this, new getGdbAnfrageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getGdbAnfrageAsync(UvstAbfrageDaten GdbAbfrageRequest) {
            this.getGdbAnfrageAsync(GdbAbfrageRequest, null);
        }
        
        public void getGdbAnfrageAsync(UvstAbfrageDaten GdbAbfrageRequest, object userState) {
            if ((this.onBegingetGdbAnfrageDelegate == null)) {
                this.onBegingetGdbAnfrageDelegate = new System.ServiceModel.ClientBase<uvstGdbPort>.BeginOperationDelegate(this.OnBegingetGdbAnfrage);
            }
            if ((this.onEndgetGdbAnfrageDelegate == null)) {
                this.onEndgetGdbAnfrageDelegate = new System.ServiceModel.ClientBase<uvstGdbPort>.EndOperationDelegate(this.OnEndgetGdbAnfrage);
            }
            if ((this.ongetGdbAnfrageCompletedDelegate == null)) {
                this.ongetGdbAnfrageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetGdbAnfrageCompleted);
            }
            base.InvokeAsync(this.onBegingetGdbAnfrageDelegate, new object[] {
                        GdbAbfrageRequest}, this.onEndgetGdbAnfrageDelegate, this.ongetGdbAnfrageCompletedDelegate, userState);
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uvst.at/sws/typen")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UvstAbfrageDaten : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Login loginField;
        
        private System.DateTime abfrageZeitpunktField;
        
        private string transactionIdField;
        
        private AbfrageArt abfrageArtField;
        
        private string sessionIdField;
        
        private string kostenstelleField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Order=2)]
        public string TransactionId {
            get {
                return this.transactionIdField;
            }
            set {
                this.transactionIdField = value;
                this.RaisePropertyChanged("TransactionId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public AbfrageArt AbfrageArt {
            get {
                return this.abfrageArtField;
            }
            set {
                this.abfrageArtField = value;
                this.RaisePropertyChanged("AbfrageArt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string SessionId {
            get {
                return this.sessionIdField;
            }
            set {
                this.sessionIdField = value;
                this.RaisePropertyChanged("SessionId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Kostenstelle {
            get {
                return this.kostenstelleField;
            }
            set {
                this.kostenstelleField = value;
                this.RaisePropertyChanged("Kostenstelle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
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

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uvst.at/sws/typen")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AbfrageArt : object, System.ComponentModel.INotifyPropertyChanged {
        
        private AbfrageTyp itemField;
        
        private ItemChoiceType1 itemElementNameField;
        
        private Cookie cookieField;
        
        [System.Xml.Serialization.XmlElementAttribute("Bev", typeof(AbfrageTyp), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Edi", typeof(AbfrageTyp), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Elak", typeof(AbfrageTyp), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Fdb", typeof(AbfrageTyp), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Gdb", typeof(AbfrageTyp), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Zgr", typeof(AbfrageTyp), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Zmr", typeof(AbfrageTyp), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public AbfrageTyp Item {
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
        public ItemChoiceType1 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
                this.RaisePropertyChanged("ItemElementName");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Cookie Cookie {
            get {
                return this.cookieField;
            }
            set {
                this.cookieField = value;
                this.RaisePropertyChanged("Cookie");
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

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uvst.at/sws/typen")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AbfrageTyp : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string produktField;
        
        private byte[] xmlStreamField;
        
        private KeyValueTyp[] httpQueryField;
        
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("KeyValue", IsNullable=false)]
        public KeyValueTyp[] HttpQuery {
            get {
                return this.httpQueryField;
            }
            set {
                this.httpQueryField = value;
                this.RaisePropertyChanged("HttpQuery");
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

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uvst.at/sws/typen")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UvstErgebnisDaten : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime ergebnisZeitpunktField;
        
        private string transactionIdField;
        
        private ErgebnisArt ergebnisArtField;
        
        private string sessionIdField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Order=1)]
        public string TransactionId {
            get {
                return this.transactionIdField;
            }
            set {
                this.transactionIdField = value;
                this.RaisePropertyChanged("TransactionId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ErgebnisArt ErgebnisArt {
            get {
                return this.ergebnisArtField;
            }
            set {
                this.ergebnisArtField = value;
                this.RaisePropertyChanged("ErgebnisArt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string SessionId {
            get {
                return this.sessionIdField;
            }
            set {
                this.sessionIdField = value;
                this.RaisePropertyChanged("SessionId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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
}

#pragma warning restore 1591
