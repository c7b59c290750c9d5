/*
 * Read-only description of a critical task: its LxId, type, comment, a session LxId and an
 * IsForeign flag.
 */
using System;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface ICriticalTaskInfo
    {
        LxId Id { get; }

        string Type { get; }
        string Comment { get; }

        LxId SessionId { get; }

        bool IsForeign { get; }
    }
}
