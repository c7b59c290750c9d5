/*
 * Returns the IDatabaseUpdater exported under providerName by the application's composition
 * container.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.DbPersistence.Updater
{
  public static class DatabaseUpdaterFactory
  {
    public static IDatabaseUpdater CreateDatabaseUpdater(string providerName) => LxApp.Instance.Composition.GetExportedValue<IDatabaseUpdater>(providerName);
  }
}
