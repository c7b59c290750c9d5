/*
 * Turns a connection string into an IDatabaseInfo by resolving a composition export whose contract
 * name is the provider, then initializing that export with the connection string.
 */
using Garnodex.Infrastructure.Interfaces;
using System.Data.Common;

namespace Garnodex.Infrastructure
{
    public static class DatabaseInfos
    {
        public static IDatabaseInfo FromConnectionString(string connectionString)
        {
            var connectionStringBuilder = new DbConnectionStringBuilder();
            connectionStringBuilder.ConnectionString = connectionString;

            // Keys are matched without regard to case, so "Provider=P;Data Source=db" resolves the
            // export named "P"; a string with no provider key yields null.
            if (connectionStringBuilder.ContainsKey("provider"))
            {
                var provider = connectionStringBuilder["provider"].ToString();
                var databaseInfo = LxApp.Instance.Composition.GetExportedValue<IDatabaseInfo>(provider);

                if (databaseInfo != null)
                {
                    // Initialize receives the whole string, with the provider key still in it.
                    databaseInfo.Initialize(connectionString);

                    return databaseInfo;
                }
            }

            return null;
        }

        public static IDatabaseInfo FromConnectionStringAndProviderName(string connectionString, string providerName)
        {
            var databaseInfo = LxApp.Instance.Composition.GetExportedValue<IDatabaseInfo>(providerName);

            if (databaseInfo != null)
            {
                databaseInfo.Initialize(connectionString);

                return databaseInfo;
            }

            return null;
        }
    }
}
