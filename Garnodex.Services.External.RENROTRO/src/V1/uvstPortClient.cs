namespace Garnodex.Services.External.RENROTRO.V1 {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class uvstPortClient : System.ServiceModel.ClientBase<uvstPort>, uvstPort {
        
        private System.ServiceModel.ClientBase<uvstPort>.BeginOperationDelegate onBegingetTeilnehmerInfoDelegate;
        
        private System.ServiceModel.ClientBase<uvstPort>.EndOperationDelegate onEndgetTeilnehmerInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetTeilnehmerInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<uvstPort>.BeginOperationDelegate onBeginaccountEntgeltDelegate;
        
        private System.ServiceModel.ClientBase<uvstPort>.EndOperationDelegate onEndaccountEntgeltDelegate;
        
        private System.Threading.SendOrPostCallback onaccountEntgeltCompletedDelegate;
        
        private System.ServiceModel.ClientBase<uvstPort>.BeginOperationDelegate onBegingetUserCredentialsDelegate;
        
        private System.ServiceModel.ClientBase<uvstPort>.EndOperationDelegate onEndgetUserCredentialsDelegate;
        
        private System.Threading.SendOrPostCallback ongetUserCredentialsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<uvstPort>.BeginOperationDelegate onBegingetTransactionInfoDelegate;
        
        private System.ServiceModel.ClientBase<uvstPort>.EndOperationDelegate onEndgetTransactionInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetTransactionInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<uvstPort>.BeginOperationDelegate onBegingetTransactionDataDelegate;
        
        private System.ServiceModel.ClientBase<uvstPort>.EndOperationDelegate onEndgetTransactionDataDelegate;
        
        private System.Threading.SendOrPostCallback ongetTransactionDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<uvstPort>.BeginOperationDelegate onBegingetTransactionUnfetchedDelegate;
        
        private System.ServiceModel.ClientBase<uvstPort>.EndOperationDelegate onEndgetTransactionUnfetchedDelegate;
        
        private System.Threading.SendOrPostCallback ongetTransactionUnfetchedCompletedDelegate;
        
        private System.ServiceModel.ClientBase<uvstPort>.BeginOperationDelegate onBeginmanageCertificateDelegate;
        
        private System.ServiceModel.ClientBase<uvstPort>.EndOperationDelegate onEndmanageCertificateDelegate;
        
        private System.Threading.SendOrPostCallback onmanageCertificateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<uvstPort>.BeginOperationDelegate onBegingetLogsDelegate;
        
        private System.ServiceModel.ClientBase<uvstPort>.EndOperationDelegate onEndgetLogsDelegate;
        
        private System.Threading.SendOrPostCallback ongetLogsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<uvstPort>.BeginOperationDelegate onBegingetErvTnvzStatusDelegate;
        
        private System.ServiceModel.ClientBase<uvstPort>.EndOperationDelegate onEndgetErvTnvzStatusDelegate;
        
        private System.Threading.SendOrPostCallback ongetErvTnvzStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<uvstPort>.BeginOperationDelegate onBeginsetErvTnvzStatusDelegate;
        
        private System.ServiceModel.ClientBase<uvstPort>.EndOperationDelegate onEndsetErvTnvzStatusDelegate;
        
        private System.Threading.SendOrPostCallback onsetErvTnvzStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<uvstPort>.BeginOperationDelegate onBegingetRechtsanwaltsDatenDelegate;
        
        private System.ServiceModel.ClientBase<uvstPort>.EndOperationDelegate onEndgetRechtsanwaltsDatenDelegate;
        
        private System.Threading.SendOrPostCallback ongetRechtsanwaltsDatenCompletedDelegate;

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

        public event System.EventHandler<getTeilnehmerInfoCompletedEventArgs> getTeilnehmerInfoCompleted;

        public event System.EventHandler<accountEntgeltCompletedEventArgs> accountEntgeltCompleted;

        public event System.EventHandler<getUserCredentialsCompletedEventArgs> getUserCredentialsCompleted;

        public event System.EventHandler<getTransactionInfoCompletedEventArgs> getTransactionInfoCompleted;

        public event System.EventHandler<getTransactionDataCompletedEventArgs> getTransactionDataCompleted;

        public event System.EventHandler<getTransactionUnfetchedCompletedEventArgs> getTransactionUnfetchedCompleted;

        public event System.EventHandler<manageCertificateCompletedEventArgs> manageCertificateCompleted;

        public event System.EventHandler<getLogsCompletedEventArgs> getLogsCompleted;

        public event System.EventHandler<getErvTnvzStatusCompletedEventArgs> getErvTnvzStatusCompleted;

        public event System.EventHandler<setErvTnvzStatusCompletedEventArgs> setErvTnvzStatusCompleted;

        public event System.EventHandler<getRechtsanwaltsDatenCompletedEventArgs> getRechtsanwaltsDatenCompleted;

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
        System.IAsyncResult uvstPort.BegingetTeilnehmerInfo(getTeilnehmerInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetTeilnehmerInfo(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTeilnehmerInfo(UvstAnfrageDaten TeilnehmerInfoRequest, System.AsyncCallback callback, object asyncState) {
            getTeilnehmerInfoRequest inValue = new getTeilnehmerInfoRequest();
            inValue.TeilnehmerInfoRequest = TeilnehmerInfoRequest;
            return ((uvstPort)(this)).BegingetTeilnehmerInfo(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getTeilnehmerInfoResponse uvstPort.EndgetTeilnehmerInfo(System.IAsyncResult result) {
            return base.Channel.EndgetTeilnehmerInfo(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public UvstAntwortDaten EndgetTeilnehmerInfo(System.IAsyncResult result) {
            getTeilnehmerInfoResponse retVal = ((uvstPort)(this)).EndgetTeilnehmerInfo(result);
            return retVal.TeilnehmerInfoResponse;
        }

        private System.IAsyncResult OnBegingetTeilnehmerInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UvstAnfrageDaten TeilnehmerInfoRequest = ((UvstAnfrageDaten)(inValues[0]));
            return this.BegingetTeilnehmerInfo(TeilnehmerInfoRequest, callback, asyncState);
        }

        private object[] OnEndgetTeilnehmerInfo(System.IAsyncResult result) {
            UvstAntwortDaten retVal = this.EndgetTeilnehmerInfo(result);
            return new object[] {
                    retVal};
        }

        private void OngetTeilnehmerInfoCompleted(object state) {
            if ((this.getTeilnehmerInfoCompleted != null)) {
                System.ServiceModel.ClientBase<uvstPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<uvstPort>.InvokeAsyncCompletedEventArgs)(state));
                this.getTeilnehmerInfoCompleted(this, new getTeilnehmerInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getTeilnehmerInfoAsync(UvstAnfrageDaten TeilnehmerInfoRequest) {
            this.getTeilnehmerInfoAsync(TeilnehmerInfoRequest, null);
        }

        public void getTeilnehmerInfoAsync(UvstAnfrageDaten TeilnehmerInfoRequest, object userState) {
            if ((this.onBegingetTeilnehmerInfoDelegate == null)) {
                this.onBegingetTeilnehmerInfoDelegate = new System.ServiceModel.ClientBase<uvstPort>.BeginOperationDelegate(this.OnBegingetTeilnehmerInfo);
            }
            if ((this.onEndgetTeilnehmerInfoDelegate == null)) {
                this.onEndgetTeilnehmerInfoDelegate = new System.ServiceModel.ClientBase<uvstPort>.EndOperationDelegate(this.OnEndgetTeilnehmerInfo);
            }
            if ((this.ongetTeilnehmerInfoCompletedDelegate == null)) {
                this.ongetTeilnehmerInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTeilnehmerInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetTeilnehmerInfoDelegate, new object[] {
                        TeilnehmerInfoRequest}, this.onEndgetTeilnehmerInfoDelegate, this.ongetTeilnehmerInfoCompletedDelegate, userState);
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
        System.IAsyncResult uvstPort.BeginaccountEntgelt(accountEntgeltRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginaccountEntgelt(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaccountEntgelt(UvstAnfrageDaten AccountEntgeltRequest1, System.AsyncCallback callback, object asyncState) {
            accountEntgeltRequest inValue = new accountEntgeltRequest();
            inValue.AccountEntgeltRequest1 = AccountEntgeltRequest1;
            return ((uvstPort)(this)).BeginaccountEntgelt(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        accountEntgeltResponse uvstPort.EndaccountEntgelt(System.IAsyncResult result) {
            return base.Channel.EndaccountEntgelt(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public UvstAntwortDaten EndaccountEntgelt(System.IAsyncResult result) {
            accountEntgeltResponse retVal = ((uvstPort)(this)).EndaccountEntgelt(result);
            return retVal.AccountEntgeltResponse1;
        }

        private System.IAsyncResult OnBeginaccountEntgelt(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UvstAnfrageDaten AccountEntgeltRequest1 = ((UvstAnfrageDaten)(inValues[0]));
            return this.BeginaccountEntgelt(AccountEntgeltRequest1, callback, asyncState);
        }

        private object[] OnEndaccountEntgelt(System.IAsyncResult result) {
            UvstAntwortDaten retVal = this.EndaccountEntgelt(result);
            return new object[] {
                    retVal};
        }

        private void OnaccountEntgeltCompleted(object state) {
            if ((this.accountEntgeltCompleted != null)) {
                System.ServiceModel.ClientBase<uvstPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<uvstPort>.InvokeAsyncCompletedEventArgs)(state));
                this.accountEntgeltCompleted(this, new accountEntgeltCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void accountEntgeltAsync(UvstAnfrageDaten AccountEntgeltRequest1) {
            this.accountEntgeltAsync(AccountEntgeltRequest1, null);
        }

        public void accountEntgeltAsync(UvstAnfrageDaten AccountEntgeltRequest1, object userState) {
            if ((this.onBeginaccountEntgeltDelegate == null)) {
                this.onBeginaccountEntgeltDelegate = new System.ServiceModel.ClientBase<uvstPort>.BeginOperationDelegate(this.OnBeginaccountEntgelt);
            }
            if ((this.onEndaccountEntgeltDelegate == null)) {
                this.onEndaccountEntgeltDelegate = new System.ServiceModel.ClientBase<uvstPort>.EndOperationDelegate(this.OnEndaccountEntgelt);
            }
            if ((this.onaccountEntgeltCompletedDelegate == null)) {
                this.onaccountEntgeltCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaccountEntgeltCompleted);
            }
            base.InvokeAsync(this.onBeginaccountEntgeltDelegate, new object[] {
                        AccountEntgeltRequest1}, this.onEndaccountEntgeltDelegate, this.onaccountEntgeltCompletedDelegate, userState);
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
        System.IAsyncResult uvstPort.BegingetUserCredentials(getUserCredentialsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetUserCredentials(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetUserCredentials(UvstAnfrageDaten UserCredentialsRequest, System.AsyncCallback callback, object asyncState) {
            getUserCredentialsRequest inValue = new getUserCredentialsRequest();
            inValue.UserCredentialsRequest = UserCredentialsRequest;
            return ((uvstPort)(this)).BegingetUserCredentials(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getUserCredentialsResponse uvstPort.EndgetUserCredentials(System.IAsyncResult result) {
            return base.Channel.EndgetUserCredentials(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public UvstAntwortDaten EndgetUserCredentials(System.IAsyncResult result) {
            getUserCredentialsResponse retVal = ((uvstPort)(this)).EndgetUserCredentials(result);
            return retVal.UserCredentialsResponse;
        }

        private System.IAsyncResult OnBegingetUserCredentials(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UvstAnfrageDaten UserCredentialsRequest = ((UvstAnfrageDaten)(inValues[0]));
            return this.BegingetUserCredentials(UserCredentialsRequest, callback, asyncState);
        }

        private object[] OnEndgetUserCredentials(System.IAsyncResult result) {
            UvstAntwortDaten retVal = this.EndgetUserCredentials(result);
            return new object[] {
                    retVal};
        }

        private void OngetUserCredentialsCompleted(object state) {
            if ((this.getUserCredentialsCompleted != null)) {
                System.ServiceModel.ClientBase<uvstPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<uvstPort>.InvokeAsyncCompletedEventArgs)(state));
                this.getUserCredentialsCompleted(this, new getUserCredentialsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getUserCredentialsAsync(UvstAnfrageDaten UserCredentialsRequest) {
            this.getUserCredentialsAsync(UserCredentialsRequest, null);
        }

        public void getUserCredentialsAsync(UvstAnfrageDaten UserCredentialsRequest, object userState) {
            if ((this.onBegingetUserCredentialsDelegate == null)) {
                this.onBegingetUserCredentialsDelegate = new System.ServiceModel.ClientBase<uvstPort>.BeginOperationDelegate(this.OnBegingetUserCredentials);
            }
            if ((this.onEndgetUserCredentialsDelegate == null)) {
                this.onEndgetUserCredentialsDelegate = new System.ServiceModel.ClientBase<uvstPort>.EndOperationDelegate(this.OnEndgetUserCredentials);
            }
            if ((this.ongetUserCredentialsCompletedDelegate == null)) {
                this.ongetUserCredentialsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetUserCredentialsCompleted);
            }
            base.InvokeAsync(this.onBegingetUserCredentialsDelegate, new object[] {
                        UserCredentialsRequest}, this.onEndgetUserCredentialsDelegate, this.ongetUserCredentialsCompletedDelegate, userState);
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
        System.IAsyncResult uvstPort.BegingetTransactionInfo(getTransactionInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetTransactionInfo(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTransactionInfo(UvstAnfrageDaten TransactionInfoRequest, System.AsyncCallback callback, object asyncState) {
            getTransactionInfoRequest inValue = new getTransactionInfoRequest();
            inValue.TransactionInfoRequest = TransactionInfoRequest;
            return ((uvstPort)(this)).BegingetTransactionInfo(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getTransactionInfoResponse uvstPort.EndgetTransactionInfo(System.IAsyncResult result) {
            return base.Channel.EndgetTransactionInfo(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public UvstAntwortDaten EndgetTransactionInfo(System.IAsyncResult result) {
            getTransactionInfoResponse retVal = ((uvstPort)(this)).EndgetTransactionInfo(result);
            return retVal.TransactionInfoResponse;
        }

        private System.IAsyncResult OnBegingetTransactionInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UvstAnfrageDaten TransactionInfoRequest = ((UvstAnfrageDaten)(inValues[0]));
            return this.BegingetTransactionInfo(TransactionInfoRequest, callback, asyncState);
        }

        private object[] OnEndgetTransactionInfo(System.IAsyncResult result) {
            UvstAntwortDaten retVal = this.EndgetTransactionInfo(result);
            return new object[] {
                    retVal};
        }

        private void OngetTransactionInfoCompleted(object state) {
            if ((this.getTransactionInfoCompleted != null)) {
                System.ServiceModel.ClientBase<uvstPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<uvstPort>.InvokeAsyncCompletedEventArgs)(state));
                this.getTransactionInfoCompleted(this, new getTransactionInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getTransactionInfoAsync(UvstAnfrageDaten TransactionInfoRequest) {
            this.getTransactionInfoAsync(TransactionInfoRequest, null);
        }

        public void getTransactionInfoAsync(UvstAnfrageDaten TransactionInfoRequest, object userState) {
            if ((this.onBegingetTransactionInfoDelegate == null)) {
                this.onBegingetTransactionInfoDelegate = new System.ServiceModel.ClientBase<uvstPort>.BeginOperationDelegate(this.OnBegingetTransactionInfo);
            }
            if ((this.onEndgetTransactionInfoDelegate == null)) {
                this.onEndgetTransactionInfoDelegate = new System.ServiceModel.ClientBase<uvstPort>.EndOperationDelegate(this.OnEndgetTransactionInfo);
            }
            if ((this.ongetTransactionInfoCompletedDelegate == null)) {
                this.ongetTransactionInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTransactionInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetTransactionInfoDelegate, new object[] {
                        TransactionInfoRequest}, this.onEndgetTransactionInfoDelegate, this.ongetTransactionInfoCompletedDelegate, userState);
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
        System.IAsyncResult uvstPort.BegingetTransactionData(getTransactionDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetTransactionData(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTransactionData(UvstAnfrageDaten TransactionDataRequest, System.AsyncCallback callback, object asyncState) {
            getTransactionDataRequest inValue = new getTransactionDataRequest();
            inValue.TransactionDataRequest = TransactionDataRequest;
            return ((uvstPort)(this)).BegingetTransactionData(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getTransactionDataResponse uvstPort.EndgetTransactionData(System.IAsyncResult result) {
            return base.Channel.EndgetTransactionData(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public UvstAntwortDaten EndgetTransactionData(System.IAsyncResult result) {
            getTransactionDataResponse retVal = ((uvstPort)(this)).EndgetTransactionData(result);
            return retVal.TransactionDataResponse;
        }

        private System.IAsyncResult OnBegingetTransactionData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UvstAnfrageDaten TransactionDataRequest = ((UvstAnfrageDaten)(inValues[0]));
            return this.BegingetTransactionData(TransactionDataRequest, callback, asyncState);
        }

        private object[] OnEndgetTransactionData(System.IAsyncResult result) {
            UvstAntwortDaten retVal = this.EndgetTransactionData(result);
            return new object[] {
                    retVal};
        }

        private void OngetTransactionDataCompleted(object state) {
            if ((this.getTransactionDataCompleted != null)) {
                System.ServiceModel.ClientBase<uvstPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<uvstPort>.InvokeAsyncCompletedEventArgs)(state));
                this.getTransactionDataCompleted(this, new getTransactionDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getTransactionDataAsync(UvstAnfrageDaten TransactionDataRequest) {
            this.getTransactionDataAsync(TransactionDataRequest, null);
        }

        public void getTransactionDataAsync(UvstAnfrageDaten TransactionDataRequest, object userState) {
            if ((this.onBegingetTransactionDataDelegate == null)) {
                this.onBegingetTransactionDataDelegate = new System.ServiceModel.ClientBase<uvstPort>.BeginOperationDelegate(this.OnBegingetTransactionData);
            }
            if ((this.onEndgetTransactionDataDelegate == null)) {
                this.onEndgetTransactionDataDelegate = new System.ServiceModel.ClientBase<uvstPort>.EndOperationDelegate(this.OnEndgetTransactionData);
            }
            if ((this.ongetTransactionDataCompletedDelegate == null)) {
                this.ongetTransactionDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTransactionDataCompleted);
            }
            base.InvokeAsync(this.onBegingetTransactionDataDelegate, new object[] {
                        TransactionDataRequest}, this.onEndgetTransactionDataDelegate, this.ongetTransactionDataCompletedDelegate, userState);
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
        System.IAsyncResult uvstPort.BegingetTransactionUnfetched(getTransactionUnfetchedRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetTransactionUnfetched(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTransactionUnfetched(UvstAnfrageDaten TransactionUnfetchedRequest, System.AsyncCallback callback, object asyncState) {
            getTransactionUnfetchedRequest inValue = new getTransactionUnfetchedRequest();
            inValue.TransactionUnfetchedRequest = TransactionUnfetchedRequest;
            return ((uvstPort)(this)).BegingetTransactionUnfetched(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getTransactionUnfetchedResponse uvstPort.EndgetTransactionUnfetched(System.IAsyncResult result) {
            return base.Channel.EndgetTransactionUnfetched(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public UvstAntwortDaten EndgetTransactionUnfetched(System.IAsyncResult result) {
            getTransactionUnfetchedResponse retVal = ((uvstPort)(this)).EndgetTransactionUnfetched(result);
            return retVal.TransactionUnfetchedResponse;
        }

        private System.IAsyncResult OnBegingetTransactionUnfetched(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UvstAnfrageDaten TransactionUnfetchedRequest = ((UvstAnfrageDaten)(inValues[0]));
            return this.BegingetTransactionUnfetched(TransactionUnfetchedRequest, callback, asyncState);
        }

        private object[] OnEndgetTransactionUnfetched(System.IAsyncResult result) {
            UvstAntwortDaten retVal = this.EndgetTransactionUnfetched(result);
            return new object[] {
                    retVal};
        }

        private void OngetTransactionUnfetchedCompleted(object state) {
            if ((this.getTransactionUnfetchedCompleted != null)) {
                System.ServiceModel.ClientBase<uvstPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<uvstPort>.InvokeAsyncCompletedEventArgs)(state));
                this.getTransactionUnfetchedCompleted(this, new getTransactionUnfetchedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getTransactionUnfetchedAsync(UvstAnfrageDaten TransactionUnfetchedRequest) {
            this.getTransactionUnfetchedAsync(TransactionUnfetchedRequest, null);
        }

        public void getTransactionUnfetchedAsync(UvstAnfrageDaten TransactionUnfetchedRequest, object userState) {
            if ((this.onBegingetTransactionUnfetchedDelegate == null)) {
                this.onBegingetTransactionUnfetchedDelegate = new System.ServiceModel.ClientBase<uvstPort>.BeginOperationDelegate(this.OnBegingetTransactionUnfetched);
            }
            if ((this.onEndgetTransactionUnfetchedDelegate == null)) {
                this.onEndgetTransactionUnfetchedDelegate = new System.ServiceModel.ClientBase<uvstPort>.EndOperationDelegate(this.OnEndgetTransactionUnfetched);
            }
            if ((this.ongetTransactionUnfetchedCompletedDelegate == null)) {
                this.ongetTransactionUnfetchedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTransactionUnfetchedCompleted);
            }
            base.InvokeAsync(this.onBegingetTransactionUnfetchedDelegate, new object[] {
                        TransactionUnfetchedRequest}, this.onEndgetTransactionUnfetchedDelegate, this.ongetTransactionUnfetchedCompletedDelegate, userState);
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
        System.IAsyncResult uvstPort.BeginmanageCertificate(manageCertificateRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginmanageCertificate(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginmanageCertificate(UvstAnfrageDaten ManageCertificateRequest1, System.AsyncCallback callback, object asyncState) {
            manageCertificateRequest inValue = new manageCertificateRequest();
            inValue.ManageCertificateRequest1 = ManageCertificateRequest1;
            return ((uvstPort)(this)).BeginmanageCertificate(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        manageCertificateResponse uvstPort.EndmanageCertificate(System.IAsyncResult result) {
            return base.Channel.EndmanageCertificate(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public UvstAntwortDaten EndmanageCertificate(System.IAsyncResult result) {
            manageCertificateResponse retVal = ((uvstPort)(this)).EndmanageCertificate(result);
            return retVal.ManageCertificateResponse1;
        }

        private System.IAsyncResult OnBeginmanageCertificate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UvstAnfrageDaten ManageCertificateRequest1 = ((UvstAnfrageDaten)(inValues[0]));
            return this.BeginmanageCertificate(ManageCertificateRequest1, callback, asyncState);
        }

        private object[] OnEndmanageCertificate(System.IAsyncResult result) {
            UvstAntwortDaten retVal = this.EndmanageCertificate(result);
            return new object[] {
                    retVal};
        }

        private void OnmanageCertificateCompleted(object state) {
            if ((this.manageCertificateCompleted != null)) {
                System.ServiceModel.ClientBase<uvstPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<uvstPort>.InvokeAsyncCompletedEventArgs)(state));
                this.manageCertificateCompleted(this, new manageCertificateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void manageCertificateAsync(UvstAnfrageDaten ManageCertificateRequest1) {
            this.manageCertificateAsync(ManageCertificateRequest1, null);
        }

        public void manageCertificateAsync(UvstAnfrageDaten ManageCertificateRequest1, object userState) {
            if ((this.onBeginmanageCertificateDelegate == null)) {
                this.onBeginmanageCertificateDelegate = new System.ServiceModel.ClientBase<uvstPort>.BeginOperationDelegate(this.OnBeginmanageCertificate);
            }
            if ((this.onEndmanageCertificateDelegate == null)) {
                this.onEndmanageCertificateDelegate = new System.ServiceModel.ClientBase<uvstPort>.EndOperationDelegate(this.OnEndmanageCertificate);
            }
            if ((this.onmanageCertificateCompletedDelegate == null)) {
                this.onmanageCertificateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnmanageCertificateCompleted);
            }
            base.InvokeAsync(this.onBeginmanageCertificateDelegate, new object[] {
                        ManageCertificateRequest1}, this.onEndmanageCertificateDelegate, this.onmanageCertificateCompletedDelegate, userState);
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
        System.IAsyncResult uvstPort.BegingetLogs(getLogsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetLogs(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetLogs(UvstAnfrageDaten LogsRequest, System.AsyncCallback callback, object asyncState) {
            getLogsRequest inValue = new getLogsRequest();
            inValue.LogsRequest = LogsRequest;
            return ((uvstPort)(this)).BegingetLogs(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getLogsResponse uvstPort.EndgetLogs(System.IAsyncResult result) {
            return base.Channel.EndgetLogs(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public UvstAntwortDaten EndgetLogs(System.IAsyncResult result) {
            getLogsResponse retVal = ((uvstPort)(this)).EndgetLogs(result);
            return retVal.LogsResponse;
        }

        private System.IAsyncResult OnBegingetLogs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UvstAnfrageDaten LogsRequest = ((UvstAnfrageDaten)(inValues[0]));
            return this.BegingetLogs(LogsRequest, callback, asyncState);
        }

        private object[] OnEndgetLogs(System.IAsyncResult result) {
            UvstAntwortDaten retVal = this.EndgetLogs(result);
            return new object[] {
                    retVal};
        }

        private void OngetLogsCompleted(object state) {
            if ((this.getLogsCompleted != null)) {
                System.ServiceModel.ClientBase<uvstPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<uvstPort>.InvokeAsyncCompletedEventArgs)(state));
                this.getLogsCompleted(this, new getLogsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getLogsAsync(UvstAnfrageDaten LogsRequest) {
            this.getLogsAsync(LogsRequest, null);
        }

        public void getLogsAsync(UvstAnfrageDaten LogsRequest, object userState) {
            if ((this.onBegingetLogsDelegate == null)) {
                this.onBegingetLogsDelegate = new System.ServiceModel.ClientBase<uvstPort>.BeginOperationDelegate(this.OnBegingetLogs);
            }
            if ((this.onEndgetLogsDelegate == null)) {
                this.onEndgetLogsDelegate = new System.ServiceModel.ClientBase<uvstPort>.EndOperationDelegate(this.OnEndgetLogs);
            }
            if ((this.ongetLogsCompletedDelegate == null)) {
                this.ongetLogsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetLogsCompleted);
            }
            base.InvokeAsync(this.onBegingetLogsDelegate, new object[] {
                        LogsRequest}, this.onEndgetLogsDelegate, this.ongetLogsCompletedDelegate, userState);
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
        System.IAsyncResult uvstPort.BegingetErvTnvzStatus(getErvTnvzStatusRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetErvTnvzStatus(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetErvTnvzStatus(UvstAnfrageDaten ErvTnvzGetStatusRequest, System.AsyncCallback callback, object asyncState) {
            getErvTnvzStatusRequest inValue = new getErvTnvzStatusRequest();
            inValue.ErvTnvzGetStatusRequest = ErvTnvzGetStatusRequest;
            return ((uvstPort)(this)).BegingetErvTnvzStatus(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getErvTnvzStatusResponse uvstPort.EndgetErvTnvzStatus(System.IAsyncResult result) {
            return base.Channel.EndgetErvTnvzStatus(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public UvstAntwortDaten EndgetErvTnvzStatus(System.IAsyncResult result) {
            getErvTnvzStatusResponse retVal = ((uvstPort)(this)).EndgetErvTnvzStatus(result);
            return retVal.ErvTnvzGetStatusResponse;
        }

        private System.IAsyncResult OnBegingetErvTnvzStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UvstAnfrageDaten ErvTnvzGetStatusRequest = ((UvstAnfrageDaten)(inValues[0]));
            return this.BegingetErvTnvzStatus(ErvTnvzGetStatusRequest, callback, asyncState);
        }

        private object[] OnEndgetErvTnvzStatus(System.IAsyncResult result) {
            UvstAntwortDaten retVal = this.EndgetErvTnvzStatus(result);
            return new object[] {
                    retVal};
        }

        private void OngetErvTnvzStatusCompleted(object state) {
            if ((this.getErvTnvzStatusCompleted != null)) {
                System.ServiceModel.ClientBase<uvstPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<uvstPort>.InvokeAsyncCompletedEventArgs)(state));
                this.getErvTnvzStatusCompleted(this, new getErvTnvzStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getErvTnvzStatusAsync(UvstAnfrageDaten ErvTnvzGetStatusRequest) {
            this.getErvTnvzStatusAsync(ErvTnvzGetStatusRequest, null);
        }

        public void getErvTnvzStatusAsync(UvstAnfrageDaten ErvTnvzGetStatusRequest, object userState) {
            if ((this.onBegingetErvTnvzStatusDelegate == null)) {
                this.onBegingetErvTnvzStatusDelegate = new System.ServiceModel.ClientBase<uvstPort>.BeginOperationDelegate(this.OnBegingetErvTnvzStatus);
            }
            if ((this.onEndgetErvTnvzStatusDelegate == null)) {
                this.onEndgetErvTnvzStatusDelegate = new System.ServiceModel.ClientBase<uvstPort>.EndOperationDelegate(this.OnEndgetErvTnvzStatus);
            }
            if ((this.ongetErvTnvzStatusCompletedDelegate == null)) {
                this.ongetErvTnvzStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetErvTnvzStatusCompleted);
            }
            base.InvokeAsync(this.onBegingetErvTnvzStatusDelegate, new object[] {
                        ErvTnvzGetStatusRequest}, this.onEndgetErvTnvzStatusDelegate, this.ongetErvTnvzStatusCompletedDelegate, userState);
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
        System.IAsyncResult uvstPort.BeginsetErvTnvzStatus(setErvTnvzStatusRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetErvTnvzStatus(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetErvTnvzStatus(UvstAnfrageDaten ErvTnvzSetStatusRequest, System.AsyncCallback callback, object asyncState) {
            setErvTnvzStatusRequest inValue = new setErvTnvzStatusRequest();
            inValue.ErvTnvzSetStatusRequest = ErvTnvzSetStatusRequest;
            return ((uvstPort)(this)).BeginsetErvTnvzStatus(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setErvTnvzStatusResponse uvstPort.EndsetErvTnvzStatus(System.IAsyncResult result) {
            return base.Channel.EndsetErvTnvzStatus(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public UvstAntwortDaten EndsetErvTnvzStatus(System.IAsyncResult result) {
            setErvTnvzStatusResponse retVal = ((uvstPort)(this)).EndsetErvTnvzStatus(result);
            return retVal.ErvTnvzSetStatusResponse;
        }

        private System.IAsyncResult OnBeginsetErvTnvzStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UvstAnfrageDaten ErvTnvzSetStatusRequest = ((UvstAnfrageDaten)(inValues[0]));
            return this.BeginsetErvTnvzStatus(ErvTnvzSetStatusRequest, callback, asyncState);
        }

        private object[] OnEndsetErvTnvzStatus(System.IAsyncResult result) {
            UvstAntwortDaten retVal = this.EndsetErvTnvzStatus(result);
            return new object[] {
                    retVal};
        }

        private void OnsetErvTnvzStatusCompleted(object state) {
            if ((this.setErvTnvzStatusCompleted != null)) {
                System.ServiceModel.ClientBase<uvstPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<uvstPort>.InvokeAsyncCompletedEventArgs)(state));
                this.setErvTnvzStatusCompleted(this, new setErvTnvzStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void setErvTnvzStatusAsync(UvstAnfrageDaten ErvTnvzSetStatusRequest) {
            this.setErvTnvzStatusAsync(ErvTnvzSetStatusRequest, null);
        }

        public void setErvTnvzStatusAsync(UvstAnfrageDaten ErvTnvzSetStatusRequest, object userState) {
            if ((this.onBeginsetErvTnvzStatusDelegate == null)) {
                this.onBeginsetErvTnvzStatusDelegate = new System.ServiceModel.ClientBase<uvstPort>.BeginOperationDelegate(this.OnBeginsetErvTnvzStatus);
            }
            if ((this.onEndsetErvTnvzStatusDelegate == null)) {
                this.onEndsetErvTnvzStatusDelegate = new System.ServiceModel.ClientBase<uvstPort>.EndOperationDelegate(this.OnEndsetErvTnvzStatus);
            }
            if ((this.onsetErvTnvzStatusCompletedDelegate == null)) {
                this.onsetErvTnvzStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetErvTnvzStatusCompleted);
            }
            base.InvokeAsync(this.onBeginsetErvTnvzStatusDelegate, new object[] {
                        ErvTnvzSetStatusRequest}, this.onEndsetErvTnvzStatusDelegate, this.onsetErvTnvzStatusCompletedDelegate, userState);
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
        System.IAsyncResult uvstPort.BegingetRechtsanwaltsDaten(getRechtsanwaltsDatenRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetRechtsanwaltsDaten(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetRechtsanwaltsDaten(UvstAnfrageDaten RechtsanwaltsDatenRequest, System.AsyncCallback callback, object asyncState) {
            getRechtsanwaltsDatenRequest inValue = new getRechtsanwaltsDatenRequest();
            inValue.RechtsanwaltsDatenRequest = RechtsanwaltsDatenRequest;
            return ((uvstPort)(this)).BegingetRechtsanwaltsDaten(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getRechtsanwaltsDatenResponse uvstPort.EndgetRechtsanwaltsDaten(System.IAsyncResult result) {
            return base.Channel.EndgetRechtsanwaltsDaten(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public UvstAntwortDaten EndgetRechtsanwaltsDaten(System.IAsyncResult result) {
            getRechtsanwaltsDatenResponse retVal = ((uvstPort)(this)).EndgetRechtsanwaltsDaten(result);
            return retVal.RechtsanwaltsDatenResponse;
        }

        private System.IAsyncResult OnBegingetRechtsanwaltsDaten(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UvstAnfrageDaten RechtsanwaltsDatenRequest = ((UvstAnfrageDaten)(inValues[0]));
            return this.BegingetRechtsanwaltsDaten(RechtsanwaltsDatenRequest, callback, asyncState);
        }

        private object[] OnEndgetRechtsanwaltsDaten(System.IAsyncResult result) {
            UvstAntwortDaten retVal = this.EndgetRechtsanwaltsDaten(result);
            return new object[] {
                    retVal};
        }

        private void OngetRechtsanwaltsDatenCompleted(object state) {
            if ((this.getRechtsanwaltsDatenCompleted != null)) {
                System.ServiceModel.ClientBase<uvstPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<uvstPort>.InvokeAsyncCompletedEventArgs)(state));
                this.getRechtsanwaltsDatenCompleted(this, new getRechtsanwaltsDatenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getRechtsanwaltsDatenAsync(UvstAnfrageDaten RechtsanwaltsDatenRequest) {
            this.getRechtsanwaltsDatenAsync(RechtsanwaltsDatenRequest, null);
        }

        public void getRechtsanwaltsDatenAsync(UvstAnfrageDaten RechtsanwaltsDatenRequest, object userState) {
            if ((this.onBegingetRechtsanwaltsDatenDelegate == null)) {
                this.onBegingetRechtsanwaltsDatenDelegate = new System.ServiceModel.ClientBase<uvstPort>.BeginOperationDelegate(this.OnBegingetRechtsanwaltsDaten);
            }
            if ((this.onEndgetRechtsanwaltsDatenDelegate == null)) {
                this.onEndgetRechtsanwaltsDatenDelegate = new System.ServiceModel.ClientBase<uvstPort>.EndOperationDelegate(this.OnEndgetRechtsanwaltsDaten);
            }
            if ((this.ongetRechtsanwaltsDatenCompletedDelegate == null)) {
                this.ongetRechtsanwaltsDatenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetRechtsanwaltsDatenCompleted);
            }
            base.InvokeAsync(this.onBegingetRechtsanwaltsDatenDelegate, new object[] {
                        RechtsanwaltsDatenRequest}, this.onEndgetRechtsanwaltsDatenDelegate, this.ongetRechtsanwaltsDatenCompletedDelegate, userState);
        }
    }
}
