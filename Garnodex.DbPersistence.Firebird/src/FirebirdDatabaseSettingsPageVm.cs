using System;
using System.Collections.Concurrent;
using System.ComponentModel.Composition;
using System.Runtime.InteropServices;
using System.Security;
using System.Text.RegularExpressions;
using System.Windows;
using FirebirdSql.Data.FirebirdClient;
using GalaSoft.MvvmLight.Command;
using Garnodex.Base.Dialogs;
using Garnodex.DbPersistence.Firebird.Resources;
using Garnodex.Helpers;

namespace Garnodex.DbPersistence.Firebird
{
	/// <summary>
	/// Implements the connection string page for the database interview.
	/// </summary>
	public class FirebirdDatabaseSettingsPageVm : DatabaseSettingsPageVmBase
	{
		private FbConnectionStringBuilder _ConnectionStringBuilder;
		private string _Database = null;
		private bool _Embedded = false;
		private WireCrypt _WireCrypt;
		/// <summary>
		/// Public field, but changes meant to notify the view must go through the Version property.
		/// </summary>
		public FBVersion _Version;
		private string _Host = null;
		private string _User = null;
		private SecureString _SecurePassword;
		private int _Port;
		private string _Charset = null;
		private string _Role = null;
		private RelayCommand _GetDataBasePathCommand;
		private string _EncryptedDocStoreConnectionString;

		public FirebirdDatabaseSettingsPageVm() : base()
		{
			_SecurePassword = new SecureString();
		}


		/// <summary>
		/// Gets the connection string builder
		/// </summary>
		protected FbConnectionStringBuilder ConnectionStringBuilder
		{
			get
			{
				if (_ConnectionStringBuilder == null)
				{
					_ConnectionStringBuilder = new FbConnectionStringBuilder();
				}
				return _ConnectionStringBuilder;
			}
		}

		/// <summary>
		/// Returns the provider name e. g. "System.Data.SqlClient" for SQlServer
		/// </summary>
		protected override string GetProviderName()
		{
			return "FirebirdSql.Data.FirebirdClient";
		}

		/// <summary>
		/// Combines the current values into a connection string
		/// </summary>
		/// <returns></returns>
		protected override string GetConnectionString()
		{
			// Every field is copied on each call so the builder always matches the current form
			// values.
			ConnectionStringBuilder.Database = Database;
			ConnectionStringBuilder.DataSource = Host;
			ConnectionStringBuilder.Port = Port;
			ConnectionStringBuilder.UserID = User;
			ConnectionStringBuilder.Password = Password;
			ConnectionStringBuilder.Charset = Charset;
			switch (WireCrypt)
			{
				case WireCrypt.Disabled:
					ConnectionStringBuilder.WireCrypt = FbWireCrypt.Disabled;
					break;
				case WireCrypt.Enabled:
					ConnectionStringBuilder.WireCrypt = FbWireCrypt.Enabled;
					break;
				case WireCrypt.Required:
					ConnectionStringBuilder.WireCrypt = FbWireCrypt.Required;
					break;
			}
			ConnectionStringBuilder.ServerType = Embedded ? FbServerType.Embedded : FbServerType.Default;
			ConnectionStringBuilder.Role = Role;
			// Only embedded setups pick the client library from Version; server setups leave it
			// unchanged.
			if (Embedded)
			{
				// Sets the client library matching the selected version.
				FirebirdExtensions.SetClientLibrary(ConnectionStringBuilder, Version);
			}
			// The result keeps the "!" marker and an encrypted password, and the default client
			// library is applied inside EncryptConnectionString.
			return EncryptConnectionString(ConnectionStringBuilder.ToString());
		}

		/// <summary>
		/// Decomposes the connection string to its fields
		/// </summary>
		/// <param name="connectionString"></param>
		protected override void SetConnectionString(string connectionString)
		{
			bool wasEncrypted;
			// Both encrypted ("!"-prefixed) and plain strings are accepted; the builder needs the
			// plain password.
			connectionString = DecryptConnectionStringIfNecessary(connectionString, out wasEncrypted);
			ConnectionStringBuilder.ConnectionString = connectionString;
			Database = ConnectionStringBuilder.Database;
			Host = ConnectionStringBuilder.DataSource;
			Port = ConnectionStringBuilder.Port;
			User = ConnectionStringBuilder.UserID;
			Password = ConnectionStringBuilder.Password;
			Charset = ConnectionStringBuilder.Charset;
			// Embedded must be set before the version lookup below, which depends on it.
			Embedded = ConnectionStringBuilder.ServerType == FbServerType.Embedded;
			switch (ConnectionStringBuilder.WireCrypt)
			{
				case FbWireCrypt.Disabled:
					WireCrypt = WireCrypt.Disabled;
					break;
				case FbWireCrypt.Required:
					WireCrypt = WireCrypt.Required;
					break;
				case FbWireCrypt.Enabled:
					WireCrypt = WireCrypt.Enabled;
					break;
			}
			if (Embedded)
			{
				// Version is filled only for embedded setups; for a server it keeps its previous
				// value.
				Version = FirebirdExtensions.GetFirebirdServerVersionByClientLibrary(ConnectionStringBuilder);
			}
			Role = ConnectionStringBuilder.Role;
		}

