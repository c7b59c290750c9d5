/*
 * Background task that also exposes a BackgroundTaskCallBack event for listeners.
 */
namespace Garnodex.Infrastructure.Interfaces
{
    public interface IBackgroundTaskCallback : IBackgroundTask
    {
        event BackgroundTaskEventdelegate BackgroundTaskCallBack;
    }
}
