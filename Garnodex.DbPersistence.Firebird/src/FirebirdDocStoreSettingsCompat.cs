/*
 * Converts between a Firebird connection string and its five separate parts: database, host, port,
 * user and password. JoinConnectionString always builds a server-type string with role dba and
 * charset NONE. SplitConnectionString reads back only the five parts, so role and charset are not
 * carried through a split.
 */
using System;
using System.ComponentModel.Composition;
using FirebirdSql.Data.FirebirdClient;
using Garnodex.Infrastructure.Interfaces;


namespace Garnodex.DbPersistence.Firebird
{
    [Export(@"FirebirdSql.Data.FirebirdClient", typeof (IDocStoreSettingsCompat))]
    public class FirebirdDocStoreSettingsCompat : IDocStoreSettingsCompat
    {
	    public void SplitConnectionString(String connectionString, out String database, out String host, out Int32 port, out String user, out String password)
	    {
		    FbConnectionStringBuilder builder = new FbConnectionStringBuilder();
			builder.ConnectionString = connectionString;
		    database = builder.Database;
		    // The host is taken from DataSource, which is null when the string names no server.
		    host = builder.DataSource;
		    port = builder.Port;
		    user = builder.UserID;
		    password = builder.Password;
	    }

	    public String JoinConnectionString(String database, String host, Int32 port, String user, String password)
	    {
		    FbConnectionStringBuilder builder = new FbConnectionStringBuilder()
		    {
			    ServerType = FbServerType.Default,
			    Database = database,
			    DataSource = host,
			    Port = port,
			    Role = @"dba",
			    UserID = user,
			    Password = password,
			    Charset = FbCharset.None.ToString()
		    };

		    // The builder's ToString output is returned as the connection string.
		    return builder.ToString();
	    }
    }
}
