/*
 * Checks that a Firebird database described by a settings dictionary can be opened and altered,
 * and returns the connection string to use. Validate builds the string, optionally switching to
 * embedded mode with a client library chosen by a version code, then calls EnsureFirebirdDatabase
 * without creating anything. If that returns false, Validate inserts the MDX_ prefix before the
 * file name, writes the new name back into the dictionary and retries with creation allowed.
 * EnsureFirebirdDatabase accepts only server versions 2.5 or 3 and higher, and checks write rights
 * by creating and dropping a scratch table.
 */
namespace Garnodex.DbPersistence.Firebird
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Data;
    using System.Linq;
    using System.Text.RegularExpressions;
    using Garnodex.Helpers;
    using FirebirdSql.Data.FirebirdClient;
    using Garnodex.Infrastructure;
    using Garnodex.Infrastructure.Interfaces;

    /// <summary>
    /// This contract name is the same string that Validate returns as the provider.
    /// </summary>
    [Export("FirebirdSql.Data.FirebirdClient", typeof(IDatabaseValidator))]
    public class FirebirdDatabaseValidator : IDatabaseValidator
    {
	    /// <summary>
	    /// Pulls the first four-part dotted number out of the server version text so that
	    /// Version.Parse can read it.
	    /// </summary>
	    private static readonly Regex _VersionRegex = new Regex("[0-9]+\\.[0-9]+\\.[0-9]+\\.[0-9]+");
	    private const String MdxPrefix = "MDX_";

	    private static bool IsFB25(Version version)
	    {
		    return version.Major == 2 && version.Minor == 5;
	    }

	    private static bool IsFB3OrHigher(Version version)
	    {
		    return version.Major >= 3;
	    }

		/// <summary>
		/// Returns true if at least ten tables start with the prefix, or if the scratch create/drop
		/// succeeds; returns false if that DDL throws. Errors when opening the connection or
		/// checking the version are not caught here and reach the caller.
		/// </summary>
		public static bool EnsureFirebirdDatabase(String connectionString, bool tryCreate, String prefix)
		{
			bool success = false;

			if (tryCreate)
			{
				try
				{
					// Any creation error, such as the file already existing, is swallowed, so the
					// code goes on to open whatever database is there. The page size is 4096 and
					// existing files are not overwritten.
					FbConnection.CreateDatabase(connectionString, 4096, true, false);
				}
				catch (Exception ex)
				{
				}
			}

			using (FbConnection conn = new FbConnection(connectionString))
			{
				conn.Open();
				var version = Version.Parse(_VersionRegex.Match(conn.ServerVersion).Value);
				if (!IsFB25(version) && !IsFB3OrHigher(version))
					throw new Exception("Invalid FirebirdVersion " + conn.ServerVersion);

				var tblSchema = conn.GetSchema("Tables");
				int tblNameIdx = tblSchema.Columns.Cast<DataColumn>()
					.Where(c => c.ColumnName == "TABLE_NAME")
					.Select(c => c.Ordinal)
					.First();

				// If ten or more prefixed tables exist, the database counts as already set up and
				// the write test is skipped.
				if (tblSchema.Rows.Cast<DataRow>()
					.Where(r => r.ItemArray[tblNameIdx].ToString().StartsWith(prefix))
					.Count() < 10)
				{
					try
					{
						var db = conn.CreateCommand();
						Random rnd = new Random();
						// The random suffix keeps the name from matching an existing table, and
						// doubling any quote keeps the quoted identifier well formed.
						String tableName = String.Format("{0}Test{1}", prefix, rnd.Next());
						String quotedTableName = tableName.Replace("\"", "\"\"");
						db.CommandType = System.Data.CommandType.Text;
						db.CommandText = @"CREATE TABLE """ + quotedTableName + @""" (""Id"" char(16) CHARACTER SET OCTETS NOT NULL, ""DateOfBirth"" date)";
						db.ExecuteNonQuery();
						db.CommandText = @"DROP TABLE """ + quotedTableName + @"""";
						db.ExecuteNonQuery();
						success = true;
					}
					catch (Exception ex)
					{

					}
				}
				else
					success = true;
			}
			return success;
		}

		/// <summary>
		/// The dictionary must hold the strings Name, User, Password and Server. If Port is
		/// present, it must be a boxed Int32 because of the unboxing cast.
		/// </summary>
		public bool Validate(Dictionary<String, Object> info, out String connectionString, out String provider)
	    {
		    FbConnectionStringBuilder sb = new FbConnectionStringBuilder()
		    {
				Database = (String)info["Name"],
				UserID = (String)info["User"],
				Password = (String)info["Password"],
				DataSource = (String)info["Server"],
				ServerType = FbServerType.Default,
				Dialect = 3
		    };

		    // The codes "40", "30" and "25" select the embedded client library, and any other
		    // string throws. A value that is not a string leaves the server settings untouched.
		    if (info.ContainsKey("EmbeddedVersion"))
		    {
			    var embeddedVersion = info["EmbeddedVersion"] as String;
				if (embeddedVersion != null)
				{
					sb.DataSource = null;
					sb.ServerType = FbServerType.Embedded;

					switch (embeddedVersion)
					{
						case "40":
							sb.SetClientLibrary(FBVersion.V40);
							break;
						case "30":
							sb.SetClientLibrary(FBVersion.V30);
							break;
						case "25":
							sb.SetClientLibrary(FBVersion.V25);
							break;
						default:
							throw new NotImplementedException("Unknown embedded serverversion " + embeddedVersion);
					}
				}
		    }

		    if (info.ContainsKey("Port"))
			    sb.Port = (Int32) info["Port"];

		    bool success = EnsureFirebirdDatabase(sb.ConnectionString, false, MdxPrefix);

		    if (!success)
		    {
			    String dbName = (String) info["Name"];
			    // A backslash is looked for first, and a forward slash only if there is none. For
			    // example, C:\data\app.fdb becomes C:\data\MDX_app.fdb.
			    int index = dbName.LastIndexOf('\\');
			    if (index < 0)
				    index = dbName.LastIndexOf('/');
			    if (index >= 0)
			    {
				    sb.Database = dbName = dbName.Insert(index + 1, MdxPrefix);
					// The changed name is written back into the caller's dictionary, so later
					// reads see the prefixed file.
					info["Name"] = sb.Database;
					success = EnsureFirebirdDatabase(sb.ConnectionString, true, MdxPrefix);
			    }
			    else
			    {
				    throw new Exception("Unable to get Filename from '" + dbName);
			    }
					
		    }

			connectionString = sb.ConnectionString;
		    provider = "FirebirdSql.Data.FirebirdClient";
		    return success;
	    }
    }
}
