using System;

namespace Garnodex.Infrastructure.Interfaces
{
    [Flags]
    public enum BasicRights
    {
        None = 0x00,
        Read = 0x01,
        Write = 0x02,
        /// <summary>
        /// ReadWrite is 3; both bits must be set.
        /// </summary>
        ReadWrite = Read | Write
    }
}
