/*
 * Writes an excerpt's exported data set to a configured folder as CSV or XML, but only when the
 * user's auto-export setting is on and the excerpt can be exported. The excerpt supplies the data
 * set and the prefix and type used in the file names. A per-user counter supplies the number. The
 * format settings decide between one file for a single table and one file per table. Folder
 * problems become warnings on the excerpt, and the counter is written back only after the format
 * step has finished.
 */
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Resources;
using Garnodex.Excerpts.Services;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;

namespace Garnodex.Excerpts.SharedMethods
{
    public static class ExportFiles
    {
        /// <summary>
        /// Exportiert das Exzerpt gemäß der angegebenen BenutzerID.
        /// </summary>
        /// <param name="excerpt">Excerpt</param>
        /// <param name="userId">Benutzer-Id</param>
        public static void ExportFilesAsConfigured(Excerpt excerpt, Guid userId)
        {
            // Exzerpte exportieren
            if (!LxApp.Instance.Settings.GetValue<bool>(userId, Constants.AutoExportSettingsId) || !excerpt.CanExport())
                return;
            // Export returns the data set and fills the prefix and type that appear in every file
            // name.
            string m3prefix, excerptType;
            DataSet exceptDataset = excerpt.Export(out m3prefix, out excerptType);
            // Zur Dateinamenerzeugung die letzte Exportnummer holen
            var numToExport = LxApp.Instance.Settings.GetValue<int>(userId, Constants.AutoExportLastNumSettingsId);
            // The stored value is the last number used, so a stored 41 produces names ending in
            // _42. The increment stays in memory until the end of the method.
            numToExport++;

            string exportPath = LxApp.Instance.Settings.GetValue<string>(userId, Constants.AutoExportPathSettingsId);

            // A blank path stops the export with warning LX-0425, and the stored counter is left
            // unchanged.
            if (string.IsNullOrWhiteSpace(exportPath))
            {
                excerpt.Warnings.Add(new DetailedMessage("LX-0425", ExcerptsRes.LX_0425, null));
                return;
            }
            if (!Directory.Exists(exportPath))
            {
                // If the folder cannot be created, the export ends with warning LX-0426 carrying
                // the exception text, and the counter is not stored.
                try
                {
                    Directory.CreateDirectory(exportPath);
                }
                catch (Exception ex)
                {
                    excerpt.Warnings.Add(new DetailedMessage("LX-0426", ExcerptsRes.LX_0426, ex.ToString()));
                    return;
                }
            }

            // A value that matches neither case below writes no file, but the counter is still
            // saved afterwards.
            ExportMethods method = LxApp.Instance.Settings.GetValue<ExportMethods>(userId, Constants.AutoExportFormatSettingsId);

            switch (method)
            {
                // CSV-Export
                case ExportMethods.CSV:
                    string filename = Path.Combine(exportPath, $"{m3prefix}_{excerptType}_{numToExport}.csv");

                    // Die Datensätze in ein CSV-Format konvertieren
                    var terminator = LxApp.Instance.Settings.GetValue<string>(userId, Constants.AutoExportCSVLineTerminatorSettingsId);
                    // The value of the export-headers setting is passed as the last argument of
                    // every WriteTableToCsvFile call.
                    var linefeed = LxApp.Instance.Settings.GetValue<bool>(userId, Constants.AutoExportCSVExportHeadersSettingsId);
                    var enclose = LxApp.Instance.Settings.GetValue<string>(userId, Constants.AutoExportCSVEncloserSettingsId);
                    var separator = LxApp.Instance.Settings.GetValue<string>(userId, Constants.AutoExportCSVSeparatorSettingsId);

                    // Die EInstellung wird mit einem zusätzlichen Backslash gespeichert, das muss aber Unescaped werden
                    string lineend = Regex.Unescape(terminator);
                    // The terminator setting is unescaped above, so a stored \r\n (four
                    // characters) becomes a real carriage return and line feed. One table goes to
                    // the plain name; with several tables, each table's name is inserted into the
                    // name.
                    if (exceptDataset.Tables.Count == 1)
                    {
                        ExportHelper.WriteTableToCsvFile(filename, exceptDataset.Tables[0], separator, lineend, enclose, linefeed);
                    }
                    else
                    {
                        foreach (DataTable table in exceptDataset.Tables)
                        {
                            ExportHelper.WriteTableToCsvFile(ExportHelper.InsertTableNameIntoFileName(filename, table.TableName), table, separator, lineend, enclose, linefeed);
                        }
                    }

                    break;
                // XML-Format
                case ExportMethods.XML:

                    string export_filename = Path.Combine(exportPath, $"{m3prefix}_{excerptType}_{numToExport}.xml");

                    // In einer einzigen Datei exportieren?
                    var ExportInSingleXmlFile = LxApp.Instance.Settings.GetValue<bool>(userId, Constants.AutoExportXMLSingleFileSettingsId);
                    // Sollen M3/XDaten korrekte XML-Dateien erzeugt werden?
                    var UseM3XMLFormat = LxApp.Instance.Settings.GetValue<bool>(userId, Constants.AutoExportXMLM3FormatSettingsId);
                    // With the single-file option, several tables go into one XML file through
                    // exportDataSet. Without it, each table gets its own file, named like the CSV
                    // files. A single table is written the same way in both branches.
                    if (ExportInSingleXmlFile)
                    {
                        if (exceptDataset.Tables.Count == 1)
                        {
                            exportTable(export_filename, exceptDataset.Tables[0], UseM3XMLFormat, m3prefix, excerptType);
                        }
                        else
                        {
                            exportDataSet(export_filename, exceptDataset, UseM3XMLFormat, m3prefix, excerptType);
                        }
                    }
                    else
                    {
                        if (exceptDataset.Tables.Count == 1)
                        {
                            exportTable(export_filename, exceptDataset.Tables[0], UseM3XMLFormat, m3prefix, excerptType);
                        }
                        else
                        {
                            foreach (DataTable table in exceptDataset.Tables)
                            {
                                exportTable(ExportHelper.InsertTableNameIntoFileName(export_filename, table.TableName), table, UseM3XMLFormat, m3prefix, excerptType);
                            }
                        }
                    }

                    break;
            }
            // If ExportHelper throws, this line is skipped and the stored number stays the same,
            // so the next run reuses that number.
            LxApp.Instance.Settings.SetValue<int>(userId, Constants.AutoExportLastNumSettingsId, numToExport);
        }

        /// <summary>
        /// Chooses between the M3 XML writer, which also receives the module and the excerpt type,
        /// and the plain XML writer.
        /// </summary>
        private static void exportTable(string filename, DataTable table, bool m3format, string modul, string excerptType)
        {
            if (m3format)
            {
                ExportHelper.WriteTableToM3XmlFile(filename, table, modul, excerptType);
            }
            else
            {
                ExportHelper.WriteTableToXmlFile(filename, table);
            }
        }
        /// <summary>
        /// Makes the same choice as exportTable, but writes all tables of the data set into the one
        /// file.
        /// </summary>
        private static void exportDataSet(string filename, DataSet dataSet, bool m3format, string modul, string excerptType)
        {
            if (m3format)
            {
                ExportHelper.WriteDatasetToM3XmlFile(filename, dataSet, modul, excerptType);
            }
            else
            {
                ExportHelper.WriteDatasetToXmlFile(filename, dataSet);
            }
        }
    }
}
