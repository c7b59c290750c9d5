/*
 * Base for the requesters that fetch Firmenbuch XML data through the Selvaria REST client. Create
 * picks a subclass from the runtime type of the entity, and FdbRequestAsync runs the whole
 * exchange. It checks the license, lets the subclass build the request in GenerateRequest, sends
 * it through Client and copies the returned resource into a temp file. It then attaches that file
 * to the entity, parses HTML or XML bodies into the result, and records costs and state on the
 * dispatcher thread. Client must be assigned before FdbRequestAsync is called, because it is
 * dereferenced without a check.
 */
namespace Garnodex.Services.UVSt.Selvaria.FirmenbuchXml.Requesters
{
    using System;
    using System.IO;
    using System.Net.Http;
    using System.Threading;
    using System.Threading.Tasks;

    using Garnodex.Base;
    using Garnodex.Excerpts.FirmenbuchXml.Entities;
    using Garnodex.Excerpts.ResponseParser;
    using Garnodex.Excerpts.Services;
    using Garnodex.Infrastructure;
    using Garnodex.Services.External.Selvaria.Rest;
    using Garnodex.Services.UVSt.Selvaria.FirmenbuchXml.Resources;
    using Garnodex.Services.UVSt.Selvaria.SystemMethods;

    using Helpers;

    using SelvariaClient = External.Selvaria.Rest.SelvariaClient;

    /// <summary>
    /// Requester Base
    /// </summary>
    public abstract class Requester
    {
        /// <summary>
        /// Empty Constructor
        /// </summary>
        protected Requester()
        {
        }

        /// <summary>
        /// Gets or sets the client.
        /// </summary>
        /// <value>
        /// The client.
        /// </value>
        public SelvariaClient Client { get; set; }

        /// <summary>
        /// Produkt im UVST-Parser
        /// </summary>
        protected abstract string Produkt { get; }

        /// <summary>
        /// Creates the specified lx object.
        /// </summary>
        /// <param name="lxObject">The lx object.</param>
        /// <returns></returns>
        public static Requester Create(LxObject lxObject)
        {
            // The type checks run in this order and the first match wins, so an object that passes
            // more than one check gets the earlier requester.
            if (lxObject is Auszug)
            {
                return new AuszugRequester();
            }

            if (lxObject is SucheFirma)
            {
                return new SucheFirmaRequester();
            }

            if (lxObject is SucheUrkunde)
            {
                return new SucheUrkundeRequester();
            }

            if (lxObject is Urkunde)
            {
                return new UrkundeRequester();
            }

            if (lxObject is VeraenderungenFirma)
            {
                return new VeraenderungFirmaRequester();
            }

            if (lxObject is VeraenderungenUrkunde)
            {
                return new VeraenderungUrkundeRequester();
            }

            if (lxObject is IWGAuszug)
            {
                return new IWGAuszugRequester();
            }

            // Any other entity type yields null, so callers must check the result before using it.
            return null;
        }

