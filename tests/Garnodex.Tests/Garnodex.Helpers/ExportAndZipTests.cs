/*
 * Checks two helpers. The XML and M3 XML table exports must escape markup characters so that a
 * cell reads back unchanged, and CompressInto must refuse to overwrite a ZIP entry that already
 * holds data unless the overwrite flag is passed. Each test instance creates its own temp
 * directory, and Dispose deletes it with its contents.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Xunit;

namespace Garnodex.Tests.Helpers
{
    public class ExportAndZipTests : IDisposable
    {
        private readonly string _Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "garnodex-export-" + Guid.NewGuid().ToString("N"))).FullName;

        public void Dispose() => Directory.Delete(_Dir, true);

        [Fact]
        public void Xml_and_M3_exports_of_a_cell_with_markup_characters_read_back()
        {
            var table = new DataSet("Export").Tables.Add("Firma");
            table.Columns.Add("Name");
            table.Rows.Add("Huber & Partner <KG>");
            var xml = Path.Combine(_Dir, "a.xml");
            var m3 = Path.Combine(_Dir, "a_m3.xml");

            ExportHelper.WriteTableToXmlFile(xml, table);
            ExportHelper.WriteTableToM3XmlFile(m3, table, "CRIF", "Bonitaet");

            Assert.Equal("Huber & Partner <KG>", XDocument.Load(xml).Descendants("Name").Single().Value);
            // DtdProcessing.Parse is set because XmlReader prohibits DTDs by default and throws
            // when it meets one.
            using (var reader = XmlReader.Create(m3, new XmlReaderSettings { DtdProcessing = DtdProcessing.Parse }))
                Assert.Equal("Huber & Partner <KG>", XDocument.Load(reader).Descendants("Name").Single().Value);
        }

        [Fact]
        public void A_zip_entry_with_data_is_written_again_only_when_overwrite_is_asked()
        {
            var zip = new MemoryStream();
            // leaveOpen true keeps the MemoryStream usable for the Update and Read archives that
            // follow.
            using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
                archive.CreateEntryFromStream(new MemoryStream(Encoding.UTF8.GetBytes("old")), "a.txt");

            using (var archive = new ZipArchive(zip, ZipArchiveMode.Update, true))
            {
                var entry = archive.GetEntry("a.txt");
                // The entry already holds "old", so without the overwrite flag CompressInto
                // throws; xUnit requires the exact type Exception.
                Assert.Throws<Exception>(() => entry.CompressInto(new MemoryStream(Encoding.UTF8.GetBytes("new text"))));
                entry.CompressInto(new MemoryStream(Encoding.UTF8.GetBytes("new text")), true);
            }

            // Read mode on the same stream sees the new text, because disposing the Update archive
            // wrote the change back.
            using (var archive = new ZipArchive(zip, ZipArchiveMode.Read))
            using (var reader = new StreamReader(archive.GetEntry("a.txt").Open()))
                Assert.Equal("new text", reader.ReadToEnd());
        }
    }
}