		/// <summary>
		/// Decrypts the password of the formular's connection string
		/// </summary>
		public override string DecryptConnectionString()
		{
			bool wasEncrypted;
			return DecryptConnectionStringIfNecessary(ConnectionString, out wasEncrypted);
		}

		/// <summary>
		/// Decrypts the password of the formular's document store connection string
		/// </summary>
		public override string DecryptDocStoreConnectionString()
		{
			bool wasEncrypted;
			return DecryptConnectionStringIfNecessary(_EncryptedDocStoreConnectionString, out wasEncrypted);
		}

		/// <summary>
		/// Decrypts the password of a connection string if it is encrypted
		/// </summary>
		/// <param name="connectionString"></param>
		/// <param name="wasEncrypted"></param>
		internal static string DecryptConnectionStringIfNecessary(string connectionString, out bool wasEncrypted)
		{
			// Starts as true and is cleared when the marker is missing or the password is not
			// valid Base64.
			wasEncrypted = true;
			var result = connectionString; // needed because change of password
			// Decrypt if necessary
			if (!string.IsNullOrEmpty(result) && result.StartsWith("!"))
			{
				// Strips the marker that EncryptConnectionString adds.
				result = result.Substring(1);
				// Because not all connection string builders expose a password property
				// we use string-modification to decrypt the password.
				System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(result, ";password=([^;]*)");
				if (m.Success)
				{
					var password = m.Groups[1].Value;
					try
					{
						password = TextEncryption.Decrypt(Convert.FromBase64String(password));
						result = result.Remove(m.Index, m.Length);
						result = result.Insert(m.Index, string.Format(";password={0}", password));
					}
					catch (FormatException)
					{
						wasEncrypted = false;
					}
				}
			}
			else
			{
				wasEncrypted = false;
			}
			// The client library default is applied on every return path, including plain strings.
			result = SetDefaultClientLib(result);
			return result;
		}


		/// <summary>
		/// Sets the default client lib to "25\fbembed" for the case that no other is specified
		/// </summary>
		private static string SetDefaultClientLib(string connectionString)
		{
			if (string.IsNullOrWhiteSpace(connectionString))
			{
				return connectionString;
			}
			var csb = new FbConnectionStringBuilder(connectionString);
			var clientLib = csb.ClientLibrary;
			// Both an empty value and a bare "fbembed" become "25\fbembed"; other names are kept.
			if (clientLib == "" || clientLib == null || clientLib == "fbembed")
			{
				csb.ClientLibrary = "25\\fbembed";
			}
			// Rebuilding with the builder can change key names and order, so the output text may
			// differ from the input even when nothing was replaced.
			return csb.ToString();
		}

		/// <summary>
		/// Encrypts the password of the connection string unless it is already encrypted
		/// </summary>
		internal static string EncryptConnectionString(string connectionString)
		{
			// The default is applied before encrypting because the builder round trip would lose
			// the "!" marker; already-encrypted input skips it, as the builder would rewrite it.
			if (string.IsNullOrEmpty(connectionString) || !connectionString.StartsWith("!"))
				connectionString = SetDefaultClientLib(connectionString);
			if (!string.IsNullOrEmpty(connectionString))
			{
				string result = connectionString;
				// Already-encrypted input is returned as it is, so calling this twice does not
				// encrypt twice.
				if (connectionString.StartsWith("!"))
				{
					// Already encrypted
					return connectionString;
				}
				// The marker is added even when no password matches, so a string without a
				// password still reads as encrypted.
				result = "!" + connectionString;
				// Because not all connection string builders expose a password property
				// we use String modification to encrypt the password.
				System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(result, ";password=([^;]*)");
				if (m.Success)
				{
					var password = m.Groups[1].Value;
					password = Convert.ToBase64String(TextEncryption.Encrypt(password));
					// connectionString remove old password
					result = result.Remove(m.Index, m.Length);
					result = result.Insert(m.Index, string.Format(";password={0}", password));
				}
				connectionString = result;
			}
			return connectionString;
		}


		public override string ToString()
		{
			return Caption;
		}

		/// <summary>
		/// Sets and gets the database file path
		/// </summary>
		public string Database
		{
			get
			{
				return _Database;
			}
			set
			{
				RaiseAndSetIfChanged(ref _Database, value);
				change();
			}
		}

		/// <summary>
		/// Specifies if the embedded Firebird server shall be used.
		/// </summary>
		public bool Embedded
		{
			get
			{
				return _Embedded;
			}
			set
			{
				RaiseAndSetIfChanged(ref _Embedded, value);
				// Must be raised for the property IsServer to be updated.
				OnPropertyChanged("IsServer");
				change();
			}
		}

