// Stand-in for the Microsoft Word interop assembly (Microsoft.Office.Interop.Word). Word is a host program this
// machine lacks: Application cannot be started and says so (as a COM class that is not registered does); the other
// types carry only the members the OfficeRemote plugin (OfficeRemote15) calls.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Application throws before any call can reach Word, so no Document is ever obtained here.
    /// Documents.Open takes five parameters with bool defaults, where Word's takes many optional
    /// object parameters.
    /// </summary>
    public interface _Application
    {
        void Quit(object SaveChanges = null, object OriginalFormat = null, object RouteDocument = null);
    }

    public class Application : _Application
    {
        public Application() { throw NotInstalled(); }

        public bool Visible { get { throw NotInstalled(); } set { throw NotInstalled(); } }
        public Documents Documents { get { throw NotInstalled(); } }
        public void Activate() { throw NotInstalled(); }
        public void Quit(object SaveChanges = null, object OriginalFormat = null, object RouteDocument = null) { throw NotInstalled(); }

        static COMException NotInstalled()
        {
            return new COMException("Microsoft Word is not installed: the stand-in for its interop assembly (stubs/OfficeInterop) cannot do Word's work.",
                unchecked((int)0x80040154));
        }
    }

    public interface Documents
    {
        Document Open(string FileName, bool ConfirmConversions = false, bool ReadOnly = false, bool AddToRecentFiles = false, bool Visible = true);
    }

    public interface Document
    {
        string FullName { get; }
        object AttachedTemplate { get; set; }

        void ExportAsFixedFormat(string OutputFileName, WdExportFormat ExportFormat, bool OpenAfterExport,
            WdExportOptimizeFor OptimizeFor, WdExportRange Range, int From, int To, WdExportItem Item,
            bool IncludeDocProps, bool KeepIRM, WdExportCreateBookmarks CreateBookmarks, bool DocStructureTags,
            bool BitmapMissingFonts, bool UseISO19005_1);

        void Close(WdSaveOptions SaveChanges, object OriginalFormat, object RouteDocument);
    }

    public enum WdExportFormat { wdExportFormatPDF, wdExportFormatXPS }

    public enum WdExportItem { wdExportDocumentContent, wdExportDocumentWithMarkup }

    public enum WdExportOptimizeFor { wdExportOptimizeForPrint }

    public enum WdExportRange { wdExportAllDocument }

    public enum WdExportCreateBookmarks { wdExportCreateNoBookmarks, wdExportCreateHeadingBookmarks }

    public enum WdSaveOptions { wdDoNotSaveChanges }
}
