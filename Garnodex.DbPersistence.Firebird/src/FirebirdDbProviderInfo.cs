/*
 * Describes the Firebird ADO.NET provider to the host application: fixed identifiers, settings
 * page factories and helpers that read or rewrite connection strings. Most readers first pass the
 * input through DecryptConnectionStringIfNecessary and then parse it with
 * FbConnectionStringBuilder, so encrypted and plain strings are handled alike.
 * GetDefaultConnectionString builds an embedded string for a file in the application data folder.
 * OverrideConnectionString prepares a stored string for use: embedded strings get the client
 * library under the program folder, and server strings get a new random crypt key.
 */
using System;
using System.ComponentModel.Composition;
using System.IO;
using FirebirdSql.Data.FirebirdClient;
using Garnodex.DbPersistence.Firebird.Resources;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;


namespace Garnodex.DbPersistence.Firebird
{
	[Export(typeof (IDbProviderInfo))]
	public class FirebirdDbProviderInfo : IDbProviderInfo
	{
		private const String _AssemblyPath = @"FirebirdSql.Data.FirebirdClient.dll";
		private const String _Name = @"FirebirdClient Data Provider";
		private const String _Description = @".Net Framework Data Provider for Firebird";
		private const String _InvariantName = @"FirebirdSql.Data.FirebirdClient";
		private const String _FactoryTypeName = @"FirebirdSql.Data.FirebirdClient.FirebirdClientFactory";

		public string AssemblyPath
		{
			get { return _AssemblyPath; }
		}

		public String Name
		{
			get { return FirebirdDbProviderInfo._Name; }
		}

		public String Description
		{
			get { return FirebirdDbProviderInfo._Description; }
		}

		public String InvariantName
		{
			get { return FirebirdDbProviderInfo._InvariantName; }
		}

		public String FactoryTypeName
		{
			get { return FirebirdDbProviderInfo._FactoryTypeName; }
		}

		public object CreateSettingsPage()
		{
			return new FirebirdDatabaseSettingsPage();
		}

		public object CreateSettingsPageVm()
		{
			return new FirebirdDatabaseSettingsPageVm();
		}

		/// <summary>
		/// The 2.5 embedded library is kept only if garnodex.fdb already exists; otherwise
		/// garnodex_40.fdb with the 4.0 client library is used.
		/// </summary>
		public String GetDefaultConnectionString()
		{
			// Read-only and web client run modes use the local application data folder; all other
			// modes use the normal one. Because the file check runs on each call, the result can
			// change once a database file appears.
			FbConnectionStringBuilder csb = new FbConnectionStringBuilder();

			csb.ServerType = FbServerType.Embedded;

			String appDataDir = String.Empty;
			if (LxApp.Instance.RunMode
				.HasAnyOfFlags(AppRunMode.ReadOnlyDatabase, AppRunMode.WebClient))
				appDataDir = LxApp.Instance.LocalAppDataDir;
			else
				appDataDir = LxApp.Instance.AppDataDir;

			csb.ClientLibrary = @"25\fbembed";
			var dbFilePath = Path.Combine(appDataDir, @"garnodex.fdb");
			if (!File.Exists(dbFilePath))
			{
				dbFilePath = Path.Combine(appDataDir, @"garnodex_40.fdb");
				csb.ClientLibrary = @"40\fbclient";
			}
			csb.Database = dbFilePath;
			csb.DataSource = @"localhost";
			csb.Port = 3050;
			csb.Role = @"dbo";
			// The charset is stored as the enum member's name.
			csb.Charset = FbCharset.Utf8.ToString();
			csb.UserID = @"SYSDBA";
			csb.Password = @"masterkey";

			return csb.ConnectionString;
		}

