/*
 * Keeps, for one start page, the LxStartGroup objects built lazily from the manager's registered
 * infos, plus a tiles-per-row value kept in settings. Positions are 0-based in memory but stored
 * 1-based in settings, where 0 means nothing was saved. The listing methods first renumber all
 * groups to 0..n-1 in their current order. The move methods swap a group with its neighbour and
 * store both positions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.GUI
{
  public class LxStartPageInstance : ILxStartPageInstance
  {
    private LxStartManager _StartManager;
    private Dictionary<Guid, LxStartGroup> _Groups;
    private int _TilesPerRow;

    public LxStartPageInstance(LxStartManager startManager)
    {
      _StartManager = startManager;
      _Groups = new Dictionary<Guid, LxStartGroup>();

      _TilesPerRow = LxApp.Instance.Settings.GetValue<int>(Constants.StartGroupWidthSettingsId);
    }

    public LxStartManager StartManager {
      get { return _StartManager; }
    }

    public Dictionary<Guid, LxStartGroup> Groups {
      get { return _Groups; }
    }

    public IEnumerable<ILxStartGroup> AllGroups {
      get {
        // A count mismatch means some registered groups have no object yet. GetStartGroup creates
        // each missing one and leaves existing ones as they are.
        if (Groups.Count != StartManager.GroupInfos.Count) {
          foreach(var id in StartManager.GroupInfos.Keys) {
            GetStartGroup(id);
          }
        }

        return Groups.Values;
      }
    }

    public int TilesPerRow {
      get { return _TilesPerRow; }
      set {
        _TilesPerRow = value;
        // The in-memory value changes at once. Saving is handed to InvokeAfterDelay with a 1000
        // delay and a key built from this instance's hash code.
        InvokeOnDispatcher.InvokeAfterDelay(String.Format("SaveWidth:{0}", this.GetHashCode()), 1000, () => {
          LxApp.Instance.Settings.SetValue(Constants.StartGroupWidthSettingsId, _TilesPerRow);
        });
      }
    }

    public ILxStartGroup GetStartGroup(Guid id)
    {
      ILxStartGroup ret = null;

      if (StartManager.GroupInfos.ContainsKey(id)) {
        if (Groups.ContainsKey(id)) {
          ret = Groups[id];
        } else {
          LxStartGroup group = LxStartGroup.Create(this, StartManager.GroupInfos[id]);
          Groups[id] = group;
          ret = group;
          int savedPosition = LxApp.Instance.Settings.GetValue<int>(GarnodexBaseConsts.StartGroupPositionSettingId, group.Id.ToString("N"));
          // Example: a stored 3 gives position 2, and a stored 0 (none saved) uses
          // SuggestedPosition. Ids the manager does not know return null.
          int groupPosition = (savedPosition > 0)
            ? (savedPosition-1)
            : group.StartGroupInfo.SuggestedPosition;
          ret.Position = groupPosition;
        }
      }

      return ret;
    }

    public ILxStartGroup GetStartGroup(int position)
    {
      // Before renumbering, positions can repeat. In that case the first match in dictionary order
      // is returned.
      return AllGroups.Where(g => g.Position == position).FirstOrDefault();
    }

    private void SanitizeStartGroupsPositions()
    {
      bool dirty = false;

      int iNewPosition = 0;
      // OrderBy is stable, so groups with equal positions keep their dictionary order. Example:
      // positions 0, 2, 2, 5 become 0, 1, 2, 3. Only the three changed groups are written, as 2, 3
      // and 4, and settings are committed only if something changed.
      foreach (ILxStartGroup g in AllGroups.OrderBy(c => c.Position)) {
        if (g.Position != iNewPosition) {
          g.Position = iNewPosition;
          LxApp.Instance.Settings.SetValue<int>(GarnodexBaseConsts.StartGroupPositionSettingId, g.Id.ToString("N"), iNewPosition+1);
          dirty = true;
        }

        iNewPosition++;
      }

      if (dirty) LxApp.Instance.Settings.CommitAll();
    }

    public IEnumerable<ILxStartGroup> GetActiveStartGroups()
    {
      ResetPositions();

      foreach (ILxStartGroup sg in AllGroups.Where(g => g.Enabled)) {
        sg.Update();
      }

      // Returned as a deferred query, so it is filtered and sorted each time the caller enumerates
      // it.
      return AllGroups.Where(g => g.Enabled).OrderBy(g => g.Position);
    }

    public IEnumerable<ILxStartGroup> GetStartGroups()
    {
      ResetPositions();

      // Deferred: the loop below evaluates it once, and each later enumeration by the caller sorts
      // again.
      IEnumerable<ILxStartGroup> sgs = AllGroups.OrderBy(g => g.Position);

      foreach (ILxStartGroup sg in sgs) {
        sg.Update();
      }

      return sgs;
    }

    public void ResetPositions()
    {
      SanitizeStartGroupsPositions();
    }

    public void MoveGroupForward(ILxStartGroup group)
    {
      if (group.Position <= 0) return;

      int targetPos = group.Position - 1;
      // The neighbour is looked up before the group moves, otherwise two groups would share
      // targetPos. Example: a group at 3 and a neighbour at 2 swap, and they are stored as 3 and
      // 4.
      var firstGroup = GetStartGroup(targetPos);
      if (firstGroup != null) {
        firstGroup.Position = group.Position;
      }

      group.Position = targetPos;

      // Writes the 1-based form used on load and in sanitizing.
      LxApp.Instance.Settings.SetValue(GarnodexBaseConsts.StartGroupPositionSettingId, group.Id.ToString("N"), group.Position + 1);
      if (firstGroup != null)
        LxApp.Instance.Settings.SetValue(GarnodexBaseConsts.StartGroupPositionSettingId, firstGroup.Id.ToString("N"), firstGroup.Position + 1);
      LxApp.Instance.Settings.CommitAll();
    }

    public void MoveGroupBackward(ILxStartGroup group)
    {
      // Uses the last group in position order.
      if (AllGroups.OrderBy(g => g.Position).LastOrDefault() == group) return;

      int targetPos = group.Position + 1;
      var secondGroup = GetStartGroup(targetPos);
      if (secondGroup != null) {
        secondGroup.Position = group.Position;
      }

      group.Position = targetPos;

      LxApp.Instance.Settings.SetValue(GarnodexBaseConsts.StartGroupPositionSettingId, group.Id.ToString("N"), group.Position + 1);
      if (secondGroup != null)
        LxApp.Instance.Settings.SetValue(GarnodexBaseConsts.StartGroupPositionSettingId, secondGroup.Id.ToString("N"), secondGroup.Position + 1);
      LxApp.Instance.Settings.CommitAll();
    }
  }
}
