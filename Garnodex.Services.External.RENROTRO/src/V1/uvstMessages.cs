// Message contracts and async completion arguments of the UVSt V1 ports (svcutil shape, unwrapped), written from the
// generated clients and contracts beside them (getZKAnfrage* in uvstEdiPortClient+zkProxyPortClient.cs shows the pattern; no WSDL in the repository).
namespace Garnodex.Services.External.RENROTRO.V1 {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getTeilnehmerInfoRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstAnfrageDaten TeilnehmerInfoRequest;

        public getTeilnehmerInfoRequest() {
        }

        public getTeilnehmerInfoRequest(UvstAnfrageDaten TeilnehmerInfoRequest) {
            this.TeilnehmerInfoRequest = TeilnehmerInfoRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getTeilnehmerInfoResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstAntwortDaten TeilnehmerInfoResponse;

        public getTeilnehmerInfoResponse() {
        }

        public getTeilnehmerInfoResponse(UvstAntwortDaten TeilnehmerInfoResponse) {
            this.TeilnehmerInfoResponse = TeilnehmerInfoResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class accountEntgeltRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="AccountEntgeltRequest", Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstAnfrageDaten AccountEntgeltRequest1;

        public accountEntgeltRequest() {
        }

        public accountEntgeltRequest(UvstAnfrageDaten AccountEntgeltRequest1) {
            this.AccountEntgeltRequest1 = AccountEntgeltRequest1;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class accountEntgeltResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="AccountEntgeltResponse", Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstAntwortDaten AccountEntgeltResponse1;

        public accountEntgeltResponse() {
        }

        public accountEntgeltResponse(UvstAntwortDaten AccountEntgeltResponse1) {
            this.AccountEntgeltResponse1 = AccountEntgeltResponse1;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getUserCredentialsRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstAnfrageDaten UserCredentialsRequest;

        public getUserCredentialsRequest() {
        }

        public getUserCredentialsRequest(UvstAnfrageDaten UserCredentialsRequest) {
            this.UserCredentialsRequest = UserCredentialsRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getUserCredentialsResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstAntwortDaten UserCredentialsResponse;

        public getUserCredentialsResponse() {
        }

        public getUserCredentialsResponse(UvstAntwortDaten UserCredentialsResponse) {
            this.UserCredentialsResponse = UserCredentialsResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getTransactionInfoRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstAnfrageDaten TransactionInfoRequest;

        public getTransactionInfoRequest() {
        }

        public getTransactionInfoRequest(UvstAnfrageDaten TransactionInfoRequest) {
            this.TransactionInfoRequest = TransactionInfoRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getTransactionInfoResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstAntwortDaten TransactionInfoResponse;

        public getTransactionInfoResponse() {
        }

        public getTransactionInfoResponse(UvstAntwortDaten TransactionInfoResponse) {
            this.TransactionInfoResponse = TransactionInfoResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getTransactionDataRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstAnfrageDaten TransactionDataRequest;

        public getTransactionDataRequest() {
        }

        public getTransactionDataRequest(UvstAnfrageDaten TransactionDataRequest) {
            this.TransactionDataRequest = TransactionDataRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getTransactionDataResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstAntwortDaten TransactionDataResponse;

        public getTransactionDataResponse() {
        }

        public getTransactionDataResponse(UvstAntwortDaten TransactionDataResponse) {
            this.TransactionDataResponse = TransactionDataResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getTransactionUnfetchedRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstAnfrageDaten TransactionUnfetchedRequest;

        public getTransactionUnfetchedRequest() {
        }

        public getTransactionUnfetchedRequest(UvstAnfrageDaten TransactionUnfetchedRequest) {
            this.TransactionUnfetchedRequest = TransactionUnfetchedRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getTransactionUnfetchedResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstAntwortDaten TransactionUnfetchedResponse;

        public getTransactionUnfetchedResponse() {
        }

        public getTransactionUnfetchedResponse(UvstAntwortDaten TransactionUnfetchedResponse) {
            this.TransactionUnfetchedResponse = TransactionUnfetchedResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class manageCertificateRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="ManageCertificateRequest", Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstAnfrageDaten ManageCertificateRequest1;

        public manageCertificateRequest() {
        }

        public manageCertificateRequest(UvstAnfrageDaten ManageCertificateRequest1) {
            this.ManageCertificateRequest1 = ManageCertificateRequest1;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class manageCertificateResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Name="ManageCertificateResponse", Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstAntwortDaten ManageCertificateResponse1;

        public manageCertificateResponse() {
        }

        public manageCertificateResponse(UvstAntwortDaten ManageCertificateResponse1) {
            this.ManageCertificateResponse1 = ManageCertificateResponse1;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getLogsRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstAnfrageDaten LogsRequest;

        public getLogsRequest() {
        }

        public getLogsRequest(UvstAnfrageDaten LogsRequest) {
            this.LogsRequest = LogsRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getLogsResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstAntwortDaten LogsResponse;

        public getLogsResponse() {
        }

        public getLogsResponse(UvstAntwortDaten LogsResponse) {
            this.LogsResponse = LogsResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getErvTnvzStatusRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstAnfrageDaten ErvTnvzGetStatusRequest;

        public getErvTnvzStatusRequest() {
        }

        public getErvTnvzStatusRequest(UvstAnfrageDaten ErvTnvzGetStatusRequest) {
            this.ErvTnvzGetStatusRequest = ErvTnvzGetStatusRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getErvTnvzStatusResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstAntwortDaten ErvTnvzGetStatusResponse;

        public getErvTnvzStatusResponse() {
        }

        public getErvTnvzStatusResponse(UvstAntwortDaten ErvTnvzGetStatusResponse) {
            this.ErvTnvzGetStatusResponse = ErvTnvzGetStatusResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class setErvTnvzStatusRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstAnfrageDaten ErvTnvzSetStatusRequest;

        public setErvTnvzStatusRequest() {
        }

        public setErvTnvzStatusRequest(UvstAnfrageDaten ErvTnvzSetStatusRequest) {
            this.ErvTnvzSetStatusRequest = ErvTnvzSetStatusRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class setErvTnvzStatusResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstAntwortDaten ErvTnvzSetStatusResponse;

        public setErvTnvzStatusResponse() {
        }

        public setErvTnvzStatusResponse(UvstAntwortDaten ErvTnvzSetStatusResponse) {
            this.ErvTnvzSetStatusResponse = ErvTnvzSetStatusResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getRechtsanwaltsDatenRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstAnfrageDaten RechtsanwaltsDatenRequest;

        public getRechtsanwaltsDatenRequest() {
        }

        public getRechtsanwaltsDatenRequest(UvstAnfrageDaten RechtsanwaltsDatenRequest) {
            this.RechtsanwaltsDatenRequest = RechtsanwaltsDatenRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getRechtsanwaltsDatenResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstAntwortDaten RechtsanwaltsDatenResponse;

        public getRechtsanwaltsDatenResponse() {
        }

        public getRechtsanwaltsDatenResponse(UvstAntwortDaten RechtsanwaltsDatenResponse) {
            this.RechtsanwaltsDatenResponse = RechtsanwaltsDatenResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getBevAnfrageRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstAbfrageDaten BevAbfrageRequest;

        public getBevAnfrageRequest() {
        }

        public getBevAnfrageRequest(UvstAbfrageDaten BevAbfrageRequest) {
            this.BevAbfrageRequest = BevAbfrageRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getBevAnfrageResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstErgebnisDaten BevAbfrageResponse;

        public getBevAnfrageResponse() {
        }

        public getBevAnfrageResponse(UvstErgebnisDaten BevAbfrageResponse) {
            this.BevAbfrageResponse = BevAbfrageResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getEdiAnfrageRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstAbfrageDaten EdiAbfrageRequest;

        public getEdiAnfrageRequest() {
        }

        public getEdiAnfrageRequest(UvstAbfrageDaten EdiAbfrageRequest) {
            this.EdiAbfrageRequest = EdiAbfrageRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getEdiAnfrageResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstErgebnisDaten EdiAbfrageResponse;

        public getEdiAnfrageResponse() {
        }

        public getEdiAnfrageResponse(UvstErgebnisDaten EdiAbfrageResponse) {
            this.EdiAbfrageResponse = EdiAbfrageResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getElakAnfrageRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstAbfrageDaten ElakAbfrageRequest;

        public getElakAnfrageRequest() {
        }

        public getElakAnfrageRequest(UvstAbfrageDaten ElakAbfrageRequest) {
            this.ElakAbfrageRequest = ElakAbfrageRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getElakAnfrageResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstErgebnisDaten ElakAbfrageResponse;

        public getElakAnfrageResponse() {
        }

        public getElakAnfrageResponse(UvstErgebnisDaten ElakAbfrageResponse) {
            this.ElakAbfrageResponse = ElakAbfrageResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getFdbAnfrageRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstAbfrageDaten FdbAbfrageRequest;

        public getFdbAnfrageRequest() {
        }

        public getFdbAnfrageRequest(UvstAbfrageDaten FdbAbfrageRequest) {
            this.FdbAbfrageRequest = FdbAbfrageRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getFdbAnfrageResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstErgebnisDaten FdbAbfrageResponse;

        public getFdbAnfrageResponse() {
        }

        public getFdbAnfrageResponse(UvstErgebnisDaten FdbAbfrageResponse) {
            this.FdbAbfrageResponse = FdbAbfrageResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getGdbAnfrageRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstAbfrageDaten GdbAbfrageRequest;

        public getGdbAnfrageRequest() {
        }

        public getGdbAnfrageRequest(UvstAbfrageDaten GdbAbfrageRequest) {
            this.GdbAbfrageRequest = GdbAbfrageRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getGdbAnfrageResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstErgebnisDaten GdbAbfrageResponse;

        public getGdbAnfrageResponse() {
        }

        public getGdbAnfrageResponse(UvstErgebnisDaten GdbAbfrageResponse) {
            this.GdbAbfrageResponse = GdbAbfrageResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getZgrAnfrageRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstAbfrageDaten ZgrAbfrageRequest;

        public getZgrAnfrageRequest() {
        }

        public getZgrAnfrageRequest(UvstAbfrageDaten ZgrAbfrageRequest) {
            this.ZgrAbfrageRequest = ZgrAbfrageRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getZgrAnfrageResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstErgebnisDaten ZgrAbfrageResponse;

        public getZgrAnfrageResponse() {
        }

        public getZgrAnfrageResponse(UvstErgebnisDaten ZgrAbfrageResponse) {
            this.ZgrAbfrageResponse = ZgrAbfrageResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getZmrAnfrageRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstAbfrageDaten ZmrAbfrageRequest;

        public getZmrAnfrageRequest() {
        }

        public getZmrAnfrageRequest(UvstAbfrageDaten ZmrAbfrageRequest) {
            this.ZmrAbfrageRequest = ZmrAbfrageRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getZmrAnfrageResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://uvst.at/sws/typen", Order=0)]
        public UvstErgebnisDaten ZmrAbfrageResponse;

        public getZmrAnfrageResponse() {
        }

        public getZmrAnfrageResponse(UvstErgebnisDaten ZmrAbfrageResponse) {
            this.ZmrAbfrageResponse = ZmrAbfrageResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class getTeilnehmerInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public getTeilnehmerInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UvstAntwortDaten Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UvstAntwortDaten)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class accountEntgeltCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public accountEntgeltCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UvstAntwortDaten Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UvstAntwortDaten)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class getUserCredentialsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public getUserCredentialsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UvstAntwortDaten Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UvstAntwortDaten)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class getTransactionInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public getTransactionInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UvstAntwortDaten Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UvstAntwortDaten)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class getTransactionDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public getTransactionDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UvstAntwortDaten Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UvstAntwortDaten)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class getTransactionUnfetchedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public getTransactionUnfetchedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UvstAntwortDaten Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UvstAntwortDaten)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class manageCertificateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public manageCertificateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UvstAntwortDaten Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UvstAntwortDaten)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class getLogsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public getLogsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UvstAntwortDaten Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UvstAntwortDaten)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class getErvTnvzStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public getErvTnvzStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UvstAntwortDaten Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UvstAntwortDaten)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class setErvTnvzStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public setErvTnvzStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UvstAntwortDaten Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UvstAntwortDaten)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class getRechtsanwaltsDatenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public getRechtsanwaltsDatenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UvstAntwortDaten Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UvstAntwortDaten)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class getEdiAnfrageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public getEdiAnfrageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UvstErgebnisDaten Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UvstErgebnisDaten)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class getFdbAnfrageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public getFdbAnfrageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UvstErgebnisDaten Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UvstErgebnisDaten)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class getGdbAnfrageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public getGdbAnfrageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UvstErgebnisDaten Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UvstErgebnisDaten)(this.results[0]));
            }
        }
    }
}
