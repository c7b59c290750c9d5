using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.DbPersistence
{
    /// <summary>
    /// A lock on an object, held by the session that wrote it; mapped by LockInfoMapper. Like
    /// Session and CriticalTask, the static methods work on the application's object access and its
    /// current session.
    /// </summary>
    [DataContract(Namespace = "http://garnodex.example/Garnodex/Infrastructure")]
    [NonMetaData]
    public class LockInfo : LxSimpleObject
    {
        private LxId _Session;
        private LxId _ObjectId;
        private int _Counter;

        [DataMember(IsRequired = false, Order = 0)]
        public LxId Session
        {
            get { return _Session; }
            set { _Session = value; }
        }

        [DataMember(IsRequired = false, Order = 1)]
        public LxId ObjectId
        {
            get { return _ObjectId; }
            set { _ObjectId = value; }
        }

        [DataMember(IsRequired = false, Order = 2)]
        public int Counter
        {
            get { return _Counter; }
            set { _Counter = value; }
        }

        private static IObjectAccess op => LxApp.Instance.ObjectAccess;

        private static List<LockInfo> locksOf(LxId objectId)
        {
            return op.GetIdList<LockInfo>(null, x => x.ObjectId == objectId).ToList()
                .Select(id => op.GetBaseObject<LockInfo>(id)).Where(l => l != null).ToList();
        }

        public static bool IsUnlocked(LxId objectId) => !locksOf(objectId).Any();

        public static bool IsLockedByThisSession(LxId objectId)
        {
            LxId session = op.CurrentSession;
            return locksOf(objectId).Any(l => l.Session == session);
        }

        public static bool IsLockedByOtherSession(LxId objectId)
        {
            LxId session = op.CurrentSession;
            return locksOf(objectId).Any(l => l.Session != session);
        }

        /// <summary>
        /// Writes a lock of the current session; callers check IsUnlocked first.
        /// </summary>
        public static bool LockObject(LxId objectId)
        {
            var lockInfo = new LockInfo
            {
                Session = op.CurrentSession,
                ObjectId = objectId,
                Counter = 1
            };
            return op.CommitBaseObject(lockInfo, KindOfCommit.Insert);
        }

        /// <summary>
        /// Removes the current session's locks on the object. A lock of another session is refused
        /// (false) unless force is set, which removes every lock on the object.
        /// </summary>
        public static bool UnlockObject(LxId objectId, bool force)
        {
            LxId session = op.CurrentSession;
            var locks = locksOf(objectId);
            if (!force && locks.Any(l => l.Session != session))
                return false;
            foreach (var l in locks)
                op.DeleteSimpleObject<LockInfo>(l.Id);
            return true;
        }

        public static void UnlockAllObjectsOfSession(LxId sessionId)
        {
            foreach (var id in op.GetIdList<LockInfo>(null, x => x.Session == sessionId).ToList())
                op.DeleteSimpleObject<LockInfo>(id);
        }
    }
}
