/*
 * Models a country as a serializable object with a name, two ISO code strings and an optional
 * last-change timestamp, and takes its display name from BaseLogic.ToString. Each setter assigns
 * the value and raises OnPropertyChanged only when the new value differs from the stored one.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Logic;
using Garnodex.BaseEntities.Logic;
using Garnodex.Infrastructure.Attributes;
using Garnodex.BaseEntities.Interfaces;

namespace Garnodex.BaseEntities
{
  /// <summary>
  /// A national state.</summary>
  [DataContract(Namespace = Constants.XmlNamespace)]
  [Logic(typeof(CountryLogic))]
  [NonMetaData]
  public class Country : LxObject, IDatasetInfo
  {
    protected override string BuildObjectName()
    {
      return BaseLogic.ToString(this);
    }

    #region Public Properties

    /// <summary>
    /// EmitDefaultValue = false leaves this member out of the serialized output while it is null.
    /// The Order values 1 to 4 fix the element order of this class's members.
    /// </summary>
    [DataMember(IsRequired = false, Order = 1, EmitDefaultValue = false)]
		public DateTime? DatasetLastChange
		{
			get { return _DatasetLastChange; }
			set
			{
				if (_DatasetLastChange != value)
				{
					_DatasetLastChange = value;
					OnPropertyChanged("DatasetLastChange");
				}
			}
		}

    [DataMember(IsRequired = false, Order = 2)]
		public string Iso3
    {
      get { return _Iso3; }
      set
      {
        // String != compares contents ordinally, so assigning an equal but distinct string
        // instance raises no notification.
        if (_Iso3 != value)
        {
          _Iso3 = value;
          OnPropertyChanged("Iso3");
        }
      }
    }

    [DataMember(IsRequired = false, Order = 3)]
		public string Iso2
    {
      get { return _Iso2; }
      set
      {
        if (_Iso2 != value)
        {
          _Iso2 = value;
          OnPropertyChanged("Iso2");
        }
      }
    }

    [DataMember(IsRequired = false, Order = 4)]
		public string Name
    {
      get { return _Name; }
      set
      {
        if (_Name != value)
        {
          _Name = value;
          OnPropertyChanged("Name");
        }
      }
    }
		
		#endregion

		#region Private Fields
		
		private DateTime? _DatasetLastChange;
		private string _Iso3;
    private string _Iso2;
    private string _Name;



    #endregion
  }
}
