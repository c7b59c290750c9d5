/*
 * Stores point-in-time snapshots of other objects. Each Revision records the session, the server
 * time and the id of an object, plus either its serialized data and fingerprint or, for a status
 * change, no data. Revisions are always committed as new records, and can be listed per object in
 * time order or fetched newest first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;


namespace Garnodex.DbPersistence
{
  [DataContract(Namespace = "http://garnodex.example/Garnodex/Infrastructure")]
  [NonMetaData]
  public class Revision : LxSimpleObject, IRevision
  {
    LxId IRevision.Id => base.Id;

    #region properties
    LxId _Session;
    [DataMember(IsRequired = false, Order = 0)]
    public LxId Session
    {
      get => _Session;
      set
      {
        if(_Session != value) { _Session = value; }
      }
    }

    DateTime _TimeStamp;
    [DataMember(IsRequired = false, Order = 1)]
    public DateTime TimeStamp
    {
      get => _TimeStamp;
      set
      {
        if(_TimeStamp != value) { _TimeStamp = value; }
      }
    }

    LxId _ObjectId;
    [DataMember(IsRequired = false, Order = 2)]
    public LxId ObjectId
    {
      get => _ObjectId;
      set
      {
        if(_ObjectId != value) { _ObjectId = value; }
      }
    }

    byte[] _ObjectData;
    [DataMember(IsRequired = false, Order = 3)]
    public byte[] ObjectData
    {
      get => _ObjectData;
      set
      {
        if(_ObjectData != value) { _ObjectData = value; }
      }
    }

    byte[] _Fingerprint;
    [DataMember(IsRequired = false, Order = 4)]
    public byte[] Fingerprint
    {
      get => _Fingerprint;
      set
      {
        if(_Fingerprint != value) { _Fingerprint = value; }
      }
    }
    #endregion properties

    #region methods

    public T ExtractObject<T>(ObjectPersistence op) where T : LxObject => op.Deserialize<T>(ObjectData);

    /// <summary>
    /// False whenever no fingerprint is stored, which is the case for status-change revisions.
    /// </summary>
    public bool IsIdentical(ObjectPersistence op, LxObject obj) => Fingerprint != null
      && Fingerprint.SequenceEqual(op.GetFingerprint(obj));

    /// <summary>
    /// When the app runs with DoNotPersist, nothing is written and an id built from Guid.Empty is
    /// returned instead of a real revision id.
    /// </summary>
    public static LxId SaveRevision(ObjectPersistence op, LxObject obj)
    {
      if(LxApp.Instance.RunMode.HasFlag(AppRunMode.DoNotPersist))
      {
        return LxId.GetInstance(System.Guid.Empty);
      }

      var rev = new Revision
      {
        Session = op.CurrentSession,
        TimeStamp = op.ServerTime,
        ObjectId = obj.Id
      };
      // Serialize fills the private fingerprint field through its out parameter, so the data and
      // the fingerprint come from the same serialization.
      rev.ObjectData = op.Serialize(obj, out rev._Fingerprint);

      op.CommitBaseObject(rev, KindOfCommit.AlwaysNew);
      return rev.Id;
    }

    public static LxId SaveStatusChangeRevision(ObjectPersistence op, LxId id)
    {
      if(LxApp.Instance.RunMode.HasFlag(AppRunMode.DoNotPersist))
      {
        return LxId.GetInstance(System.Guid.Empty);
      }

      var rev = new Revision
      {
        Session = op.CurrentSession,
        TimeStamp = op.ServerTime,
        ObjectId = id,
        ObjectData = null
      };

      op.CommitBaseObject(rev, KindOfCommit.AlwaysNew);
      return rev.Id;
    }

    /// <summary>
    /// The optional since bound is inclusive. Because the method is an iterator, the query runs
    /// only when the returned sequence is first enumerated.
    /// </summary>
    public static IEnumerable<Revision> GetRevisionList(ObjectPersistence op, LxObject obj, DateTime? since = null)
    {
      Expression<System.Func<Revision, bool>> filter = x => x.ObjectId == obj.Id;

      if(since.HasValue)
      {
        filter = x => x.ObjectId == obj.Id && x.TimeStamp >= since.Value;
      }

      // Sorted by the TimeStamp column, without the DESC that GetNewestRevision adds.
      var revs = op.GetBaseObjectList(filter, nameof(TimeStamp));

      foreach(var rev in op.GetBaseObjects<Revision>(revs))
      {
        yield return rev;
      }
    }

    public static Revision GetNewestRevision(ObjectPersistence op, LxObject obj)
      => op.GetFirstObject<Revision>(x => x.ObjectId == obj.Id
      , nameof(TimeStamp) + " DESC"
      );

    #endregion methods
  }
}
