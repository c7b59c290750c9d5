namespace Garnodex.Services.External.CRIF.CRIF36 {
    
    // The client of OrderCheckServicePort; Garnodex.Services.UVST.ZENSATRO.Crif builds it with its binding and the address of its settings and passes
    // the request messages below.
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class OrderCheckServicePortClient : System.ServiceModel.ClientBase<OrderCheckServicePort>, OrderCheckServicePort {
        
        public OrderCheckServicePortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public checkIndividualResponse checkIndividual(checkIndividualRequest request) {
            return base.Channel.checkIndividual(request);
        }
        
        public checkCompanyResponse checkCompany(checkCompanyRequest request) {
            return base.Channel.checkCompany(request);
        }
        
        public retrieveCheckResponse retrieveCheck(retrieveCheckRequest request) {
            return base.Channel.retrieveCheck(request);
        }
        
        public registerAccountResponse registerAccount(registerAccountRequest1 request) {
            return base.Channel.registerAccount(request);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class checkIndividualRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.deltavista.at/schema/creditcheck", Order=0)]
        public IndividualOrderCheckRequest individualOrderCheckRequest;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class checkCompanyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.deltavista.at/schema/creditcheck", Order=0)]
        public CompanyOrderCheckRequest companyOrderCheckRequest;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveCheckRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.deltavista.at/schema/creditcheck", Order=0)]
        public ArchiveRequest archiveRequest;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class registerAccountRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.deltavista.at/schema/creditcheck", Order=0)]
        public RegisterAccountRequest registerAccountRequest;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class checkIndividualResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.deltavista.at/schema/creditcheck", Order=0)]
        public IndividualOrderCheckReply individualOrderCheckReply;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class checkCompanyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.deltavista.at/schema/creditcheck", Order=0)]
        public CompanyOrderCheckReply companyOrderCheckReply;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class retrieveCheckResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.deltavista.at/schema/creditcheck", Order=0)]
        public ArchiveReply archiveReply;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class registerAccountResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.deltavista.at/schema/creditcheck", Order=0)]
        public RegisterAccountReply registerAccountReply;
    }
}
