/*
 * Declares the handler signature for background task events.
 */
namespace Garnodex.Infrastructure.Interfaces
{
	public delegate void BackgroundTaskEventdelegate( object sender,BackgroundTaskEventArgs args);

}
