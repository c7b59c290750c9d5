/*
 * Tracks client sessions as persisted records: StartSession writes an open session with machine
 * and address details, and UpdateVitalSigns refreshes its heartbeat. CloseSession or KillSession
 * end a session after releasing its object locks. A session counts as dead when its heartbeat is
 * more than two minutes behind server time, and listing active sessions kills dead ones as a side
 * effect. All static methods go through the application's ObjectAccess and return a neutral result
 * when none is available.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Net.NetworkInformation;
using System.Runtime.Serialization;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.DbPersistence
{
  [DataContract(Namespace = "http://garnodex.example/Garnodex/Infrastructure")]
  [NonMetaData]
  public class Session : LxSimpleObject, ISessionInfo
  {
    LxId ISessionInfo.Id => base.Id;

    #region properties

    DateTime _StartTime;
    [DataMember(IsRequired = false, Order = 0)]
    public DateTime StartTime
    {
      get => _StartTime;
      set
      {
        if(_StartTime != value) { _StartTime = value; }
      }
    }

    DateTime _EndTime;
    [DataMember(IsRequired = false, Order = 1)]
    public DateTime EndTime
    {
      get => _EndTime;
      set
      {
        if(_EndTime != value) { _EndTime = value; }
      }
    }

    SessionState _State;
    [DataMember(IsRequired = false, Order = 2)]
    public SessionState State
    {
      get => _State;
      set
      {
        if(_State != value) { _State = value; }
      }
    }

    Guid? _UserId;
    [DataMember(IsRequired = false, Order = 3)]
    public Guid? UserId
    {
      get => _UserId;
      set
      {
        if(_UserId != value) { _UserId = value; }
      }
    }

    DateTime _LastVitalSigns;
    [DataMember(IsRequired = false, Order = 4)]
    public DateTime LastVitalSigns
    {
      get => _LastVitalSigns;
      set
      {
        if(_LastVitalSigns != value) { _LastVitalSigns = value; }
      }
    }

    string _ComputerName;
    [DataMember(IsRequired = false, Order = 5)]
    public string ComputerName
    {
      get => _ComputerName;
      set { _ComputerName = value; }
    }

    string _NetworkAddresses;
    [DataMember(IsRequired = false, Order = 6)]
    public string NetworkAddresses
    {
      get => _NetworkAddresses;
      set { _NetworkAddresses = value; }
    }

    string _Comment;
    [DataMember(IsRequired = false, Order = 7)]
    public string Comment
    {
      get => _Comment;
      set { _Comment = value; }
    }

    [IgnoreDataMember]
    public bool IsOpen => State == SessionState.Open;

    /// <summary>
    /// True for any session other than the one the current ObjectAccess runs under; false when no
    /// ObjectAccess exists.
    /// </summary>
    [IgnoreDataMember]
    public bool IsForeign => op != null && op.CurrentSession != Id;
    #endregion properties

    #region constructors
    public Session() : base()
    {
    }
    #endregion constructors

    /// <summary>
    /// Read on every use, so it reflects the current application instance and is null while none
    /// exists.
    /// </summary>
    static IObjectAccess op => LxApp.Instance?.ObjectAccess;

    public static bool IsDead(LxId sessionId)
    {
      if(op == null)
      {
        return false;
      }

      return IsDead(op.GetBaseObject<Session>(sessionId));
    }

    /// <summary>
    /// A missing session counts as dead. For example, last vital signs at 10:00 and server time
    /// 10:02:30 give 10:02 &lt; 10:02:30, so the session is dead; at exactly 10:02 it is still
    /// alive. Without ObjectAccess nothing is reported dead.
    /// </summary>
    public static bool IsDead(Session session)
    {
      if(op == null)
      {
        return false;
      }

      if(session != null)
      {
        return session.LastVitalSigns.AddMinutes(2) < op.ServerTime;
      }

      return true;
    }

    public static LxId StartSession(Guid? userId, string comment)
    {
      if(op == null)
      {
        return Guid.Empty;
      }

      var networks = new List<string>();
      foreach(var netIf in NetworkInterface.GetAllNetworkInterfaces())
      {
        if(netIf.OperationalStatus == OperationalStatus.Up)
        {
          foreach(var info in netIf.GetIPProperties().UnicastAddresses)
          {
            string ipStr = info.Address.ToString();
            if(!string.Equals("127.0.0.1", ipStr) && !string.Equals("::1", ipStr))
            {
              networks.Add(info.Address.ToString());
            }
          }
        }
      }

      DateTime now = op.ServerTime;
      var session = new Session
      {
        StartTime = now,
        UserId = userId,
        State = SessionState.Open,
        LastVitalSigns = now,
        ComputerName = Environment.MachineName,
        NetworkAddresses = string.Join(" ", networks),
        Comment = comment
      };

      if(!op.CommitBaseObject(session, KindOfCommit.AlwaysNew))
      {
        // A failed commit returns null rather than an id. Without ObjectAccess the method returns
        // Guid.Empty instead.
        return null;
      }

      return session.Id;
    }

    public static List<Session> ActiveSessions()
      => GetActiveSessions(null);

    public static List<Session> ActiveSessions(Guid userId)
      => GetActiveSessions(userId);

    /// <summary>
    /// A null userId lists open sessions of all users. Each open session is loaded and checked, and
    /// dead ones are killed and left out, so calling this writes to the store.
    /// </summary>
    private static List<Session> GetActiveSessions(Guid? userId)
    {
      var list = new List<Session>();
      if(op == null)
      {
        return list;
      }

      Expression<System.Func<Session, bool>> filter;
      if(userId == null)
      {
        filter = x => x.State == SessionState.Open;
      }
      else
      {
        filter = x => x.State == SessionState.Open && userId.Equals(x.UserId);
      }

      var idList = op.GetIdList<Session>(null, filter);
      foreach(var id in idList)
      {
        var session = id.GetBaseObject<Session>();
        if(session != null)
        {
          if(Session.IsDead(session))
          {
            KillSession(session.Id);
          }
          else
          {
            list.Add(session);
          }
        }
      }

      return list;
    }

    public static bool CloseSession(LxId sessionId) => endSession(sessionId, SessionState.Closed);

    public static bool KillSession(LxId sessionId) => endSession(sessionId, SessionState.Killed);

    /// <summary>
    /// Only an existing open session is refreshed, and the result is that of the commit; in every
    /// other case it returns false.
    /// </summary>
    public static bool UpdateVitalSigns(LxId sessionId)
    {
      if(op == null)
      {
        return false;
      }

      var session = op.GetBaseObject<Session>(sessionId);
      if(session != null && session.State == SessionState.Open)
      {
        session.LastVitalSigns = op.ServerTime;
        return op.CommitBaseObject(session);
      }

      return false;
    }

    /// <summary>
    /// Returns true without ObjectAccess, and false when the session is missing or no longer open,
    /// so a session is ended at most once. Locks are released before the state change is committed.
    /// </summary>
    private static bool endSession(LxId sessionId, SessionState state)
    {
      if(op == null)
      {
        return true;
      }

      var session = op.GetBaseObject<Session>(sessionId);
      if(session != null && session.State == SessionState.Open)
      {
        LockInfo.UnlockAllObjectsOfSession(sessionId);

        session.EndTime = op.ServerTime;
        session.State = state;

        return op.CommitBaseObject(session);
      }

      return false;
    }
  }
}
