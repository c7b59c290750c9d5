/*
 * Declares the start page registry. Group infos are registered singly or in bulk, listed, or found
 * by id. CreateStartPageInstance returns an ILxStartPageInstance.
 */
using System;
using System.Collections.Generic;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface ILxStartManager
    {
        void RegisterStartGroup(LxStartGroupInfo group);

        void RegisterStartGroups(IEnumerable<LxStartGroupInfo> groups);

        IEnumerable<LxStartGroupInfo> AllGroupInfos { get; }

        LxStartGroupInfo GetStartGroupInfo(Guid id);

        ILxStartPageInstance CreateStartPageInstance();

    }
}
