/*
 * Builds the list of viewable and printable documents for an excerpt and its attached files.
 * LoadDocuments starts a background load, serialised by a lock, that clears the shared Documents
 * list. The load collects the configured reports and turns each file into a DocumentInfo through
 * GetDocumentInfo, which picks a handler by MIME type. It then reorders the list by output
 * priority and calls the caller's action on the dispatcher. PDFs may be converted to XPS, and
 * XML/HTML/JSON may be rendered through an external report generator. Rendered results are reused
 * from per-file cache files while those stay valid.
 */
using Garnodex.Base;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Interfaces;
using Garnodex.Excerpts.Logic;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.ObjectUI.Interfaces;
using Garnodex.PdfTools;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Xml;
using static Garnodex.Helpers.MimeTypesAndExtensions;

namespace Garnodex.Excerpts
{
    public class ExcerptDocumentManager : IDisposable
    {
        #region Private Variables
        /// <summary>
        /// Holds the located report generator executable once it has been found; until then it
        /// stays empty.
        /// </summary>
        private static string _ReportProgramPath;
        /// <summary>
        /// Cache category for converted or rendered output (PDF/XPS/XAML); raw copies of the file
        /// data use the separate category below.
        /// </summary>
        private const string CacheFileCategory = "excerpts";
        private const string CacheFileCategoryRaw = "excerpts_raw";

        #endregion

        #region Destructors

        /// <summary>
        /// The finalizer only marks the instance disposed; the document list is cleared only
        /// through an explicit Dispose call.
        /// </summary>
        ~ExcerptDocumentManager()
        {
            Dispose(false);
        }

        #endregion

        #region Properties

