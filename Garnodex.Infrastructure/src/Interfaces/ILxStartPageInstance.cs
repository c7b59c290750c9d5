/*
 * Declares one start page made of start groups. Groups can be listed, looked up by id or by
 * position, and moved forward or backward one at a time, and all positions can be reset.
 * TilesPerRow is settable.
 */
using System.Collections;
using System.Collections.Generic;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface ILxStartPageInstance
    {
        IEnumerable<ILxStartGroup> AllGroups { get; }

        ILxStartGroup GetStartGroup(System.Guid id);
        ILxStartGroup GetStartGroup(int position);

        IEnumerable<ILxStartGroup> GetActiveStartGroups();

        IEnumerable<ILxStartGroup> GetStartGroups();

        void MoveGroupForward(ILxStartGroup group);
        void MoveGroupBackward(ILxStartGroup group);

        void ResetPositions();

        int TilesPerRow { get; set; }
    }
}
