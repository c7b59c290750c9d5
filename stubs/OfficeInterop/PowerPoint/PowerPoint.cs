// Stand-in for the Microsoft PowerPoint interop assembly (Microsoft.Office.Interop.PowerPoint). PowerPoint is a host
// program this machine lacks: Application cannot be started and says so (as a COM class that is not registered does);
// the other types carry only the members the OfficeRemote plugin (OfficeRemote15) calls.
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public class Application
    {
        public Application() { throw NotInstalled(); }

        public MsoTriState Visible { get { throw NotInstalled(); } set { throw NotInstalled(); } }
        public Presentations Presentations { get { throw NotInstalled(); } }
        public void Activate() { throw NotInstalled(); }
        public void Quit() { throw NotInstalled(); }

        static COMException NotInstalled()
        {
            return new COMException("Microsoft PowerPoint is not installed: the stand-in for its interop assembly (stubs/OfficeInterop) cannot do PowerPoint's work.",
                unchecked((int)0x80040154));
        }
    }

    public interface Presentations
    {
        Presentation Open(string FileName, MsoTriState ReadOnly, MsoTriState WithWindow);
    }

    public interface Presentation
    {
        void ExportAsFixedFormat2(string Path, PpFixedFormatType FixedFormatType, PpFixedFormatIntent Intent,
            MsoTriState FrameSlides, PpPrintHandoutOrder HandoutOrder, PpPrintOutputType OutputType,
            MsoTriState PrintHiddenSlides, PrintRange PrintRange, PpPrintRangeType RangeType, string SlideShowName,
            bool IncludeDocProperties, bool KeepIRMSettings, bool DocStructureTags, bool BitmapMissingFonts,
            bool UseISO19005_1, bool IncludeMarkup);

        void Close();
    }

    public interface PrintRange
    {
    }

    public enum PpFixedFormatType { ppFixedFormatTypePDF, ppFixedFormatTypeXPS }

    public enum PpFixedFormatIntent { ppFixedFormatIntentScreen }

    public enum PpPrintHandoutOrder { ppPrintHandoutVerticalFirst }

    public enum PpPrintOutputType { ppPrintOutputSlides }

    public enum PpPrintRangeType { ppPrintAll }
}
