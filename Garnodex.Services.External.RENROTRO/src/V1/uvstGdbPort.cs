#pragma warning disable 1591

namespace Garnodex.Services.External.RENROTRO.V1 {
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://uvst.at/sws/service", ConfigurationName="V1.uvstGdbPort")]
    public interface uvstGdbPort {
        
        [System.ServiceModel.FaultContractAttribute(typeof(Garnodex.Services.External.RENROTRO.V1.UvstFault), Action="urn:doGetGdbAnfrage", Name="UvstFault", Namespace="http://uvst.at/sws/typen")]
        [System.ServiceModel.OperationContractAttribute(Action="urn:doGetGdbAnfrage", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Garnodex.Services.External.RENROTRO.V1.Person[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Garnodex.Services.External.RENROTRO.V1.getGdbAnfrageResponse getGdbAnfrage(Garnodex.Services.External.RENROTRO.V1.getGdbAnfrageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:doGetGdbAnfrage", ReplyAction="*")]
        System.IAsyncResult BegingetGdbAnfrage(Garnodex.Services.External.RENROTRO.V1.getGdbAnfrageRequest request, System.AsyncCallback callback, object asyncState);
        
        Garnodex.Services.External.RENROTRO.V1.getGdbAnfrageResponse EndgetGdbAnfrage(System.IAsyncResult result);
    }

}

#pragma warning restore 1591
