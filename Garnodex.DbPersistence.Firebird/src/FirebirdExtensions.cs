/*
 * Extension methods on FbConnectionStringBuilder that write, and read back, a version-specific
 * Firebird client library path for any server type other than Default. SetClientLibrary stores a
 * relative path per FBVersion, optionally under a root folder, and
 * GetFirebirdServerVersionByClientLibrary infers the version from that path's ending, so the two
 * round-trip.
 */
namespace Garnodex.DbPersistence.Firebird
{
    public static class FirebirdExtensions
    {
        public static FBVersion GetFirebirdServerVersionByClientLibrary(this FirebirdSql.Data.FirebirdClient.FbConnectionStringBuilder builder)
        {
            if (builder.ServerType == FirebirdSql.Data.FirebirdClient.FbServerType.Default)
            {
                throw new System.NotSupportedException("This Method is not available for remote serverconnections");
            }

            string clientLib = builder.ClientLibrary ?? string.Empty;

            // Matching is by exact, case-sensitive suffix: "C:\fb\30\fbclient" gives V30, but
            // "30\fbclient.dll", a null library or any other value falls through to V25.
            if (clientLib.EndsWith("30\\fbclient"))
            {
                return FBVersion.V30;
            }
            if (clientLib.EndsWith("40\\fbclient"))
            {
                return FBVersion.V40;
            }
            return FBVersion.V25;
        }

        public static string SetClientLibrary(this FirebirdSql.Data.FirebirdClient.FbConnectionStringBuilder builder, FBVersion version, string rootedPath = null)
        {
            if (builder.ServerType == FirebirdSql.Data.FirebirdClient.FbServerType.Default)
            {
                throw new System.NotSupportedException("This Method is not available for remote serverconnections");
            }

            // A version without a case here leaves ClientLibrary as it was, and that value is what
            // gets combined with rootedPath and returned.
            switch (version)
            {
                case FBVersion.V25:
                    builder.ClientLibrary = "25\\fbembed";
                    break;
                case FBVersion.V30:
                    builder.ClientLibrary = "30\\fbclient";
                    break;
                case FBVersion.V40:
                    builder.ClientLibrary = "40\\fbclient";
                    break;
            }
            // With rootedPath "C:\fb" and V30 the result is "C:\fb\30\fbclient".
            if (!string.IsNullOrWhiteSpace(rootedPath))
            {
                builder.ClientLibrary = System.IO.Path.Combine(rootedPath, builder.ClientLibrary);
            }
            return builder.ClientLibrary;

        }

    }
}
