/*
 * Declares action metadata that adds an optional parent group id and an optional live-tile info id
 * to the layout and help information.
 */
using System;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface ILxActionInfo : ILayoutInformation, IHelpResourceInfos
    {
        Guid? ParentGroupId { get; }
        Guid? LiveTileInfoId { get; }
    }
}