        public static string ReportProgramPath
        {
            get
            {
                // The path is cached only when the executable exists, so a missing generator is
                // looked up again on every access and the getter returns null.
                if (string.IsNullOrWhiteSpace(_ReportProgramPath))
                {
                    string path = Path.Combine(LxApp.Instance.ProgramDir, "Garnodex.ReportGenerator.exe");
                    if (File.Exists(path))
                        _ReportProgramPath = path;
                }

                return _ReportProgramPath;
            }
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Returns the PDF itself when the file is larger than 51200 or ExcerptLogic rules out
        /// conversion. Otherwise it returns an XPS copy, with the PDF kept as AlternativeFilePath,
        /// converting only when no valid XPS cache file exists. Any failure, including a failed
        /// conversion, is shown to the user and falls back to the plain PDF entry.
        /// </summary>
        private static DocumentInfo getPDFDocument(LxFile item, LxObject obj)
        {
            // The PDF cache file is refreshed before the size check, so every return path points
            // at a file on disk.
            var filePath = item.GetCacheFilePath(CacheFileCategory, ".pdf");
            if (!item.IsValidCacheFile(filePath))
                item.SaveDataToDisk(filePath);
            try
            {
                if (item.Size > 51200 || !ExcerptLogic.CanConvertPDFToXPS(obj as Excerpt, item))
                {
                    return new DocumentInfo(item) { ViewInfo = Constants.ExcerptPrintingTypeId, MimeType = "application/pdf", FilePath = filePath };
                }


                var xpsPath = item.GetCacheFilePath(CacheFileCategory, ".xps");
                var ret = new DocumentInfo(item) { ViewInfo = Constants.ExcerptPrintingTypeId, MimeType = "application/vnd.ms-xpsdocument", FilePath = xpsPath, AlternativeFilePath = filePath };

                if (item.IsValidCacheFile(xpsPath))
                {

                    item.SaveDataToDisk(ret.AlternativeFilePath);
                }
                else
                {
                    item.SaveDataToDisk(ret.AlternativeFilePath);

                    string resultMessage;

                    // A false result from the converter is turned into an exception so that the
                    // catch below reports it and returns the PDF instead.
                    if (!ConvertExternal.ConvertDocument(ConvertMethods.Compatible, ret.AlternativeFilePath, xpsPath, out resultMessage, 1d))
                        throw new Exception("Failed to Convert PDF to XPS:" + resultMessage);
                }
                return ret;
            }
            catch (Exception ex)
            {
                LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                return new DocumentInfo(item) { ViewInfo = Constants.ExcerptPrintingTypeId, MimeType = "application/pdf", FilePath = filePath };
            }
        }

        /// <summary>
        /// Runs the external report program on the excerpt XML and a template, writing the result
        /// to cacheFile. It returns null without running anything when the XML or template is
        /// missing, and after a warning when the program does not answer "Success".
        /// </summary>
        private static DocumentInfo GenerateReport(LxFile item, string template, XmlDocument document, string cacheFile, DocumentType documentType, bool reportBuilder, bool preserveHyperlinks)
        {
            DocumentInfo ret = null;
            if (document != null && !string.IsNullOrEmpty(template))
            {
                //Write document to Temp
                var temp = TempFileHelper.GetTempFileName(LxApp.Instance.TempDir);
                // The XML is handed to the generator through a temp file because the program only
                // receives paths on its command line.
                document.Save(temp);

                if (!Path.IsPathRooted(template))
                    template = Path.Combine(LxApp.Instance.ProgramDir, template);

                // A relative template is resolved against the program directory first, so this
                // check and the message refer to the resolved path.
                if (!File.Exists(template))
                    throw new FileNotFoundException(String.Format("Template-Datei \"{0}\" nicht gefunden!", template), template);

                // Each option becomes a command-line flag or an empty argument. The argument order
                // is builder/engine mode, document type, hyperlink handling, template, input XML,
                // output file.
                string _BUILDER = reportBuilder ? "-BUILDER" : "-ENGINE";
                string _DOCTYPE = documentType == DocumentType.FlowDocument ? "-FLOWDOCUMENT" : "";
                string _PRESERVEHYPERLINKS = preserveHyperlinks ? "-PRESERVEHYPERLINKS" : "";

                //start ReportGeneratorConsole
                var message = ApplicationStarter.StartNoShell(ReportProgramPath, _BUILDER, _DOCTYPE, _PRESERVEHYPERLINKS, template, temp, cacheFile);

                if (message == "Success")
                {
                    // FlowDocument output is declared as XAML; every other type is declared as
                    // XPS, matching the extension GetReportInfo picked for cacheFile.
                    return new DocumentInfo(item) { ViewInfo = Constants.ExcerptPrintingTypeId, MimeType = documentType == DocumentType.FlowDocument ? "application/xaml" : "application/vnd.ms-xpsdocument", FilePath = cacheFile, Caption = "Auszug" };
                }
                else
                {
                    LxApp.Instance.UserInteraction.ShowWarningBox(message);
                }
            }
            return ret;
        }
        #endregion

        #region IDisposable Member

        /// <summary>
        /// Lazily created on first access, so this property never returns null; loading, sorting
        /// and disposing all share this one list.
        /// </summary>
        public List<DocumentInfo> Documents
        {
            get
            {
                if (_Documents == null)
                    _Documents = new List<DocumentInfo>();
                return _Documents;
            }
        }

        public void DisposeDocuments()
        {
            Documents.Clear();
        }

        public bool IsBusy { get; private set; }

        /// <summary>
        /// Sortierung der Dokumente nach den gewünschten Ausgabetypen
        /// 1. Druck
        /// 2. PDF, XPS 
        /// 3. Assoziierte DP (Draw und Interactive)
        /// 4. Original
        /// </summary>
        /// <param name="excerpt"></param>
        private void sortDocuments(Excerpt excerpt)
        {
            // With zero or one document there is nothing to reorder.
            if (Documents != null && Documents.Count > 1)
            {
                //Temp Kopie der bisher sortierten Elemente
                //Anschliessend wird Documents  geleert und neu aufgebaut
                var documentsTemp = Documents.ToList();

                // SortDocumentInfos fills this list first from the per-type priority
                // configuration; the fixed groups below are appended after it.
                var newDocuments = new List<DocumentInfo>();

                //Sortierung erfolgt anhand der Priorität anhand in der Konfiguration für jedes Exceptobject festgelegt werden kann.
                ExcerptLogic.SortDocumentInfos(excerpt.GetType(), newDocuments, documentsTemp);

                //1. Elemente mit DP direkt übernehmen
                foreach (var item in documentsTemp.Where(a => a.Item != null && (a.MimeType.GetMediaType() == MediaTypes.DrawProgram || a.Item.MimeType == "application/dxf")))
                    newDocuments.Add(item);

                //2. PDF / XPS (werden bevorzugt, da sie im Viewer als einzige HighResPrinting unterstützen)
                foreach (var item in documentsTemp.Where(a => a.Item != null && a.MimeType.IsAnyMimeTypeOf("application/vnd.ms-xpsdocument", "application/pdf")))
                    newDocuments.Add(item);

                //4. Assoziierte Reports und CSV/XML Dokumente
                foreach (var item in documentsTemp.Where(a => a.Item != null && (a.MimeType.GetMediaType() == MediaTypes.AssoziiertReport || a.MimeType == "application/csv" || a.MimeType == "application/xml")))
                    newDocuments.Add(item);

                //5. Alles was noch übrig ist
                foreach (var item in documentsTemp.Where(a => a.Item == null && a.MimeType == "application/vnd.ms-xpsdocument"))
                    newDocuments.Add(item);
                // Anything not placed by the configuration or the groups above keeps its original
                // relative order at the end, so no document is dropped.
                foreach (var item in documentsTemp.Where(a => !newDocuments.Any(n => n == a)))
                    newDocuments.Add(item);

                // Documents is rebuilt in place rather than replaced, so holders of the list
                // reference see the new order.
                Documents.Clear();
                foreach (var item in newDocuments)
                    Documents.Add(item);
            }

        }
        /// <summary>
        /// Serialises LoadDocument calls so two background loads never fill Documents at the same
        /// time.
        /// </summary>
        private readonly object _LockObject = new object();
        private List<DocumentInfo> _Documents;
        private bool _Disposed;

        /// <summary>
        /// Runs on a worker thread. Report entries from ExcerptLogic come first, then one entry per
        /// file that CanCreateDocumentInfo accepts. When the raw-file setting is on, XML, HTML and
        /// JSON files get an extra Raw entry as well. A failure on one file is shown to the user
        /// and the loop moves on to the next file.
        /// </summary>
        private void LoadDocument(Excerpt excerpt, Action<ExcerptDocumentManager> action)
        {
            // Shared across all files through GetDocumentInfo so that only the first non-raw HTML
            // file of this load produces a report.
            var htmlCreated = false;

            Documents.Clear();

            var showRawFiles = LxApp.Instance.Settings.GetValue<bool>(Constants.ShowRawFilesSid);

            ExcerptLogic.GetReports(excerpt, Documents);

            // Iterates over a snapshot, because a file's Filename may be changed and the excerpt
            // committed on the dispatcher during the loop.
            foreach (var item in excerpt.LxFiles.ToList())
            {
                if (string.IsNullOrWhiteSpace(item.Filename) && !string.IsNullOrWhiteSpace(item.Caption))
                    InvokeOnDispatcher.Invoke(() =>
                    {
                        try
                        {
                            // A file without a name is named from its caption plus the extension
                            // of its MIME type, for example caption "Invoice" and
                            // "application/pdf" give "Invoice.pdf".
                            item.Filename = string.Format("{0}.{1}", item.Caption, item.MimeType.GetExtensionFromMimeType());
                            LxApp.Instance.ObjectAccess.Commit(excerpt);
                        }
                        catch (Exception ex)
                        {
                            LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                        }
                    });
                if (excerpt.CanCreateDocumentInfo(item))
                {
                    try
                    {
                        var info = GetDocumentInfo(excerpt, item, ref htmlCreated);
                        if (info != null)
                        {
                            Documents.Add(info);
                        }
                    }
                    catch (Exception ex)
                    {
                        LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                    }
                }
                if (showRawFiles)
                {
                    var _type = item.MimeType;

                    // The MIME type is matched exactly as stored here, without the lower-casing
                    // that GetDocumentInfo applies.
                    switch (_type)
                    {
                        case "application/xml":
                        case "text/xml":
                        case "text/html":
                        case "text/json":
                        case "application/json":
                            try
                            {
                                var info = GetDocumentInfo(excerpt, item, ref htmlCreated, DocumentType.Raw);
                                if (info != null)
                                {
                                    Documents.Add(info);
                                }
                            }
                            catch (Exception ex)
                            {
                                LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                            }
                            break;
                    }
                }
            }

            sortDocuments(excerpt);

            // Cleared here, before the callback runs, so that the action sees the manager as idle;
            // the continuation in LoadDocuments clears it again.
            IsBusy = false;

            if (action != null)
                InvokeOnDispatcher.InvokeAfterDelay($"EDM:{action.GetHashCode()}", 25d, () => action(this));
        }

        #endregion

        #region Public Functions

        /// <summary>
        /// Returns null instead of a task when a load is already running, so callers must check the
        /// result. The continuation resets IsBusy and shows any exception from the load, even when
        /// LoadDocument threw before finishing. It then passes the completed task to
        /// continuationAction.
        /// </summary>
        public Task LoadDocuments(Excerpt excerpt, Action<ExcerptDocumentManager> action = null, Action<Task> continuationAction = null)
        {
            if (IsBusy)
                return null;
            IsBusy = true;
            // Clearing happens synchronously so the list is empty as soon as this call returns,
            // before the worker starts.
            Documents.Clear();
            return Task.Run(() =>
            {
                lock (_LockObject)
                    LoadDocument(excerpt, action);
            })
            .ContinueWith(t =>
            {
                IsBusy = false;

                if (t.Exception != null)
                    LxApp.Instance.UserInteraction.ShowErrorBox(t.Exception);

                if (continuationAction != null)
                    continuationAction(t);
            });
        }

        #endregion

        #region Public Static Functions

        /// <summary>
        /// Image files are reused from the raw cache when valid, otherwise written there, and
        /// tagged for graphic printing.
        /// </summary>
        private static DocumentInfo getPictureInfo(Excerpt excerpt, LxFile item)
        {
            var ret = new DocumentInfo(item);
            ret.ViewInfo = Constants.GraphicPrintingTypeId;
            var extension = item.MimeType.GetExtensionFromMimeType();

            var filePath = item.GetCacheFilePath(CacheFileCategoryRaw, extension);
            if (item.IsValidCacheFile(filePath))
                ret.FilePath = filePath;
            else
                ret.FilePath = item.SaveDataToDisk(filePath);

            return ret;
        }

        /// <summary>
        /// Text, CSV and raw XML/HTML/JSON files are shown from a raw cache copy with no view type
        /// set.
        /// </summary>
        private static DocumentInfo getPlainTextInfo(Excerpt excerpt, LxFile item)
        {
            var ret = new DocumentInfo(item);

            var extension = item.MimeType.GetExtensionFromMimeType();

            var filePath = item.GetCacheFilePath(CacheFileCategoryRaw, extension);
            if (item.IsValidCacheFile(filePath))
                ret.FilePath = filePath;
            else
                ret.FilePath = item.SaveDataToDisk(filePath);

            return ret;
        }

        /// <summary>
        /// Marks the entry to be opened by the fallback path. The data is written to a new unique
        /// temp file on every call rather than to the cache.
        /// </summary>
        private static DocumentInfo getFallBackInfo(Excerpt excerpt, LxFile item)
        {
            var ret = new DocumentInfo(item) { ForceFallback = true };

            string extension;

            try
            {
                // When the MIME type yields no extension this throws, and the filename's own
                // extension is used instead.
                extension = item.MimeType.GetExtensionFromMimeType();
            }
            catch (Exception)
            {
                extension = Path.GetExtension(item.Filename);
            }

            ret.FilePath = item.SaveDataToDisk(LxApp.Instance.TempDir.GetUniqueTempFile(null, extension));

            return ret;
        }

        /// <summary>
        /// Uses a still-valid rendered cache file if one exists. Otherwise it asks the default
        /// viewer condition handler whether a report viewer applies. If so, it renders through the
        /// report builder or engine, or takes the custom engine's result. If no handler is
        /// registered or it declines, the raw file goes to the fallback viewer. It returns null
        /// when the excerpt supplies no report or none of the report options match.
        /// </summary>
        public static DocumentInfo GetReportInfo(Excerpt excerpt, LxFile item, DocumentType documentType)
        {
            DocumentInfo ret = null;

            var cacheFilePath = item.GetCacheFilePath(CacheFileCategory, documentType == DocumentType.FlowDocument ? ".xaml" : ".xps");
            if (item.IsValidCacheFile(cacheFilePath))
            {
                ret = new DocumentInfo(item) { ViewInfo = Constants.ExcerptPrintingTypeId, MimeType = documentType == DocumentType.FlowDocument ? "application/xaml" : "application/vnd.ms-xpsdocument", FilePath = cacheFilePath, Caption = Resources.ExcerptsRes.DefaultDocumentInfoName };
            }
            //Excerpt wird als Report ausgegeben
            else if (LxApp.Instance.Composition.GetExportedValue<IViewerConditionHandler>("default")?.CanCreateViewer(excerpt, item) ?? false)
            {
                var info = excerpt.GetReport(item);
                if (info != null && info.Options.HasAnyOfFlags(ReportOptions.UseReportBuiler, ReportOptions.UseReportEngine))
                {
                    ret = GenerateReport(item, info.Template, info.XmlDocument, cacheFilePath, documentType, info.Options.HasFlag(ReportOptions.UseReportBuiler), info.Options.HasFlag(ReportOptions.HasHyperLinks));
                    if (ret != null)
                        ret.Caption = Resources.ExcerptsRes.DefaultDocumentInfoName;
                }
                else if (info != null && info.Options.HasFlag(ReportOptions.UseCustomEngine))
                    ret = info.Info;
            }
            else
                ret = getFallBackInfo(excerpt, item);

            return ret;
        }

        /// <summary>
        /// Chooses the handler from the lower-cased MIME type; a null or empty type falls to the
        /// default branch. Hidden files yield null, except non-raw XML/JSON/HTML, which still go to
        /// GetReportInfo. Raw mode turns XML/JSON/HTML into plain text. The htmlCreated flag lets
        /// only the first non-raw HTML file per load produce a report; later ones return null.
        /// </summary>
        public static DocumentInfo GetDocumentInfo(Excerpt excerpt, LxFile item, ref bool htmlCreated, DocumentType documentType = DocumentType.FixedDocument)
        {
            DocumentInfo ret = null;
            string outputMimeType = item.MimeType;
            if (!string.IsNullOrEmpty(item.MimeType))
                outputMimeType = item.MimeType.ToLowerInvariant();
            var _type = outputMimeType;
            switch (_type)
            {
                case "application/pdf":

                    if (!item.Hidden)
                        ret = getPDFDocument(item, excerpt);
                    break;

                case "application/xml":
                case "text/xml":
                case "application/json":
                case "text/json":
                    if (documentType == DocumentType.Raw && !item.Hidden)
                        ret = getPlainTextInfo(excerpt, item);
                    else
                        ret = GetReportInfo(excerpt, item, documentType);
                    break;
                case "text/html":
                    if (documentType == DocumentType.Raw && !item.Hidden)
                        ret = getPlainTextInfo(excerpt, item);
                    else
                    {
                        if (htmlCreated)
                            break;
                        htmlCreated = true;

                        ret = GetReportInfo(excerpt, item, documentType);
                    }
                    break;

                case "application/csv":
                case "text/csv":
                case "text/plain":
                    if (!item.Hidden)
                        ret = getPlainTextInfo(excerpt, item);
                    break;

                case "image/png":
                case "image/jpeg":
                    //bei Bildern wird die Bildinfo geholt
                    if (!item.Hidden)
                        ret = getPictureInfo(excerpt, item);
                    break;



                default:
                    if (!item.Hidden)
                        ret = getFallBackInfo(excerpt, item);
                    break;
            }
            return ret;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only an explicit Dispose clears the documents. Repeated calls do nothing once _Disposed
        /// is set.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_Disposed)
            {
                if (disposing)
                {
                    Documents.Clear();
                }

                // Note disposing has been done.
                _Disposed = true;
            }
        }
        #endregion

        #region AdittionalFields
        /// <summary>
        /// Liefert für eine DocumentInfo die Spalten, die ausserdem noch verwendet werden können
        /// </summary>
        /// <param name="info">DocumentInfo</param>
        /// <returns>Fied und Func -> Func beinhaltet den LxFile</returns>
        public static IEnumerable<(string, Func<object, object>)> GetAddittionalFields(DocumentInfo info)
        {
            // Same fields as the display variant, with the display name dropped.
            return GetAddittionalDisplayFields(info).Select(a => (a.Item1, a.Item3));
        }
        /// <summary>
        /// Liefert für eine DocumentInfo die Spalten, die ausserdem noch verwendet werden können
        /// </summary>
        /// <param name="info">DocumentInfo</param>
        /// <returns>Fied, DisPlayName und Func -> Func beinhaltet den LxFile</returns>
        public static IEnumerable<(string, string, Func<object, object>)> GetAddittionalDisplayFields(DocumentInfo info)
        {
            // The getter functions ignore their argument and read from the captured info. FILENAME
            // strips the extension, so "Invoice.pdf" yields "Invoice", and a missing item gives
            // null.
            return new List<(string, string, Func<object, object>)>{
                ("FILENAME", Resources.ExcerptsRes.AdditionalNameFieldFilename, (o) => Path.GetFileNameWithoutExtension(info?.Item?.Filename)),
                 ("CAPTION", Resources.ExcerptsRes.AdditionalNameFieldFileCaption, (o) => info?.Caption),
            };
        }
        /// <summary>
        /// Liefert für ein LxFile die Spalten, die ausserdem noch verwendet werden können
        /// </summary>
        /// <param name="info">LxFile</param>
        /// <returns></returns>
        public static IEnumerable<(string, Func<object, object>)> GetAddittionalFields(LxFile info)
        {
            // Same fields as the display variant for an LxFile, with the display name dropped.
            return GetAddittionalDisplayFields(info).Select(a => (a.Item1, a.Item3));
        }
        /// <summary>
        /// Liefert für ein LxFile die Spalten, die ausserdem noch verwendet werden können
        /// </summary>
        /// <param name="info">LxFile</param>
        /// <returns>Fied, DisplayName und Func</returns>
        public static IEnumerable<(string, string, Func<object, object>)> GetAddittionalDisplayFields(LxFile info)
        {
            // As for DocumentInfo, the getters ignore their argument and use the captured file,
            // returning null when info is null.
            return new List<(string, string, Func<object, object>)>{
                ("FILENAME", Resources.ExcerptsRes.AdditionalNameFieldFilename, (o) => Path.GetFileNameWithoutExtension(info?.Filename)),
                 ("CAPTION", Resources.ExcerptsRes.AdditionalNameFieldFileCaption, (o) => info?.Caption),
            };
        }

        #endregion
    }
}
