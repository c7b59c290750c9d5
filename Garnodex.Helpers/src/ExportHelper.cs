using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Security;
using System.Text;

namespace Garnodex.Helpers
{
    /// <summary>
    /// Every writer creates or overwrites the target file and defaults to Encoding.Default, the
    /// system ANSI code page. Cell values are written as their ToString text.
    /// </summary>
    public static class ExportHelper
    {
        /// <summary>
        /// Fügt den tablename vor der Dateiendung ein: Test.txt -> Test_TableName.txt
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="tablename"></param>
        /// <returns></returns>
        public static string InsertTableNameIntoFileName(string filename, string tablename)
        {
            var withoutExtension = Path.GetFileNameWithoutExtension(filename);
            var path = Path.GetDirectoryName(filename);
            var extension = Path.GetExtension(filename);
            return Path.Combine(path, $"{withoutExtension}_{tablename}{extension}");
        }

        /// <summary>
        /// Schreibt die Tabelle in einen GeöffnetenTextWriter in XML-Formatierung
        /// </summary>
        /// <param name="table">Tabelle aus DataSet</param>
        /// <param name="wr">Bereits erzeugter StreamWriter in dessen Stream geschrieben werden soll</param>
        /// <remarks>Es wird hier der exakte Tabellenname vom DataSet übernommen. NICHT das ToXmlElementString</remarks>
        private static void writeTableToStreamWriterXml(DataTable table, StreamWriter wr)
        {
            // Each row becomes an element named after the table, with one child per column. DBNull
            // writes an empty element. A table without rows writes nothing, and the caller writes
            // the root element.
            foreach (DataRow r in table.Rows) {
                wr.WriteLine("\t<{0}>", table.TableName);

                foreach (DataColumn c in table.Columns) {
                    object val = r[c];

                    wr.WriteLine("\t\t<{0}>{1}</{0}>", c.ColumnName, SecurityElement.Escape(Convert.ToString(val)));
                }

                wr.WriteLine("\t</{0}>", table.TableName);
            }
        }

        /// <summary>
        /// Schreibt alle gegebenen Tabellen des DataSets in eine XML-Datei. Verwendung VOR Import in PSG-DMP und Concept
        /// </summary>
        /// <param name="filepath">Genauer Dateiname und Verzeichnis</param>
        /// <param name="dataset">Dataset mit gefüllten Tabellen</param>
        /// <param name="encoding">Encoding (ANSI wird empfohlen)</param>
        /// <exception cref="IOException">Bei Fehlern</exception>
        public static void WriteDatasetToXmlFile(string filepath, DataSet dataset, Encoding encoding = null)
        {
            if (encoding == null) {
                encoding = Encoding.Default;
            }
            using (FileStream fs = new FileStream(filepath, FileMode.Create, FileAccess.Write)) {
                using (StreamWriter wr = new StreamWriter(fs, encoding)) {
                    // The DataSet name is the root element, and the tables follow in collection
                    // order.
                    wr.WriteLine("<{0}>", dataset.DataSetName);

                    foreach (DataTable table in dataset.Tables) {
                        writeTableToStreamWriterXml(table, wr);
                    }

                    wr.WriteLine("</{0}>", dataset.DataSetName);
                }
            }
        }

