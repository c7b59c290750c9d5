/*
 * Holds a person's name parts, titles, birth and death details, remarks and occupation, plus owned
 * collections of register entries, addresses, telephone numbers, internet addresses and bank
 * connections. Scalar setters raise OnPropertyChanged on every assignment, whether the value
 * changed or not. The display name, initialization and validation are handed to PersonLogic,
 * BaseLogic and PersonValidator, and derived types such as Justizdienststelle inherit all of this.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.BaseEntities.Validation;
using Garnodex.BaseEntities.Logic;
using Garnodex.Infrastructure.Logic;
using System.ComponentModel.DataAnnotations;
using Garnodex.Helpers;
using Garnodex.Infrastructure.Attributes;

namespace Garnodex.BaseEntities
{
  /// <summary>
  /// Any person (natural or legal).
  /// This is the base entity. THe more specific entities are sub entities of this one.</summary>
  [DataContract(Namespace = Constants.XmlNamespace)]
  [Logic(typeof(PersonLogic))]
  [Validator(typeof(PersonValidator))]
  [NoAutoDelete]
  public class Person : LxObject
  {
    #region Public Properties

    /// <summary>
    /// Kind is nullable, so a person can exist with no kind chosen. The Label attributes supply
    /// German captions, and Order 0 to 15 fixes the serialization order.
    /// </summary>
    [DataMember(Order = 0, IsRequired = false)]
    [Label("Art")]
    public PersonKind? Kind
    {
      get { return _Kind; }
      set
      {
        _Kind = value;
        OnPropertyChanged("Kind");
      }
    }

    [DataMember(Order = 1, IsRequired = false)]
    public string Name
    {
      get { return _Name; }
      set
      {
        _Name = value;
        OnPropertyChanged("Name");
      }
    }

    [DataMember(Order = 2, IsRequired = false)]
    [Label("Vorname")]
    public string GivenName
    {
      get { return _GivenName; }
      set
      {
        _GivenName = value;
        OnPropertyChanged("GivenName");
      }
    }

    [DataMember(Order = 3, IsRequired = false)]
    [Label("Titel")]
    public string TitlePrefixed
    {
      get { return _TitlePrefixed; }
      set
      {
        _TitlePrefixed = value;
        OnPropertyChanged("TitlePrefixed");
      }
    }

    [DataMember(Order = 4, IsRequired = false)]
    [Label("Titel (nachgestellt)")]
    public string TitlePostpositioned
    {
      get { return _TitlePostpositioned; }
      set
      {
        _TitlePostpositioned = value;
        OnPropertyChanged("TitlePostpositioned");
      }
    }

    /// <summary>
    /// The "{0:d}" format shows the date in the culture's short date pattern, also while editing,
    /// without the time part.
    /// </summary>
    [DataMember(Order = 5, IsRequired = false)]
    [DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:d}")]
    [Label("Geburtsdatum")]
    public DateTime? DateOfBirth
    {
      get { return _DateOfBirth; }
      set
      {
        _DateOfBirth = value;
        OnPropertyChanged("DateOfBirth");
      }
    }

    [DataMember(Order = 6, IsRequired = false)]
    [DisplayFormat(ApplyFormatInEditMode = true, DataFormatString = "{0:d}")]
    [Label("Sterbedatum")]
    public DateTime? DateOfDeath
    {
      get { return _DateOfDeath; }
      set
      {
        _DateOfDeath = value;
        OnPropertyChanged("DateOfDeath");
      }
    }

    [DataMember(Order = 7, IsRequired = false)]
    [Label("Geburtsort")]
    public string PlaceOfBirth
    {
      get { return _PlaceOfBirth; }
      set
      {
        _PlaceOfBirth = value;
        OnPropertyChanged("PlaceOfBirth");
      }
    }

    [DataMember(Order = 8, IsRequired = false)]
    [Label("Sterbeort")]
    public string PlaceOfDeath
    {
      get { return _PlaceOfDeath; }
      set
      {
        _PlaceOfDeath = value;
        OnPropertyChanged("PlaceOfDeath");
      }
    }

    [DataMember(Order = 9, IsRequired = false)]
    [Label("Bemerkungen")]
    public string Annotations
    {
      get { return _Annotations; }
      set
      {
        _Annotations = value;
        OnPropertyChanged("Annotations");
      }
    }

    [DataMember(Order = 10, IsRequired = false)]
    [Label("Beruf")]
    public string Occupation
    {
      get { return _Occupation; }
      set
      {
        _Occupation = value;
        OnPropertyChanged("Occupation");
      }
    }

    [DataMember(Order = 11, IsRequired = false)]
    [Label("Registereinträge")]
    public LxCollection<RegisterEntry> RegisterEntries
    {
      // Each collection is created on first read, with this person as owner, and is kept in its
      // field. There is no setter, so callers never get null and always add to or clear the
      // existing instance.
      get
      {
        if (_RegisterEntries == null)
        {
          _RegisterEntries = new LxCollection<RegisterEntry>(this);
        }
        return _RegisterEntries;

      }
    }

    [DataMember(Order = 12, IsRequired = false)]
    [Label("Adressen")]
    public LxCollection<Address> Addresses
    {
      get
      {
        if (_Addresses == null)
        {
          _Addresses = new LxCollection<Address>(this);
        }
        return _Addresses;

      }
    }

    [DataMember(Order = 13, IsRequired = false)]
    [Label("Telefonnummern")]
    public LxCollection<TelephoneNumber> TelephoneNumbers
    {
      get
      {
        if (_TelephoneNumbers == null)
        {
          _TelephoneNumbers = new LxCollection<TelephoneNumber>(this);
        }
        return _TelephoneNumbers;

      }
    }

    [DataMember(Order = 14, IsRequired = false)]
    [Label("E-Mail/Internet")]
    public LxCollection<InternetAddress> InternetAddresses
    {
      get
      {
        if (_InternetAddresses == null)
        {
          _InternetAddresses = new LxCollection<InternetAddress>(this);
        }
        return _InternetAddresses;

      }
    }

    [DataMember(Order = 15, IsRequired = false)]
    [Label("Bankverbindungen")]
    public LxCollection<BankConnection> BankConnections
    {
      get
      {
        if (_BankConnections == null)
        {
          _BankConnections = new LxCollection<BankConnection>(this);
        }
        return _BankConnections;
      }
    }

    public Byte[] MatchCodeName
    {
      // MatchcodeGenerator recomputes this value from Name and GivenName on every read. The setter
      // discards its value and there is no DataMember, so the value is never stored or serialized
      // through this class.
      get { return MatchcodeGenerator.GenerateMatchcode(Name, GivenName); }
      set { }
    }

    #endregion

    #region Private Backup Fields

    private PersonKind? _Kind;
    private string _Name;
    private string _GivenName;
    private string _TitlePrefixed;
    private string _TitlePostpositioned;
    private DateTime? _DateOfBirth;
    private DateTime? _DateOfDeath;
    private string _PlaceOfBirth;
    private string _PlaceOfDeath;
    private string _Annotations;
    private string _Occupation;
    /// <summary>
    /// Each collection field stays null until its property is first read.
    /// </summary>
    private LxCollection<RegisterEntry> _RegisterEntries;
    private LxCollection<Address> _Addresses;
    private LxCollection<TelephoneNumber> _TelephoneNumbers;
    private LxCollection<InternetAddress> _InternetAddresses;
    private LxCollection<BankConnection> _BankConnections;

    #endregion

    #region LxObject Overrides

    protected override string BuildObjectName()
    {
      // The display name comes from PersonLogic.GetSortableFullName. Justizdienststelle replaces
      // this with its own number-and-name format.
      return PersonLogic.GetSortableFullName(this);
    }

    protected override void doInitialize()
    {
      // Initialization is left to BaseLogic.Initialize. Unlike Document, this override does not
      // call base.doInitialize itself, and derived types such as Justizdienststelle use this
      // override too.
      BaseLogic.Initialize(this);
    }

    #endregion
  }
}
