/*
 * Fetches boundary geometry for an id and area type from the geo endpoint and turns it into
 * GeoEntry objects. The server returns InternalGeoEntry records that hold up to three coordinate
 * strings. GetGeoDataAsync passes each non-blank string to StringToGeoLocations, which parses it
 * into one polygon. An entry therefore ends up with zero to three polygons, in field order.
 */
using System.Collections.Generic;
using System.Globalization;
using System;
using System.Net;
using System.Threading.Tasks;

using Garnodex.Services.Azure.Interfaces;

namespace Garnodex.Services.Azure.GeoData
{
    public class GeoAccess
    {
        private TalravoQueryClient _Client;

        public GeoAccess(TalravoQueryClient client)
        {
            _Client = client ?? throw new ArgumentNullException(nameof(client));
        }

        public IWebProxy Proxy { get; set; }

        const string _Host = "https://catalog.example";

        /// <summary>
        /// Expects "long,lat" pairs separated by single spaces, with invariant-culture decimals;
        /// "16.37,48.21 16.38,48.20" gives two points, the first with Lat 48.21 and Long 16.37.
        /// </summary>
        static IList<IGeoPoint> StringToGeoLocations(string data)
        {
            var firstSeperators = new[] { ' ' };
            var secondSeperators = new[] { ',' };
            var allGeo = data.Split(firstSeperators);
            var geos = new List<IGeoPoint>();
            foreach (var coord in allGeo)
            {
                var singleCoord = coord.Split(secondSeperators);
                geos.Add(new GeoPoint
                {
                    Lat = double.Parse(singleCoord[1], CultureInfo.InvariantCulture),
                    Long = double.Parse(singleCoord[0], CultureInfo.InvariantCulture)
                });
            }

            return geos;
        }

        public class InternalGeoEntry
        {
            public string Id { get; set; }
            public GeoType Typ { get; set; }
            public string Koordinaten { get; set; }
            public string Koordinaten2 { get; set; }
            public string Koordinaten3 { get; set; }
        }

        public async Task<IEnumerable<IGeoEntry>> GetGeoDataAsync(string id, GeoType type)
        {
            // The enum is sent as its number, so GeoType.PoliticalDistrict becomes typ=3.
            string request = $"{_Host}/api/geo/{id}?typ={(int)type}".Trim();
            InternalGeoEntry[] entries = await _Client.GenericRequestAsync<InternalGeoEntry[]>(request, false);

            List<GeoEntry> returnEntry = new List<GeoEntry>();
            foreach (InternalGeoEntry entry in entries)
            {
                var newEntry = new GeoEntry { Id = entry.Id, Type = entry.Typ };

                // Each coordinate field becomes one polygon; blank fields are skipped, so a
                // polygon's position in the list need not match its field number.
                if (!string.IsNullOrWhiteSpace(entry.Koordinaten))
                    newEntry.Polygons.Add(StringToGeoLocations(entry.Koordinaten));

                if (!string.IsNullOrWhiteSpace(entry.Koordinaten2))
                    newEntry.Polygons.Add(StringToGeoLocations(entry.Koordinaten2));

                if (!string.IsNullOrWhiteSpace(entry.Koordinaten3))
                    newEntry.Polygons.Add(StringToGeoLocations(entry.Koordinaten3));

                returnEntry.Add(newEntry);
            }

            return returnEntry;
        }
    }
}
