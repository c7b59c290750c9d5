/*
 * Holds the ADO.NET provider name string for the Firebird client library.
 */
namespace Garnodex.DbPersistence.Firebird
{
    internal static class FirebirdDatabaseConsts
    {
        public const string ProviderName = "FirebirdSql.Data.FirebirdClient";
    }
}
