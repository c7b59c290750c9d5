/*
 * Holds two permission bits, Read 1 and Write 2, and their union 3. Every alias maps onto these,
 * so Delete equals Create and HasFlag cannot tell them apart.
 */
using System;

namespace Garnodex.Infrastructure.Interfaces
{
    [Flags]
    public enum BasicRights
    {
        None = 0x00,
        Read = 0x01,
        Write = 0x02,
        ReadWrite = Read | Write,

        // The names callers use: opening reads, changing writes.
        Open = Read,
        Create = Write, Add = Write, Copy = Write, Edit = Write, Change = Write, COMMIT = Write, Delete = Write, DELETE = Write,
        View_Modify = ReadWrite, Administrate = ReadWrite
    }
}