		/// <summary>
		/// Specifies if encryption should be used for the client-server communication.
		/// </summary>
		public WireCrypt WireCrypt
		{
			get
			{
				return _WireCrypt;
			}
			set
			{
				RaiseAndSetIfChanged(ref _WireCrypt, value);
				change();
			}
		}

		/// <summary>
		/// Specifies if a Firebird server shall be used.
		/// </summary>
		public bool IsServer
		{
			get
			{
				return !Embedded;
			}
		}

		/// <summary>
		/// Firebird version to use for the embedded client binary.
		/// </summary>
		public FBVersion Version
		{
			get
			{
				return _Version;
			}
			set
			{
				RaiseAndSetIfChanged(ref _Version, value);
				change();
			}
		}

		/// <summary>
		/// Sets or gets the host (IP or WINS name)
		/// </summary>
		public string Host
		{
			get
			{
				return _Host;
			}
			set
			{
				RaiseAndSetIfChanged(ref _Host, value);
				change();
			}
		}
		/// <summary>
		/// Gets or sets the user
		/// </summary>
		public string User
		{
			get
			{
				return _User;
			}
			set
			{
				RaiseAndSetIfChanged(ref _User, value);
				change();
			}
		}
		/// <summary>
		/// Gets or sets the password.
		/// This Value should not be used in app if possible, use SecurePassword instead
		/// </summary>
		/// <remarks>
		/// The password property and the connection string property as well are binding targets to the
		/// password control.
		/// Every change in the password control must change the connection string property. This
		/// doesnt work if we use a string property for the password, because the ConnectionString property
		/// isnt accessed regulary for the connection-test on database interview.
		/// So we are using the SecurePassword property for reading and writing.
		/// </remarks>
		public string Password
		{
			get
			{ // Only for the connection string generation
				var bstr = Marshal.SecureStringToBSTR(_SecurePassword);
				try
				{
					return Marshal.PtrToStringUni(bstr);
				}
				finally
				{
					Marshal.ZeroFreeBSTR(bstr);
				}
			}
			set
			{
				// Clear String // Sensitive data
				for (int i = _SecurePassword.Length - 1; i >= 0; i--)
				{
					_SecurePassword.RemoveAt(i);
				}
				// overwrite with new value
				for (int i = 0; i < value.Length; i++)
				{
					_SecurePassword.AppendChar(value[i]);
				}
				// Raised every time, even when the value did not change, unlike the other setters.
				OnPropertyChanged("Password");
				change();
			}
		}

		/// <summary>
		/// Gets securestring object for password property in VM.
		/// </summary>
		public SecureString SecurePassword
		{
			get
			{
				return _SecurePassword;
			}
		}

		/// <summary>
		/// Gets or sets the port for the client - server communication
		/// </summary>
		public int Port
		{
			get
			{
				return _Port;
			}
			set
			{
				RaiseAndSetIfChanged(ref _Port, value);
				change();
			}
		}
		/// <summary>
		/// Gets or sets the character set for transmission between client and server.
		/// (for details see:
		/// http://www.firebirdsql.org/file/documentation/html/en/firebirddocs/generalconcepts/firebird-internationalsupport-basics.html)
		/// </summary>
		public string Charset
		{
			get
			{
				return _Charset;
			}
			set
			{
				RaiseAndSetIfChanged(ref _Charset, value);
				change();
			}
		}

		/// <summary>
		/// Gets or sets the role (pre-defined permission package) used for communication between client and server.
		/// </summary>
		public string Role
		{
			get
			{
				return _Role;
			}
			set
			{
				RaiseAndSetIfChanged(ref _Role, value);
				change();
			}
		}

		/// <summary>
		/// Gets from the view model implementor the "get files path command"
		/// </summary>
		public RelayCommand GetDataBasePathCommand
		{
			get
			{
				if (_GetDataBasePathCommand == null)
				{
					// Shows a save dialog so a new database file name can be chosen; Database
					// changes only if the dialog returns true.
					_GetDataBasePathCommand = new RelayCommand(() =>
					{
						var file = Database;
						if (IOHelper.ShowSaveFileDialog(ref file, FirebirdDbRes.FirebirdFilesFilter) == true)
						{
							Database = file;
						}
					}, () => { return true; });
				}
				return _GetDataBasePathCommand;
			}
		}

		/// <summary>
		/// Called to provide a connection string for the doc store
		/// </summary>
		protected override string GetDocStoreConnectionString()
		{
			bool wasEncrypted;
			return DecryptConnectionStringIfNecessary(_EncryptedDocStoreConnectionString, out wasEncrypted);
		}

		/// <summary>
		/// Sets the connection string of the doc store
		/// </summary>
		protected override void SetDocStoreConnectionString(string connectionString)
		{
			// Stored encrypted; GetDocStoreConnectionString decrypts it on every read.
			_EncryptedDocStoreConnectionString = EncryptConnectionString(connectionString);
		}

	}
}
