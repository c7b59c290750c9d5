/*
 * Represents a village as a Verwaltungseinheit whose Gemeinde property is an alias for the
 * inherited NextLevel link.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.BaseEntities.Logic;
using Garnodex.Infrastructure.Attributes;

namespace Garnodex.BaseEntities
{
  /// <summary>
  /// A village.
  /// This is a sub entity of Verwaltungseinheit.</summary>
  [DataContract(Namespace = Constants.XmlNamespace)]
  [NonMetaData]
  [Logic(typeof(OrtschaftLogic))]
  public class Ortschaft : Verwaltungseinheit
  {
    #region Public Properties

    /// <summary>
    /// Dummy always reads 0 and discards writes, so it serializes as 0 and ignores incoming values.
    /// </summary>
    [DataMember(IsRequired=false, Order=0)]
    public int Dummy
    {
      get { return 0; }
      set { }
    }

    public LxId Gemeinde
    {
      get { return NextLevel; }
      set { NextLevel = value; }
    }

    #endregion
  }
}
