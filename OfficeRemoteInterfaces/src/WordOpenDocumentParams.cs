/*
 * Carries the file name and open options for IOfficeRemote.WordOpenDocument. These include waiting
 * for close, read-only mode and how a template is used.
 */
namespace OfficeRemoteInterfaces
{
    /// <summary>
    /// Default equals UseNormal (1), but default(WordTemplateUsage) is NoTemplate (0). An unset
    /// field therefore differs from the named Default.
    /// </summary>
    public enum WordTemplateUsage
    {
        NoTemplate,
        UseNormal,
        UseTemplateFile,

        // The host's default, the same as the WordOpenDocumentParams constructor's.
        Default = UseNormal
    }

    public class WordOpenDocumentParams
    {
        private string _FileName;
        private bool _WaitForClose;
        private WordTemplateUsage _TemplateUsage;
        private string _TemplateFileName;
        private bool _ReadOnly;

        /// <summary>
        /// Only fileName is required. Nothing checks that templateFileName is given when
        /// templateUsage is UseTemplateFile.
        /// </summary>
        public WordOpenDocumentParams(
            string fileName, 
            bool waitForClose = false, 
            WordTemplateUsage templateUsage = WordTemplateUsage.UseNormal,
            string templateFileName = null,
            bool readOnly = false)
        {
            _FileName = fileName;
            _WaitForClose = waitForClose;
            _TemplateUsage = templateUsage;
            _TemplateFileName = templateFileName;
            _ReadOnly = readOnly;
        }

        public string FileName { get { return _FileName; } }
        public bool WaitForClose { get { return _WaitForClose; } }
        public WordTemplateUsage TemplateUsage { get { return _TemplateUsage; } }
        public string TemplateFileName { get { return _TemplateFileName; } }
        public bool ReadOnly { get { return _ReadOnly; } }


    }
}
