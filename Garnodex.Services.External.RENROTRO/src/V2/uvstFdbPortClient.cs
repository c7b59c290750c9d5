// Client of the UVSt V2 Firmenbuch port (svcutil shape, like uvstPortClient beside it); Garnodex.Services.UVST.ZENSATRO.FirmenbuchXml calls it with (Binding, EndpointAddress).
namespace Garnodex.Services.External.RENROTRO.V2 {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class uvstFdbPortClient : System.ServiceModel.ClientBase<uvstFdbPort>, uvstFdbPort {
        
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
    }
}
