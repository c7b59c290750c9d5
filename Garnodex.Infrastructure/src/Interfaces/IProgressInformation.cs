/*
 * A factory that hands out IProgressBar instances on request.
 */
namespace Garnodex.Infrastructure.Interfaces
{
    public interface IProgressInformation
    {
        IProgressBar CreateProgressBar();
    }
}
