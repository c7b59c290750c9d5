/*
 * A stored revision: its id, its session and object ids, and its timestamp.
 */
using System;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface IRevision
    {
        LxId Id { get; }
        LxId Session { get; }
        LxId ObjectId { get; }
        DateTime TimeStamp { get; }
    }
}
