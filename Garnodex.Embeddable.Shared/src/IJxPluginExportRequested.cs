/*
 * A single parameterless method whose bool has the shape of ExportRequestedResponse.Success.
 */
namespace Garnodex.Embeddable.Shared
{
    public interface IJxPluginExportRequested
    {
        bool ExportRequested();
    }
}
