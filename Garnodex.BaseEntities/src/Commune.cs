using System.Runtime.Serialization;
using System.Xml.Serialization;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Attributes;

namespace Garnodex.BaseEntities
{
  /// <summary>
  /// A commune (a town, municipality) within a country.
  /// This is the base entity.</summary>
  [DataContract(Namespace = Constants.XmlNamespace)]
  [NonMetaData]
  public class Commune : LxObject
  {
    /// <summary>
    /// Overrides only to delegate to the base, so any name rule for communes can be added here
    /// without touching callers.
    /// </summary>
    protected override string BuildObjectName()
    {
      return base.BuildObjectName();
    }
  }
}
