namespace Garnodex.Services.External.RENROTRO.V2 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://uvst.at/sws/service", ConfigurationName="V2.uvstGdbPort")]
    public interface uvstGdbPort {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:doGetGdbAnfrage", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UvstFault), Action="urn:doGetGdbAnfrage", Name="UvstFault", Namespace="http://uvst.at/sws/typen")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KeyValue[]))]
        getGdbAnfrageResponse getGdbAnfrage(getGdbAnfrageRequest request);
    }
}
