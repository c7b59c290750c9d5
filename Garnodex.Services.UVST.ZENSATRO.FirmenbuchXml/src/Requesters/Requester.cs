/*
 * Sends commercial-register queries to a remote query service and stores its answers on the object
 * being requested. Each concrete requester checks the object's type, serializes it into a request
 * stream, picks a product code from its UseLicensedApi flag and hands off to the shared
 * FdbRequest. FdbRequest clears the object's files, builds the query envelope, calls the service,
 * parses the returned XML and HTML, follows insolvency links for Auszug objects, attaches the
 * HTML, XML and PDF payloads as files, and finally sets date and costs on the dispatcher. Create
 * maps an object's runtime type to the requester that handles it, and UVStFdbPortClient must hold
 * a uvstFdbPortClient before any request runs.
 */
using HtmlAgilityPack;
using Garnodex.Base;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.FirmenbuchXml;
using Garnodex.Excerpts.FirmenbuchXml.Entities;
using Garnodex.Excerpts.FirmenbuchXml.Serializers;
using Garnodex.Excerpts.ResponseParser;
using Garnodex.Excerpts.Services;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.External.RENROTRO.V2;
using Garnodex.Services.UVSt.RENROTRO;
using Garnodex.Services.UVSt.RENROTRO.SystemMethods;
using Garnodex.Services.UVSt.ZENSATRO.FirmenbuchXml.Resources;
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;

namespace Garnodex.Services.UVSt.ZENSATRO.FirmenbuchXml.Requesters
{
    /// <summary>
    /// Base of all requesters: holds the service clients and the shared request, parse and
    /// insolvency-download pipeline used by the subclasses.
    /// </summary>
    public abstract class Requester
    {
        object _UVStPortClient = null;
        /// <summary>
        /// Typed as object and cast with "as" in FdbRequest, so an unset value or one of another
        /// type gives a null client; the service call then throws and is reported as a failed
        /// request.
        /// </summary>
        object _UVStFdbPortClient = null;
        bool _TestServer = false;

        /// <summary>
        /// Each override shown throws ArgumentException when lxObject is not its expected type, and
        /// marks the object FinishedOK only when FdbRequest succeeds.
        /// </summary>
        public abstract void Request(LxObject lxObject, ExcerptRequestResult result, CancellationToken cancellationToken);

        public object UVStPortClient { get => _UVStPortClient; set => _UVStPortClient = value; }
        public object UVStFdbPortClient { get => _UVStFdbPortClient; set => _UVStFdbPortClient = value; }

        public bool TestServer { get => _TestServer; set => _TestServer = value; }

