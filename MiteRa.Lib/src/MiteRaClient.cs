/*
 * A client for an HTTP service that signs and encrypts outgoing XML documents or streams and
 * verifies and decrypts the responses. A caller passes SendAsync a URL template, a body and a
 * header dictionary. That dictionary also carries control entries that are removed before the
 * request is sent, and on return it holds the status code, the response headers and any generated
 * encryption key. Every request goes through one static HttpClient, built on first use from the
 * settings of the calling instance. The certificate is loaded from the settings file once per
 * instance and is used for signing, encryption, verification and decryption.
 */
namespace MiteRa.Lib
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Net.Security;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;
    using System.Threading.Tasks;
    using System.Xml;

    public class MiteRaClient
    {
        /// <summary>
        /// These are control keys in the caller's header dictionary and in response headers. The
        /// encryptionkey and sigdoc entries are taken out of the request headers, and wrappedkey is
        /// looked up on the response.
        /// </summary>
        private const String _EncryptionKey = "encryptionkey";
        private const String _WrappedKey = "wrappedkey";
        private const String _SigningDocument = "sigdoc";

        private MiteRaClientSettings _Settings;
        /// <summary>
        /// This field is static, so the proxy and log settings of whichever instance first calls
        /// GetClient apply to all instances afterwards.
        /// </summary>
        private static HttpClient _Client;
        private X509Certificate2 _Cert;

        public MiteRaClient(MiteRaClientSettings settings)
        {
            // Each required setting that is blank throws a NullReferenceException named after that
            // setting. Proxy, LogDir, Archivium and ForceEncryption are optional.
            this._Settings = settings ?? throw new ArgumentNullException(nameof(settings));

            if (String.IsNullOrWhiteSpace(this._Settings.CertPassword))
            {
                throw new NullReferenceException("CertPassword");
            }

            if (String.IsNullOrWhiteSpace(this._Settings.CertPath))
            {
                throw new NullReferenceException("CertPath");
            }

            if (String.IsNullOrWhiteSpace(this._Settings.User))
            {
                throw new NullReferenceException("User");
            }

            if (String.IsNullOrWhiteSpace(this._Settings.Role))
            {
                throw new NullReferenceException("Role");
            }

            if (String.IsNullOrWhiteSpace(this._Settings.Host))
            {
                throw new NullReferenceException("Host");
            }
        }

        private HttpClient GetClient()
        {
            if (MiteRaClient._Client == null)
            {
                HttpMessageHandler handler = new HttpClientHandler();
                if (handler is HttpClientHandler httpHandler && this._Settings.Proxy != null)
                {
                    httpHandler.Proxy = this._Settings.Proxy;
                }

                if (!String.IsNullOrWhiteSpace(this._Settings.LogDir))
                {
                    // The LoggingHandler wraps the HttpClientHandler, so it logs each request
                    // before it reaches the network handler and sees the response after it.
                    handler = new LoggingHandler(handler, this._Settings.LogDir);
                }

                MiteRaClient._Client = new HttpClient(handler);
            }
            return MiteRaClient._Client;
        }

        /// <summary>
        /// For example, a GET to a URL containing "/image" asks for application/octet-stream, while
        /// a POST to the same URL asks for the vendor XML type. Which vendor type is used depends
        /// on the Archivium setting.
        /// </summary>
        private HttpRequestMessage GetMessage(HttpMethod method, String url, ref Dictionary<String, List<String>> headers, Boolean addAuth)
        {
            HttpRequestMessage message = new HttpRequestMessage(method, url);

            //SOS: service currently returns an error if the correct accept headers are not being sent
            if (url.Contains("/image") || url.Contains("/distribution"))
            {
                if (method == HttpMethod.Get)
                {
                    message.Headers.Add("Accept", "application/octet-stream");
                }
                else
                {
                    message.Headers.Add("Accept", this._Settings.Archivium ? "application/vnd.archivium-v3+xml" : "application/vnd.mitera-v3+xml");
                }
            }
            else
            {
                message.Headers.Add("Accept", this._Settings.Archivium ? "application/vnd.archivium-v3+xml" : "application/vnd.mitera-v3+xml");
            }

            // SendAsync passes false for XmlDocument bodies, which are signed with an XML
            // signature instead. The token is built from the URL after its placeholders have been
            // replaced.
            if (addAuth)
            {
                message.Headers.Add("Authorization", Auth.GetAuthorizationHeader(url, this._Settings.User, this._Settings.Role,
                    this._Settings.CertPath, this._Settings.CertPassword, this._Settings.Archivium ? "ARCHIVIUM" : "MITERA"));
            }

            if (headers?.Count > 0)
            {
                foreach (var kv in headers)
                {
                    // The caller's extra headers are added after Accept and Authorization. Add
                    // throws if a value is not valid for a request header.
                    message.Headers.Add(kv.Key, kv.Value);
                }

                headers.Clear(); // reset headers otherwise there might be an error that the overrided sent headers are already set before
            }

            return message;
        }

        private String ReplaceVariablesInUrl(String url)
        {
            url = url.Replace("{host}", this._Settings.Host).Replace("{tln}", this._Settings.User).Replace("{rle}", this._Settings.Role);
            return url;
        }

        public String GetToken(String url)
        {
            url = this.ReplaceVariablesInUrl(url);

            return Auth.GetAuthorizationHeader(url, this._Settings.User, this._Settings.Role,
                    this._Settings.CertPath, this._Settings.CertPassword, this._Settings.Archivium ? "ARCHIVIUM" : "MITERA");
        }

        /// <summary>
        /// The elements to encrypt are chosen before signing. The signature is then checked with
        /// the same certificate, and a failed check throws before any encryption. Encryption runs
        /// with ForceEncryption false, and the key it generates is discarded. The certificate is
        /// loaded from the file on each call instead of coming from GetCert.
        /// </summary>
        public void SignXml(XmlDocument xml)
        {
            var affected = Encryption.GetElementsToEncrypt(xml);
            var owncert = new X509Certificate2(this._Settings.CertPath, this._Settings.CertPassword);
            string ns = this._Settings.Archivium ? "http://www.archivium.at/v3" : "http://www.mitera.at/r8";
            Sign.SignXml(xml, this._Settings.User, this._Settings.Role, owncert, ns);
            if (!Sign.VerifySignedXml(xml, owncert))
            {
                throw new Exception("Failed to sign xml");
            }

            Encryption.Encrypt(xml, owncert, affected, false, "DossierKey", out Byte[] encryptionKey);
        }

        public void DecryptXml(XmlDocument xml)
        {
            Encryption.Decrypt(xml, new X509Certificate2(this._Settings.CertPath, this._Settings.CertPassword));
        }

        /// <summary>
        /// Dictionary.Add throws on a key that is already present. The dictionary normally holds
        /// only "StatusCode" here, because GetMessage cleared the caller's entries.
        /// </summary>
        private void GetResponseHeaders(HttpResponseMessage message, Dictionary<String, List<String>> dic)
        {
            foreach (var header in message.Headers)
            {
                dic.Add(header.Key, header.Value.ToList());
            }
            if (message.Content?.Headers != null)
            {
                foreach (var header in message.Content.Headers)
                {
                    dic.Add(header.Key, header.Value.ToList());
                }
            }
        }

        /// <summary>
        /// The returned object is an XmlDocument when an XML response parses and decrypts, and a
        /// Stream otherwise. A null body sends no content. A Stream body is sent as octet-stream,
        /// encrypted first if an encryption key was supplied. An XmlDocument body is signed,
        /// encrypted and sent as vendor XML. The caller's dictionary is both the input headers and
        /// the output for response data.
        /// </summary>
        public async Task<Object> SendAsync(HttpMethod method, String url, Object body, Dictionary<String, List<String>> headers)
        {
            if (String.IsNullOrWhiteSpace(url))
            {
                throw new ArgumentNullException("url");
            }

            HttpClient client = this.GetClient();
            url = this.ReplaceVariablesInUrl(url);

            Byte[] encryptionKey = null;
            if (headers != null && headers.ContainsKey(MiteRaClient._EncryptionKey))
            {
                // Only the first value is used. For example, "AAEC" decodes to the three bytes 0,
                // 1 and 2. The entry is removed so that it is not sent as an HTTP header.
                encryptionKey = Convert.FromBase64String(headers[MiteRaClient._EncryptionKey].FirstOrDefault());
                headers.Remove(MiteRaClient._EncryptionKey);
            }

            String signingFile = null;
            if (headers != null && headers.ContainsKey(MiteRaClient._SigningDocument))
            {
                // This is a file path. When set, its contents are covered by the XML signature
                // through an external reference.
                signingFile = headers[MiteRaClient._SigningDocument].FirstOrDefault();
                headers.Remove(MiteRaClient._SigningDocument);
            }

            // The dictionary is passed by reference, and GetMessage clears it after copying its
            // entries, so from here on it only gathers response data.
            using (HttpRequestMessage requestMessage = this.GetMessage(method, url, ref headers, !(body is XmlDocument)))
            {
                HttpResponseMessage result;
                if (body == null)
                {
                    result = await client.SendAsync(requestMessage);
                }
                else if (body is Stream stream)
                {
                    HttpContent content;
                    if (encryptionKey != null)
                    {
                        Stream randomStream = await Encryption.EncryptStream(stream, this.GetCert(), encryptionKey);
                        // The key is cleared after use so that it is not echoed back to the caller
                        // in the response headers.
                        encryptionKey = null;
                        content = new StreamContent(randomStream);
                    }
                    else
                    {
                        content = new StreamContent(stream);
                    }

                    content.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
                    requestMessage.Content = content;
                    result = await client.SendAsync(requestMessage);
                }
                else if (body is XmlDocument xmlDoc)
                {
                    // The elements to encrypt are collected before the signature is added to the
                    // document.
                    var affected = Encryption.GetElementsToEncrypt(xmlDoc);

                    String ns = this._Settings.Archivium ? "http://www.archivium.at/v3" : "http://www.mitera.at/r8";
                    if (!String.IsNullOrWhiteSpace(signingFile))
                    {
                        using (FileStream fs = new FileStream(signingFile, FileMode.Open, FileAccess.Read))
                        {
                            // The signature references the file contents under the URI
                            // "file:document.pdf". The file is opened read-only and closed as soon
                            // as signing finishes.
                            Sign.SignXml(xmlDoc, this._Settings.User, this._Settings.Role, this.GetCert(), ns, new ExternalSigningReference(fs, "file:document.pdf", ns + "#document"));
                        }
                    }
                    else
                    {
                        Sign.SignXml(xmlDoc, this._Settings.User, this._Settings.Role, this.GetCert(), ns);
                    }

                    // This replaces encryptionKey with the key from Encrypt, which is later
                    // returned base64-encoded under "encryptionkey" in the caller's dictionary.
                    Encryption.Encrypt(xmlDoc, this.GetCert(), affected, this._Settings.ForceEncryption, "DossierKey", out encryptionKey);

                    using (MemoryStream ms = new MemoryStream())
                    {
                        // Passing false leaves out the byte order mark, so the body starts
                        // directly with the XML.
                        UTF8Encoding utf8 = new UTF8Encoding(false);
                        using (StreamWriter sw = new StreamWriter(ms, utf8))
                        {
                            xmlDoc.Save(sw);
                            // The memory stream is rewound so that the reader reads the saved XML
                            // from its start.
                            sw.BaseStream.Position = 0;
                            using (var reader = new StreamReader(ms, utf8, false))
                            {
                                var cont = new StringContent(await reader.ReadToEndAsync(), utf8, this._Settings.Archivium ? "application/vnd.archivium-v3+xml" : "application/vnd.mitera-v3+xml");
                                requestMessage.Content = cont;
                                result = await client.SendAsync(requestMessage);
                            }
                        }
                    }
                }
                else
                {
                    result = null;
                }

                // check statuscode
                await this.ThrowIfFailedException(result);

                if (headers != null)
                {
                    // The numeric code is stored as text, for example "201" for Created.
                    headers.Add("StatusCode", new List<String>() { ((int)result.StatusCode).ToString() });
                    this.GetResponseHeaders(result, headers);

                    if (encryptionKey != null)
                    {
                        headers[MiteRaClient._EncryptionKey] = new List<String>() { Convert.ToBase64String(encryptionKey) };
                    }
                }

                // If parsing, decryption or signature stripping throws, the catch falls back to
                // returning the body as a stream. This covers XML-typed responses that hold binary
                // content.
                if (this.IsXmlDocument(result.Content))
                {
                    try
                    {
                        XmlDocument doc = await this.GetDocumentFromResponseAsync(result.Content);
                        X509Certificate2 sigCert = this.GetCert();
                        // verify signature
                        Sign.VerifySignedXml(doc, sigCert);
                        // Decryption runs before StripSignature, so encrypted parts are restored
                        // while the signature is still in the document.
                        Encryption.Decrypt(doc, sigCert);
                        Sign.StripSignature(doc);

                        return doc;
                    }
                    catch
                    {
                        // try to get the document not as xml document -> could e.g. return pdfga / docx etc...
                        return await this.DecryptContent(result, this.GetCert());
                    }
                }
                else
                {
                    return await this.DecryptContent(result, this.GetCert());
                }
            }
        }

        /// <summary>
        /// The certificate is loaded once per instance and reused by every later call.
        /// </summary>
        private X509Certificate2 GetCert()
        {
            if (this._Cert == null)
            {
                this._Cert = new X509Certificate2(this._Settings.CertPath, this._Settings.CertPassword);
            }
            return this._Cert;
        }

        /// <summary>
        /// The wrapped key is looked up first in the response headers and then in the content
        /// headers. Without one, the body is copied unchanged into a MemoryStream. With one, the
        /// key and the certificate decrypt the body stream.
        /// </summary>
        private async Task<Stream> DecryptContent(HttpResponseMessage result, X509Certificate2 cert)
        {
            String wrappedKey = null;
            if (result.Headers.Contains(MiteRaClient._WrappedKey))
            {
                wrappedKey = result.Headers.GetValues(MiteRaClient._WrappedKey).FirstOrDefault();
            }

            if (String.IsNullOrWhiteSpace(wrappedKey) && result.Content != null && result.Content.Headers.Contains(MiteRaClient._WrappedKey))
            {
                wrappedKey = result.Content.Headers.GetValues(MiteRaClient._WrappedKey).FirstOrDefault();
            }

            if (String.IsNullOrWhiteSpace(wrappedKey))
            {
                return new MemoryStream(await result.Content.ReadAsByteArrayAsync());
            }
            else
            {
                return await Encryption.DecryptStream(await result.Content.ReadAsStreamAsync(), wrappedKey, cert);
            }
        }

        /// <summary>
        /// The body is read only when a positive Content-Length is present. For example, a 404 with
        /// no length throws with the message "StatusCode 404: No Body".
        /// </summary>
        private async Task ThrowIfFailedException(HttpResponseMessage message)
        {
            if (!message.IsSuccessStatusCode)
            {
                String body = "No Body";
                if (message.Content?.Headers?.ContentLength > 0)
                {
                    // try to get body
                    body = await message.Content.ReadAsStringAsync();
                }

                throw new MiteRaServerException(message.StatusCode, body);
            }
        }

        /// <summary>
        /// A null Content-Length, as in a chunked response, makes the comparison false, so such
        /// content still passes on to the media-type check. Only an exact match of one of the two
        /// vendor types counts as XML.
        /// </summary>
        private Boolean IsXmlDocument(HttpContent content)
        {
            if (content.Headers.ContentLength <= 0)
            {
                return false;
            }

            if (content.Headers.ContentType.MediaType == "application/vnd.mitera-v3+xml")
            {
                return true;
            }
            else if (content.Headers.ContentType.MediaType == "application/vnd.archivium-v3+xml")
            {
                return true;
            }
            return false;
        }

        private async Task<XmlDocument> GetDocumentFromResponseAsync(HttpContent content)
        {
            Stream stream = await content.ReadAsStreamAsync();
            // Rewinding requires the content stream to be seekable.
            stream.Position = 0;
            XmlDocument doc = new XmlDocument()
            {
                PreserveWhitespace = true
            };
            doc.Load(stream);
            return doc;
        }
    }
}
