/*
 * Resolves Country objects by id or by ISO3 code, decides whether a country counts as domestic,
 * and provides a picker that searches non-deleted countries by exact ISO3 code or by a name
 * substring. AddressLogic calls IsDomestic and GetNameFromId to decide whether to append a country
 * to an address name.
 */
using System.Collections.Generic;
using System.Linq;
using Garnodex.BaseEntities.Resources;
using Garnodex.Controls;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.BaseEntities.Logic
{
  [Model(typeof(Country))]
  public class CountryLogic : ObjectLogic
  {
    protected override NameInfo GetTypeNameInfo()
    {
      return new NameInfo( "Land/Länder/n" );
    }

    public static Country GetFromId(LxId id)
    {
      if (id == null)
      {
        return null;
      }

      return LxApp.Instance.ObjectAccess.GetObject<Country>(id);
    }

    public static string GetNameFromId( LxId id )
    {
      var obj = GetFromId( id );
      return obj != null ? GetCountryName( obj ) : null;
    }

    /// <summary>
    /// A null id counts as domestic, so addresses without a country get no suffix. A non-null id
    /// that cannot be loaded counts as foreign. Only a country whose Iso3 is "AUT" is domestic.
    /// </summary>
    public static bool IsDomestic( LxId id )
    {
      if ( id == null )
      {
        return true;
      }
      var obj = GetFromId( id );
      return obj != null && obj.Iso3 == "AUT";
    }

    public static LxId GetIdFromIso3( string iso3 )
    {
      // A null or empty code returns null without querying. Otherwise the first matching id is
      // returned, or null when none matches.
      if ( string.IsNullOrEmpty( iso3 ) )
      {
        return null;
      }

      return LxApp.Instance.ObjectAccess.GetIdList<Country>( "", criteria: (c => c.Iso3 == iso3) ).FirstOrDefault();
    }

    protected override IObjectPickerController GetDefaultObjectPickerController()
    {
      return new ObjectPickerController<Country>
      {
        GetObjectIdFunc = c => GetCountryName( c ),
        ListObjectsFunc = s => getFilteredCountries( s )
      };
    }

    protected override string DoGetName( LxBaseObject baseObject )
    {
      var country = baseObject as Country;
      // Objects that are not a Country fall back to the base class naming.
      if ( country == null )
      {
        return base.DoGetName( baseObject );
      }
      return country.Name;
    }

    private static string GetCountryName( Country country )
    {
      return country.Name;
    }

    private IEnumerable<ExtendedObjectInfo<string>> getFilteredCountries( string filterText )
    {
      if ( !string.IsNullOrWhiteSpace( filterText ) )
      {
        // Only the ISO3 comparison uses the upper-cased filter, so "aut" finds code "AUT". Name
        // matching uses the text as typed.
        var list = LxApp.Instance.ObjectAccess.GetInfoList<Country>( "Name",
              criteria: (c => (c.ObjectState != LxObjectState.ToBeDeleted) 
                                 && (c.Iso3 == filterText.ToUpperInvariant() || c.Name.Contains( filterText ))) )
          .Select( objInfo => new ExtendedObjectInfo<string>( objInfo, $"Land \"{filterText}...\"", "{0}" ) );
        foreach ( var eoi in list )
        {
          yield return eoi;
        }
      }
    }
  }
}
