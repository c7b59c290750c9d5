/*
 * Handler type for page changes: sender plus PageChangedEventArgs.
 */
namespace Garnodex.Infrastructure.Interfaces
{
    public delegate void PageChangedDelegate(object sender, PageChangedEventArgs args);
}
