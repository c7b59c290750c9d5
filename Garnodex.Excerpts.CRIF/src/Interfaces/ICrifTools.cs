using System.Threading.Tasks;
using Garnodex.Excerpts.CRIF.Entities;

namespace Garnodex.Excerpts.CRIF.Interfaces;

/// <summary>
/// Every member except IsTestSystem takes a nullable test-system flag, so implementations must
/// define what a null flag selects. Callers can pass IsTestSystem to stay consistent with the
/// current mode.
/// </summary>
public interface ICrifTools
{
    /// <summary>
    /// Returns the URI for this Crif-Archive-ID
    /// </summary>
    /// <param name="ArchiveID">The archive identifier.</param>
    /// <param name="testSystem">Current Crif-Mode (testsystem or production)</param>
    /// <returns></returns>
    string GetArchiveURI(string ArchiveID, bool? testSystem);
    /// <summary>
    /// Gets the crif endpoint URI for Requests
    /// </summary>
    /// <param name="isCompany">if set to <c>true</c> [is company].</param>
    /// <param name="testSystem">Current Crif-Mode (testsystem or production)</param>
    /// <returns></returns>
    string GetEntrypointURI(bool isCompany, bool? testSystem);
    /// <summary>
    /// Gets the crif search URI for the PDF-Representation of the excerpt.
    /// </summary>
    /// <param name="ArchiveID">The archive identifier.</param>
    /// <param name="testSystem">Current Crif-Mode (testsystem or production)</param>
    /// <returns></returns>
    string GetPDFURI(string ArchiveID, bool? testSystem);
    /// <summary>
    /// Does the initial Handshake with Crifs Server, if there are any changes in the registration to provide
    /// the newest data to the CRIF-Servers.
    /// </summary>
    /// <param name="testSystem">Current Crif-Mode (testsystem or production)</param>
    /// <returns></returns>
    Task EnsureRegisteredAsync(bool? testSystem);
    /// <summary>
    /// Retrieves the Printlink for this <see cref="Crif"/>-Entity and sets it accordingly.
    /// </summary>
    /// <param name="target">The target.</param>
    /// <param name="testsystem">Current Crif-Mode (testsystem or production)</param>
    /// <returns></returns>
    Task RetrieveArchiveDataAsync(Crif target, bool? testsystem);
    /// <summary>
    /// Determines whether [is test system].
    /// </summary>
    /// <returns><c>true</c> if is test system; otherwise, <c>false</c>.</returns>
    bool IsTestSystem { get; }
}
