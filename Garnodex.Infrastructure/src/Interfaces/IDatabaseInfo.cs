/*
 * Provider dialect details: capability flags, parameter overriding, a hook run when a connection
 * opens, and conversion of Guid values to and from the stored form.
 */
using System;
using System.Data;
using System.Data.Common;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface IDatabaseInfo
    {
        void Initialize(string connectionString);
        string ConnectionString { get; }
        string ProviderName { get; }
        bool Embedded { get; }

        bool NeedsPrepare { get; }
        bool SupportsCollation { get; }
        bool NeedsGuidConversion { get; }
        bool SupportsSkip { get; }

        bool OverrideParameter(DbParameter parameter, DbType type, object value);
        /// <summary>
        /// Returns the stored value as an object and reports the DbType to use through the out
        /// argument; ConvertBbGuidToGuid maps back to a nullable Guid.
        /// </summary>
        object ConvertGuidToDbGuid(Guid? guid, out DbType type);
        Guid? ConvertBbGuidToGuid(object dbGuid);

        bool SupportsUpdateOrInsert { get; }

        void OnConnectionOpen(DbConnection con);
    }
}
