/*
 * Splits a connection string into database, host, port, user and password, and joins those five
 * parts back into one string.
 */
namespace Garnodex.Infrastructure.Interfaces
{
    public interface IDocStoreSettingsCompat
    {
        void SplitConnectionString(string connectionString, out string database, out string host, out int port, out string user, out string password);
        string JoinConnectionString(string database, string host, int port, string user, string password);
    }
}
