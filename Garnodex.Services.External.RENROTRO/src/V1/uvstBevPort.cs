#pragma warning disable 1591

namespace Garnodex.Services.External.RENROTRO.V1 {
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://uvst.at/sws/service", ConfigurationName="V1.uvstBevPort")]
    public interface uvstBevPort {
        
        [System.ServiceModel.FaultContractAttribute(typeof(Garnodex.Services.External.RENROTRO.V1.UvstFault), Action="urn:doGetBevAnfrage", Name="UvstFault", Namespace="http://uvst.at/sws/typen")]
        [System.ServiceModel.OperationContractAttribute(Action="urn:doGetBevAnfrage", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Garnodex.Services.External.RENROTRO.V1.Person[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Garnodex.Services.External.RENROTRO.V1.getBevAnfrageResponse getBevAnfrage(Garnodex.Services.External.RENROTRO.V1.getBevAnfrageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:doGetBevAnfrage", ReplyAction="*")]
        System.IAsyncResult BegingetBevAnfrage(Garnodex.Services.External.RENROTRO.V1.getBevAnfrageRequest request, System.AsyncCallback callback, object asyncState);
        
        Garnodex.Services.External.RENROTRO.V1.getBevAnfrageResponse EndgetBevAnfrage(System.IAsyncResult result);
    }

}

#pragma warning restore 1591
