using System.Data;

namespace Garnodex.DbPersistence
{
    /// <summary>
    /// A query parameter collected by IQueryTranslator.GetListCommand; the persistence turns each
    /// one into a provider parameter of the given name, DbType and value.
    /// </summary>
    public class SimpleParameter
    {
        public string Name { get; set; }

        public DbType Type { get; set; }

        public object Value { get; set; }
    }
}