        /// <summary>
        /// Schreibt das DataSet in eine im M3 Format ausgelegte XML-Datei (Hilfedatei einsehen um auf den korrekten Aufbau zu achten)
        /// </summary>
        /// <param name="filepath"></param>
        /// <param name="dataset"></param>
        /// <param name="modul"></param>
        /// <param name="excerpttype"></param>
        /// <param name="encoding"></param>
        public static void WriteDatasetToM3XmlFile(string filepath, DataSet dataset, string modul, string excerpttype, Encoding encoding = null)
        {
            if (encoding == null) {
                encoding = Encoding.Default;
            }
            using (FileStream fs = new FileStream(filepath, FileMode.Create, FileAccess.Write)) {
                using (StreamWriter wr = new StreamWriter(fs, encoding)) {
                    // The header has to come before the root element, because the XML declaration
                    // must open the document.
                    writeM3XmlHeader(wr);
                    wr.WriteLine("<WEBMEDIXEXPORT>");
                    writeModulAndAbfrage(wr, modul, excerpttype);

                    foreach (DataTable table in dataset.Tables) {
                        // Each table gets its own TABELLE element carrying DataTable.TableName.
                        wr.WriteLine("  <TABELLE NAME=\"{0}\">", table.TableName);
                        foreach (DataRow r in table.Rows) {
                            writeM3XmlEntry(wr, r, table);
                        }
                        wr.WriteLine("  </TABELLE>");
                    }
                    wr.WriteLine("</WEBMEDIXEXPORT>");
                }
            }
        }

        /// <summary>
        /// Schreibt die Tabelle als Element in eine zuvor um <DatasetName> umrandete XML Datei mit kompletten Spaltennamen, z.B. zur weiteren Verarbeitung duch Import in PSG-DMP und Concept
        /// </summary>
        /// <param name="filepath"></param>
        /// <param name="table"></param>
        /// <param name="encoding"></param>
        public static void WriteTableToXmlFile(string filepath, DataTable table, Encoding encoding = null)
        {
            if (encoding == null) {
                encoding = Encoding.Default;
            }
            using (FileStream fs = new FileStream(filepath, FileMode.Create, FileAccess.Write)) {
                using (StreamWriter wr = new StreamWriter(fs, encoding)) {
                    // The table must belong to a DataSet, whose name becomes the root element.
                    wr.WriteLine("<{0}>", table.DataSet.DataSetName);

                    writeTableToStreamWriterXml(table, wr);

                    wr.WriteLine("</{0}>", table.DataSet.DataSetName);
                }
            }
        }

        private static void writeM3XmlHeader(StreamWriter wr)
        {
            wr.WriteLine("<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>");
            wr.WriteLine("<!DOCTYPE webmedixexport [");
            wr.WriteLine("<!ENTITY auml  \"&#228;\">");
            wr.WriteLine("<!ENTITY Auml  \"&#196;\">");
            wr.WriteLine("<!ENTITY ouml  \"&#246;\">");
            wr.WriteLine("<!ENTITY Ouml  \"&#214;\">");
            wr.WriteLine("<!ENTITY uuml  \"&#252;\">");
            wr.WriteLine("<!ENTITY Uuml  \"&#220;\">");
            wr.WriteLine("<!ENTITY szlig \"&#223;\">");
            wr.WriteLine("]>");
        }

        private static void writeM3XmlEntry(StreamWriter wr, DataRow row, DataTable table)
        {
            wr.WriteLine("    <EINTRAG>");

            foreach (DataColumn c in table.Columns) {
                object val = row[c];

                wr.WriteLine("      <{0}>{1}</{0}>", c.ColumnName, SecurityElement.Escape(Convert.ToString(val)));
            }
            wr.WriteLine("    </EINTRAG>");
        }

        private static void writeModulAndAbfrage(StreamWriter wr, string modul, string excerptType)
        {
            wr.WriteLine("  <MODUL>{0}</MODUL>", modul);
            wr.WriteLine("  <ABFRAGE>{0}</ABFRAGE>", excerptType);
        }

        /// <summary>
        /// Schreibt die Tabelle in eine im M3 Format ausgelegte XML-Datei
        /// </summary>
        /// <param name="filepath"></param>
        /// <param name="table"></param>
        /// <param name="modul"></param>
        /// <param name="excerpttype"></param>
        /// <param name="encoding"></param>
        public static void WriteTableToM3XmlFile(string filepath, DataTable table, string modul, string excerpttype, Encoding encoding = null)
        {
            if (encoding == null) {
                encoding = Encoding.Default;
            }
            using (FileStream fs = new FileStream(filepath, FileMode.Create, FileAccess.Write)) {
                using (StreamWriter wr = new StreamWriter(fs, encoding)) {
                    writeM3XmlHeader(wr);
                    wr.WriteLine("<WEBMEDIXEXPORT>");
                    writeModulAndAbfrage(wr, modul, excerpttype);

                    // Unlike the DataSet variant, the single table is written with an empty NAME
                    // attribute.
                    wr.WriteLine("  <TABELLE NAME=\"\">");

                    foreach (DataRow r in table.Rows) {
                        writeM3XmlEntry(wr, r, table);
                    }

                    wr.WriteLine("  </TABELLE>");
                    wr.WriteLine("</WEBMEDIXEXPORT>");
                }
            }
        }

