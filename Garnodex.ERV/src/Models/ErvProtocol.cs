/*
 * Holds one protocol run of the ERV processing: start and end times, responsible user and session,
 * the codes used, the entries, and flags and code strings for the receive, check and send actions.
 * Unlike the sub-objects, its setters raise no change notifications. The two lists are created on
 * first read and exposed without setters. BuildObjectName turns the times and the user's name into
 * the display name, looking the user up through the application's user service.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

using Garnodex.ERV.Resources;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;


namespace Garnodex.ERV.Models

{
	[DataContract(Namespace = Constants.GarnodexERVNamespace)]
	[NonMetaData]
	public class ErvProtocol : LxObject
	{
		#region Members

		#region StartTimeStamp

		private DateTime? _StartTimeStamp;

		[DataMember(Order = 0, IsRequired = false)]
		public DateTime? StartTimeStamp
		{
			get { return _StartTimeStamp; }
			set { _StartTimeStamp = value; }
		}

		#endregion

		#region EndTimeStamp

		private DateTime? _EndTimeStamp;

		[DataMember(Order = 1, IsRequired = false)]
		public DateTime? EndTimeStamp
		{
			get { return _EndTimeStamp; }
			set { _EndTimeStamp = value; }
		}

		#endregion

		#region ResponsibleUser

		private LxId _ResponsibleUser;

		[DataMember(Order = 2, IsRequired = false)]
		public LxId ResponsibleUser
		{
			get { return _ResponsibleUser; }
			set { _ResponsibleUser = value; }
		}

		#endregion

		#region SessionId

		private LxId _SessionId;

		[DataMember(Order = 3, IsRequired = false)]
		public LxId SessionId
		{
			get { return _SessionId; }
			set { _SessionId = value; }
		}

		#endregion

		#region ErvCodeList

		/// <summary>
		/// Created on first access, so readers never see null and add to the returned list
		/// directly; Entries below works the same way.
		/// </summary>
		private ErvProtocolCodeList _ErvCodeList;

		/// <summary>
		/// Liste der Codes, welche innerhalb der Entries verwendet werden.
		/// </summary>
		[DataMember(Order = 4, IsRequired = false)]
		public ErvProtocolCodeList ErvCodeList
		{
			get
			{
				if (_ErvCodeList == null)
				{
					_ErvCodeList = new ErvProtocolCodeList();
				}

				return _ErvCodeList;
			}
		}

		#endregion

		#region Entries

		private ErvProtocolEntryList _Entries;

		[DataMember(Order = 5, IsRequired = false)]
		public ErvProtocolEntryList Entries
		{
			get
			{
				if (_Entries == null)
				{
					_Entries = new ErvProtocolEntryList();
				}

				return _Entries;
			}
		}

		#endregion

		#region Actions...

		private bool _HasActionReceive;

		[DataMember(Order = 6, IsRequired = false)]
		public bool HasActionReceive
		{
			get { return _HasActionReceive; }
			set { _HasActionReceive = value; }
		}


		private bool _HasActionCheck;

		[DataMember(Order = 7, IsRequired = false)]
		public bool HasActionCheck
		{
			get { return _HasActionCheck; }
			set { _HasActionCheck = value; }
		}


		private bool _HasActionSend;

		[DataMember(Order = 8, IsRequired = false)]
		public bool HasActionSend
		{
			get { return _HasActionSend; }
			set { _HasActionSend = value; }
		}


		private string _ActionReceiveCodes;

		[DataMember(Order = 9, IsRequired = false)]
		public string ActionReceiveCodes
		{
			get { return _ActionReceiveCodes; }
			set { _ActionReceiveCodes = value; }
		}


		private string _ActionCheckCodes;

		[DataMember(Order = 10, IsRequired = false)]
		public string ActionCheckCodes
		{
			get { return _ActionCheckCodes; }
			set { _ActionCheckCodes = value; }
		}


		private string _ActionSendCodes;

		[DataMember(Order = 9, IsRequired = false)]
		public string ActionSendCodes
		{
			get { return _ActionSendCodes; }
			set { _ActionSendCodes = value; }
		}

		#endregion

		#region TempSaveCount

		/// <summary>
		/// Excluded from serialization and internal to the assembly, so this count lives only in
		/// memory on this object.
		/// </summary>
		private int _TempSaveCount;

		[IgnoreDataMember]
		internal int TempSaveCount
		{
			get { return _TempSaveCount; }
			set { _TempSaveCount = value; }
		}

		#endregion

		#endregion

		#region BuildObjectName

		/// <summary>
		/// Builds the display name from the localized description, then appends the start time, " -
		/// " with the end time, and the user's name, each only when present. For example, a start
		/// time without an end time gives the description, a space and the start time. A
		/// ResponsibleUser that the user service cannot resolve adds nothing.
		/// </summary>
		protected override string BuildObjectName()

		{
			var erg = new StringBuilder();
			erg.Append(ErvRes.ErvProtocolDescription);

			if (StartTimeStamp != null)
			{
				// ToString on the nullable value uses the current culture's default date and time
				// format.
				erg.AppendFormat(" {0}", StartTimeStamp.ToString());
			}

			if (EndTimeStamp != null)
			{
				erg.AppendFormat(" - {0}", EndTimeStamp.ToString());
			}

			if (ResponsibleUser != null)
			{
				var user = LxApp.Instance.UsersAndRights.GetUser(ResponsibleUser);
				if (user != null)
				{
					erg.AppendFormat(" {0}", user.Name);
				}
			}

			return erg.ToString();
		}

		#endregion
	}
}
