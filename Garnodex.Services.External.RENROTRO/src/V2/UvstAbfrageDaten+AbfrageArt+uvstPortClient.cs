namespace Garnodex.Services.External.RENROTRO.V2 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.ComponentModel;
    using System.Xml;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uvst.at/sws/typen")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uvst.at/sws/typen")]
    public class AbfrageArt : object, System.ComponentModel.INotifyPropertyChanged {
        
        private AbfrageTyp itemField;
        
        private ItemChoiceType1 itemElementNameField;
        
        private Cookie[] cookiesField;
        
        [System.Xml.Serialization.XmlElementAttribute("AbfrageTyp", typeof(AbfrageTyp), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Bev", typeof(AbfrageTyp), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Edi", typeof(AbfrageTyp), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Elak", typeof(AbfrageTyp), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Fdb", typeof(AbfrageTyp), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Gdb", typeof(AbfrageTyp), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Gisa", typeof(AbfrageTyp), Order=0)]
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
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Cookie[] Cookies {
            get {
                return this.cookiesField;
            }
            set {
                this.cookiesField = value;
                this.RaisePropertyChanged("Cookies");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class uvstPortClient : System.ServiceModel.ClientBase<uvstPort>, uvstPort {
        
        public uvstPortClient() {
        }
        
        public uvstPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public uvstPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public uvstPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public uvstPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getTeilnehmerInfoResponse uvstPort.getTeilnehmerInfo(getTeilnehmerInfoRequest request) {
            return base.Channel.getTeilnehmerInfo(request);
        }
        
        public UvstAntwortDaten getTeilnehmerInfo(UvstAnfrageDaten TeilnehmerInfoRequest) {
            getTeilnehmerInfoRequest inValue = new getTeilnehmerInfoRequest();
            inValue.TeilnehmerInfoRequest = TeilnehmerInfoRequest;
            getTeilnehmerInfoResponse retVal = ((uvstPort)(this)).getTeilnehmerInfo(inValue);
            return retVal.TeilnehmerInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getNtxKundenInfoResponse uvstPort.getNtxKundenInfo(getNtxKundenInfoRequest request) {
            return base.Channel.getNtxKundenInfo(request);
        }
        
        public UvstAntwortDaten getNtxKundenInfo(UvstAnfrageDaten NtxKundenInfoRequest) {
            getNtxKundenInfoRequest inValue = new getNtxKundenInfoRequest();
            inValue.NtxKundenInfoRequest = NtxKundenInfoRequest;
            getNtxKundenInfoResponse retVal = ((uvstPort)(this)).getNtxKundenInfo(inValue);
            return retVal.NtxKundenInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        accountEntgeltResponse uvstPort.accountEntgelt(accountEntgeltRequest request) {
            return base.Channel.accountEntgelt(request);
        }
        
        public UvstAntwortDaten accountEntgelt(UvstAnfrageDaten AccountEntgeltRequest1) {
            accountEntgeltRequest inValue = new accountEntgeltRequest();
            inValue.AccountEntgeltRequest1 = AccountEntgeltRequest1;
            accountEntgeltResponse retVal = ((uvstPort)(this)).accountEntgelt(inValue);
            return retVal.AccountEntgeltResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        accountEntgeltExternResponse uvstPort.accountEntgeltExtern(accountEntgeltExternRequest request) {
            return base.Channel.accountEntgeltExtern(request);
        }
        
        public UvstAntwortDaten accountEntgeltExtern(UvstAnfrageDaten AccountEntgeltExternRequest1) {
            accountEntgeltExternRequest inValue = new accountEntgeltExternRequest();
            inValue.AccountEntgeltExternRequest1 = AccountEntgeltExternRequest1;
            accountEntgeltExternResponse retVal = ((uvstPort)(this)).accountEntgeltExtern(inValue);
            return retVal.AccountEntgeltExternResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getUserCredentialsResponse uvstPort.getUserCredentials(getUserCredentialsRequest request) {
            return base.Channel.getUserCredentials(request);
        }
        
        public UvstAntwortDaten getUserCredentials(UvstAnfrageDaten UserCredentialsRequest) {
            getUserCredentialsRequest inValue = new getUserCredentialsRequest();
            inValue.UserCredentialsRequest = UserCredentialsRequest;
            getUserCredentialsResponse retVal = ((uvstPort)(this)).getUserCredentials(inValue);
            return retVal.UserCredentialsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getTransactionInfoResponse uvstPort.getTransactionInfo(getTransactionInfoRequest request) {
            return base.Channel.getTransactionInfo(request);
        }
        
        public UvstAntwortDaten getTransactionInfo(UvstAnfrageDaten TransactionInfoRequest) {
            getTransactionInfoRequest inValue = new getTransactionInfoRequest();
            inValue.TransactionInfoRequest = TransactionInfoRequest;
            getTransactionInfoResponse retVal = ((uvstPort)(this)).getTransactionInfo(inValue);
            return retVal.TransactionInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getTransactionDataResponse uvstPort.getTransactionData(getTransactionDataRequest request) {
            return base.Channel.getTransactionData(request);
        }
        
        public UvstAntwortDaten getTransactionData(UvstAnfrageDaten TransactionDataRequest) {
            getTransactionDataRequest inValue = new getTransactionDataRequest();
            inValue.TransactionDataRequest = TransactionDataRequest;
            getTransactionDataResponse retVal = ((uvstPort)(this)).getTransactionData(inValue);
            return retVal.TransactionDataResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getTransactionUnfetchedResponse uvstPort.getTransactionUnfetched(getTransactionUnfetchedRequest request) {
            return base.Channel.getTransactionUnfetched(request);
        }
        
        public UvstAntwortDaten getTransactionUnfetched(UvstAnfrageDaten TransactionUnfetchedRequest) {
            getTransactionUnfetchedRequest inValue = new getTransactionUnfetchedRequest();
            inValue.TransactionUnfetchedRequest = TransactionUnfetchedRequest;
            getTransactionUnfetchedResponse retVal = ((uvstPort)(this)).getTransactionUnfetched(inValue);
            return retVal.TransactionUnfetchedResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        manageCertificateResponse uvstPort.manageCertificate(manageCertificateRequest request) {
            return base.Channel.manageCertificate(request);
        }
        
        public UvstAntwortDaten manageCertificate(UvstAnfrageDaten ManageCertificateRequest1) {
            manageCertificateRequest inValue = new manageCertificateRequest();
            inValue.ManageCertificateRequest1 = ManageCertificateRequest1;
            manageCertificateResponse retVal = ((uvstPort)(this)).manageCertificate(inValue);
            return retVal.ManageCertificateResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getLogsResponse uvstPort.getLogs(getLogsRequest request) {
            return base.Channel.getLogs(request);
        }
        
        public UvstAntwortDaten getLogs(UvstAnfrageDaten LogsRequest) {
            getLogsRequest inValue = new getLogsRequest();
            inValue.LogsRequest = LogsRequest;
            getLogsResponse retVal = ((uvstPort)(this)).getLogs(inValue);
            return retVal.LogsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getErvTnvzStatusResponse uvstPort.getErvTnvzStatus(getErvTnvzStatusRequest request) {
            return base.Channel.getErvTnvzStatus(request);
        }
        
        public UvstAntwortDaten getErvTnvzStatus(UvstAnfrageDaten ErvTnvzGetStatusRequest) {
            getErvTnvzStatusRequest inValue = new getErvTnvzStatusRequest();
            inValue.ErvTnvzGetStatusRequest = ErvTnvzGetStatusRequest;
            getErvTnvzStatusResponse retVal = ((uvstPort)(this)).getErvTnvzStatus(inValue);
            return retVal.ErvTnvzGetStatusResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setErvTnvzStatusResponse uvstPort.setErvTnvzStatus(setErvTnvzStatusRequest request) {
            return base.Channel.setErvTnvzStatus(request);
        }
        
        public UvstAntwortDaten setErvTnvzStatus(UvstAnfrageDaten ErvTnvzSetStatusRequest) {
            setErvTnvzStatusRequest inValue = new setErvTnvzStatusRequest();
            inValue.ErvTnvzSetStatusRequest = ErvTnvzSetStatusRequest;
            setErvTnvzStatusResponse retVal = ((uvstPort)(this)).setErvTnvzStatus(inValue);
            return retVal.ErvTnvzSetStatusResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getRechtsanwaltsDatenResponse uvstPort.getRechtsanwaltsDaten(getRechtsanwaltsDatenRequest request) {
            return base.Channel.getRechtsanwaltsDaten(request);
        }
        
        public UvstAntwortDaten getRechtsanwaltsDaten(UvstAnfrageDaten RechtsanwaltsDatenRequest) {
            getRechtsanwaltsDatenRequest inValue = new getRechtsanwaltsDatenRequest();
            inValue.RechtsanwaltsDatenRequest = RechtsanwaltsDatenRequest;
            getRechtsanwaltsDatenResponse retVal = ((uvstPort)(this)).getRechtsanwaltsDaten(inValue);
            return retVal.RechtsanwaltsDatenResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getErvProtocolResponse uvstPort.getErvProtocol(getErvProtocolRequest request) {
            return base.Channel.getErvProtocol(request);
        }
        
        public UvstAntwortDaten getErvProtocol(UvstAnfrageDaten ErvProtocolRequest) {
            getErvProtocolRequest inValue = new getErvProtocolRequest();
            inValue.ErvProtocolRequest = ErvProtocolRequest;
            getErvProtocolResponse retVal = ((uvstPort)(this)).getErvProtocol(inValue);
            return retVal.ErvProtocolResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getErvCodeChainResponse uvstPort.getErvCodeChain(getErvCodeChainRequest request) {
            return base.Channel.getErvCodeChain(request);
        }
        
        public UvstAntwortDaten getErvCodeChain(UvstAnfrageDaten ErvCodeGetChainRequest) {
            getErvCodeChainRequest inValue = new getErvCodeChainRequest();
            inValue.ErvCodeGetChainRequest = ErvCodeGetChainRequest;
            getErvCodeChainResponse retVal = ((uvstPort)(this)).getErvCodeChain(inValue);
            return retVal.ErvCodeGetChainResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getFbVivaRequestResponse uvstPort.getFbVivaRequest(getFbVivaRequestRequest request) {
            return base.Channel.getFbVivaRequest(request);
        }
        
        public UvstAntwortDaten getFbVivaRequest(UvstAnfrageDaten FbVivaRequest) {
            getFbVivaRequestRequest inValue = new getFbVivaRequestRequest();
            inValue.FbVivaRequest = FbVivaRequest;
            getFbVivaRequestResponse retVal = ((uvstPort)(this)).getFbVivaRequest(inValue);
            return retVal.FbVivaResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getRechtsanwaltsDatenSucheResponse uvstPort.getRechtsanwaltsDatenSuche(getRechtsanwaltsDatenSucheRequest request) {
            return base.Channel.getRechtsanwaltsDatenSuche(request);
        }
        
        public UvstAntwortDaten getRechtsanwaltsDatenSuche(UvstAnfrageDaten RechtsanwaltsDatenSucheRequest) {
            getRechtsanwaltsDatenSucheRequest inValue = new getRechtsanwaltsDatenSucheRequest();
            inValue.RechtsanwaltsDatenSucheRequest = RechtsanwaltsDatenSucheRequest;
            getRechtsanwaltsDatenSucheResponse retVal = ((uvstPort)(this)).getRechtsanwaltsDatenSuche(inValue);
            return retVal.RechtsanwaltsDatenSucheResponse;
        }
    }
}
