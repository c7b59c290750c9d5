namespace Garnodex.Services.External.RENROTRO.V1 {
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class uvstEdiPortClient : System.ServiceModel.ClientBase<uvstEdiPort>, uvstEdiPort {
        
        private BeginOperationDelegate onBegingetEdiAnfrageDelegate;
        
        private EndOperationDelegate onEndgetEdiAnfrageDelegate;
        
        private System.Threading.SendOrPostCallback ongetEdiAnfrageCompletedDelegate;
        
        public uvstEdiPortClient() {
        }
        
        public uvstEdiPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public uvstEdiPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public uvstEdiPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public uvstEdiPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<getEdiAnfrageCompletedEventArgs> getEdiAnfrageCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getEdiAnfrageResponse uvstEdiPort.getEdiAnfrage(getEdiAnfrageRequest request) {
            return base.Channel.getEdiAnfrage(request);
        }
        
        public UvstErgebnisDaten getEdiAnfrage(UvstAbfrageDaten EdiAbfrageRequest) {
            getEdiAnfrageRequest inValue = new getEdiAnfrageRequest();
            inValue.EdiAbfrageRequest = EdiAbfrageRequest;
            getEdiAnfrageResponse retVal = ((uvstEdiPort)(this)).getEdiAnfrage(inValue);
            return retVal.EdiAbfrageResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult uvstEdiPort.BegingetEdiAnfrage(getEdiAnfrageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetEdiAnfrage(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetEdiAnfrage(UvstAbfrageDaten EdiAbfrageRequest, System.AsyncCallback callback, object asyncState) {
            getEdiAnfrageRequest inValue = new getEdiAnfrageRequest();
            inValue.EdiAbfrageRequest = EdiAbfrageRequest;
            return ((uvstEdiPort)(this)).BegingetEdiAnfrage(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getEdiAnfrageResponse uvstEdiPort.EndgetEdiAnfrage(System.IAsyncResult result) {
            return base.Channel.EndgetEdiAnfrage(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public UvstErgebnisDaten EndgetEdiAnfrage(System.IAsyncResult result) {
            getEdiAnfrageResponse retVal = ((uvstEdiPort)(this)).EndgetEdiAnfrage(result);
            return retVal.EdiAbfrageResponse;
        }
        
        private System.IAsyncResult OnBegingetEdiAnfrage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UvstAbfrageDaten EdiAbfrageRequest = ((UvstAbfrageDaten)(inValues[0]));
            return this.BegingetEdiAnfrage(EdiAbfrageRequest, callback, asyncState);
        }
        
        private object[] OnEndgetEdiAnfrage(System.IAsyncResult result) {
            UvstErgebnisDaten retVal = this.EndgetEdiAnfrage(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetEdiAnfrageCompleted(object state) {
            if ((this.getEdiAnfrageCompleted != null)) {
                System.ServiceModel.ClientBase<uvstEdiPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<uvstEdiPort>.InvokeAsyncCompletedEventArgs)(state));
                this.getEdiAnfrageCompleted(this, new getEdiAnfrageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getEdiAnfrageAsync(UvstAbfrageDaten EdiAbfrageRequest) {
            this.getEdiAnfrageAsync(EdiAbfrageRequest, null);
        }
        
        public void getEdiAnfrageAsync(UvstAbfrageDaten EdiAbfrageRequest, object userState) {
            if ((this.onBegingetEdiAnfrageDelegate == null)) {
                this.onBegingetEdiAnfrageDelegate = new BeginOperationDelegate(this.OnBegingetEdiAnfrage);
            }
            if ((this.onEndgetEdiAnfrageDelegate == null)) {
                this.onEndgetEdiAnfrageDelegate = new EndOperationDelegate(this.OnEndgetEdiAnfrage);
            }
            if ((this.ongetEdiAnfrageCompletedDelegate == null)) {
                this.ongetEdiAnfrageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetEdiAnfrageCompleted);
            }
            base.InvokeAsync(this.onBegingetEdiAnfrageDelegate, new object[] {
                        EdiAbfrageRequest}, this.onEndgetEdiAnfrageDelegate, this.ongetEdiAnfrageCompletedDelegate, userState);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getZKAnfrageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstAnfrageDaten ZKPAbfrageRequest;
        
        public getZKAnfrageRequest() {
        }
        
        public getZKAnfrageRequest(UvstAnfrageDaten ZKPAbfrageRequest) {
            this.ZKPAbfrageRequest = ZKPAbfrageRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getZKAnfrageResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstAntwortDaten ZKPAbfrageResponse;
        
        public getZKAnfrageResponse() {
        }
        
        public getZKAnfrageResponse(UvstAntwortDaten ZKPAbfrageResponse) {
            this.ZKPAbfrageResponse = ZKPAbfrageResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class getZKAnfrageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public getZKAnfrageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UvstAntwortDaten Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UvstAntwortDaten)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class zkProxyPortClient : System.ServiceModel.ClientBase<zkProxyPort>, zkProxyPort {
        
        private BeginOperationDelegate onBegingetZKAnfrageDelegate;
        
        private EndOperationDelegate onEndgetZKAnfrageDelegate;
        
        private System.Threading.SendOrPostCallback ongetZKAnfrageCompletedDelegate;
        
        public zkProxyPortClient() {
        }
        
        public zkProxyPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public zkProxyPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public zkProxyPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public zkProxyPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<getZKAnfrageCompletedEventArgs> getZKAnfrageCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getZKAnfrageResponse zkProxyPort.getZKAnfrage(getZKAnfrageRequest request) {
            return base.Channel.getZKAnfrage(request);
        }
        
        public UvstAntwortDaten getZKAnfrage(UvstAnfrageDaten ZKPAbfrageRequest) {
            getZKAnfrageRequest inValue = new getZKAnfrageRequest();
            inValue.ZKPAbfrageRequest = ZKPAbfrageRequest;
            getZKAnfrageResponse retVal = ((zkProxyPort)(this)).getZKAnfrage(inValue);
            return retVal.ZKPAbfrageResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult zkProxyPort.BegingetZKAnfrage(getZKAnfrageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetZKAnfrage(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetZKAnfrage(UvstAnfrageDaten ZKPAbfrageRequest, System.AsyncCallback callback, object asyncState) {
            getZKAnfrageRequest inValue = new getZKAnfrageRequest();
            inValue.ZKPAbfrageRequest = ZKPAbfrageRequest;
            return ((zkProxyPort)(this)).BegingetZKAnfrage(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getZKAnfrageResponse zkProxyPort.EndgetZKAnfrage(System.IAsyncResult result) {
            return base.Channel.EndgetZKAnfrage(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public UvstAntwortDaten EndgetZKAnfrage(System.IAsyncResult result) {
            getZKAnfrageResponse retVal = ((zkProxyPort)(this)).EndgetZKAnfrage(result);
            return retVal.ZKPAbfrageResponse;
        }
        
        private System.IAsyncResult OnBegingetZKAnfrage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UvstAnfrageDaten ZKPAbfrageRequest = ((UvstAnfrageDaten)(inValues[0]));
            return this.BegingetZKAnfrage(ZKPAbfrageRequest, callback, asyncState);
        }
        
        private object[] OnEndgetZKAnfrage(System.IAsyncResult result) {
            UvstAntwortDaten retVal = this.EndgetZKAnfrage(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetZKAnfrageCompleted(object state) {
            if ((this.getZKAnfrageCompleted != null)) {
                System.ServiceModel.ClientBase<zkProxyPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<zkProxyPort>.InvokeAsyncCompletedEventArgs)(state));
                this.getZKAnfrageCompleted(this, new getZKAnfrageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getZKAnfrageAsync(UvstAnfrageDaten ZKPAbfrageRequest) {
            this.getZKAnfrageAsync(ZKPAbfrageRequest, null);
        }
        
        public void getZKAnfrageAsync(UvstAnfrageDaten ZKPAbfrageRequest, object userState) {
            if ((this.onBegingetZKAnfrageDelegate == null)) {
                this.onBegingetZKAnfrageDelegate = new BeginOperationDelegate(this.OnBegingetZKAnfrage);
            }
            if ((this.onEndgetZKAnfrageDelegate == null)) {
                this.onEndgetZKAnfrageDelegate = new EndOperationDelegate(this.OnEndgetZKAnfrage);
            }
            if ((this.ongetZKAnfrageCompletedDelegate == null)) {
                this.ongetZKAnfrageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetZKAnfrageCompleted);
            }
            base.InvokeAsync(this.onBegingetZKAnfrageDelegate, new object[] {
                        ZKPAbfrageRequest}, this.onEndgetZKAnfrageDelegate, this.ongetZKAnfrageCompletedDelegate, userState);
        }
    }
}
