/*
 * Extends Person with the data of a justice office: a number, an office type, an inactivity date,
 * links to an appellate court and a successor, a competence value and a last-change timestamp. A
 * static table converts between the office type and a short code string. GetDienststelle climbs
 * the appellate court links to find an office of a given type, and the display name joins number
 * and name. All setters go through RaiseAndSetIfChanged.
 */
using Garnodex.BaseEntities.Interfaces;
using Garnodex.BaseEntities.Logic;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Garnodex.BaseEntities
{
  [DataContract(Namespace = Constants.XmlNamespace)]
  [Logic(typeof(JustizdienststelleLogic))]
  [NonMetaData]
  [NoAutoDelete]
  public class Justizdienststelle : Person, IDatasetInfo
  {
    /// <summary>
    /// Each enum value appears once and each code appears once, so a lookup in either direction
    /// finds at most one entry. A type missing from this table has no code string.
    /// </summary>
    static Tuple<JustizdienststelleType, string>[] typeMap = new Tuple<JustizdienststelleType, string>[]
      {
        new Tuple<JustizdienststelleType, string>(BaseEntities.JustizdienststelleType.Bezirksgericht, "BG"),
        new Tuple<JustizdienststelleType, string>(BaseEntities.JustizdienststelleType.Landesgericht, "LG"),
         new Tuple<JustizdienststelleType, string>(BaseEntities.JustizdienststelleType.Oberlandesgericht, "OLG"),
        new Tuple<JustizdienststelleType, string>(BaseEntities.JustizdienststelleType.ObersterGerichtshof, "OGH"),
        new Tuple<JustizdienststelleType, string>(BaseEntities.JustizdienststelleType.ArbeitsUndSozialgericht, "ASG"),
        new Tuple<JustizdienststelleType, string>(BaseEntities.JustizdienststelleType.Verwaltungsgerichtshof, "VWGH"),
        new Tuple<JustizdienststelleType, string>(BaseEntities.JustizdienststelleType.Verfassungsgerichtshof, "VFGH"),
        new Tuple<JustizdienststelleType, string>(BaseEntities.JustizdienststelleType.Schulungsgericht, "SCHG"),
        new Tuple<JustizdienststelleType, string>(BaseEntities.JustizdienststelleType.Staatsanwaltschaft, "STA"),
        new Tuple<JustizdienststelleType, string>(BaseEntities.JustizdienststelleType.Oberstaatsanwaltschaft, "OSTA"),
        new Tuple<JustizdienststelleType, string>(BaseEntities.JustizdienststelleType.Korruptionsstaatsanwaltschaft, "KSTA"),
        new Tuple<JustizdienststelleType, string>(BaseEntities.JustizdienststelleType.Generalprokuratur, "GP"),
        new Tuple<JustizdienststelleType, string>(BaseEntities.JustizdienststelleType.SonstigeDienststelle, "SO"),
        new Tuple<JustizdienststelleType, string>(BaseEntities.JustizdienststelleType.EuropaeischeStaatsanwaltschaft, "ESTA"),
      };

    #region Public Properties

    /// <summary>
    /// The data member names are taken with nameof from the backing fields, so these three members
    /// serialize as "_Number", "_JustizdienststelleType" and "_InactiveSince". Renaming a field
    /// therefore changes the contract and stops earlier data from being read.
    /// </summary>
    [DataMember(IsRequired = false, Order = 0, Name = nameof(_Number))]
    public string Number
    {
      get { return _Number; }
      set
      {
        RaiseAndSetIfChanged(ref _Number, value, nameof(Number));
      }
    }

    [DataMember(IsRequired = false, Order = 1, Name = nameof(_JustizdienststelleType))]
    public JustizdienststelleType JustizdienststelleType
    {
      get { return _JustizdienststelleType; }
      set
      {
        RaiseAndSetIfChanged(ref _JustizdienststelleType, value, nameof(JustizdienststelleType));
      }
    }

    [DataMember(IsRequired = false, Order = 2, Name = nameof(_InactiveSince))]
    public DateTime InactiveSince
    {
      get { return _InactiveSince; }
      set
      {
        RaiseAndSetIfChanged(ref _InactiveSince, value, nameof(InactiveSince));
      }
    }

    [DataMember(IsRequired = false, Order = 3)]
    public LxId AppellateCourt
    {
      get { return _AppellateCourt; }
      set { RaiseAndSetIfChanged(ref _AppellateCourt, value, nameof(AppellateCourt)); }
    }

    [DataMember(IsRequired = false, Order = 4)]
    public long Competence
    {
      get { return _Competence; }
      set { RaiseAndSetIfChanged(ref _Competence, value, nameof(Competence));  }
    }

		/// <summary>
		/// EmitDefaultValue = false omits this member and Successor from the output while they are
		/// null.
		/// </summary>
		[DataMember(IsRequired = false, Order = 5, EmitDefaultValue = false)]
		public DateTime? DatasetLastChange
		{
		  get { return _DatasetLastChange; }
		  set { RaiseAndSetIfChanged(ref _DatasetLastChange, value, nameof(DatasetLastChange)); }
		}

    [DataMember(IsRequired = false, Order = 6, EmitDefaultValue = false)]
    public LxId Successor
    {
      get { return _Successor; }
      set { RaiseAndSetIfChanged(ref _Successor, value, nameof(Successor)); }
    }

    public string JustizdienststelleTypeString
    {
      get
      {
        // Returns the code for the current type; for example, Landesgericht gives "LG". Returns
        // null when the type has no entry.
        Tuple<JustizdienststelleType, string> tuple = typeMap.FirstOrDefault(e => e.Item1 == JustizdienststelleType);
        if (tuple == null)
          return null;
        return tuple.Item2;
      }

      set
      {
         // Matching uses ordinal, case-sensitive string equality. "OLG" sets Oberlandesgericht,
         // while "olg", null or an unknown code leaves the type unchanged.
         Tuple<JustizdienststelleType, string> tuple = typeMap.FirstOrDefault(e => e.Item2 == value);
        if (tuple != null)
          JustizdienststelleType = tuple.Item1;
      }
    }

    public bool Active
    {
      // Compares against the local DateTime.Now. An InactiveSince still in the future counts as
      // active, and the default DateTime.MinValue makes the office inactive.
      get { return InactiveSince > DateTime.Now;  }
    }

		#endregion

		#region Public Methods

		/// <summary>
		/// Returns this office when its type matches; otherwise it asks the office referenced by
		/// AppellateCourt, recursively. For example, asking a Bezirksgericht for Landesgericht
		/// returns its appellate court if that court is one. The result is null when the chain ends
		/// or a link does not resolve to a Justizdienststelle.
		/// </summary>
		public Justizdienststelle GetDienststelle(JustizdienststelleType type)
		{
			if (JustizdienststelleType == type)
			{
				return this;
			}
			Justizdienststelle justizdienstelle = AppellateCourt?.Object as Justizdienststelle;
			if (justizdienstelle != null)
			{
				return justizdienstelle.GetDienststelle(type);
			}
			return null;
    }

		#endregion

		#region Private Fields

		private string _Number;
    private JustizdienststelleType _JustizdienststelleType;
    private DateTime _InactiveSince;
    private LxId _AppellateCourt;
    private long _Competence;
    private DateTime? _DatasetLastChange;
    private LxId _Successor;

    #endregion
    #region LxObjectOverrides

    protected override string BuildObjectName()
    {
      // Number "12" and Name "A" give "12 A"; a null Number leaves a leading space before the
      // name.
      return $"{Number} {Name}";
    }

    #endregion
  }
}
