/*
 * Describes an extension by Id and Name, its host and extension types, and a Position.
 */
using System;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface IExtensionInfo : IIdAndName
    {
        Type HostType { get; }
        Type ExtensionType { get; }
        int Position { get; }
    }
}
