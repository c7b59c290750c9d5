/*
 * Minimal identity pair, a Guid Id and a Name, that IExtensionInfo and ILayoutInformation build
 * on.
 */
using System;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface IIdAndName
    {
        Guid Id { get; }
        string Name { get; }
    }
}
