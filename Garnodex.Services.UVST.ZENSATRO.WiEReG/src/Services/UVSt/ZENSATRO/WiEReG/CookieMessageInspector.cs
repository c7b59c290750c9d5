/*
 * Adds one fixed cookie to the HTTP Cookie header of every request a WCF client sends: once the
 * behavior is on an endpoint, ApplyClientBehavior registers the instance as inspector and
 * BeforeSendRequest edits each outgoing message; replies pass unchanged.
 */
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Garnodex.Services.UVSt.ZENSATRO.WiEReG
{
  /// <summary>
  /// Endpoint behavior that sends the given cookie ("name=value") in the HTTP header of every request of the client.
  /// </summary>
  public class CookieMessageInspector : IEndpointBehavior, IClientMessageInspector
  {
    private readonly string _Cookie;

    public CookieMessageInspector(string cookie)
    {
      _Cookie = cookie;
    }

    public object BeforeSendRequest(ref Message request, IClientChannel channel)
    {
      HttpRequestMessageProperty http;
      // Reuses an HTTP property already on the message, so headers set before are kept; a new one
      // is added only when none exists.
      if (request.Properties.TryGetValue(HttpRequestMessageProperty.Name, out var property))
        http = (HttpRequestMessageProperty)property;
      else
      {
        http = new HttpRequestMessageProperty();
        request.Properties.Add(HttpRequestMessageProperty.Name, http);
      }

      var cookies = http.Headers[HttpRequestHeader.Cookie];
      // Appends after existing cookies with "; ", so "a=1" and a given "sid=42" give "a=1;
      // sid=42"; with no cookie there, the given one stands alone.
      http.Headers[HttpRequestHeader.Cookie] = string.IsNullOrEmpty(cookies) ? _Cookie : cookies + "; " + _Cookie;
      return null;
    }

    public void AfterReceiveReply(ref Message reply, object correlationState) { }

    public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
    {
      clientRuntime.MessageInspectors.Add(this);
    }

    public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }
    public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }
    public void Validate(ServiceEndpoint endpoint) { }
  }
}
