using Garnodex.ERV.Resources;
using Garnodex.Helpers.Attributes;

namespace Garnodex.ERV.Models {
    /// <summary>
    /// Target archive of a filing. The export values are the codes written out, and None exports an
    /// empty value.
    /// </summary>
    public enum Archiv {
        [LocalizableDescription("None", typeof(ErvRes))]
        [ExportValue("")]
        None,
        [LocalizableDescription("Archivium", typeof(ErvRes))]
        [ExportValue("ARCHIVIUM")]
        Archivium,
        [LocalizableDescription("MiteRa", typeof(ErvRes))]
        [ExportValue("MITERA")]
        MiteRa,
        [LocalizableDescription("Beglaubigung", typeof(ErvRes))]
        [ExportValue("BEGLAUBIGUNG")]
        Beglaubigung,
        [LocalizableDescription("ERVBox", typeof(ErvRes))]
        [ExportValue("ERVBOX")]
        ERVBox,

        // Special case of a filing signed or taken over on the server side (Garnodex.ERV.Firmenbuch): its ArchivId names
        // the part; it has no export code.
        Obvenix,
    }
}