        /// <summary>
        /// Returns true only when the service answered with an ErgebnisTyp and no XML parse failed;
        /// a failed call, a null answer or another kind of answer all give false, with errors
        /// recorded in result.
        /// </summary>
        public bool FdbRequest(Garnodex.Excerpts.FirmenbuchXml.Entities.FirmenbuchXml auszug, System.IO.MemoryStream fbRequest, string produkt, Guid usewareId, Garnodex.Excerpts.Services.ExcerptRequestResult result, CancellationToken cancellationToken)
        {
            bool erledigt = false;

            // Iterates a copied list, because RemoveFile changes auszug.LxFiles while the loop
            // runs.
            var lxFiles = auszug.LxFiles.ToList();
            for (int i = 0; i < lxFiles.Count; i++)
            {
                // Every file from an earlier run is removed first, so a repeated request does not
                // keep stale attachments next to the new ones.
                Garnodex.Base.LxFileOperator.RemoveFile(auszug, lxFiles[i], true);
            }

            var clientFdb = UVStFdbPortClient as Garnodex.Services.External.RENROTRO.V2.uvstFdbPortClient;

            var anfrage = new UvstAbfrageDaten();
            anfrage.Login = LoginFactoryV2.CreateLogin(null, result.RequestingUser);
            anfrage.AbfrageArt = new AbfrageArt();
            anfrage.AbfrageArt.Item = new AbfrageTyp();
            anfrage.AbfrageArt.ItemElementName = ItemChoiceType1.AbfrageTyp;
            anfrage.AbfrageArt.Item.Produkt = produkt;
            // ToArray copies the whole buffer whatever the stream's Position is, so callers need
            // not rewind after serializing.
            anfrage.AbfrageArt.Item.XmlStream = fbRequest.ToArray();

            var dt = System.DateTime.Now;
            anfrage.TransactionId = auszug.TransactionId;
            anfrage.AbfrageZeitpunkt = dt;
            anfrage.UvstInfo = new UvstInfo();
            RENROTROSystemMethodsV2.SetSoftwareInfo(anfrage.UvstInfo);
            RENROTROSystemMethodsV2.SetUsewareInfo(anfrage.UvstInfo, usewareId, result.RequestingUser, auszug.Parameters, auszug.Id, null);
            anfrage.Kostenstelle = RENROTROSystemMethodsV2.GetKostenstelle(auszug, result.RequestingUser);

            UvstErgebnisDaten ergebnis = null;
            bool geparst = false;

            try
            {
                try
                {
                    // A failed call is reported through the V2 handler and returns at once, so
                    // date and costs are left untouched; later processing errors go to the outer
                    // catch instead.
                    ergebnis = clientFdb.getFdbAnfrage(anfrage);
                }
                catch (Exception ex)
                {
                    RENROTROSystemMethodsV2.HandleException(ex, result);
                    return false;
                }

                if (ergebnis != null)
                {
                    if (ergebnis.ErgebnisArt != null && ergebnis.ErgebnisArt.Item != null && ergebnis.ErgebnisArt.Item is ErgebnisTyp et)
                    {
                        // Starts as true, so an answer with no XML counts as parsed; only the
                        // first XML parse can turn it false, and the return values of the HTML
                        // parses are ignored.
                        geparst = true;
                        if (et.XmlStream?.Length > 0)
                        {
                            // Only element 0 is parsed, while every element is stored as a file
                            // further down.
                            using (var stream = new MemoryStream(et.XmlStream[0]))
                            {
                                geparst = Parse(stream, auszug, result);
                            }
                        }

                        if (et.HtmlStream != null)
                        {
                            using (var stream = new MemoryStream(et.HtmlStream))
                            {
                                // HTML parsing and the insolvency lookup happen only for Auszug
                                // objects; other types just get the HTML stored.
                                if (auszug is Auszug auszug2)
                                {
                                    Parse(stream, auszug as Auszug, result);

                                    // Parse has read the stream to its end, so it is rewound
                                    // before the same HTML is scanned for links.
                                    stream.Position = 0;
                                    // DownloadInsolvenz returns true whenever the page has any
                                    // link. In that case insolvenzFile can still be null, and
                                    // then no insolvency file is read.
                                    if (DownloadInsolvenz(stream, auszug2, result, out var insolvenzFile) && insolvenzFile != null)
                                    {
                                        // The stored file is copied into a MemoryStream because
                                        // Parse accepts only that type.
                                        using (var strInsolvenz = Garnodex.Base.LxFileOperator.GetAsStream(insolvenzFile))
                                        using (var mstrInsolvenz = new System.IO.MemoryStream())
                                        {
                                            strInsolvenz.CopyTo(mstrInsolvenz);
                                            mstrInsolvenz.Position = 0;
                                            Parse(mstrInsolvenz, auszug, result);
                                        }
                                    }
                                }

                                // Rewound again after parsing and link scanning so the full HTML
                                // is stored; the file name comes from the object type, e.g. a type
                                // named Auszug gives "Auszug.html".
                                stream.Position = 0;
                                LxFileOperator.AddFile(auszug, "Html", $"{auszug.ObjectType.Name}.html", "text/html", null, stream, true);
                            }
                        }

                        if (et.XmlStream?.Length > 0)
                        {
                            // Each XML payload gets its own indexed file: three streams give keys
                            // Xml_0, Xml_1, Xml_2 and names like Auszug_0.xml to Auszug_2.xml.
                            for (int n = 0; n < et.XmlStream.Length; n++)
                            {
                                using (MemoryStream stream = new MemoryStream(et.XmlStream[n]))
                                {
                                    Garnodex.Base.LxFileOperator.AddFile(auszug, $"Xml_{n}", $"{auszug.ObjectType.Name}_{n}.xml", "text/xml", null, stream, true);
                                }
                            }
                        }

                        if (et.PDFDokument?.Length > 0)
                        {
                            for (int n = 0; n < et.PDFDokument.Length; n++)
                            {
                                // An Urkunde with a non-null ContentType uses it for every PDF
                                // entry; any other object, or a null ContentType, falls back to
                                // "application/pdf", and the extension is derived from that type.
                                var ct = ((auszug as Urkunde)?.ContentType) ?? "application/pdf";

                                var pdfD = et.PDFDokument[n];

                                using (MemoryStream stream = new MemoryStream(pdfD.PdfStream))
                                {
                                    var fileName = $"{pdfD.Bezeichnung}.{MimeTypesAndExtensions.GetExtensionFromMimeType(ct, null)}";
                                    Garnodex.Base.LxFileOperator.AddFile(auszug, pdfD.Bezeichnung, fileName, ct, null, stream, true);
                                }
                            }
                        }
                    }
                    // Runs on the dispatcher and whenever an answer arrived, even one that is not
                    // an ErgebnisTyp, so date and costs are updated although the method then
                    // returns false.
                    InvokeOnDispatcher.Invoke(() =>
                    {
                        auszug.Date = ergebnis.ErgebnisZeitpunkt;
                        RENROTROSystemMethods.SetCosts(auszug, ergebnis.Kosten);
                    });
                    erledigt = geparst;
                }
            }
            catch (Exception ex)
            {
                RENROTROSystemMethods.HandleException(ex, result);
                erledigt = false;
            }

            return erledigt;
        }

