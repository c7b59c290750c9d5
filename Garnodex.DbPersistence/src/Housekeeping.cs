using System;
using System.Linq;
using System.Threading.Tasks;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.DbPersistence
{
    /// <summary>
    /// Background cleanup started by ObjectPersistence.Initialize: every Interval it kills the open
    /// sessions that stopped sending vital signs (which releases their locks) and fails the critical
    /// tasks whose session has ended, so they no longer block others. It waits until the database
    /// has been checked or updated, and it ends when the ObjectPersistence is disposed.
    /// </summary>
    internal class Housekeeping
    {
        public static readonly TimeSpan Interval = TimeSpan.FromMinutes(5);

        private readonly ObjectPersistence _OP;

        public Housekeeping(ObjectPersistence op)
        {
            _OP = op;
        }

        public Task StartAsync()
        {
            return Task.Run(async () =>
            {
                // Dispose clears the connections of the ObjectPersistence.
                while (_OP.Connections.Count > 0)
                {
                    await Task.Delay(Interval).ConfigureAwait(false);
                    try
                    {
                        if (_OP.Connections.Count > 0 && _OP.UpdateState == CheckUpdateResult.Success && _OP.AreSessionsUseable)
                        {
                            _OP.ListActiveSessions();
                            CloseTasksOfEndedSessions(_OP);
                        }
                    }
                    catch (Exception ex)
                    {
                        LxApp.TraceException(ex);
                    }
                }
            });
        }

        /// <summary>
        /// Fails the waiting or pending critical tasks whose session is no longer open or has no
        /// vital signs any more. Session-independent tasks (no session) are left alone.
        /// </summary>
        internal static void CloseTasksOfEndedSessions(IObjectAccess op)
        {
            var ids = op.GetIdList<CriticalTask>(null, t => t.State == CriticalTaskState.Waiting || t.State == CriticalTaskState.Pending).ToList();
            foreach (var id in ids)
            {
                var task = op.GetBaseObject<CriticalTask>(id);
                if (task?.Session == null)
                    continue;
                var session = op.GetBaseObject<Session>(task.Session);
                if (session == null || !session.IsOpen || Session.IsDead(session))
                    CriticalTask.CloseCriticalTask(id, CriticalTaskState.Failed, "+ (session ended)");
            }
        }
    }
}
