namespace Garnodex.Services.External.RENROTRO.V2 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://uvst.at/sws/service", ConfigurationName="V2.uvstGisaPort")]
    public interface uvstGisaPort {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:doGetGisaAnfrage", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UvstFault), Action="urn:doGetGisaAnfrage", Name="UvstFault", Namespace="http://uvst.at/sws/typen")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KeyValue[]))]
        getGisaAnfrageResponse getGisaAnfrage(getGisaAnfrageRequest request);
    }
}