        /// <summary>
        /// Loads the HTML, fetches each linked page whose href contains the edicts host, and stores
        /// every anchor on that page whose id starts with "link" as an "Insolvenz" file. Returns
        /// true when the page has any anchor at all, and false when it has none or when anything
        /// throws; a throw adds an LX-5500 warning instead of escaping.
        /// </summary>
        bool DownloadInsolvenz(Stream htmlStream, Auszug auszug, ExcerptRequestResult result, out LxFile insolvenzFile)
        {
            insolvenzFile = null;
            try
            {
                var doc = new HtmlDocument();
                doc.Load(htmlStream);

                var links = doc.DocumentNode.SelectNodes("//a");
                if (links?.Count > 0)
                {
                    // One shared client is used for every request in the loop.
                    var client = Garnodex.Base.Web.GetSharedHttpClient();

                    foreach (var link in links)
                    {
                        var onclickVal = link.Attributes["href"]?.Value;

                        // Hrefs in the HTML carry "&amp;" entities, which are turned back into
                        // plain "&" before the request is made.
                        var url = onclickVal?.Replace("&amp;", "&");
                        if (url?.Contains("edikte.justiz.gv.at") ?? false)
                        {
                            // Waits for the async download and uses its string result on this
                            // thread.
                            var resultStr = MultithreadingHelper.Synchronize(() => client.GetStringAsync(url));

                            var doc2 = new HtmlDocument();
                            doc2.LoadHtml(resultStr);
                            var links2 = doc2.DocumentNode.SelectNodes("//a");

                            foreach (var link2 in links2)
                            {
                                // Anchors without an id get the default "novalue", which does not
                                // start with "link", so they are skipped.
                                if (link2.GetAttributeValue("id", "novalue").StartsWith("link"))
                                {
                                    var innerHref = link2.GetAttributeValue("href", "nolink");
                                    if (innerHref != "nolink")
                                    {
                                        // The href is treated as relative and appended to a fixed
                                        // path on the edicts host.
                                        var innerUrl = $"https://edikte.justiz.gv.at/edikte/id/idedi8.nsf/{innerHref}";

                                        using (var ms = MultithreadingHelper.Synchronize(() => client.GetMemoryStreamAsync(innerUrl)))
                                        {
                                            // Every matching link adds another file under the same
                                            // "Insolvenz" key; the out parameter keeps only the
                                            // last one added.
                                            insolvenzFile = Garnodex.Base.LxFileOperator.AddFile(auszug, "Insolvenz", $"{auszug.ObjectType.Name}_Insolvenz.html", "text/html", null, ms, true);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                result.AddWarning(new DetailedMessage("LX-5500", ZensatroFBRes.ErrorWhileParsingAddInfo, ex.ToString()));
            }
            return false;
        }

        /// <summary>
        /// Checks types in the order listed and returns the first match; any other type gives null,
        /// so callers must check the result before calling Request.
        /// </summary>
        public static Requester Create(LxObject lxObject)
        {
            if (lxObject is Auszug)
                return new AuszugRequester();
            if (lxObject is SucheFirma)
                return new SucheFirmaRequester();
            if (lxObject is SucheUrkunde)
                return new SucheUrkundeRequester();
            if (lxObject is Urkunde)
                return new UrkundeRequester();
            if (lxObject is VeraenderungenFirma)
                return new VeraenderungFirmaRequester();
            if (lxObject is VeraenderungenUrkunde)
                return new VeraenderungUrkundeRequester();
            if (lxObject is IWGAuszug)
                return new IWGAuszugRequester();
            if (lxObject is IWGWerteTabelle)
                return new IWGWerteTabelleRequester();

            return null;
        }

        /// <summary>
        /// Picks a parser for the object cast to FirmenbuchXml and returns its verdict; any
        /// exception, including one from a failed cast, becomes a warning with the exception's
        /// message and a false result.
        /// </summary>
        protected bool Parse(System.IO.MemoryStream stream, LxObject lxObject, ExcerptRequestResult result)
        {
            bool erledigt = true;

            try
            {
                erledigt = BaseResponseParser.Create(lxObject as Garnodex.Excerpts.FirmenbuchXml.Entities.FirmenbuchXml).ParseFrom(stream, result);

            }
            catch (Exception ex)
            {
                result.AddWarning(new DetailedMessage(null, ex.Message, ex.ToString()));
                erledigt = false;
            }

            return erledigt;
        }

        /// <summary>
        /// Empty by default, so a subclass only needs to override it when it has work to do.
        /// </summary>
        protected virtual void ParsingSuccessfulOperations(LxObject lxObject, ExcerptRequestResult result)
        {
        }
    }

    /// <summary>
    /// Company-search requester.
    /// </summary>
    public class SucheFirmaRequester : Requester
    {
        public override void Request(LxObject lxObject, ExcerptRequestResult result, CancellationToken cancellationToken)
        {
            var auszug = lxObject as Garnodex.Excerpts.FirmenbuchXml.Entities.SucheFirma;
            if (auszug == null)
                throw new ArgumentException(string.Format(ZensatroFBRes.ParameterMustBeOfTypeX, nameof(SucheFirma), nameof(lxObject)));

            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
            {
                RequestSerializer.Create(auszug).SerializeTo(memoryStream);
                // The product code sent to the service depends only on UseLicensedApi: the _M code
                // when it is true, the _X code otherwise.
                var produkt = auszug.UseLicensedApi ? "FB_FAS_M" : "FB_FAS_X";
                if (FdbRequest(auszug, memoryStream, produkt, Garnodex.Excerpts.FirmenbuchXml.Constants.SucheFirmaTypeInfoId, result, cancellationToken))
                {
                    // On failure the state is left as it was, and the reasons are already recorded
                    // in result by FdbRequest.
                    InvokeOnDispatcher.Invoke(() => auszug.State = StateType.FinishedOK);
                }
            }
        }
    }

    /// <summary>
    /// Document-search requester; same flow as the company search, with its own product codes and
    /// type info id.
    /// </summary>
    public class SucheUrkundeRequester : Requester
    {
        public override void Request(LxObject lxObject, ExcerptRequestResult result, CancellationToken cancellationToken)
        {
            var auszug = lxObject as SucheUrkunde;
            if (auszug == null)
                throw new ArgumentException(string.Format(ZensatroFBRes.ParameterMustBeOfTypeX, nameof(SucheUrkunde), nameof(lxObject)));

            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
            {
                RequestSerializer.Create(auszug).SerializeTo(memoryStream);
                var produkt = auszug.UseLicensedApi ? "FB_URKS_M" : "FB_URKS_X";
                if (FdbRequest(auszug, memoryStream, produkt, Garnodex.Excerpts.FirmenbuchXml.Constants.SucheUrkundeTypeInfoId, result, cancellationToken))
                {
                    InvokeOnDispatcher.Invoke(() => auszug.State = StateType.FinishedOK);
                }
            }
        }
    }

    /// <summary>
    /// Single-document requester; PDFs it receives are stored with the Urkunde's ContentType when
    /// that is set.
    /// </summary>
    public class UrkundeRequester : Requester
    {
        public override void Request(LxObject lxObject, ExcerptRequestResult result, CancellationToken cancellationToken)
        {
            var auszug = lxObject as Urkunde;
            if (auszug == null)
                throw new ArgumentException(string.Format(ZensatroFBRes.ParameterMustBeOfTypeX, nameof(Urkunde), nameof(lxObject)));

            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
            {
                RequestSerializer.Create(auszug).SerializeTo(memoryStream);
                var produkt = auszug.UseLicensedApi ? "FB_URK_M" : "FB_URK_X";
                if (FdbRequest(auszug, memoryStream, produkt, Garnodex.Excerpts.FirmenbuchXml.Constants.UrkundeTypeInfoId, result, cancellationToken))
                {
                    InvokeOnDispatcher.Invoke(() => auszug.State = StateType.FinishedOK);
                }
            }
        }
    }

    /// <summary>
    /// Requester for changes to a company, following the same serialize, request and mark-finished
    /// flow.
    /// </summary>
    public class VeraenderungFirmaRequester : Requester
    {
        public override void Request(LxObject lxObject, ExcerptRequestResult result, CancellationToken cancellationToken)
        {
            var auszug = lxObject as VeraenderungenFirma;
            if (auszug == null)
                throw new ArgumentException(string.Format(ZensatroFBRes.ParameterMustBeOfTypeX, nameof(VeraenderungenFirma), nameof(lxObject)));

            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
            {
                RequestSerializer.Create(auszug).SerializeTo(memoryStream);
                var produkt = auszug.UseLicensedApi ? "FB_VAES_M" : "FB_VAES_X";
                if (FdbRequest(auszug, memoryStream, produkt, Garnodex.Excerpts.FirmenbuchXml.Constants.VeraenderungFirmaTypeInfoId, result, cancellationToken))
                {
                    InvokeOnDispatcher.Invoke(() => auszug.State = StateType.FinishedOK);
                }
            }
        }
    }

    /// <summary>
    /// Requester for changes to documents, following the same serialize, request and mark-finished
    /// flow.
    /// </summary>
    public class VeraenderungUrkundeRequester : Requester
    {
        public override void Request(LxObject lxObject, ExcerptRequestResult result, CancellationToken cancellationToken)
        {
            var auszug = lxObject as VeraenderungenUrkunde;
            if (auszug == null)
                throw new ArgumentException(string.Format(ZensatroFBRes.ParameterMustBeOfTypeX, nameof(VeraenderungenUrkunde), nameof(lxObject)));

            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
            {
                RequestSerializer.Create(auszug).SerializeTo(memoryStream);
                var produkt = auszug.UseLicensedApi ? "FB_VAEURK_M" : "FB_VAEURK_X";
                if (FdbRequest(auszug, memoryStream, produkt, Garnodex.Excerpts.FirmenbuchXml.Constants.VeraenderungUrkundeTypeInfoId, result, cancellationToken))
                {
                    InvokeOnDispatcher.Invoke(() => auszug.State = StateType.FinishedOK);
                }
            }
        }
    }
}
