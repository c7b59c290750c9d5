using Garnodex.ERV.Models;
using Garnodex.ERV.Services;
using Garnodex.Infrastructure;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Garnodex.Services.ERV.RENROTRO
{
	/// <summary>
	/// Offer the publick RENROTRO-ERV interface to inject test data.
	/// </summary>
	public class ErvRenrotroServiceTest : IErvService, IErvServiceTests
	{
		#region RETURN VALUES

		/// <summary>
		/// The dictionary key to access the test data.
		/// </summary>
		public const string IsTestServerDk = "IsTestServer";

		/// <summary>
		/// The dictionary key to access the test data.
		/// </summary>
		public const string IsGroupAdminDk = "IsGroupAdmin";

		/// <summary>
		/// The dictionary key to access the test data.
		/// </summary>
		public const string UserIdDk = "UserId";

		/// <summary>
		/// The dictionary key to access the test data.
		/// </summary>
		public const string IncomingMessageCountDk = "IncomingMessageCount";

		/// <summary>
		/// The dictionary key to access the test data.
		/// </summary>
		public const string IncomingMesssageIdsDk = "IncomingMessageIds";

		/// <summary>
		/// The dictionary key to access the test data.
		/// </summary>
		public const string CheckIfErrorOfKindReturnValueDk = "CheckIfErrorOfKindReturnValue";

		/// <summary>
		/// The dictionary key to access the test data.
		/// </summary>
		public const string MessageStatusDk = "MessageStatusDk";

		/// <summary>
		/// The dictionary key to access the test data.
		/// </summary>
		public const string OutgoingMessageIdsDk = "OutgoingMessageIds";

		#endregion

		private IErvServiceInfo _Info;
		private Guid _ActiveCode;
		private ErvResult _NextResult;
		private Dictionary<String, Object> _Data;

		/// <summary>
		/// Initializes a new instance of the <see cref="ErvRenrotroServiceTest"/> class.
		/// </summary>
		/// <param name="info">The info instance.</param>
		public ErvRenrotroServiceTest(IErvServiceInfo info)
		{
			// All fake results start from an ErvResult built with nulls, which the methods below
			// treat as success unless NextResult is replaced.
			_Info = info;
			_NextResult = new ErvResult(null, null, null);
			Data[IsTestServerDk] = true;
			Data[IsGroupAdminDk] = false;
			Data[UserIdDk] = "00000001";
			// The value must stay boxed as uint; GetIncomingMessageCount unboxes with a uint cast,
			// so an int stored under this key would throw InvalidCastException.
			Data[IncomingMessageCountDk] = 5U;
			List<string> ids = new List<string>();
			ids.Add("mid://20140304.1411.P131287.FB@renrotro.at");
			ids.Add("mid://20140304.023b4a36ce94796e.R803692.VJ@renrotro.at");
			ids.Add("mid://20140304.023cadcbee0c4146.T802218.FB@renrotro.at");
			ids.Add("mid://20140304.0239bafc277a88b6.N112407.GT@renrotro.at");
			ids.Add("mid://20140304.022f94160135145e.S205082.TLDZ@renrotro.at");
			// The same list instance is handed out by every GetIncomingMessageIds call, so a
			// caller that casts it back to a list and changes it alters later results.
			Data[IncomingMesssageIdsDk] = ids;
			// Null means CheckIfErrorOfKind matches error codes; true or false forces that answer
			// for every result that has errors.
			Data[CheckIfErrorOfKindReturnValueDk] = null;
			Data[MessageStatusDk] = ErvOutgoingMessageStatus.Sent;
			Data[OutgoingMessageIdsDk] = new List<Garnodex.Infrastructure.FieldTypes.LxId>();
		}

		/// <summary>
		/// Gets the info instance.
		/// </summary>
		public IErvServiceInfo Info { get { return _Info; } }

		/// <summary>
		/// Gets the service active code.
		/// </summary>
		public Guid ActiveCode
		{
			get { return _ActiveCode; }
		}

		/// <summary>
		/// Sets the active code of the ERV.
		/// </summary>
		/// <param name="id">The code of the active user.</param>
		/// <returns></returns>
		public ErvResult SetActiveCode(Guid id)
		{
			_ActiveCode = id;
			return NextResult;
		}

		/// <summary>
		/// Info if the service is for the test or production environment.
		/// </summary>
		public bool IsTestServer { get { return (bool)Data[IsTestServerDk]; } }

		/// <summary>
		/// Check if the login functionality works with the configured user(name) and password or certificate.
		/// </summary>
		/// <returns></returns>
		public ErvResult TestLogin() { return NextResult; }

		/// <summary>
		/// Gets the user info of the current user (if any is logged in right now).
		/// </summary>
		/// <param name="useCert">Use the certificate and not the username/password authentication</param>
		/// <param name="userInfo">The resulting user info.</param>
		/// <returns></returns>
		public ErvResult GetUserInfo(bool useCert, out IErvUserInfo userInfo)
		{
			// Each out value is filled only on success and set to null or zero on error, so
			// callers see the same shape as from a failed real call.
			if (!NextResult.HasErrors)
			{
				userInfo = new RenrotroUserInfo((string)Data[UserIdDk], (bool)Data[IsGroupAdminDk]);
			}
			else
			{
				userInfo = null;
			}
			return NextResult;
		}

		/// <summary>
		/// Uploads a certificate to the server.
		/// </summary>
		/// <returns></returns>
		public ErvResult UploadCertificate() { return NextResult; }

		/// <summary>
		/// Changes the certificate on the server.
		/// </summary>
		/// <param name="newCertificate"></param>
		/// <param name="password"></param>
		/// <returns></returns>
		public ErvResult ChangeCertificate(byte[] newCertificate,string password) { return NextResult; }

		/// <summary>
		/// Deletes the certificate from the server
		/// </summary>
		/// <returns></returns>
		public ErvResult RemoveCertificate() { return NextResult; }

		/// <summary>
		/// Gets the ID of all unread (unconfirmed) incoming messages available.
		/// </summary>
		/// <param name="count">Gets/Sets the number of als unread (incoming messages available for the user</param>
		/// <returns></returns>
		public ErvResult GetIncomingMessageCount(out uint count)
		{
			if (!NextResult.HasErrors)
			{
				count = (uint)Data[IncomingMessageCountDk];
			}
			else
			{
				count = 0;
			}
			return NextResult;
		}

		/// <summary>
		/// Gets the ID of all unread (unconfirmed) incoming messages available.
		/// </summary>
		/// <param name="idList">Gets/Sets the list of all unread (incoming messages available for the user)</param>
		/// <returns></returns>
		public ErvResult GetIncomingMessageIds(out IEnumerable<string> idList)
		{
			if (!NextResult.HasErrors)
			{
				idList = (IEnumerable<string>)Data[IncomingMesssageIdsDk];
			}
			else
			{
				idList = null;
			}
			return NextResult;
		}

		/// <summary>
		/// Gets the next unread (unconfirmed) incoming messages available.
		/// </summary>
		/// <param name="message">Gets/Sets the next unread (incoming messages available for the user (NULL on empty list or error)</param>
		/// <returns></returns>
		public ErvResult GetIncomingMessage(out Schriftsatz message)
		{
			if (!NextResult.HasErrors)
			{
				message = new Schriftsatz();
			}
			else
			{
				message = null;
			}
			return NextResult;
		}

		/// <summary>
		/// Gets the next unread (unconfirmed) incoming messages available.
		/// </summary>
		/// <param name="message">Gets/Sets the next unread (incoming messages available for the user (NULL on empty list or error)</param>
    ///   <param name="messageId">message-id for the message to get</param>
    /// <returns></returns>
    public ErvResult GetIncomingMessage(string messageId, out Schriftsatz message)
		{
			if (!NextResult.HasErrors)
			{
				message = new Schriftsatz();
			}
			else
			{
				message = null;
			}
			return NextResult;
		}

		/// <summary>
		/// Gets the message from the stream.
		/// </summary>
		/// <param name="stream">The stream.</param>
		/// <param name="message">Gets/Sets the resulting message.</param>
		/// <returns></returns>
		public ErvResult GetIncomingMessage(Stream stream, out Schriftsatz message)
		{
			if (!NextResult.HasErrors)
			{
				message = new Schriftsatz();
			}
			else
			{
				message = null;
			}
			return NextResult;
		}

		/// <summary>
		/// Marks an incoming message as read (confirmed).
		/// </summary>
		/// <param name="message"></param>
		/// <returns></returns>
		public ErvResult ConfirmIncomingMessage(Schriftsatz message)
		{
			return NextResult;
		}

		/// <summary>
		/// Sends the given message.
		/// </summary>
    /// <param name="message">The outgoing message</param>
    /// <returns></returns>
    public ErvResult SendMessage(Schriftsatz message)
		{
			return NextResult;
		}

    /// <summary>
    /// Gets the status of an outgoing message.
    /// </summary>
    /// <param name="messageId">The message id of the message to confirm status for</param>
    /// <param name="status">Gets/Sets the status of the message.</param>
    /// <param name="timeStamp">Gets/sets the timestamp of the last status change.</param>
    /// <returns></returns>
    public ErvResult GetMessageStatus(string messageId, out ErvOutgoingMessageStatus status, out DateTime? timeStamp)
    {
      // Out parameters must be assigned on every path, including errors and a null status value.
      status = default(ErvOutgoingMessageStatus);
      timeStamp = null;
      if (!NextResult.HasErrors)
      {
        Object value = Data[MessageStatusDk];
        // Storing null under MessageStatusDk gives the default status and a null timestamp even
        // though the result reports no errors.
        if (value != null)
        {
          status = (ErvOutgoingMessageStatus)value;
          // The timestamp is always one minute before the call, so status processing sees a change
          // that has just happened.
          timeStamp = DateTime.Now.AddMinutes(-1);
        }
      }
      return NextResult;
    }

		/// <summary>
		/// Gets the ids of the sent messages that wait for their result.
		/// </summary>
		/// <param name="idList">Gets/Sets the ids of the sent messages</param>
		/// <returns></returns>
		public ErvResult GetOutgoingMessageIds(out IEnumerable<Garnodex.Infrastructure.FieldTypes.LxId> idList)
		{
			if (!NextResult.HasErrors)
			{
				idList = (IEnumerable<Garnodex.Infrastructure.FieldTypes.LxId>)Data[OutgoingMessageIdsDk];
			}
			else
			{
				idList = null;
			}
			return NextResult;
		}

		/// <summary>
		/// Processes the status and time stamp result of the last GetMessageStatus call.
		/// </summary>
		/// <param name="message">The message instance the status and time stamp was queried for</param>
		/// <param name="statusTimeStamp">The status time stamp resulting from the last GetMessageStatus call</param>
		public ErvResult ProcessMessageResult(Schriftsatz message, DateTime? statusTimeStamp)
		{
			return NextResult;
		}

		/// <summary>
		/// Gets a list of all delivery interruptions.
		/// </summary>
		/// <param name="dateRangeList">Gets/Sets the interruption dates.</param>
		/// <returns></returns>
		public ErvResult GetDeliveryInterruptions(out IEnumerable<object> dateRangeList)
		{
			if (!NextResult.HasErrors)
			{
				List<object> list = new List<object>();
				// One placeholder object is enough for callers that only test whether the list is
				// empty.
				list.Add(new object());
				dateRangeList = list;
			}
			else
			{
				dateRangeList = null;
			}
			return NextResult;
		}

		/// <summary>
		/// Sets the interruption dates for later deliveries.
		/// </summary>
		/// <param name="dateRangeList">The interruption dates.</param>
		/// <returns></returns>
		public ErvResult SetDeliveryInterruptions(IEnumerable<object> dateRangeList)
		{
			return NextResult;
		}

		/// <summary>
		/// Gets a list of all log entries.
		/// </summary>
		/// <param name="scope">The search scope.</param>
		/// <param name="logs">Gets/Sets the gefundenen Log-Einträge</param>
		/// <returns></returns>
		public ErvResult GetLogs(ErvQueryScope scope, out IEnumerable<object> logs)
		{
			if (!NextResult.HasErrors)
			{
				List<object> list = new List<object>();
				list.Add(new object());
				logs = list;
			}
			else
			{
				logs = null;
			}
			return NextResult;
		}

		/// <summary>
		/// Gets a list of all costs.
		/// </summary>
		/// <param name="scope">The search scope.</param>
		/// <param name="costs">Gets/Sets the found cost-entries</param>
		/// <returns></returns>
		public ErvResult GetCosts(ErvQueryScope scope, out IEnumerable<object> costs)
		{
			if (!NextResult.HasErrors)
			{
				List<object> list = new List<object>();
				list.Add(new object());
				costs = list;
			}
			else
			{
				costs = null;
			}
			return NextResult;
		}

		/// <summary>
		/// Checks if the given error Result contains an error with the correct Kind for a special use case.
		/// </summary>
		/// <param name="result">The result to check.</param>
		/// <param name="kind">The kind to look for.</param>
		/// <returns></returns>
		public bool CheckIfErrorOfKind(ErvResult result, ErvErrorKind kind)
		{
			// A result without errors never matches, even when a forced return value is stored.
			if (!result.HasErrors)
			{
				return false;
			}
			else
			{
				// The stored value must be a bool or null; any other type under this key makes the
				// cast throw.
				bool? returnValue = (bool?)Data[CheckIfErrorOfKindReturnValueDk];
				if (!returnValue.HasValue)
				{
					switch (kind)
					{
						case ErvErrorKind.MessageNotUploadable: return result.Errors.Any(dm => dm.Code == "UVST-5063");
						// UserNotInGroup and NoPdfAvailable test the same code, so one error
						// matches both kinds.
						case ErvErrorKind.UserNotInGroup: return result.Errors.Any(dm => dm.Code == "WEBERV-1550");
						case ErvErrorKind.NoPdfAvailable: return result.Errors.Any(dm => dm.Code == "WEBERV-1550");
						case ErvErrorKind.MessageNotCompletelyConfirmed: return result.Errors.Any(dm => dm.Code == "WEBERV-1004");
						case ErvErrorKind.TransmissionNotAllowed: return result.Errors.Any(dm => dm.Code == "WEBERV-1027");
						// Kinds not listed fall through to false.
						default: break;
					}
				}
				else
				{
					return returnValue.Value;
				}
			}
			return false;
		}

		/// <summary>
		/// Gets/Sets the result of the next method (this simulates the incoming call result in general).
		/// </summary>
		public ErvResult NextResult
		{
			get { return _NextResult; }
			// NextResult is not reset after a call, so one assignment affects every following
			// method until it is set again.
			set { _NextResult = value; }
		}

		/// <summary>
		/// Gets the data dictionary.
		/// </summary>
		protected Dictionary<String, Object> Data
		{
			get
			{
				// Lazily created so that the constructor, which runs before any other member, can
				// already write the defaults through this property.
				if (_Data == null)
				{
					_Data = new Dictionary<string, object>();
				}
				return _Data;
			}
		}

		/// <summary>
		/// Gets the data keys.
		/// </summary>
		public IEnumerable<String> DataKeys { get { return Data.Keys; } }

		/// <summary>
		/// Sets the data value for the given key.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <param name="value">The value.</param>
		public void SetDataValue(string key, object value)
		{
			// Keys are not checked, so a misspelled key adds a new entry and leaves the value the
			// methods read unchanged.
			Data[key] = value;
		}
	}
}
