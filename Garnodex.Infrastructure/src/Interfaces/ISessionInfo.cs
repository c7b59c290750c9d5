/*
 * A database session: start, end and last vital-signs times, computer name, network addresses, a
 * nullable user Guid, and flags for open and foreign.
 */
using System;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface ISessionInfo
    {
        LxId Id { get; } // Session Id
        DateTime StartTime { get; }
        DateTime EndTime { get; }
        DateTime LastVitalSigns { get; }
        string ComputerName { get; }
        string NetworkAddresses { get; }
        Guid? UserId { get; }
        bool IsOpen { get; }

        /// <summary>
        /// Not ours node
        /// </summary>
        bool IsForeign { get; }
    }
}
