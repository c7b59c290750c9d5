/*
 * Geo result model. GeoType values are sent as numbers in the typ parameter, and GeoEntry creates
 * its polygon list in the constructor, so Polygons is never null.
 */
using System;
using System.Collections.Generic;

using Garnodex.Services.Azure.Interfaces;

namespace Garnodex.Services.Azure.GeoData
{
    public enum GeoType
    {
        None = 0,
        CadastralCommunity = 1,
        PoliticalCommunity = 2,
        PoliticalDistrict = 3
    }

    public class GeoEntry : IGeoEntry
    {
        public GeoEntry()
        {
            Polygons = new List<IList<IGeoPoint>>();
        }

        public string Id { get; set; }

        public IList<IList<IGeoPoint>> Polygons { get; private set; }

        public GeoType Type { get; set; }
    }

    public class GeoPoint : IGeoPoint
    {
        public double Lat { get; set; }
        public double Long { get; set; }
    }
}
