using Garnodex.Helpers.Attributes;
using Garnodex.Helpers.Resources;

namespace Garnodex.Helpers
{
    /// <summary>
    /// Office version handed to OfficeRemote.exe: "auto", "mapi", or the numeric main version of
    /// an installed Office (the member's value).
    /// </summary>
    public enum OfficeVersion
    {
        [LocalizableDescription(nameof(HelpersRes.OfficeVersionAuto), typeof(HelpersRes))]
        Auto = 0,
        [LocalizableDescription(nameof(HelpersRes.OfficeVersionMapi), typeof(HelpersRes))]
        Mapi = 1,
        [LocalizableDescription(nameof(HelpersRes.OfficeVersion10), typeof(HelpersRes))]
        Office10 = 10,
        [LocalizableDescription(nameof(HelpersRes.OfficeVersion11), typeof(HelpersRes))]
        Office11 = 11,
        [LocalizableDescription(nameof(HelpersRes.OfficeVersion14), typeof(HelpersRes))]
        Office14 = 14,
        [LocalizableDescription(nameof(HelpersRes.OfficeVersion15), typeof(HelpersRes))]
        Office15 = 15,
    }

    /// <summary>
    /// Target format of OfficeRemoteHelper.SaveDocxToFixedDocument.
    /// </summary>
    public enum FixedDocumentType
    {
        PDF,
        XPS
    }
}
