using System.IO;
using System.Text;
using Garnodex.Helpers;
using Garnodex.Tests.DbPersistence;
using Xunit;

namespace Garnodex.Tests.SQLBrowser
{
    [Collection("Firebird")]
    public class CsvExportTests
    {
        private readonly FirebirdServer _Server;

        public CsvExportTests(FirebirdServer server)
        {
            _Server = server;
            _Server.Current = server.Op;
        }

        /// <summary>
        /// A statement run through ObjectAccess.ExecuteQuery, its rows exported the way the SQL
        /// browser's "Daten exportieren" writes them (";" separated, LF, double quotes, UTF-8).
        /// </summary>
        [Fact]
        public void QueryResultWithSeparatorsAndQuotesIsExportedAsReadableCsv()
        {
            var table = _Server.Op.ExecuteQuery(
                "SELECT 'Huber; Franz' AS \"Name\", 'sagt \"Grüß Gott\"' AS \"Text\", 7 AS \"Nr\" FROM RDB$DATABASE", null, out var message);
            Assert.Null(message);

            var file = Path.GetTempFileName();
            try
            {
                ExportHelper.WriteTableToCsvFile(file, table, ";", "\n", "\"", true, Encoding.UTF8);
                Assert.Equal("Name;Text;Nr\n\"Huber; Franz\";\"sagt \"\"Grüß Gott\"\"\";\"7\"\n", File.ReadAllText(file, Encoding.UTF8));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
