using System;
using System.Collections.Concurrent;
using System.Data;
using System.Data.Common;
using System.ComponentModel.Composition;
using FirebirdSql.Data.FirebirdClient;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.DbPersistence.Firebird
{
	/// <summary>
	/// Database info for Firebird. This class contains all information Entity Set
	/// needs to create the correct queries.
	/// </summary>
	[Export("FirebirdSql.Data.FirebirdClient", typeof(IDatabaseInfo))]
	public class FirebirdDatabaseInfo : IDatabaseInfo
	{
		
		/// <summary>
		/// Set by Initialize and read lazily by the connection-based probes below.
		/// </summary>
		private string _ConnectionString = null;
		private bool _Embedded = false;
		/// <summary>
		/// Null until known: Initialize fills it only for embedded setups, otherwise the first
		/// Version read queries the server.
		/// </summary>
		private FBVersion? _Version = null;
		/// <summary>
		/// Null until the first NeedsGuidConversion read; the probe result is cached for the
		/// lifetime of this instance.
		/// </summary>
		private bool? _NeedsGuidConversion = null;


		public void Initialize(string connectionString)
		{
			_ConnectionString = connectionString;
			var b = new FbConnectionStringBuilder(connectionString);
			// For embedded databases the version comes from the client library setting instead of
			// a live connection.
			_Embedded = b.ServerType == FbServerType.Embedded;
			if (_Embedded)
			{
				_Version = FirebirdExtensions.GetFirebirdServerVersionByClientLibrary(b);
			}
		}


		/// <summary>
		/// Gets the connection string
		/// </summary>
		public string ConnectionString
		{
			get
			{
				return _ConnectionString;
			}
		}

		/// <summary>
		/// Gets the name of the provider
		/// </summary>
		public string ProviderName
		{
			get { return "FirebirdSql.Data.FirebirdClient"; }
		}

		/// <summary>
		/// Indication if the server itself must be started
		/// </summary>
		public bool Embedded
		{
			get
			{
				return _Embedded;
			}
		}

		/// <summary>
		/// Gets the version (/family)
		/// </summary>
		public FBVersion Version
		{
			get
			{
				// Probed once per instance; each later read returns the cached value without
				// opening a connection.
				if (!_Version.HasValue)
				{
					using (var con = new FbConnection(ConnectionString))
					{
						try
						{
							con.Open();
							var version = FirebirdDatabaseUpdater.GetFBServerVersion(con);
							// Only 2.5 maps to V25 and any major version other than 2 or 3 maps to
							// V40, so 2.1 or 5.0 would both be reported as V40.
							if (version.Major == 2 && version.Minor == 5)
							{
								_Version = FBVersion.V25;
							}
							else if (version.Major == 3)
							{
								_Version = FBVersion.V30;
							}
							else
							{
								_Version = FBVersion.V40;
							}
						}
						catch (Exception)
						{
							// Any failure, such as an unreachable server, falls back to V25 and is
							// cached, so later reads do not retry.
							_Version = FBVersion.V25;
						}
					}
				}
				return _Version.Value;
			}
		}

		/// <summary>
		/// Indication if the sql generator must prepare the sql statements before execution
		/// (older providers / database versions needs this)
		/// </summary>
		public bool NeedsPrepare
		{
			get { return false; }
		}

		/// <summary>
		/// Indication if the sql must include collation statements (FB 3 support natural sort order)
		/// </summary>
		public bool SupportsCollation
		{
			get { return false; }
		}

		/// <summary>
		/// Indication if Guids needs to be converted
		/// </summary>
		public bool NeedsGuidConversion
		{
			get
			{
				// Probe runs once; a failed probe caches false and is not repeated.
				if (!_NeedsGuidConversion.HasValue)
				{
					using (var con = new FbConnection(ConnectionString))
					{
						try
						{
							con.Open();
							// A fixed Id is looked up in the user table; finding it exactly as
							// written means stored Ids were saved without the byte swap.
							var nonConvertedId = Guid.Parse("1F597E1BB1C267419F08429C40FCB6A3");
							var fbCommand = con.CreateCommand();
							fbCommand.CommandText = "SELECT FIRST 1 \"Id\" FROM \"" + Model.TablePrefix + "User\" WHERE \"Id\" = @P1;";
							fbCommand.Parameters.Add(new FbParameter("@P1", nonConvertedId));
							var result = fbCommand.ExecuteScalar() as Guid?;
							// A null or non-Guid result compares unequal, so an empty table or a
							// missing row also yields false.
							_NeedsGuidConversion = (result == nonConvertedId);
						}
						catch (Exception)
						{
							_NeedsGuidConversion = false;
						}
					}
				}
				return _NeedsGuidConversion.Value;
			}
		}

		/// <summary>
		/// Converts a Guid to the byte order of the database to enable right sorting
		/// </summary>
		public object ConvertGuidToDbGuid(Guid? guid, out DbType type)
		{
			type = DbType.Guid;
			if (guid == null)
			{
				return null;
			}
			// Swaps bytes 0-3, 4-5 and 6-7; ToByteArray stores those groups little-endian, so the
			// database gets big-endian order and sorts like the text form.
			byte[] b = guid.Value.ToByteArray();
			byte temp = b[0];
			b[0] = b[3];
			b[3] = temp;
			temp = b[1];
			b[1] = b[2];
			b[2] = temp;
			temp = b[4];
			b[4] = b[5];
			b[5] = temp;
			temp = b[6];
			b[6] = b[7];
			b[7] = temp;
			return new Guid(b);
		}


		/// <summary>
		/// Overrides the parameter to e.g., set an explicit database type.
		/// </summary>
		public bool OverrideParameter(DbParameter parameter, DbType type, object value)
		{
			var fbParameter = parameter as FbParameter;
			// DbType.Byte marks a byte-array value here; it is sent as CHAR with the OCTETS
			// charset so the bytes pass through without character conversion.
			if (type == DbType.Byte) // Byte Array
			{
				fbParameter.Charset = FbCharset.Octets;
				fbParameter.FbDbType = FbDbType.Char;
				fbParameter.Value = value;
				return true;
			}
			if (type == DbType.Boolean)
			{
				// 2.5 has no BOOLEAN type, so booleans are sent as SMALLINT; newer versions return
				// false and keep the default mapping.
				if (Version == FBVersion.V25)
				{
					fbParameter.FbDbType = FbDbType.SmallInt;
					fbParameter.Value = value;
					return true;
				}
				else
				{
					return false;
				}
			}
			// False tells the caller the parameter was left untouched.
			return false;
		}

		/// <summary>
		/// Converts a database guid to the guid of entity framework.
		/// </summary>
		public Guid? ConvertBbGuidToGuid(object dbGuid)
		{
			if (dbGuid == null)
			{
				return null;
			}
			if (dbGuid == DBNull.Value)
			{
				return null;
			}
			Guid guid;
			if (dbGuid is Guid)
			{
				guid = (Guid)dbGuid;
			}
			else if (dbGuid is LxId)
			{
				guid = ((LxId)dbGuid).Guid;
			}
			else if (dbGuid is string)
			{
				guid = Guid.Parse(dbGuid as string);
			}
			else
			{
				// Only Guid, LxId and string inputs are accepted; a string that is not a valid
				// Guid makes Guid.Parse throw a FormatException.
				throw new ArgumentException(string.Format("Cannot Convert DBGuid Type of '{0}'", dbGuid.GetType()));
			}

			// Same swap as ConvertGuidToDbGuid; swapping twice gives back the original value, so
			// the two methods undo each other.
			byte[] b = guid.ToByteArray();
			byte temp = b[0];
			b[0] = b[3];
			b[3] = temp;
			temp = b[1];
			b[1] = b[2];
			b[2] = temp;
			temp = b[4];
			b[4] = b[5];
			b[5] = temp;
			temp = b[6];
			b[6] = b[7];
			b[7] = temp;
			var newGuidByte = b;
			return new Guid(newGuidByte);
		}

		/// <summary>
		/// Will be called after the connection will be opened
		/// </summary>
		public void OnConnectionOpen(DbConnection con)
		{

		}

		public bool SupportsUpdateOrInsert { get { return true; } }

		public bool SupportsSkip { get { return true; } }



	}



}
