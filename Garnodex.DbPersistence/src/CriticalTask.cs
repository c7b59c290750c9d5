using System;
using System.Collections.Generic;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using System.Runtime.Serialization;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using System.Linq;
using Garnodex.Helpers;

namespace Garnodex.DbPersistence
{
    [DataContract(Namespace = "http://garnodex.example/Garnodex/Infrastructure")]
    [NonMetaData]
    public class CriticalTask : LxSimpleObject, ICriticalTaskInfo
    {
        private LxId _Session;
        private DateTime _StartTime;
        private DateTime _EndTime;
        private CriticalTaskState _State;
        private string _Type;
        private string _Comment;

        [DataMember(IsRequired = false, Order = 0)]
        public LxId Session
        {
            get
            {
                return _Session;
            }
            set
            {
                if (_Session != value)
                {
                    _Session = value;
                }
            }
        }
        [DataMember(IsRequired = false, Order = 1)]
        public DateTime StartTime
        {
            get
            {
                return _StartTime;
            }
            set
            {
                if (_StartTime != value)
                {
                    _StartTime = value;
                }
            }
        }
        [DataMember(IsRequired = false, Order = 2)]
        public DateTime EndTime
        {
            get
            {
                return _EndTime;
            }
            set
            {
                if (_EndTime != value)
                {
                    _EndTime = value;
                }
            }
        }
        [DataMember(IsRequired = false, Order = 3)]
        public CriticalTaskState State
        {
            get
            {
                return _State;
            }
            set
            {
                if (_State != value)
                {
                    _State = value;
                }
            }
        }
        [DataMember(IsRequired = false, Order = 4)]
        public string Type
        {
            get
            {
                return _Type;
            }
            set
            {
                if (_Type != value)
                {
                    _Type = value;
                }
            }
        }
        [DataMember(IsRequired = false, Order = 5)]
        public string Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                if (_Comment != value)
                {
                    _Comment = value;
                }
            }
        }
        [IgnoreDataMember]
        public bool IsWaitingOrPending => State == CriticalTaskState.Waiting || State == CriticalTaskState.Pending;
        [IgnoreDataMember]
        public bool IsPending => State == CriticalTaskState.Pending;
        [IgnoreDataMember]
        public bool IsClosed => State == CriticalTaskState.Closed;
        [IgnoreDataMember]
        public bool IsClosedOrFailed => State == CriticalTaskState.Closed || State == CriticalTaskState.Failed;
        [IgnoreDataMember]
        LxId ICriticalTaskInfo.Id => Id;
        [IgnoreDataMember]
        LxId ICriticalTaskInfo.SessionId => Session;
        /// <summary>
        /// A task counts as foreign only when it has a session and that session differs from the
        /// current one. Session-independent tasks, which have a null session, are never foreign.
        /// </summary>
        [IgnoreDataMember]
        public bool IsForeign => op != null && Session != null && op.CurrentSession != (Guid)Session;

        /// <summary>
        /// Resolved on every access, so each call uses whatever ObjectAccess the application
        /// instance holds at that moment.
        /// </summary>
        private static IObjectAccess op => LxApp.Instance.ObjectAccess;
        /// <summary>
        /// Returns all critical tasks specified by state and (if not null) type.
        /// It omits the tasks of the current session unless foreignOnly is false.
        /// </summary>
        public static IEnumerable<CriticalTask> ListCriticalTasks(CriticalTaskState state, string type = null, bool foreignOnly = true)
        {
            // Searches on State, compared as its integer value in text form; Type is filtered
            // below only when one is given, so a null type lists tasks of every type.
            var ids = from id in op.Search(typeof(CriticalTask),
                                           "State", "=", ((int)state).ToString(),
                                           CriteriaJoinType.And)
                      select id;
            foreach (var id in ids)
            {
                var crit = op.GetBaseObject<CriticalTask>(id);
                // While foreignOnly is true, the tasks of the current session are skipped;
                // session-independent tasks are always returned. Ids whose object can no longer be
                // loaded are skipped silently.
                if (crit != null && (type == null || crit.Type == type) && (crit.IsForeign || crit.Session == null || !foreignOnly))
                {
                    yield return crit;
                }
            }
        }
        private static LxId DoCreateCriticalTask(string type, CriticalTaskState state, string comment, LxId session)
        {
            // StartTime uses local time, and EndTime stays at its default value until the task is
            // closed or fails.
            var c = new CriticalTask
            {
                Session = session,
                StartTime = DateTime.Now,
                Type = type,
                State = state,
                Comment = comment
            };
            // Returns null when the commit fails, so callers must check the id before releasing
            // the task later.
            return op.CommitBaseObject(c) ? c.Id : null;
        }
        /// <summary>
        /// Creates a critical task in the state Waiting or Pending for the current session.
        /// You have to make sure, that you release your critical task in time.
        /// If not, because you forget to release it or your application crashes, there are negative consequences.
        /// If some SystemTask tries to exclusively write into the database, it has to wait until no critical section
        /// is waiting or running.
        /// We expect critical tasks to be very short, only if we have to write an inbox.
        /// </summary>
        public static LxId CreateCriticalTask(string type, CriticalTaskState state, string comment = "")
        {
            // The task is bound to the session that is current at creation time, and foreign
            // checks in ListCriticalTasks compare against this session.
            return DoCreateCriticalTask(type, state, comment, op.CurrentSession);
        }

        public static LxId StartCriticalTask(string type, CriticalTaskState state = CriticalTaskState.Pending, string comment = "")
        {
            return CreateCriticalTask(type, state, comment);
        }

        /// <summary>
        /// Creates a Pending task with a null session. Such a task is never treated as foreign, so
        /// ListCriticalTasks returns it even when foreignOnly is true.
        /// </summary>
        public static LxId StartSessionIndependentCriticalTask(string type, string comment = null)
        {
            return DoCreateCriticalTask(type, CriticalTaskState.Pending, comment, null);
        }

        public static bool UpdateCriticalTask(LxId criticalTaskId, Func<CriticalTask, bool> condition, CriticalTaskState newState, string comment = null)
        {
            var crit = op.GetBaseObject<CriticalTask>(criticalTaskId);
            if (crit != null)
            {
                // A null condition applies the update unconditionally. When the condition returns
                // false, nothing is committed and the result is false.
                if (condition == null || condition(crit))
                {
                    // Moving back to Waiting or Pending restarts StartTime, while Closed or Failed
                    // stamps EndTime. Other states change neither time.
                    if (newState == CriticalTaskState.Waiting ||
                        newState == CriticalTaskState.Pending)
                    {
                        crit.StartTime = DateTime.Now;
                    }
                    else if (newState == CriticalTaskState.Closed || newState == CriticalTaskState.Failed)
                    {
                        crit.EndTime = DateTime.Now;
                    }
                    crit.State = newState;
                    if (comment != null)
                    {
                        // A leading '+' appends the rest to the stored comment. For example, "abc"
                        // updated with "+ done" becomes "abc done". A null comment leaves the
                        // stored one untouched, and an empty comment clears it.
                        if (comment.Length > 0 && comment[0] == '+')
                        {
                            comment = crit.Comment + comment.Substring(1);
                        }
                        crit.Comment = comment;
                    }
                    // Writes as a change to the existing record. The result of the commit is the
                    // result of the whole update.
                    return op.CommitBaseObject(crit, KindOfCommit.ChangeCommit);
                }
            }
            return false;
        }
        /// <summary>
        /// Changes the state of a known critical task.
        /// </summary>
        /// <param name="comment">If the first letter is a '+', the new comment is added to the previous one; otherwise,
        /// the previous comment is overwritten.</param>
        public static bool UpdateCriticalTask(LxId criticalTaskId, CriticalTaskState newState, string comment = null)
        {
            return UpdateCriticalTask(criticalTaskId, null, newState, comment);
        }
        /// <summary>
        /// Closes a running critical task. This is useful in case of errors. If your critical task was
        /// terminated without releasing, it is closed automatically at the next restart of the application
        /// or at the termination of the client session. But the automatically closing can cause unexpected
        /// database and user perspective effects.
        /// </summary>
        public static bool CloseCriticalTask(LxId criticalTaskId, CriticalTaskState newState = CriticalTaskState.Closed, string comment = null)
        {
            // Only tasks that are still Waiting or Pending are closed, so closing an already
            // closed or failed task returns false and keeps its EndTime. newState is not
            // restricted to a closing state.
            return UpdateCriticalTask(criticalTaskId, t => t.IsWaitingOrPending, newState, comment);
        }

    }
}
