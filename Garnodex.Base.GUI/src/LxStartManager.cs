/*
 * Holds the registry of start group infos keyed by Id, exported through MEF as ILxStartManager,
 * and creates start page instances that read this registry. A duplicate Id throws
 * ArgumentException, so RegisterStartGroups stops at the first duplicate and keeps the groups
 * registered before it. GetStartGroupInfo returns null for unknown ids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.GUI
{
  [Export(typeof(ILxStartManager))]
  public class LxStartManager : ILxStartManager
  {
    private Dictionary<Guid, LxStartGroupInfo> _GroupInfos;

    public LxStartManager()
    {
      _GroupInfos = new Dictionary<Guid, LxStartGroupInfo>();
    }

    public Dictionary<Guid, LxStartGroupInfo> GroupInfos {
      get { return _GroupInfos; }
    }

    public void RegisterStartGroup(LxStartGroupInfo group)
    {
      if (GroupInfos.ContainsKey(group.Id)) {
        throw new ArgumentException(String.Format("Group-Id {0} already exists.", group.Id));
      }

      GroupInfos[group.Id] = group;
    }

    public void RegisterStartGroups(IEnumerable<LxStartGroupInfo> groups)
    {
      foreach (LxStartGroupInfo group in groups) RegisterStartGroup(group);
    }

    public IEnumerable<LxStartGroupInfo> AllGroupInfos {
      get { return GroupInfos.Values; }
    }

    public LxStartGroupInfo GetStartGroupInfo(Guid id)
    {
      LxStartGroupInfo ret = null;

      if (GroupInfos.ContainsKey(id)) {
        ret = GroupInfos[id];
      }

      return ret;
    }

    public ILxStartPageInstance CreateStartPageInstance()
    {
      return new LxStartPageInstance(this);
    }
  }
}
