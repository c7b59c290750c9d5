namespace Garnodex.Services.External.RENROTRO.V2 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://uvst.at/sws/service", ConfigurationName="V2.uvstBevPort")]
    public interface uvstBevPort {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:doGetBevAnfrage", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UvstFault), Action="urn:doGetBevAnfrage", Name="UvstFault", Namespace="http://uvst.at/sws/typen")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KeyValue[]))]
        getBevAnfrageResponse getBevAnfrage(getBevAnfrageRequest request);
    }
}
