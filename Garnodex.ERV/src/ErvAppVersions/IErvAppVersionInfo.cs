/*
 * Identified, named app version with its app info and nullable validity bounds, kept separately
 * for the live and test systems.
 */
using Garnodex.Infrastructure.Interfaces;
using System;

namespace Garnodex.ERV.ErvAppVersions {
    public interface IErvAppVersionInfo : IIdAndName {
        ErvAppInfo AppInfo { get; }
        DateTime? ValidFrom { get; }
        DateTime? ValidUntil { get; }
        DateTime? TestSystemValidFrom { get; }
        DateTime? TestSystemValidUntil { get; }
    }
}
