#pragma warning disable 1591

namespace Garnodex.Services.External.RENROTRO.V1 {
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://uvst.at/sws/service", ConfigurationName="V1.uvstPort")]
    public interface uvstPort {
        
        [System.ServiceModel.FaultContractAttribute(typeof(Garnodex.Services.External.RENROTRO.V1.UvstFault), Action="urn:doGetTeilnehmerInfo", Name="UvstFault", Namespace="http://uvst.at/sws/typen")]
        [System.ServiceModel.OperationContractAttribute(Action="urn:doGetTeilnehmerInfo", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Garnodex.Services.External.RENROTRO.V1.Person[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Garnodex.Services.External.RENROTRO.V1.getTeilnehmerInfoResponse getTeilnehmerInfo(Garnodex.Services.External.RENROTRO.V1.getTeilnehmerInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:doGetTeilnehmerInfo", ReplyAction="*")]
        System.IAsyncResult BegingetTeilnehmerInfo(Garnodex.Services.External.RENROTRO.V1.getTeilnehmerInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        Garnodex.Services.External.RENROTRO.V1.getTeilnehmerInfoResponse EndgetTeilnehmerInfo(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Garnodex.Services.External.RENROTRO.V1.UvstFault), Action="urn:doAccountEntgelt", Name="UvstFault", Namespace="http://uvst.at/sws/typen")]
        [System.ServiceModel.OperationContractAttribute(Action="urn:doAccountEntgelt", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Garnodex.Services.External.RENROTRO.V1.Person[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Garnodex.Services.External.RENROTRO.V1.accountEntgeltResponse accountEntgelt(Garnodex.Services.External.RENROTRO.V1.accountEntgeltRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:doAccountEntgelt", ReplyAction="*")]
        System.IAsyncResult BeginaccountEntgelt(Garnodex.Services.External.RENROTRO.V1.accountEntgeltRequest request, System.AsyncCallback callback, object asyncState);
        
        Garnodex.Services.External.RENROTRO.V1.accountEntgeltResponse EndaccountEntgelt(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Garnodex.Services.External.RENROTRO.V1.UvstFault), Action="urn:doGetUserCredentials", Name="UvstFault", Namespace="http://uvst.at/sws/typen")]
        [System.ServiceModel.OperationContractAttribute(Action="urn:doGetUserCredentials", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Garnodex.Services.External.RENROTRO.V1.Person[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Garnodex.Services.External.RENROTRO.V1.getUserCredentialsResponse getUserCredentials(Garnodex.Services.External.RENROTRO.V1.getUserCredentialsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:doGetUserCredentials", ReplyAction="*")]
        System.IAsyncResult BegingetUserCredentials(Garnodex.Services.External.RENROTRO.V1.getUserCredentialsRequest request, System.AsyncCallback callback, object asyncState);
        
        Garnodex.Services.External.RENROTRO.V1.getUserCredentialsResponse EndgetUserCredentials(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Garnodex.Services.External.RENROTRO.V1.UvstFault), Action="urn:doGetTransactionInfo", Name="UvstFault", Namespace="http://uvst.at/sws/typen")]
        [System.ServiceModel.OperationContractAttribute(Action="urn:doGetTransactionInfo", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Garnodex.Services.External.RENROTRO.V1.Person[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Garnodex.Services.External.RENROTRO.V1.getTransactionInfoResponse getTransactionInfo(Garnodex.Services.External.RENROTRO.V1.getTransactionInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:doGetTransactionInfo", ReplyAction="*")]
        System.IAsyncResult BegingetTransactionInfo(Garnodex.Services.External.RENROTRO.V1.getTransactionInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        Garnodex.Services.External.RENROTRO.V1.getTransactionInfoResponse EndgetTransactionInfo(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Garnodex.Services.External.RENROTRO.V1.UvstFault), Action="urn:doGetTransactionData", Name="UvstFault", Namespace="http://uvst.at/sws/typen")]
        [System.ServiceModel.OperationContractAttribute(Action="urn:doGetTransactionData", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Garnodex.Services.External.RENROTRO.V1.Person[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Garnodex.Services.External.RENROTRO.V1.getTransactionDataResponse getTransactionData(Garnodex.Services.External.RENROTRO.V1.getTransactionDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:doGetTransactionData", ReplyAction="*")]
        System.IAsyncResult BegingetTransactionData(Garnodex.Services.External.RENROTRO.V1.getTransactionDataRequest request, System.AsyncCallback callback, object asyncState);
        
        Garnodex.Services.External.RENROTRO.V1.getTransactionDataResponse EndgetTransactionData(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Garnodex.Services.External.RENROTRO.V1.UvstFault), Action="urn:doTransactionUnfetched", Name="UvstFault", Namespace="http://uvst.at/sws/typen")]
        [System.ServiceModel.OperationContractAttribute(Action="urn:doGetTransactionUnfetched", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Garnodex.Services.External.RENROTRO.V1.Person[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Garnodex.Services.External.RENROTRO.V1.getTransactionUnfetchedResponse getTransactionUnfetched(Garnodex.Services.External.RENROTRO.V1.getTransactionUnfetchedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:doGetTransactionUnfetched", ReplyAction="*")]
        System.IAsyncResult BegingetTransactionUnfetched(Garnodex.Services.External.RENROTRO.V1.getTransactionUnfetchedRequest request, System.AsyncCallback callback, object asyncState);
        
        Garnodex.Services.External.RENROTRO.V1.getTransactionUnfetchedResponse EndgetTransactionUnfetched(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Garnodex.Services.External.RENROTRO.V1.UvstFault), Action="urn:doManageCertificate", Name="UvstFault", Namespace="http://uvst.at/sws/typen")]
        [System.ServiceModel.OperationContractAttribute(Action="urn:doManageCertificate", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Garnodex.Services.External.RENROTRO.V1.Person[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Garnodex.Services.External.RENROTRO.V1.manageCertificateResponse manageCertificate(Garnodex.Services.External.RENROTRO.V1.manageCertificateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:doManageCertificate", ReplyAction="*")]
        System.IAsyncResult BeginmanageCertificate(Garnodex.Services.External.RENROTRO.V1.manageCertificateRequest request, System.AsyncCallback callback, object asyncState);
        
        Garnodex.Services.External.RENROTRO.V1.manageCertificateResponse EndmanageCertificate(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Garnodex.Services.External.RENROTRO.V1.UvstFault), Action="urn:doGetLogs", Name="UvstFault", Namespace="http://uvst.at/sws/typen")]
        [System.ServiceModel.OperationContractAttribute(Action="urn:doGetLogs", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Garnodex.Services.External.RENROTRO.V1.Person[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Garnodex.Services.External.RENROTRO.V1.getLogsResponse getLogs(Garnodex.Services.External.RENROTRO.V1.getLogsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:doGetLogs", ReplyAction="*")]
        System.IAsyncResult BegingetLogs(Garnodex.Services.External.RENROTRO.V1.getLogsRequest request, System.AsyncCallback callback, object asyncState);
        
        Garnodex.Services.External.RENROTRO.V1.getLogsResponse EndgetLogs(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Garnodex.Services.External.RENROTRO.V1.UvstFault), Action="urn:doGetErvTnvzStatus", Name="UvstFault", Namespace="http://uvst.at/sws/typen")]
        [System.ServiceModel.OperationContractAttribute(Action="urn:doGetErvTnvzStatus", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Garnodex.Services.External.RENROTRO.V1.Person[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Garnodex.Services.External.RENROTRO.V1.getErvTnvzStatusResponse getErvTnvzStatus(Garnodex.Services.External.RENROTRO.V1.getErvTnvzStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:doGetErvTnvzStatus", ReplyAction="*")]
        System.IAsyncResult BegingetErvTnvzStatus(Garnodex.Services.External.RENROTRO.V1.getErvTnvzStatusRequest request, System.AsyncCallback callback, object asyncState);
        
        Garnodex.Services.External.RENROTRO.V1.getErvTnvzStatusResponse EndgetErvTnvzStatus(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(Garnodex.Services.External.RENROTRO.V1.UvstFault), Action="urn:doSetErvTnvzStatus", Name="UvstFault", Namespace="http://uvst.at/sws/typen")]
        [System.ServiceModel.OperationContractAttribute(Action="urn:doSetErvTnvzStatus", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Garnodex.Services.External.RENROTRO.V1.Person[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Garnodex.Services.External.RENROTRO.V1.setErvTnvzStatusResponse setErvTnvzStatus(Garnodex.Services.External.RENROTRO.V1.setErvTnvzStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:doSetErvTnvzStatus", ReplyAction="*")]
        System.IAsyncResult BeginsetErvTnvzStatus(Garnodex.Services.External.RENROTRO.V1.setErvTnvzStatusRequest request, System.AsyncCallback callback, object asyncState);
        
        Garnodex.Services.External.RENROTRO.V1.setErvTnvzStatusResponse EndsetErvTnvzStatus(System.IAsyncResult result);

        [System.ServiceModel.FaultContractAttribute(typeof(Garnodex.Services.External.RENROTRO.V1.UvstFault), Action="urn:dogetRechtsanwaltsDaten", Name="UvstFault", Namespace="http://uvst.at/sws/typen")]
        [System.ServiceModel.OperationContractAttribute(Action="urn:dogetRechtsanwaltsDaten", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Garnodex.Services.External.RENROTRO.V1.Person[]))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Garnodex.Services.External.RENROTRO.V1.getRechtsanwaltsDatenResponse getRechtsanwaltsDaten(Garnodex.Services.External.RENROTRO.V1.getRechtsanwaltsDatenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="urn:dogetRechtsanwaltsDaten", ReplyAction="*")]
        System.IAsyncResult BegingetRechtsanwaltsDaten(Garnodex.Services.External.RENROTRO.V1.getRechtsanwaltsDatenRequest request, System.AsyncCallback callback, object asyncState);
        
        Garnodex.Services.External.RENROTRO.V1.getRechtsanwaltsDatenResponse EndgetRechtsanwaltsDaten(System.IAsyncResult result);
    }
}

#pragma warning restore 1591
