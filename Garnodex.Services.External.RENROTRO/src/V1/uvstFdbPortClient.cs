#pragma warning disable 1591

namespace Garnodex.Services.External.RENROTRO.V1 {


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class uvstFdbPortClient : System.ServiceModel.ClientBase<uvstFdbPort>, uvstFdbPort {
        
        private System.ServiceModel.ClientBase<uvstFdbPort>.BeginOperationDelegate onBegingetFdbAnfrageDelegate;
        
        private System.ServiceModel.ClientBase<uvstFdbPort>.EndOperationDelegate onEndgetFdbAnfrageDelegate;
        
        private System.Threading.SendOrPostCallback ongetFdbAnfrageCompletedDelegate;

        public uvstFdbPortClient() {
        }
        
        public uvstFdbPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public uvstFdbPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public uvstFdbPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public uvstFdbPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<getFdbAnfrageCompletedEventArgs> getFdbAnfrageCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getFdbAnfrageResponse uvstFdbPort.getFdbAnfrage(getFdbAnfrageRequest request) {
            return base.Channel.getFdbAnfrage(request);
        }
        
        public UvstErgebnisDaten getFdbAnfrage(UvstAbfrageDaten FdbAbfrageRequest) {
            getFdbAnfrageRequest inValue = new getFdbAnfrageRequest();
            inValue.FdbAbfrageRequest = FdbAbfrageRequest;
            getFdbAnfrageResponse retVal = ((uvstFdbPort)(this)).getFdbAnfrage(inValue);
            return retVal.FdbAbfrageResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult uvstFdbPort.BegingetFdbAnfrage(getFdbAnfrageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFdbAnfrage(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFdbAnfrage(UvstAbfrageDaten FdbAbfrageRequest, System.AsyncCallback callback, object asyncState) {
            getFdbAnfrageRequest inValue = new getFdbAnfrageRequest();
            inValue.FdbAbfrageRequest = FdbAbfrageRequest;
            return ((uvstFdbPort)(this)).BegingetFdbAnfrage(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getFdbAnfrageResponse uvstFdbPort.EndgetFdbAnfrage(System.IAsyncResult result) {
            return base.Channel.EndgetFdbAnfrage(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public UvstErgebnisDaten EndgetFdbAnfrage(System.IAsyncResult result) {
            getFdbAnfrageResponse retVal = ((uvstFdbPort)(this)).EndgetFdbAnfrage(result);
            return retVal.FdbAbfrageResponse;
        }
        
        private System.IAsyncResult OnBegingetFdbAnfrage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UvstAbfrageDaten FdbAbfrageRequest = ((UvstAbfrageDaten)(inValues[0]));
            return this.BegingetFdbAnfrage(FdbAbfrageRequest, callback, asyncState);
        }
        
        private object[] OnEndgetFdbAnfrage(System.IAsyncResult result) {
            UvstErgebnisDaten retVal = this.EndgetFdbAnfrage(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetFdbAnfrageCompleted(object state) {
            if ((this.getFdbAnfrageCompleted != null)) {
                System.ServiceModel.ClientBase<uvstFdbPort>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<uvstFdbPort>.InvokeAsyncCompletedEventArgs)(state));
                this.getFdbAnfrageCompleted(this, new getFdbAnfrageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getFdbAnfrageAsync(UvstAbfrageDaten FdbAbfrageRequest) {
            this.getFdbAnfrageAsync(FdbAbfrageRequest, null);
        }
        
        public void getFdbAnfrageAsync(UvstAbfrageDaten FdbAbfrageRequest, object userState) {
            if ((this.onBegingetFdbAnfrageDelegate == null)) {
                this.onBegingetFdbAnfrageDelegate = new System.ServiceModel.ClientBase<uvstFdbPort>.BeginOperationDelegate(this.OnBegingetFdbAnfrage);
            }
            if ((this.onEndgetFdbAnfrageDelegate == null)) {
                this.onEndgetFdbAnfrageDelegate = new System.ServiceModel.ClientBase<uvstFdbPort>.EndOperationDelegate(this.OnEndgetFdbAnfrage);
            }
            if ((this.ongetFdbAnfrageCompletedDelegate == null)) {
                this.ongetFdbAnfrageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFdbAnfrageCompleted);
            }
            base.InvokeAsync(this.onBegingetFdbAnfrageDelegate, new object[] {
                        FdbAbfrageRequest}, this.onEndgetFdbAnfrageDelegate, this.ongetFdbAnfrageCompletedDelegate, userState);
        }
    }
}

#pragma warning restore 1591
