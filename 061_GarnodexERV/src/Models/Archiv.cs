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

        // Special case of a filing signed or taken over on the server side (056): its ArchivId names
        // the part; it has no export code.
        Obvenix,

        // The names the modules use for the archives above (same values, declared after them).
        [LocalizableDescription("None", typeof(ErvRes))]
        [ExportValue("")]
        Zfa = None,
        [LocalizableDescription("None", typeof(ErvRes))]
        [ExportValue("")]
        Keine = None,
        [LocalizableDescription("None", typeof(ErvRes))]
        [ExportValue("")]
        Keiner = None,
        [LocalizableDescription("None", typeof(ErvRes))]
        [ExportValue("")]
        Default = None,
        [LocalizableDescription("None", typeof(ErvRes))]
        [ExportValue("")]
        GarnodexOwn = None,
        [LocalizableDescription("None", typeof(ErvRes))]
        [ExportValue("")]
        GarnodexAzure = None,
        [LocalizableDescription("None", typeof(ErvRes))]
        [ExportValue("")]
        HV_BOX = None,
        [LocalizableDescription("None", typeof(ErvRes))]
        [ExportValue("")]
        AbsoluterEigenbeleg = None,
        [LocalizableDescription("Archivium", typeof(ErvRes))]
        [ExportValue("ARCHIVIUM")]
        ARCHIVIUM = Archivium,
        [LocalizableDescription("Archivium", typeof(ErvRes))]
        [ExportValue("ARCHIVIUM")]
        ARCHIV = Archivium,
        [LocalizableDescription("Archivium", typeof(ErvRes))]
        [ExportValue("ARCHIVIUM")]
        Firmenbuch = Archivium,
        [LocalizableDescription("MiteRa", typeof(ErvRes))]
        [ExportValue("MITERA")]
        Mitera = MiteRa,
        [LocalizableDescription("MiteRa", typeof(ErvRes))]
        [ExportValue("MITERA")]
        MITERA = MiteRa,
        [LocalizableDescription("MiteRa", typeof(ErvRes))]
        [ExportValue("MITERA")]
        MITERAS = MiteRa,
        [LocalizableDescription("Beglaubigung", typeof(ErvRes))]
        [ExportValue("BEGLAUBIGUNG")]
        BEGLAUBIGUNG = Beglaubigung,
        [LocalizableDescription("Beglaubigung", typeof(ErvRes))]
        [ExportValue("BEGLAUBIGUNG")]
        BEGLAUBIGUNGSTOOL = Beglaubigung,
        [LocalizableDescription("Beglaubigung", typeof(ErvRes))]
        [ExportValue("BEGLAUBIGUNG")]
        BeIdApp = Beglaubigung,
        [LocalizableDescription("Beglaubigung", typeof(ErvRes))]
        [ExportValue("BEGLAUBIGUNG")]
        RozAt = Beglaubigung,
        [LocalizableDescription("ERVBox", typeof(ErvRes))]
        [ExportValue("ERVBOX")]
        ErvBox = ERVBox,
        [LocalizableDescription("ERVBox", typeof(ErvRes))]
        [ExportValue("ERVBOX")]
        VB = ERVBox,
        [LocalizableDescription("ERVBox", typeof(ErvRes))]
        [ExportValue("ERVBOX")]
        VIVA_BOX = ERVBox,
    }
}
