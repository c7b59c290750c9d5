namespace Garnodex.Services.External.CRIF.CRIF36 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.deltavista.at/schema/creditcheck", ConfigurationName="CRIF36.OrderCheckServicePort")]
    public interface OrderCheckServicePort {
        
        [System.ServiceModel.OperationContractAttribute(Action="checkIndividual", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Garnodex.Services.External.CRIF.CRIF36.Error), Action="checkIndividual", Name="error")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Garnodex.Services.External.CRIF.CRIF36.AddressDetails))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Garnodex.Services.External.CRIF.CRIF36.ServiceReply))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Garnodex.Services.External.CRIF.CRIF36.LegalEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Garnodex.Services.External.CRIF.CRIF36.ServiceRequest))]        
        checkIndividualResponse checkIndividual(checkIndividualRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="checkCompany", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Garnodex.Services.External.CRIF.CRIF36.Error), Action="checkCompany", Name="error")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Garnodex.Services.External.CRIF.CRIF36.AddressDetails))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Garnodex.Services.External.CRIF.CRIF36.ServiceReply))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Garnodex.Services.External.CRIF.CRIF36.LegalEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Garnodex.Services.External.CRIF.CRIF36.ServiceRequest))]        
        checkCompanyResponse checkCompany(checkCompanyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="retrieveCheck", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Garnodex.Services.External.CRIF.CRIF36.Error), Action="retrieveCheck", Name="error")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Garnodex.Services.External.CRIF.CRIF36.AddressDetails))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Garnodex.Services.External.CRIF.CRIF36.ServiceReply))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Garnodex.Services.External.CRIF.CRIF36.LegalEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Garnodex.Services.External.CRIF.CRIF36.ServiceRequest))]        
        retrieveCheckResponse retrieveCheck(retrieveCheckRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="registerAccount", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Garnodex.Services.External.CRIF.CRIF36.Error), Action="registerAccount", Name="error")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Garnodex.Services.External.CRIF.CRIF36.AddressDetails))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Garnodex.Services.External.CRIF.CRIF36.ServiceReply))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Garnodex.Services.External.CRIF.CRIF36.LegalEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Garnodex.Services.External.CRIF.CRIF36.ServiceRequest))]
        registerAccountResponse registerAccount(registerAccountRequest1 request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    public enum Sex {
        F,
        M,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.deltavista.at/schema/creditcheck")]
    public enum SignatoryPower {
        UNKNOWN,
        NOT_APPLICABLE,
        NO,
        JOINT,
        SOLE,
    }
}
