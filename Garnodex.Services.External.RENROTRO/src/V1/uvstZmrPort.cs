#pragma warning disable 1591

namespace Garnodex.Services.External.RENROTRO.V1 {
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://uvst.at/sws/service", ConfigurationName="V1.uvstZmrPort")]
    public interface uvstZmrPort {
        
        [System.ServiceModel.FaultContractAttribute(typeof(Garnodex.Services.External.RENROTRO.V1.UvstFault), Action="urn:doGetZmrAnfrage", Name="UvstFault", Namespace="http://uvst.at/sws/typen")]
        [System.ServiceModel.OperationContractAttribute(Action="urn:doGetZmrAnfrage", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Garnodex.Services.External.RENROTRO.V1.Person[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Garnodex.Services.External.RENROTRO.V1.getZmrAnfrageResponse getZmrAnfrage(Garnodex.Services.External.RENROTRO.V1.getZmrAnfrageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:doGetZmrAnfrage", ReplyAction="*")]
        System.IAsyncResult BegingetZmrAnfrage(Garnodex.Services.External.RENROTRO.V1.getZmrAnfrageRequest request, System.AsyncCallback callback, object asyncState);
        
        Garnodex.Services.External.RENROTRO.V1.getZmrAnfrageResponse EndgetZmrAnfrage(System.IAsyncResult result);
    }

}

#pragma warning restore 1591
