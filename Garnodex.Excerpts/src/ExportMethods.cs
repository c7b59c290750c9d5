namespace Garnodex.Excerpts
{
    /// <summary>
    /// File format of the export dialog and the automatic export (settings ExportFormatSettingsId and
    /// AutoExportFormatSettingsId).
    /// </summary>
    public enum ExportMethods
    {
        CSV = 0,
        XML = 1,
    }
}
