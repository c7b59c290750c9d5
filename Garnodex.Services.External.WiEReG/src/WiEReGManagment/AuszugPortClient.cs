using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading.Tasks;
using System.ServiceModel;

namespace Garnodex.Services.External.WiEReG.WiEReGManagment
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    public class AuszugPortClient : ClientBase<AuszugPort>, AuszugPort
    {
        public AuszugPortClient()
        {
        }

        public AuszugPortClient(string endpointConfigurationName)
          : base(endpointConfigurationName)
        {
        }

        public AuszugPortClient(string endpointConfigurationName, string remoteAddress)
          : base(endpointConfigurationName, remoteAddress)
        {
        }

        public AuszugPortClient(string endpointConfigurationName, EndpointAddress remoteAddress)
          : base(endpointConfigurationName, remoteAddress)
        {
        }

        public AuszugPortClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
          : base(binding, remoteAddress)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetQueuedAuszugResponse1 AuszugPort.GetQueuedAuszug(GetQueuedAuszugRequest1 request)
        {
            return this.Channel.GetQueuedAuszug(request);
        }

        public GetQueuedAuszugResponse GetQueuedAuszug(GetQueuedAuszugRequest GetQueuedAuszugRequest)
        {
            GetQueuedAuszugRequest1 request = new GetQueuedAuszugRequest1();
            request.GetQueuedAuszugRequest = GetQueuedAuszugRequest;
            return ((AuszugPort)this).GetQueuedAuszug(request).GetQueuedAuszugResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<GetQueuedAuszugResponse1> AuszugPort.GetQueuedAuszugAsync(GetQueuedAuszugRequest1 request)
        {
            return this.Channel.GetQueuedAuszugAsync(request);
        }

        public Task<GetQueuedAuszugResponse1> GetQueuedAuszugAsync(GetQueuedAuszugRequest GetQueuedAuszugRequest)
        {
            GetQueuedAuszugRequest1 request = new GetQueuedAuszugRequest1();
            request.GetQueuedAuszugRequest = GetQueuedAuszugRequest;
            return ((AuszugPort)this).GetQueuedAuszugAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetAuszugResponse1 AuszugPort.GetAuszug(GetAuszugRequest1 request)
        {
            return this.Channel.GetAuszug(request);
        }

        public GetAuszugResponse GetAuszug(GetAuszugRequest GetAuszugRequest)
        {
            GetAuszugRequest1 request = new GetAuszugRequest1();
            request.GetAuszugRequest = GetAuszugRequest;
            return ((AuszugPort)this).GetAuszug(request).GetAuszugResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetAuszugAsyncResponse1 AuszugPort.GetAuszugAsync(GetAuszugAsyncRequest1 request)
        {
            return this.Channel.GetAuszugAsync(request);
        }

        public GetAuszugAsyncResponse GetAuszugAsync(GetAuszugAsyncRequest GetAuszugAsyncRequest)
        {
            GetAuszugAsyncRequest1 request = new GetAuszugAsyncRequest1();
            request.GetAuszugAsyncRequest = GetAuszugAsyncRequest;
            return ((AuszugPort)this).GetAuszugAsync(request).GetAuszugAsyncResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<GetAuszugAsyncResponse1> AuszugPort.GetAuszugAsyncAsync(GetAuszugAsyncRequest1 request)
        {
            return this.Channel.GetAuszugAsyncAsync(request);
        }

        public Task<GetAuszugAsyncResponse1> GetAuszugAsyncAsync(GetAuszugAsyncRequest GetAuszugAsyncRequest)
        {
            GetAuszugAsyncRequest1 request = new GetAuszugAsyncRequest1();
            request.GetAuszugAsyncRequest = GetAuszugAsyncRequest;
            return ((AuszugPort)this).GetAuszugAsyncAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        CPAnfrageStellenResponse1 AuszugPort.CPAnfrageStellen(CPAnfrageStellenRequest1 request)
        {
            return this.Channel.CPAnfrageStellen(request);
        }

        public CPAnfrageStellenResponse CPAnfrageStellen(CPAnfrageStellenRequest CPAnfrageStellenRequest)
        {
            CPAnfrageStellenRequest1 request = new CPAnfrageStellenRequest1();
            request.CPAnfrageStellenRequest = CPAnfrageStellenRequest;
            return ((AuszugPort)this).CPAnfrageStellen(request).CPAnfrageStellenResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<CPAnfrageStellenResponse1> AuszugPort.CPAnfrageStellenAsync(CPAnfrageStellenRequest1 request)
        {
            return this.Channel.CPAnfrageStellenAsync(request);
        }

        public Task<CPAnfrageStellenResponse1> CPAnfrageStellenAsync(CPAnfrageStellenRequest CPAnfrageStellenRequest)
        {
            CPAnfrageStellenRequest1 request = new CPAnfrageStellenRequest1();
            request.CPAnfrageStellenRequest = CPAnfrageStellenRequest;
            return ((AuszugPort)this).CPAnfrageStellenAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetCPDokumentResponse1 AuszugPort.GetCPDokument(GetCPDokumentRequest1 request)
        {
            return this.Channel.GetCPDokument(request);
        }

        public GetCPDokumentResponse GetCPDokument(GetCPDokumentRequest GetCPDokumentRequest)
        {
            GetCPDokumentRequest1 request = new GetCPDokumentRequest1();
            request.GetCPDokumentRequest = GetCPDokumentRequest;
            return ((AuszugPort)this).GetCPDokument(request).GetCPDokumentResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<GetCPDokumentResponse1> AuszugPort.GetCPDokumentAsync(GetCPDokumentRequest1 request)
        {
            return this.Channel.GetCPDokumentAsync(request);
        }

        public Task<GetCPDokumentResponse1> GetCPDokumentAsync(GetCPDokumentRequest GetCPDokumentRequest)
        {
            GetCPDokumentRequest1 request = new GetCPDokumentRequest1();
            request.GetCPDokumentRequest = GetCPDokumentRequest;
            return ((AuszugPort)this).GetCPDokumentAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetCPAnfragenResponse1 AuszugPort.GetCPAnfragen(GetCPAnfragenRequest1 request)
        {
            return this.Channel.GetCPAnfragen(request);
        }

        public GetCPAnfragenResponse GetCPAnfragen(GetCPAnfragenRequest GetCPAnfragenRequest)
        {
            GetCPAnfragenRequest1 request = new GetCPAnfragenRequest1();
            request.GetCPAnfragenRequest = GetCPAnfragenRequest;
            return ((AuszugPort)this).GetCPAnfragen(request).GetCPAnfragenResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<GetCPAnfragenResponse1> AuszugPort.GetCPAnfragenAsync(GetCPAnfragenRequest1 request)
        {
            return this.Channel.GetCPAnfragenAsync(request);
        }

        public Task<GetCPAnfragenResponse1> GetCPAnfragenAsync(GetCPAnfragenRequest GetCPAnfragenRequest)
        {
            GetCPAnfragenRequest1 request = new GetCPAnfragenRequest1();
            request.GetCPAnfragenRequest = GetCPAnfragenRequest;
            return ((AuszugPort)this).GetCPAnfragenAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SearchRTResponse1 AuszugPort.SearchRT(SearchRTRequest1 request)
        {
            return this.Channel.SearchRT(request);
        }

        public SearchRTResponse SearchRT(SearchRTRequest SearchRTRequest)
        {
            SearchRTRequest1 request = new SearchRTRequest1();
            request.SearchRTRequest = SearchRTRequest;
            return ((AuszugPort)this).SearchRT(request).SearchRTResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<SearchRTResponse1> AuszugPort.SearchRTAsync(SearchRTRequest1 request)
        {
            return this.Channel.SearchRTAsync(request);
        }

        public Task<SearchRTResponse1> SearchRTAsync(SearchRTRequest SearchRTRequest)
        {
            SearchRTRequest1 request = new SearchRTRequest1();
            request.SearchRTRequest = SearchRTRequest;
            return ((AuszugPort)this).SearchRTAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        RueckfrageResponse1 AuszugPort.Rueckfrage(RueckfrageRequest1 request)
        {
            return this.Channel.Rueckfrage(request);
        }

        public RueckfrageResponse Rueckfrage(RueckfrageRequest RueckfrageRequest)
        {
            RueckfrageRequest1 request = new RueckfrageRequest1();
            request.RueckfrageRequest = RueckfrageRequest;
            return ((AuszugPort)this).Rueckfrage(request).RueckfrageResponse;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<RueckfrageResponse1> AuszugPort.RueckfrageAsync(RueckfrageRequest1 request)
        {
            return this.Channel.RueckfrageAsync(request);
        }

        public Task<RueckfrageResponse1> RueckfrageAsync(RueckfrageRequest RueckfrageRequest)
        {
            RueckfrageRequest1 request = new RueckfrageRequest1();
            request.RueckfrageRequest = RueckfrageRequest;
            return ((AuszugPort)this).RueckfrageAsync(request);
        }
    }
}
