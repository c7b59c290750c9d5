/*
 * Lazily creates one shared SX.NET application object: Instance builds the singleton on first
 * access, and SxApplication calls Load while no application is held. Load gets the application
 * from PDFXpansionSDK.EntryPoint and authorizes it with License.LicenseKey. On an SX.NET exception
 * it leaves the field null, so the next SxApplication access tries again and callers may get null.
 * The finalizer disposes the application when it implements IDisposable.
 */
namespace Garnodex.PDFConverter.v10
{
    using SX.NET;

    internal class PdfSdk
    {
        public const SX.NET.plain_text text_opt = SX.NET.plain_text.xp_speed;

        public const SX.NET.combine pdftoxpsCombineOptions = 
            SX.NET.combine.xp_keep_streams | SX.NET.combine.xp_add_module_flag_custom_loading; 
        public const uint max_cache = 100000;
        private static PdfSdk _Instance;
        private SX.NET.IApplication _SxApplication;

        internal static PdfSdk Instance 
        {
            get
            {
                if (_Instance == null)
                    _Instance = new PdfSdk();
                return _Instance;
            }
        }
        internal SX.NET.IApplication SxApplication 
        {
            get
            {
                if (_SxApplication == null)
                {
                    Load();
                }

                return _SxApplication;
            }
        }


        private PdfSdk()
        {
            _SxApplication = null;
        }

        ~PdfSdk()
        {
            (_SxApplication as System.IDisposable)?.Dispose();
            _SxApplication = null;
        }


        public void Load()
        {
            try
            {
                _SxApplication = PDFXpansionSDK.EntryPoint();
                _SxApplication.Authorize(SX.NET.License.LicenseKey);
            }
            catch (SX.NET.Exception ex)
            {
                var errorCode = ex.ErrorCode;
                _SxApplication = null;
            }

        }
    }
}
