/*
 * Looks up the IQueryTranslator exported under providerName in the application's composition
 * container and binds it to the given database access before returning it.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.DbPersistence
{
  public static class QueryTranslators
  {
    public static IQueryTranslator Create(string providerName, IDatabaseAccess op)
    {
      var translator = LxApp.Instance.Composition.GetExportedValue<IQueryTranslator>(providerName);
      translator.SetObjectPersistence(op);
      return translator;
    }
  }
}
