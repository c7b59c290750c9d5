// Stand-in for the Microsoft Excel interop assembly (Microsoft.Office.Interop.Excel). Excel is a host program this
// machine lacks: Application cannot be started and says so (as a COM class that is not registered does); the other
// types carry only the members the OfficeRemote plugin (OfficeRemote15) calls.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Application() { throw NotInstalled(); }

        public bool Visible { get { throw NotInstalled(); } set { throw NotInstalled(); } }
        public Workbooks Workbooks { get { throw NotInstalled(); } }
        public void Quit() { throw NotInstalled(); }

        static COMException NotInstalled()
        {
            return new COMException("Microsoft Excel is not installed: the stand-in for its interop assembly (stubs/OfficeInterop) cannot do Excel's work.",
                unchecked((int)0x80040154));
        }
    }

    public interface Workbooks
    {
        Workbook Open(string Filename, bool ReadOnly = false, bool AddToMru = false);
    }

    public interface Workbook
    {
        void ExportAsFixedFormat(XlFixedFormatType Type, string Filename, XlFixedFormatQuality Quality, bool OpenAfterPublish);

        void Close(XlSaveAction SaveChanges);
    }

    public enum XlFixedFormatType { xlTypePDF, xlTypeXPS }

    public enum XlFixedFormatQuality { xlQualityStandard }

    public enum XlSaveAction { xlDoNotSaveChanges }
}