        /// <summary>
        /// Parses the specified stream.
        /// </summary>
        /// <param name="stream">The stream.</param>
        /// <param name="lxObject">The lx object.</param>
        /// <param name="result">The result.</param>
        /// <returns></returns>
        protected bool Parse(Stream stream, LxObject lxObject, ExcerptRequestResult result)
        {
            var success = true;

            // Any exception from creating the parser or from parsing becomes a warning on the
            // result, with the exception text as details, and the method returns false instead of
            // throwing.
            try
            {
                // The entity is cast with as, so an object that is not FirmenbuchXml is handed to
                // the parser factory as null.
                success = BaseResponseParser.Create(lxObject as Excerpts.FirmenbuchXml.Entities.FirmenbuchXml).ParseFrom(stream, result);
            }
            catch (Exception e)
            {
                result.AddWarning(new DetailedMessage(null, e.Message, e.ToString()));
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Fdbs the request.
        /// </summary>
        /// <param name="auszug">The auszug.</param>
        /// <param name="result">The result.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns></returns>
        public async Task FdbRequestAsync(Excerpts.FirmenbuchXml.Entities.FirmenbuchXml auszug, ExcerptRequestResult result, CancellationToken cancellationToken)
        {
            // An unlicensed user gets error LX-1101 and the method returns before any request is
            // made, so neither the entity state nor the cost is touched.
            if (!LxApp.Instance.Licensing.IsLicenseProductLicensed(auszug.GetTypeInfo().Id, result.RequestingUser))
            {
                result.AddError(new DetailedMessage("LX-1101", SelvariaFBXRes.NoLicenseMessage, SelvariaFBXRes.NoLicenseDetails));
                return;
            }
            
            // The cancellation token is passed only to GenerateRequest; the client calls below are
            // not given it.
            var request = this.GenerateRequest(auszug, result, cancellationToken);

            // UvstInfo is set after the subclass builds the request, so subclasses need not fill
            // it, and any value they set is replaced.
            request.UvstInfo = SelvariaSystemMethods.GetRestUvstInfo();

            var response = await Client.RequestExcerpt<ExcerptResponse>(request);

            using (Stream stream = await Client.GetResourceStream("fb", response.ResponseId))
            {
                var file = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir);

                // The download is written to a temp file, and the write stream is flushed and
                // closed before the file is reopened for reading, so AddFile and the parser see
                // the complete content.
                using (var fs = new FileStream(file, FileMode.Create, FileAccess.ReadWrite))
                {
                    await stream.CopyToAsync(fs);
                    await fs.FlushAsync();
                }

                // The switch compares the content type as an exact string, so a value with extra
                // parameters or different casing falls to the default branch, where it is stored
                // but not parsed.
                switch (response.ResourceContentTyp)
                {
                    case "text/html":
                        // The interpolation inserts the literal 0, so the name is always Html_0
                        // and the file name is the entity type name followed by _0.html.
                        LxFileOperator.AddFile(auszug, $"Html_{0}", $"{auszug.ObjectType.Name}_{0}.html", response.ResourceContentTyp, null, file);

                        using (var fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read))
                        {
                            this.Parse(fs, auszug, result);
                        }

                        break;
                    case "text/xml":
                    case "application/xml":
                        LxFileOperator.AddFile(auszug, $"Xml_{0}", $"{auszug.ObjectType.Name}_{0}.xml", response.ResourceContentTyp, null, file);

                        using (var fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read))
                        {
                            this.Parse(fs, auszug, result);
                        }

                        break;
                    case "application/pdf":
                        // PDF content is only attached, under the name Auszug, and is not parsed,
                        // so the result gets no parsed data from it.
                        LxFileOperator.AddFile(auszug, "Auszug", $"{auszug.ObjectType.Name}_{0}.pdf", response.ResourceContentTyp, null, file);

                        break;
                    default:
                        // Other types are attached under the name 0 with an extension looked up
                        // from the MIME type, and they are not parsed.
                        LxFileOperator.AddFile(auszug, $"{0}", $"{auszug.ObjectType.Name}_{0}.{MimeTypesAndExtensions.GetExtensionFromMimeType(response.ResourceContentTyp)}", response.ResourceContentTyp, null, file);

                        break;
                }
            }

            // The object's properties are changed on the dispatcher thread. It is marked FinishedOK
            // regardless of whether Parse returned true, as long as the request and download did
            // not throw.
            await InvokeOnDispatcher.InvokeAsync(
                () =>
                    {
                        SelvariaSystemMethods.RestKosten(auszug, response.Ergebnis.Kosten);
                        auszug.TransactionId = response.Ergebnis.TransactionId;
                        auszug.RequestCredentials = Client.Username;
                        auszug.UsedRequesterId = Guid.Parse(Garnodex.Services.UVSt.Selvaria.FirmenbuchXml.Constants.FirmenbuchXmlServiceSelvariaId);
                        auszug.State = Excerpts.Entities.StateType.FinishedOK;
                    });

            // This runs only after the dispatcher update has finished, and it uses the Produkt
            // code of the concrete requester.
            SelvariaSystemMethods.SendCostToAzure(auszug, Client.Username, Produkt);
        }

        /// <summary>
        /// Generates the request.
        /// </summary>
        /// <param name="lxObject">The lx object.</param>
        /// <param name="result">The result.</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        protected abstract ExcerptRequest GenerateRequest(LxObject lxObject, ExcerptRequestResult result, CancellationToken cancellationToken);
    }
}
