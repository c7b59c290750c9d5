using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Threading.Tasks;

namespace Garnodex.Services.External.WiEReG.WiEReGManagment
{
    // The register's extract port (document/literal, SOAP 1.1, XmlSerializer). Each operation sends one
    // element <Op>Request and receives one element <Op>Response of the namespace below; the ...1 classes
    // are the message contracts that carry them (the client in AuszugPortClient.cs unwraps them). The operations
    // that the program calls name the XmlSerializer themselves as well (Mono's WCF reads it only there), and
    // GetAuszug has no Task twin: its name would clash with the register's own GetAuszugAsync operation there.
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace = "http://brz.gv.at/namespace/wiereg", ConfigurationName = "WiEReGManagment.AuszugPort")]
    [XmlSerializerFormat(SupportFaults = true)]
    public interface AuszugPort
    {
        [OperationContract(Action = "", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        GetQueuedAuszugResponse1 GetQueuedAuszug(GetQueuedAuszugRequest1 request);

        [OperationContract(Action = "", ReplyAction = "*")]
        Task<GetQueuedAuszugResponse1> GetQueuedAuszugAsync(GetQueuedAuszugRequest1 request);

        [OperationContract(Action = "", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        GetAuszugResponse1 GetAuszug(GetAuszugRequest1 request);

        [OperationContract(Action = "", ReplyAction = "*")]
        GetAuszugAsyncResponse1 GetAuszugAsync(GetAuszugAsyncRequest1 request);

        [OperationContract(Action = "", ReplyAction = "*")]
        Task<GetAuszugAsyncResponse1> GetAuszugAsyncAsync(GetAuszugAsyncRequest1 request);

        [OperationContract(Action = "", ReplyAction = "*")]
        CPAnfrageStellenResponse1 CPAnfrageStellen(CPAnfrageStellenRequest1 request);

        [OperationContract(Action = "", ReplyAction = "*")]
        Task<CPAnfrageStellenResponse1> CPAnfrageStellenAsync(CPAnfrageStellenRequest1 request);

        [OperationContract(Action = "", ReplyAction = "*")]
        GetCPDokumentResponse1 GetCPDokument(GetCPDokumentRequest1 request);

        [OperationContract(Action = "", ReplyAction = "*")]
        Task<GetCPDokumentResponse1> GetCPDokumentAsync(GetCPDokumentRequest1 request);

        [OperationContract(Action = "", ReplyAction = "*")]
        GetCPAnfragenResponse1 GetCPAnfragen(GetCPAnfragenRequest1 request);

        [OperationContract(Action = "", ReplyAction = "*")]
        Task<GetCPAnfragenResponse1> GetCPAnfragenAsync(GetCPAnfragenRequest1 request);

        [OperationContract(Action = "", ReplyAction = "*")]
        SearchRTResponse1 SearchRT(SearchRTRequest1 request);

        [OperationContract(Action = "", ReplyAction = "*")]
        Task<SearchRTResponse1> SearchRTAsync(SearchRTRequest1 request);

        [OperationContract(Action = "", ReplyAction = "*")]
        RueckfrageResponse1 Rueckfrage(RueckfrageRequest1 request);

        [OperationContract(Action = "", ReplyAction = "*")]
        Task<RueckfrageResponse1> RueckfrageAsync(RueckfrageRequest1 request);
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = false)]
    public class GetQueuedAuszugRequest1
    {
        [MessageBodyMember(Namespace = "http://brz.gv.at/namespace/wiereg", Order = 0)]
        public GetQueuedAuszugRequest GetQueuedAuszugRequest;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = false)]
    public class GetQueuedAuszugResponse1
    {
        [MessageBodyMember(Namespace = "http://brz.gv.at/namespace/wiereg", Order = 0)]
        public GetQueuedAuszugResponse GetQueuedAuszugResponse;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = false)]
    public class GetAuszugRequest1
    {
        [MessageBodyMember(Namespace = "http://brz.gv.at/namespace/wiereg", Order = 0)]
        public GetAuszugRequest GetAuszugRequest;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = false)]
    public class GetAuszugResponse1
    {
        [MessageBodyMember(Namespace = "http://brz.gv.at/namespace/wiereg", Order = 0)]
        public GetAuszugResponse GetAuszugResponse;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = false)]
    public class GetAuszugAsyncRequest1
    {
        [MessageBodyMember(Namespace = "http://brz.gv.at/namespace/wiereg", Order = 0)]
        public GetAuszugAsyncRequest GetAuszugAsyncRequest;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = false)]
    public class GetAuszugAsyncResponse1
    {
        [MessageBodyMember(Namespace = "http://brz.gv.at/namespace/wiereg", Order = 0)]
        public GetAuszugAsyncResponse GetAuszugAsyncResponse;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = false)]
    public class CPAnfrageStellenRequest1
    {
        [MessageBodyMember(Namespace = "http://brz.gv.at/namespace/wiereg", Order = 0)]
        public CPAnfrageStellenRequest CPAnfrageStellenRequest;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = false)]
    public class CPAnfrageStellenResponse1
    {
        [MessageBodyMember(Namespace = "http://brz.gv.at/namespace/wiereg", Order = 0)]
        public CPAnfrageStellenResponse CPAnfrageStellenResponse;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = false)]
    public class GetCPDokumentRequest1
    {
        [MessageBodyMember(Namespace = "http://brz.gv.at/namespace/wiereg", Order = 0)]
        public GetCPDokumentRequest GetCPDokumentRequest;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = false)]
    public class GetCPDokumentResponse1
    {
        [MessageBodyMember(Namespace = "http://brz.gv.at/namespace/wiereg", Order = 0)]
        public GetCPDokumentResponse GetCPDokumentResponse;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = false)]
    public class GetCPAnfragenRequest1
    {
        [MessageBodyMember(Namespace = "http://brz.gv.at/namespace/wiereg", Order = 0)]
        public GetCPAnfragenRequest GetCPAnfragenRequest;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = false)]
    public class GetCPAnfragenResponse1
    {
        [MessageBodyMember(Namespace = "http://brz.gv.at/namespace/wiereg", Order = 0)]
        public GetCPAnfragenResponse GetCPAnfragenResponse;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = false)]
    public class SearchRTRequest1
    {
        [MessageBodyMember(Namespace = "http://brz.gv.at/namespace/wiereg", Order = 0)]
        public SearchRTRequest SearchRTRequest;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = false)]
    public class SearchRTResponse1
    {
        [MessageBodyMember(Namespace = "http://brz.gv.at/namespace/wiereg", Order = 0)]
        public SearchRTResponse SearchRTResponse;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = false)]
    public class RueckfrageRequest1
    {
        [MessageBodyMember(Namespace = "http://brz.gv.at/namespace/wiereg", Order = 0)]
        public RueckfrageRequest RueckfrageRequest;
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [MessageContract(IsWrapped = false)]
    public class RueckfrageResponse1
    {
        [MessageBodyMember(Namespace = "http://brz.gv.at/namespace/wiereg", Order = 0)]
        public RueckfrageResponse RueckfrageResponse;
    }
}
