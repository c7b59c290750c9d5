/*
 * Describes one internet address as a sub object with an address string, a kind and a usage, with
 * validation and logic attached by attribute. Its setters raise OnPropertyChanged on every
 * assignment, whether the value changed or not.
 */
using Garnodex.BaseEntities.Logic;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Garnodex.BaseEntities
{
  [DataContract(Namespace = Constants.XmlNamespace)]
  [Logic(typeof(InternetAddressLogic))]
  [Validator(typeof(Validation.InternetAddressValidator))]
  public class InternetAddress : LxSubObject
  {
    #region Public Properties

    /// <summary>
    /// The Label attributes carry German display captions, and Order 0 to 2 sets the serialized
    /// element order.
    /// </summary>
    [DataMember(IsRequired = false, Order = 0)]
    [Label("Adresse")]
    public string Address
    {
      get { return _Address; }
      set
      {
        _Address = value;
        OnPropertyChanged("Address");
      }
    }

    [DataMember(IsRequired = false, Order = 1)]
    [Label("Art")]
    public InternetAddressKind Kind
    {
      get { return _Kind; }
      set
      {
        _Kind = value;
        OnPropertyChanged("Kind");
      }
    }

    [DataMember(IsRequired = false, Order = 2)]
    [Label("Verwendung")]
    public Usage Usage
    {
      get { return _Usage; }
      set
      {
        _Usage = value;
        OnPropertyChanged("Usage");
      }
    }

    #endregion

    #region Private Fields

    private string _Address;
    private InternetAddressKind _Kind;
    private Usage _Usage;

    #endregion
  }
}
