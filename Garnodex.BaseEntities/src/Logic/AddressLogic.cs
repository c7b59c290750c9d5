/*
 * Builds a one-line display name for an Address from four parts: street and number, then either a
 * looked-up Postleitzahl or the free-text postal code and location, then the country name in
 * brackets when the country is not domestic. GetZip resolves the Zip id through the application's
 * object access, and DoGetName asks for it first.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.BaseEntities.Logic
{
  [ModelAttribute(typeof(Address))]
  public class AddressLogic : SubObjectLogic
  {
    public static Postleitzahl GetZip( Address ad )
    {
      Postleitzahl plz = null;
      if ( ad.Zip != null )
      {
        plz = LxApp.Instance.ObjectAccess.GetObject<Postleitzahl>( ad.Zip ); 
      }
      return plz;
    }

    protected override string DoGetName( LxBaseObject baseObject )
    {
      var ad = baseObject as Address;
      if (ad != null)
      {
        string res = ad.Street;
        if (!string.IsNullOrEmpty(ad.Street)
              && !string.IsNullOrEmpty(ad.Number))
        {
          res += " " + ad.Number;
        }
			  // A Postleitzahl that loads takes priority. PostalCode and Location are used only
			  // when Zip is null or its object cannot be loaded. For example, street "Main St",
			  // number "5", postal code "1010" and location "Wien" give "Main St 5, 1010 Wien".
			  var plz = GetZip( ad );
			  if ( plz != null )
			  {
			    if ( !string.IsNullOrEmpty( res ) )
			    {
			      res += ", ";
			    }
			    res += plz.ObjectName;
			  }
			  else if ( !string.IsNullOrEmpty( ad.PostalCode ) || !string.IsNullOrEmpty( ad.Location ) )
			  {
			    if ( !string.IsNullOrEmpty( res ) )
			    {
			      res += ",";
			    }
			    if ( !string.IsNullOrEmpty( ad.PostalCode ) )
			    {
			      res += $" {ad.PostalCode}";
			    }
			    if ( !string.IsNullOrEmpty( ad.Location ) )
			    {
			      res += $" {ad.Location}";
			    }
			  }
			  if ( !CountryLogic.IsDomestic( ad.Country ) )
			  {
			    res += $" ({CountryLogic.GetNameFromId( ad.Country )})";
			  }
			  // Trim drops the leading space left when the street is empty. The null-conditional
			  // covers a null Street with nothing appended.
			  return res?.Trim();
      }
      return null;
    }
  }
}
