/*
 * Handler signature for progress reports, the type of the IDatabaseUpdater.OnProgress event.
 */
namespace Garnodex.Infrastructure.Interfaces
{
    public delegate void DatabaseUpdaterProgressEventHandler(object sender, DatabaseUpdaterProgressEventArgs e);
}
