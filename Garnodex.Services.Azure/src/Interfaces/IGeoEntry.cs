/*
 * Geo result contract: each inner list in Polygons holds one polygon's points, parsed from one
 * coordinate string.
 */
using Garnodex.Services.Azure.GeoData;
using System;
using System.Collections.Generic;

namespace Garnodex.Services.Azure.Interfaces
{
    public interface IGeoEntry
    {
        string Id { get; }

        GeoType Type { get; }

        IList<IList<IGeoPoint>> Polygons { get; }
    }

    public interface IGeoPoint
    {
        double Lat { get; }

        double Long { get; }
    }
}
