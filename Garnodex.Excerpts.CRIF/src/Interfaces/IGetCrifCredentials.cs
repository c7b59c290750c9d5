using System;
using System.Threading.Tasks;

namespace Garnodex.Excerpts.CRIF.Interfaces;

/// <summary>
/// The tuples are returned without element names, so callers rely purely on position. Reordering or
/// inserting elements compiles unchanged at every call site that deconstructs by position, but
/// silently swaps the values.
/// </summary>
public interface IGetCrifCredentials
{
    /// <summary>
    /// Gets the credentials used for Crif-Requests.
    /// </summary>
    /// <param name="testSystem">Current Crif-Mode (testsystem or production)</param>
    /// <returns></returns>
    ValueTuple<string, string, string> GetCreds(bool? testSystem);
    /// <summary>
    /// Gets the user data used for the registration at the Crif-Servers.
    /// </summary>
    /// <param name="testSystem">Current Crif-Mode (testsystem or production)</param>
    /// <returns></returns>
    Task<ValueTuple<string, string, string, string, string, string>> GetUserDataAsync(bool? testSystem);
}
