/*
 * Read-only Url, Type and Version of an Agb. Accepted is a nullable DateTime, and ValidSince is
 * also writable.
 */
using System;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface IAgb
    {
        string Url { get; }
        string Type { get; }
        string Version { get; }
        DateTime? Accepted { get; }
        DateTime ValidSince { get; set; }
    }
}
