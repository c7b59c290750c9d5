/*
 * Looks up City objects by id and provides an object picker. The picker lists non-deleted cities
 * whose zip, name or object name contains the typed text, and shows each as "zip name". The static
 * helpers return null for a null id instead of querying.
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
  [Model(typeof(City))]
  public class CityLogic : ObjectLogic
  {
    protected override NameInfo GetTypeNameInfo()
    {
      return new NameInfo("Ort/Orte/m");
    }

    public static City GetFromId(LxId id)
    {
      if (id == null)
      {
        return null;
      }

      return LxApp.Instance.ObjectAccess.GetObject<City>(id);
    }

    public static string GetNameFromId(LxId id)
    {
      var obj = GetFromId(id);
      return obj?.Name;
    }

    /// <summary>
    /// Returns an empty string for null, so the picker never shows a null label. Otherwise it joins
    /// zip and name with a space, e.g. "1010 Wien".
    /// </summary>
    private string GetNiceName( City city )
    {
      if ( city == null )
      {
        return "";
      }
      return $"{city.Zip} {city.Name}";
    }

    protected override IObjectPickerController GetDefaultObjectPickerController()
    {
      return new ObjectPickerController<City>
      {
        GetObjectIdFunc = c => c != null ? GetNiceName( c ) : "",
        ListObjectsFunc = s => getFilteredCities( s )
      };
    }

    private IEnumerable<ExtendedObjectInfo<string>> getFilteredCities( string filterText )
    {
      // A null, empty or whitespace-only filter yields an empty sequence, so the picker lists
      // nothing until text is typed.
      if ( !string.IsNullOrWhiteSpace( filterText ) )
      {
        var list = LxApp.Instance.ObjectAccess.GetInfoList<City>( "Name",
              criteria: (c => (c.ObjectState != LxObjectState.ToBeDeleted) 
                                 && (c.Zip.Contains( filterText ) || c.Name.Contains( filterText ) || c.ObjectName.Contains( filterText ))) )
          .Select( objInfo => new ExtendedObjectInfo<string>( objInfo, $"Ort \"{filterText}...\"", "{0}" ) );
        // This is an iterator method, so the query runs only when the picker enumerates the
        // result.
        foreach ( var eoi in list )
        {
          yield return eoi;
        }
      }
    }
  }
}