		public String GetSupportInfo(string connectionString)
		{
			String result = null;

			bool wasEncrypted;
			// A null or empty result after decryption makes this method return null.
			connectionString = FirebirdDatabaseSettingsPageVm.DecryptConnectionStringIfNecessary(connectionString, out wasEncrypted);

			if (!String.IsNullOrEmpty(connectionString))
			{
				var fbsb = new FbConnectionStringBuilder();
				fbsb.ConnectionString = connectionString;

				// ServerType comes first, then Database, DataSource and Port, for example
				// "Embedded,C:\x.fdb,localhost,3050".
				result = String.Format("{3},{0},{1},{2}", fbsb.Database, fbsb.DataSource, fbsb.Port, fbsb.ServerType);
			}

			return result;
		}

		public Boolean IsEmbedded(string connectionString)
		{
			bool result = false;

			bool wasEncrypted;
			connectionString = FirebirdDatabaseSettingsPageVm.DecryptConnectionStringIfNecessary(connectionString, out wasEncrypted);

			if (!String.IsNullOrEmpty(connectionString))
			{
				var fbsb = new FbConnectionStringBuilder();
				fbsb.ConnectionString = connectionString;
				result = fbsb.ServerType == FbServerType.Embedded;
			}

			return result;
		}

		/// <summary>
		/// In embedded mode the version is read from the client library setting without connecting.
		/// In server mode a connection is opened: 2.5 maps to V25, major 3 to V30, and every other
		/// version to V40. A failed connection falls back to V25, and an empty string throws
		/// ArgumentNullException.
		/// </summary>
		public FBVersion GetVersion(string connectionString)
		{
			bool wasEncrypted;
			connectionString = FirebirdDatabaseSettingsPageVm.DecryptConnectionStringIfNecessary(connectionString, out wasEncrypted);

			if (!String.IsNullOrEmpty(connectionString))
			{
				var fbsb = new FbConnectionStringBuilder();
				fbsb.ConnectionString = connectionString;

				if (fbsb.ServerType == FbServerType.Embedded)
				{
					return fbsb.GetFirebirdServerVersionByClientLibrary();
				}
				else
				{
					try
					{
						using (var conn = new FbConnection(fbsb.ConnectionString))
						{
							conn.Open();
							var ver = FirebirdDatabaseUpdater.GetFBServerVersion(conn);
							if (ver.Major == 2 && ver.Minor == 5)
								return FBVersion.V25;
							else if (ver.Major == 3)
								return FBVersion.V30;
							else
								return FBVersion.V40;
						}
					}
					catch (Exception ex)
					{
						return FBVersion.V25;
					}
				}
			}
			throw new ArgumentNullException("connectionString");
		}

		public Boolean IsDefaultConnectionString(string connectionString)
		{
			String defaultConnStr = GetDefaultConnectionString();

			bool wasEncrypted;
			connectionString = FirebirdDatabaseSettingsPageVm.DecryptConnectionStringIfNecessary(connectionString, out wasEncrypted);

			// The comparison ignores case and is made against a freshly built default, which
			// depends on which database file exists right now.
			return String.Equals(connectionString, defaultConnStr, StringComparison.InvariantCultureIgnoreCase);
		}

		public String DecryptConnectionString(string connectionString)
		{
			bool wasEncrypted;
			return FirebirdDatabaseSettingsPageVm.DecryptConnectionStringIfNecessary(connectionString, out wasEncrypted);
		}

		public String DecryptConnectionString(string connectionString, out bool wasEncrypted)
		{
			return FirebirdDatabaseSettingsPageVm.DecryptConnectionStringIfNecessary(connectionString, out wasEncrypted);
		}

		public String GetDatabaseName(string connectionString)
		{
			bool wasEncrypted;
			connectionString = FirebirdDatabaseSettingsPageVm.DecryptConnectionStringIfNecessary(connectionString, out wasEncrypted);

			if (!String.IsNullOrEmpty(connectionString))
			{
				var fbsb = new FbConnectionStringBuilder();
				fbsb.ConnectionString = connectionString;

				return fbsb.Database;
			}

			return null;
		}

