#pragma warning disable 1591

namespace Garnodex.Services.External.RENROTRO.V1 {
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://uvst.at/sws/service", ConfigurationName="V1.uvstEdiPort")]
    public interface uvstEdiPort {
        
        [System.ServiceModel.FaultContractAttribute(typeof(Garnodex.Services.External.RENROTRO.V1.UvstFault), Action="urn:doGetEdiAnfrage", Name="UvstFault", Namespace="http://uvst.at/sws/typen")]
        [System.ServiceModel.OperationContractAttribute(Action="urn:doGetEdiAnfrage", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Garnodex.Services.External.RENROTRO.V1.Person[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Garnodex.Services.External.RENROTRO.V1.getEdiAnfrageResponse getEdiAnfrage(Garnodex.Services.External.RENROTRO.V1.getEdiAnfrageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:doGetEdiAnfrage", ReplyAction="*")]
        System.IAsyncResult BegingetEdiAnfrage(Garnodex.Services.External.RENROTRO.V1.getEdiAnfrageRequest request, System.AsyncCallback callback, object asyncState);
        
        Garnodex.Services.External.RENROTRO.V1.getEdiAnfrageResponse EndgetEdiAnfrage(System.IAsyncResult result);
    }

}

#pragma warning restore 1591
