/*
 * Holds the settings for turning a source file into a fixed-layout document and is meant for
 * IOfficeRemote.ConvertToFixedDocument. The constructor stores every argument, and only read-only
 * properties expose them. Nothing can change a value between building the object and passing it
 * on.
 */
namespace OfficeRemoteInterfaces
{
    /// <summary>
    /// Members are numbered from zero in order: PDF is 0, XPS is 1 and PDFA is 2. Each alias below
    /// has the same value as its target, so Xps == XPS is true, one switch cannot list both as
    /// cases, and ToString on 1 may return either name.
    /// </summary>
    public enum FixedDocumentType
    {
        PDF,
        XPS,
        PDFA,

        // Names of an older contract; Pdf2Rtf stood for the PDF/A-1 export.
        Xps = XPS,
        Pdf2Rtf = PDFA
    }

    public class ConvertToFixedParams
    {
        private bool _ForceNewApp;
        private bool _DontCloseApp;
        private bool _BitmapText;
        private string _FileName;
        private OfficeApplication _Application;
        private FixedDocumentType _DocumetType;
        private string _TargetFileName;
        private bool _WithMarkup;
        private bool _OpenAfterConvert;
        private bool _WordIncludeDocProps;
        private bool _WordCreateBookmarks;

        /// <summary>
        /// The last three flags are optional and default to false, so a call with eight arguments
        /// leaves them false. No argument is checked, so a null or empty file name reaches the
        /// getters unchanged.
        /// </summary>
        public ConvertToFixedParams(string fileName, string targetFileName,
            FixedDocumentType documentType, OfficeApplication application,
            bool bitmapText, bool withMarkup, bool forceNewApp, bool dontCloseApp,
            bool openAfterConvert = false, bool wordIncludeDocProps = false, bool wordCreateBookmarks = false)
        {
            _FileName = fileName;
            _TargetFileName = targetFileName;
            _DocumetType = documentType;
            _Application = application;
            _BitmapText = bitmapText;
            _WithMarkup = withMarkup;
            _ForceNewApp = forceNewApp;
            _DontCloseApp = dontCloseApp;
            _OpenAfterConvert = openAfterConvert;
            _WordIncludeDocProps = wordIncludeDocProps;
            _WordCreateBookmarks = wordCreateBookmarks;
        }

        public bool ForceNewApp { get { return _ForceNewApp; } }
        public bool DontCloseApp { get { return _DontCloseApp; } }
        public bool BitmapText { get { return _BitmapText; } }


        public string FileName { get { return _FileName; } }

        public OfficeApplication Application { get { return _Application; } }

        /// <summary>
        /// The property has the same name as its enum type, and the language still lets
        /// FixedDocumentType.PDF refer to the enum member inside this class.
        /// </summary>
        public FixedDocumentType FixedDocumentType { get { return _DocumetType; } }

        public string TargetFileName { get { return _TargetFileName; } }
        public bool WithMarkup { get { return _WithMarkup; } }
        public bool OpenAfterConvert { get { return _OpenAfterConvert; } }
        public bool WordIncludeDocProps { get { return _WordIncludeDocProps; } }
        public bool WordCreateBookmarks { get { return _WordCreateBookmarks; } }
    }
}
