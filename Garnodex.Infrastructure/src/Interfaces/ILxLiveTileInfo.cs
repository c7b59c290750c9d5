/*
 * Declares a live tile definition: an id, an integer interval and a function that turns an object
 * into the tile's text.
 */
using System;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface ILxLiveTileInfo
    {
        Guid Id { get; }
        int Interval { get; }
        Func<object, string> InfoTextFunc { get; }
    }
}
