/*
 * Client message inspector that copies a set of header name/value pairs into the HTTP request of
 * each outgoing message. After each reply, it refills a collection supplied by the caller with the
 * reply's HTTP response headers. Both collections are held by reference. The caller sees response
 * headers through the same object it passed in, and whatever CustomHeaders holds at send time is
 * what gets sent.
 */
namespace Garnodex.Communication.HttpCustomHeaders {
    using System.Collections.Specialized;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Dispatcher;

    /// <summary>
    /// Insert custom headers into WCF requests and handle response.
    /// </summary>
    public class HttpCustomHeadersMessageInspector : IClientMessageInspector {

        #region private fields
        NameValueCollection _CustomHeaders;
        NameValueCollection _ReponseHeaders;
        #endregion

        #region protected properties
        protected NameValueCollection CustomHeaders {
            get { return _CustomHeaders; }
        }
        protected NameValueCollection ResponseHeaders {
            get { return _ReponseHeaders; }
        }
        #endregion

        public HttpCustomHeadersMessageInspector(NameValueCollection customHeaders, NameValueCollection responseHeaders) {
            _CustomHeaders = customHeaders;
            _ReponseHeaders = responseHeaders;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState) {
            if (null != ResponseHeaders) {
                // Clearing first means the collection holds only the latest reply's headers, and
                // stays empty when the reply has no HTTP response property.
                ResponseHeaders.Clear();
                if (reply.Properties.TryGetValue(HttpResponseMessageProperty.Name, out var property))
                {
                    var prop = property as HttpResponseMessageProperty;
                    foreach (string key in prop.Headers)
                    {
                        ResponseHeaders[key] = prop.Headers[key];
                    }
                }
            }
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel) {
            HttpRequestMessageProperty httpRequestProperty;
            // Reuses an existing HTTP request property so headers set elsewhere are kept, and
            // otherwise adds a new one.
            if (request.Properties.TryGetValue(HttpRequestMessageProperty.Name, out var property))
            {
                httpRequestProperty = property as HttpRequestMessageProperty;
            }
            else
            {
                httpRequestProperty = new HttpRequestMessageProperty();
                request.Properties.Add(HttpRequestMessageProperty.Name, httpRequestProperty);
            }
            foreach (string key in CustomHeaders.Keys) {
                // The indexer replaces a header of the same name instead of adding a second value.
                httpRequestProperty.Headers[key] = CustomHeaders[key];
            }
            // No correlation state is returned, since AfterReceiveReply does not use it.
            return null;
        }

    }
}
