/*
 * Handler type for IProcess.ProcessChanged: sender plus ProcessChangedEventArgs.
 */
namespace Garnodex.Infrastructure.Interfaces
{
    public delegate void ProcessChangedDelegate(object sender, ProcessChangedEventArgs args);
}