		public Boolean IsLocalDatabase(string connectionString, out string localFilePath)
		{
			bool result = false;
			localFilePath = null;

			bool wasEncrypted;
			connectionString = FirebirdDatabaseSettingsPageVm.DecryptConnectionStringIfNecessary(connectionString, out wasEncrypted);

			if (!String.IsNullOrEmpty(connectionString))
			{
				var fbsb = new FbConnectionStringBuilder();
				fbsb.ConnectionString = connectionString;

				// The database counts as local if it is embedded, has no DataSource, names
				// localhost in any case, or is exactly 127.0.0.1. localFilePath is set only in
				// those cases.
				result = fbsb.ServerType == FbServerType.Embedded || fbsb.DataSource == null ||
				          fbsb.DataSource.Equals("localhost", StringComparison.InvariantCultureIgnoreCase) ||
				          fbsb.DataSource.Equals("127.0.0.1");

				if (result)
					localFilePath = fbsb.Database;
			}

			return result;
		}

		public String EncryptConnectionString(String connectionString)
		{

			return FirebirdDatabaseSettingsPageVm.EncryptConnectionString(connectionString);
		}

		public String OverrideConnectionString(String connectionString)
		{
			connectionString = DecryptConnectionString(connectionString);
			var fbConnStr = new FbConnectionStringBuilder(connectionString);

			if (fbConnStr.ServerType == FbServerType.Embedded)
			{

				FBVersion fbVer = fbConnStr.GetFirebirdServerVersionByClientLibrary();
				string fbAppDir = LxApp.Instance.ProgramDir;
				String netDrive;
				// fbAppDir is passed by reference, so whatever value IsUNCPath leaves in it is
				// what SetClientLibrary receives.
				if (NetDirectory.IsUNCPath(ref fbAppDir, out netDrive) == IsUNCPathResult.UNCPath)
				{
					// We stay local in any case because embedded database performance is unacceptable otherwise
				}
				fbConnStr.SetClientLibrary(fbVer, fbAppDir);

				try
				{
					// The test open checks the embedded setup before the string is returned. The
					// returned string is the same whether or not the open succeeds.
					using (var testConn = new FbConnection(fbConnStr.ConnectionString))
					{
						testConn.Open();
					}
				}
				catch (FbException fex)
				{
					// Only this Firebird error code, in web client or read-only mode with an
					// existing file, moves the file aside, for example data.fdb to
					// data_broken.fdb, replacing any earlier _broken file. Other FbExceptions are
					// swallowed, while other exception types reach the caller.
					if (fex.ErrorCode == 335544379 && LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.WebClient, AppRunMode.ReadOnlyDatabase) && File.Exists(fbConnStr.Database))
					{
						String brokenDbFilePath = Path.Combine(Path.GetDirectoryName(fbConnStr.Database), Path.GetFileNameWithoutExtension(fbConnStr.Database) + @"_broken" + Path.GetExtension(fbConnStr.Database));
						if (File.Exists(brokenDbFilePath))
							File.Delete(brokenDbFilePath);
						File.Move(fbConnStr.Database, brokenDbFilePath);
					}
				}
			}
			else
			{
				// Server strings drop any client library setting. Because a new random key is
				// drawn on each call, two calls on the same input return different strings.
				fbConnStr.ClientLibrary = null;

				using (var rnd = new System.Security.Cryptography.RNGCryptoServiceProvider())
				{
					byte[] cryptKey = new byte[128]; // Firebird allows 256 where we have minimum 32 byte in ServerClient model 
					rnd.GetBytes(cryptKey);
					fbConnStr.CryptKey = cryptKey;
				}
			}

			return fbConnStr.ConnectionString;
		}

		public String BackupExtension { get { return @".fbk"; } }

		public Boolean NeedsDbProviderFactoryEntry { get { return true; } }

		public String NiceName
		{
			get { return FirebirdDbRes.ProviderNiceName; }
		}

		public String LongDescription
		{
			get { return FirebirdDbRes.LongProviderDescription; }
		}
	}
}