        /// <summary>
        /// Schreibt die Tabelle im csv-Format in eine Datei.
        /// </summary>
        /// <param name="filepath"></param>
        /// <param name="encoding">Encoding of the output</param>
        /// <param name="table"></param>
        /// <param name="separator">String used to separeate the vales. If set to ",", a ";" will be used to separate the entries in array columns.</param>
        /// <param name="newline">String used for an new line.</param>
        /// <param name="encloser">String used to enclose values. Example: separator = ";", encloser = "\"", the outpu will be "Value1";"Value2";"Value3"; ...</param>
        /// <param name="header">Indicates wether the output has a header row.</param>
        public static void WriteTableToCsvFile(string filepath, DataTable table, string separator = ";", string newline = "\r\n", string encloser = "", bool header = true, Encoding encoding = null)
        {
            if (encoding == null) {
                encoding = Encoding.Default;
            }
            // Array cells are joined with a separator that differs from the field separator. With
            // separator "," an object[] {1, 2} is written as 1;2, otherwise as 1,2.
            var subListSeparator = ",";
            if (separator == subListSeparator) {
                subListSeparator = ";";
            }
            using (var fs = new FileStream(filepath, FileMode.Create, FileAccess.Write)) {
                using (var wr = new StreamWriter(fs, encoding)) {
                    var stringBuilder = new StringBuilder();

                    // write header row
                    if (header) {
                        foreach (DataColumn column in table.Columns) {
                            // The header holds the raw column names without the encloser.
                            stringBuilder.AppendFormat("{0}{1}", column.ColumnName, separator);
                        }
                        if (stringBuilder.Length > 0) {
                            // Drops the trailing separator, so with a one-character separator
                            // "a;b;" becomes "a;b". A table without columns still writes the
                            // newline.
                            stringBuilder.Remove(stringBuilder.Length - 1, 1);
                        }
                        wr.Write(stringBuilder.ToString() + newline);
                        stringBuilder.Clear();
                    }

                    // the actual data
                    foreach (DataRow row in table.Rows) {
                        foreach (var item in row.ItemArray) {
                            // The output order is encloser, value, encloser, separator. For
                            // example, encloser " and separator ; give "x"; for the value x.
                            stringBuilder.AppendFormat("{1}{0}{1}{2}", TransformValue(item, subListSeparator, encloser), encloser, separator);
                        }
                        if (stringBuilder.Length > 0) {
                            stringBuilder.Remove(stringBuilder.Length - 1, 1);
                        }
                        wr.Write(stringBuilder.ToString() + newline);
                        stringBuilder.Clear();
                    }

                    fs.Flush();
                }
            }
        }

        private static object TransformValue(object item, string separator, string encloser = null)
        {
            // An encloser inside a text is doubled, so the enclosed value reads back whole: with
            // encloser " the text say "hi" is written "say ""hi""".
            if (item is string text && !string.IsNullOrEmpty(encloser)) {
                return text.Replace(encloser, encloser + encloser);
            }
            // byte[] becomes Base64 so a binary cell stays a single field. Other arrays are cast
            // to object[] and joined with the given separator.
            if (item is Array) {
                if (item is byte[] bytes) {
                    item = Convert.ToBase64String(bytes);
                }
                else {
                    var list = item as object[];
                    item = string.Join(separator, list);
                }
            }
            return item;    
        }
    }

}
