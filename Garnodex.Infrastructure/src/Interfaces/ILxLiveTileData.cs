/*
 * Declares the runtime state of a live tile: its info, the time of the last update and the current
 * text, which Update refreshes.
 */
using System;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface ILxLiveTileData
    {
        ILxLiveTileInfo Info { get; }
        DateTime LastUpdate { get; }
        string CurrentInfo { get; }

        void Update();

        void Update(bool force);
    }
}
