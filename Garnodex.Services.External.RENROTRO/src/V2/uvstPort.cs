namespace Garnodex.Services.External.RENROTRO.V2 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://uvst.at/sws/service", ConfigurationName="V2.uvstPort")]
    public interface uvstPort {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:doGetTeilnehmerInfo", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UvstFault), Action="urn:doGetTeilnehmerInfo", Name="UvstFault", Namespace="http://uvst.at/sws/typen")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KeyValue[]))]
        getTeilnehmerInfoResponse getTeilnehmerInfo(getTeilnehmerInfoRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:doGetNtxKundenInfo", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UvstFault), Action="urn:doGetNtxKundenInfo", Name="UvstFault", Namespace="http://uvst.at/sws/typen")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KeyValue[]))]
        getNtxKundenInfoResponse getNtxKundenInfo(getNtxKundenInfoRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:doAccountEntgelt", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UvstFault), Action="urn:doAccountEntgelt", Name="UvstFault", Namespace="http://uvst.at/sws/typen")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KeyValue[]))]
        accountEntgeltResponse accountEntgelt(accountEntgeltRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:doAccountEntgeltExtern", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UvstFault), Action="urn:doAccountEntgeltExtern", Name="UvstFault", Namespace="http://uvst.at/sws/typen")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KeyValue[]))]
        accountEntgeltExternResponse accountEntgeltExtern(accountEntgeltExternRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:doGetUserCredentials", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UvstFault), Action="urn:doGetUserCredentials", Name="UvstFault", Namespace="http://uvst.at/sws/typen")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KeyValue[]))]
        getUserCredentialsResponse getUserCredentials(getUserCredentialsRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:doGetTransactionInfo", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UvstFault), Action="urn:doGetTransactionInfo", Name="UvstFault", Namespace="http://uvst.at/sws/typen")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KeyValue[]))]
        getTransactionInfoResponse getTransactionInfo(getTransactionInfoRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:doGetTransactionData", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UvstFault), Action="urn:doGetTransactionData", Name="UvstFault", Namespace="http://uvst.at/sws/typen")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KeyValue[]))]
        getTransactionDataResponse getTransactionData(getTransactionDataRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:doGetTransactionUnfetched", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UvstFault), Action="urn:doTransactionUnfetched", Name="UvstFault", Namespace="http://uvst.at/sws/typen")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KeyValue[]))]
        getTransactionUnfetchedResponse getTransactionUnfetched(getTransactionUnfetchedRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:doManageCertificate", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UvstFault), Action="urn:doManageCertificate", Name="UvstFault", Namespace="http://uvst.at/sws/typen")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KeyValue[]))]
        manageCertificateResponse manageCertificate(manageCertificateRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:doGetLogs", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UvstFault), Action="urn:doGetLogs", Name="UvstFault", Namespace="http://uvst.at/sws/typen")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KeyValue[]))]
        getLogsResponse getLogs(getLogsRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:doGetErvTnvzStatus", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UvstFault), Action="urn:doGetErvTnvzStatus", Name="UvstFault", Namespace="http://uvst.at/sws/typen")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KeyValue[]))]
        getErvTnvzStatusResponse getErvTnvzStatus(getErvTnvzStatusRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:doSetErvTnvzStatus", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UvstFault), Action="urn:doSetErvTnvzStatus", Name="UvstFault", Namespace="http://uvst.at/sws/typen")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KeyValue[]))]
        setErvTnvzStatusResponse setErvTnvzStatus(setErvTnvzStatusRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:doGetRechtsanwaltsDaten", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UvstFault), Action="urn:doGetRechtsanwaltsDaten", Name="UvstFault", Namespace="http://uvst.at/sws/typen")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KeyValue[]))]
        getRechtsanwaltsDatenResponse getRechtsanwaltsDaten(getRechtsanwaltsDatenRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:doGetErvProtocol", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UvstFault), Action="urn:doGetErvProtocol", Name="UvstFault", Namespace="http://uvst.at/sws/typen")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KeyValue[]))]
        getErvProtocolResponse getErvProtocol(getErvProtocolRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:doGetErvCodeChain", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UvstFault), Action="urn:doGetErvCodeChain", Name="UvstFault", Namespace="http://uvst.at/sws/typen")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KeyValue[]))]
        getErvCodeChainResponse getErvCodeChain(getErvCodeChainRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:getFbVivaRequest", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UvstFault), Action="urn:doGetFbVivaRequest", Name="UvstFault", Namespace="http://uvst.at/sws/typen")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KeyValue[]))]
        getFbVivaRequestResponse getFbVivaRequest(getFbVivaRequestRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="urn:doGetRechtsanwaltsDatenSuche", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(UvstFault), Action="urn:doGetRechtsanwaltsDatenSuche", Name="UvstFault", Namespace="http://uvst.at/sws/typen")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KeyValue[]))]
        getRechtsanwaltsDatenSucheResponse getRechtsanwaltsDatenSuche(getRechtsanwaltsDatenSucheRequest request);
    }
}
