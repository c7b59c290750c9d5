/*
 * Declares an address made of street, number, postal code and place. It also carries an optional
 * map point, a Region and a NameValueCollection of extra properties. GetAddressString returns the
 * address as one string.
 */
namespace Garnodex.Infrastructure.Interfaces
{
    #region Usings

    using System.Collections.Specialized;
    using System.Windows;

    #endregion

    public interface ILocation
    {
        string Street { get;  }
        string StreetNumber { get; }
        string PostalCode { get; }
        string Place { get; }

        Point? Location { get; set; }

        Region Region { get; set; }

        NameValueCollection ExtendedProperties { get; }

        string GetAddressString();
    }
}
