/*
 * Keeps registries of action group and action descriptors keyed by Guid, and builds the matching
 * group and action objects only when groups or actions are queried, creating a parent group before
 * its child. Queries sort by descending order score, match the parent by reference, and can drop
 * entries whose object type the current user may not run the required command on. ShowGroup opens
 * a group through a window's nav bar or in a modal dialog, and stores the context parameters under
 * the resulting tab. A dispatcher timer starts a background pass over the live tile data every
 * five seconds. Favorite actions are cached per current user and saved through the settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Garnodex.Base.Dialogs;
using Garnodex.Controls;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.GUI
{
  /// <summary>
  /// Exported through MEF under the ILxActionManager contract.
  /// </summary>
  [Export(typeof(ILxActionManager))]
  public class LxActionManager : ILxActionManager
  {
    #region Constructors
    /// <summary>
    /// Needs System.Windows.Application.Current to be set, because the timer is bound to its
    /// dispatcher; polling of live tiles starts as soon as the instance exists.
    /// </summary>
    public LxActionManager()
    {
      _GroupInfos = new Dictionary<Guid, LxActionGroupInfo>();
      _ActionInfos = new Dictionary<Guid, LxActionInfo>();
      _Groups = new Dictionary<Guid, LxActionGroup>();
      _Actions = new Dictionary<Guid, LxAction>();
      // The timer is created on the application dispatcher at Background priority, so
      // OnLiveTileTimer runs on the UI thread every five seconds.
      _LiveTileTimer = new System.Windows.Threading.DispatcherTimer(
        TimeSpan.FromSeconds(5),
        System.Windows.Threading.DispatcherPriority.Background,
        OnLiveTileTimer,
        System.Windows.Application.Current.Dispatcher);
      _LiveTileTimer.Start();
    }
    #endregion

    #region Properties
    protected Dictionary<Guid, LxActionGroupInfo> GroupInfos 
    {
      get { return _GroupInfos; }
    }
    protected Dictionary<Guid, LxActionInfo> ActionInfos
    {
      get { return _ActionInfos; }
    }
    protected Dictionary<Guid, LxActionGroup> Groups
    {
      get { return _Groups; }
    }
    protected Dictionary<Guid, LxAction> Actions
    {
      get { return _Actions; }
    }
    #endregion

    #region Get All infos and actions / common

    /// <summary>
    /// Only stores the descriptor; the LxActionGroup object is built later by CreateMissingGroups.
    /// A duplicate Id throws ArgumentException and keeps the entry registered first.
    /// </summary>
    public void RegisterActionGroup(LxActionGroupInfo groupInfo)
    {
      if (GroupInfos.ContainsKey(groupInfo.Id))
      {
        throw new ArgumentException("Group ID already exists!");
      }
      GroupInfos[groupInfo.Id] = groupInfo;
    }
    /// <summary>
    /// Stops at the first duplicate, so descriptors before it stay registered and those after it
    /// are not registered.
    /// </summary>
    public void RegisterActionGroups(IEnumerable<LxActionGroupInfo> groupInfos)
    {
      foreach (LxActionGroupInfo gi in groupInfos)
      {
        RegisterActionGroup(gi);
      }
    }
    /// <summary>
    /// Only stores the descriptor; the LxAction object is built by CreateMissingActions when
    /// actions are next queried. A duplicate Id throws ArgumentException.
    /// </summary>
    public void RegisterActionInfo(LxActionInfo actionInfo)
    {
      if (ActionInfos.ContainsKey(actionInfo.Id))
      {
        throw new ArgumentException("Action ID already exists!");
      }
      ActionInfos[actionInfo.Id] = actionInfo;
    }
    public void RegisterActionInfos(IEnumerable<LxActionInfo> actionInfos)
    {
      foreach (LxActionInfo ai in actionInfos)
      {
        RegisterActionInfo(ai);
      }
    }
    /// <summary>
    /// Returns only groups that were already built; infos registered after the last query are not
    /// included, because nothing is built here.
    /// </summary>
    public IEnumerable<ILxActionGroup> AllGroups
    {
      get { return Groups.Values; }
    }
    public IEnumerable<ILxAction> AllActions
    {
      get { return Actions.Values; }
    }
    public IEnumerable<ILxActionGroup> GetGroups(ILxActionGroup parent)
    {
      return GetGroups(parent, true);
    }
    /// <summary>
    /// Builds any missing groups first, so groups registered late still show up.
    /// </summary>
    public IEnumerable<ILxActionGroup> GetGroups(ILxActionGroup parent, bool filterByRights)
    {
      CreateMissingGroups();

      // Deferred query, compared by reference; a null parent yields the top-level groups. When
      // filterByRights is false, the query itself is returned and is evaluated against the live
      // dictionary.
      IEnumerable<LxActionGroup> groups = Groups.Values
        .OrderByDescending(g => g.OrderScore)
        .Where(g => parent == g.Parent);
      if (filterByRights)
      {
        List<LxActionGroup> temp = new List<LxActionGroup>();
        foreach (LxActionGroup lag in groups)
        {
          // A group with no ObjectTypeForRights is visible to every user.
          if (lag.GroupInfo.ObjectTypeForRights == null)
          {
            temp.Add(lag);
          }
          else
          {
            // The group's own CommandIdForRights is checked when one is set; otherwise the
            // write-object command is used.
            CommandInformation cmdInfo;
            if (lag.GroupInfo.CommandIdForRights != null)
            {
              cmdInfo = LxApp.Instance.UsersAndRights.GetCommand(lag.GroupInfo.CommandIdForRights.Value);
            } 
            else
            {
              cmdInfo = LxApp.Instance.UsersAndRights.GetCommand(GarnodexBaseConsts.WriteObjectCommandId);
            }
            if (LxApp.Instance.UsersAndRights.CurrentUser.MayExecute(cmdInfo, lag.GroupInfo.ObjectTypeForRights))
            {
              temp.Add(lag);
            }
          }
        }
        groups = temp;
      }
      return groups;
    }
    /// <summary>
    /// Called with no arguments, it collects the ids of infos that have no object yet and works
    /// through them. Called with the set and an id, it first recurses into a parent that is still
    /// missing, then builds the group and removes its id. Example: B's parent is A and both are
    /// missing; picking B recurses into A, so A is put into Groups before B. The lock on Groups is
    /// taken again by the recursion on the same thread, which Monitor allows.
    /// </summary>
    private void CreateMissingGroups(HashSet<Guid> missing = null,Guid? id = null)
    {
      lock (Groups)
      {
        if (missing == null)
        {
          // Equal counts are taken to mean complete, because Groups only receives entries built
          // from GroupInfos.
          if (GroupInfos.Count == Groups.Count)
          {
            // nothing missing
            return;
          }
          missing = new HashSet<Guid>(GroupInfos.Keys.Except(Groups.Keys));
          while (missing.Count > 0)
          {
            // Any remaining id will do; each recursive call removes its own id and possibly its
            // parents' ids, so the set shrinks.
            Guid id2 = missing.Last();
            CreateMissingGroups(missing, id2);
          }
          return;
        }
        else if (id != null)
        {
          LxActionGroupInfo info = GroupInfos[id.Value];
          if (info.ParentGroupId != null)
          {
            if (missing.Contains(info.ParentGroupId.Value))
            {
              CreateMissingGroups(missing, info.ParentGroupId.Value);
            }
          }
          Groups[info.Id] = LxActionGroup.Create(this, info);
          missing.Remove(id.Value);
        }
      }
    }
    /// <summary>
    /// Builds groups first, so each action's parent group is available when the action object is
    /// created.
    /// </summary>
    private void CreateMissingActions()
    {
      lock (Actions)
      {
        if (ActionInfos.Count == Actions.Count)
        {
          // nothing missing
          return;
        }
        CreateMissingGroups();
        List<Guid> missing = new List<Guid>(ActionInfos.Keys.Except(Actions.Keys));
        foreach (Guid actionId in missing)
        {
          LxActionInfo info = ActionInfos[actionId];
          Actions[info.Id] = LxAction.Create(this, info);
        }
      }

    }
    /// <summary>
    /// A null or unknown parentId leaves parent null, so the top-level groups are returned.
    /// GetGroup only sees groups that were already built.
    /// </summary>
    public IEnumerable<ILxActionGroup> GetGroups(Guid? parentId)
    {
      return GetGroups(parentId, true);
    }
    public IEnumerable<ILxActionGroup> GetGroups(Guid? parentId, bool filterByRights)
    {
      ILxActionGroup parent = null;
      if (parentId != null)
      {
        parent = GetGroup(parentId.Value);
      }
      return GetGroups(parent, filterByRights);
    }
    public ILxActionGroup GetGroup(Guid id)
    {
      if (Groups.ContainsKey(id))
      {
        return Groups[id];
      }
      return null;
    }

    public IEnumerable<ILxAction> GetActions(ILxActionGroup parent)
    {
      return GetActions(parent, true);
    }
    /// <summary>
    /// Unlike GetGroups, a null parent returns every action, not only the top-level ones.
    /// </summary>
    public IEnumerable<ILxAction> GetActions(ILxActionGroup parent, bool filterByRights)
    {
      CreateMissingActions();
      IEnumerable<LxAction> actions;

      if (parent != null)
      {
        actions = Actions.Values
          .OrderByDescending(a => a.OrderScore)
          .Where(a => parent == a.Parent);
      }
      else
      {
        // Filtering by rights uses the same rule as for groups: no object type means visible, and
        // the default command is write-object.
        actions = Actions.Values.OrderByDescending(a => a.OrderScore);
      }

      if (filterByRights)
      {
        List<LxAction> temp = new List<LxAction>();
        foreach (LxAction la in actions)
        {
          if (la.ActionInfo.ObjectTypeForRights == null)
          {
            temp.Add(la);
          }
          else
          {
            CommandInformation cmdInfo;
            if (la.ActionInfo.CommandIdForRights != null)
            {
              cmdInfo = LxApp.Instance.UsersAndRights.GetCommand(la.ActionInfo.CommandIdForRights.Value);
            }
            else
            {
              cmdInfo = LxApp.Instance.UsersAndRights.GetCommand(GarnodexBaseConsts.WriteObjectCommandId);
            }
            
            if (LxApp.Instance.UsersAndRights.CurrentUser.MayExecute(cmdInfo, la.ActionInfo.ObjectTypeForRights))
            {
              temp.Add(la);
            }
          }
        }
        actions = temp;
      }
      return actions;
    }
    public IEnumerable<ILxAction> GetActions(Guid? parentId)
    {
      return GetActions(parentId, true);
    }
    /// <summary>
    /// An unknown parentId resolves to null, so every action is returned.
    /// </summary>
    public IEnumerable<ILxAction> GetActions(Guid? parentId, bool filterByRights)
    {
      ILxActionGroup parent = null;
      if (parentId != null)
      {
        parent = GetGroup(parentId.Value);
      }
      return GetActions(parent, filterByRights);
    }
    /// <summary>
    /// Returns null for ids whose action has not been built yet; nothing is built here.
    /// </summary>
    public ILxAction GetAction(Guid id)
    {
      if (Actions.ContainsKey(id))
      {
        return Actions[id];
      }
      return null;
    }

    public LxActionGroupInfo GetGroupInfo(Guid id)
    {
      return GetGroupInfo(GetGroup(id));
    }
    /// <summary>
    /// Returns null for a null group or for any ILxActionGroup that is not an LxActionGroup.
    /// </summary>
    public LxActionGroupInfo GetGroupInfo(ILxActionGroup group)
    {
      return (group as LxActionGroup)?.GroupInfo;
    }
    public LxActionInfo GetActionInfo(Guid id)
    {
      return GetActionInfo(GetAction(id));
    }

    public LxActionInfo GetActionInfo(ILxAction action)
    {
      return (action as LxAction)?.ActionInfo;
    }
    #endregion
    
    #region Show Group
    public ILxTab ShowGroup(Guid? groupId)
    {
      ILxActionGroup group = null;
      if (groupId != null)
      {
        group = GetGroup(groupId.Value);
      }
      return ShowGroup(group);
    }
    public ILxTab ShowGroup(ILxActionGroup group)
    {
      return ShowGroup(group, LxApp.Instance.Navigation.ActiveWindow);
    }
    public ILxTab ShowGroup(Guid? groupId, ILxWindow window)
    {
      ILxActionGroup group = null;
      if (groupId != null)
      {
        group = GetGroup(groupId.Value);
      }
      return ShowGroup(group, window);
    }
    public ILxTab ShowGroup(ILxActionGroup group, ILxWindow window)
    {
      CommandContext context = new CommandContext(group);
      return ShowGroup(context, window);
    }
    public ILxTab ShowGroup(CommandContext context)
    {
      return ShowGroup(context, LxApp.Instance.Navigation.ActiveWindow);
    }
    /// <summary>
    /// Walks up the Parent chain. Example: C under B under the tasks group gives true. Guid.Empty
    /// never matches.
    /// </summary>
    private bool IsPartOf(ILxActionGroup group, Guid parentId)
    {
      return group != null && parentId != Guid.Empty && 
        (group.Id == parentId || IsPartOf(group.Parent, parentId));
    }
    /// <summary>
    /// Returns null when there is no window. A dialog is used only if the parameters hold "Modal"
    /// as a boolean true; otherwise the group goes to the tasks nav bar when it is under the tasks
    /// group, or else to the action nav bar.
    /// </summary>
    public ILxTab ShowGroup(CommandContext context, ILxWindow window)
    {
      if (window != null)
      {
        bool modal = false;
        if (context.Parameters.ContainsKey("Modal")
          && context.Parameters["Modal"] is bool
          && (bool)context.Parameters["Modal"])
        {
          modal = true;
        }
        if (!modal)
        {
          ILxNavBarItem navBarItem = window.GetNavBarItem(
            IsPartOf(context.Group, GarnodexBaseConsts.TasksActionGroupId)
            ? GarnodexBaseConsts.TasksNavBarId
            : GarnodexBaseConsts.ActionNavBarId);
          if (navBarItem != null && navBarItem.CanActivate(context.Group))
          {
            navBarItem.Selected(true);
            navBarItem.Activate(context.Group, false);
          }
          else
          {
            // Selects the first nav bar item that can activate the group, then calls Activate with
            // true on the item chosen above; nothing happens when either item is null.
            ILxNavBarItem alternate = window.NavbarItems
              .Where(a => a.CanActivate(context.Group))
              .FirstOrDefault();
            if (alternate != null && navBarItem != null)
            {
              alternate.Selected(true);
              navBarItem.Activate(context.Group, true);
            }
          }
          context.Tab = window.CurrentTab;
          // The parameters are stored under the window's current tab, so the opened page can read
          // them with GetParameters.
          LxApp.Instance.ActionManager.SetParameters(window.CurrentTab, context.Parameters);
          
          // The tab is read from the window, which also covers a window without the nav bar item.
          return window.CurrentTab;
        }
        else
        {
          // The view model gets the group and its parameters before the dialog is shown;
          // context.Tab and the return value are set only after ShowDialog returns.
          StandardDialogVm dialogVm = StandardDialogVm.CreateDialog(typeof(ActionDialog),typeof(ActionDialogVm));
          ActionDialogVm actionVm = dialogVm.PageVm as ActionDialogVm;
          actionVm.LxActionGroup = context.Group;
          LxApp.Instance.ActionManager.SetParameters(actionVm, context.Parameters);
          dialogVm.ShowDialog();
          context.Tab = actionVm;
          return actionVm;
        }
      }
      else
      {
        return null;
      }
    }
    #endregion

    #region Tab Parameters
    /// <summary>
    /// The backing field is static, so every instance shares one map. It is created on first
    /// access, and each entry stays until it is replaced or cleared.
    /// </summary>
    protected Dictionary<ILxTab, Dictionary<String, object>> Parameters
    {
      get
      {
        if (_Parameters == null)
        {
          _Parameters = new Dictionary<ILxTab, Dictionary<string, object>>();
        }
        return _Parameters;
      }
    }

    /// <summary>
    /// The caller's dictionary is stored as the reference itself, and it replaces any earlier entry
    /// for the tab.
    /// </summary>
    public void SetParameters(ILxTab tab, Dictionary<string, object> parameters)
    {
      if (Parameters.ContainsKey(tab))
      {
        Parameters.Remove(tab);
      }
      Parameters[tab] = parameters;
    }

    /// <summary>
    /// Returns null when the tab has no entry.
    /// </summary>
    public Dictionary<string, object> GetParameters(ILxTab tab)
    {
      if (Parameters.ContainsKey(tab))
      {
        return Parameters[tab];
      }
      return null;
    }

    public void ClearParameters(ILxTab tab)
    {
      if (Parameters.ContainsKey(tab))
      {
        Parameters.Remove(tab);
      }
    }
    #endregion

    #region Live Tile Data
    /// <summary>
    /// Built once from the composition exports, keyed by Id, where a later export with the same Id
    /// replaces an earlier one. While LxApp.Instance is null, it stays null and is tried again on
    /// the next access.
    /// </summary>
    protected Dictionary<Guid, ILxLiveTileInfo> AllLiveTileInfos
    {
      get
      {
        if (_AllLiveTileInfos == null 
          && LxApp.Instance != null)
        {
          _AllLiveTileInfos = new Dictionary<Guid, ILxLiveTileInfo>();
          var infos = LxApp.Instance.Composition.GetExportedValues<ILxLiveTileInfo>();
          if (infos != null)
          {
            foreach (var ltr in infos)
            {
              _AllLiveTileInfos[ltr.Id] = ltr;
            }
          }
        }
        return _AllLiveTileInfos;
      }
    }

    /// <summary>
    /// Creates one LxLiveTileData per info, once the infos are available; it stays null until then.
    /// </summary>
    protected Dictionary<Guid, ILxLiveTileData> InternalLiveTileData
    {
      get
      {
        if (_InternalLiveTileData == null
          && AllLiveTileInfos != null)
        {
          _InternalLiveTileData = new Dictionary<Guid, ILxLiveTileData>();
          foreach (var ltr in AllLiveTileInfos.Values)
          {
            _InternalLiveTileData[ltr.Id] = new LxLiveTileData(ltr);
          }
        }
        return _InternalLiveTileData;

      }
    }
    public IEnumerable<ILxLiveTileData> AllLiveTileData
    {
      get
      {
        return InternalLiveTileData.Values;

      }
    }
    /// <summary>
    /// Returns null when the data is not built yet or the id is unknown.
    /// </summary>
    public ILxLiveTileData GetLiveTileData(Guid liveTileInfoId)
    {
      ILxLiveTileData data = null;
      if (InternalLiveTileData != null
        && InternalLiveTileData.ContainsKey(liveTileInfoId))
      {
        data = InternalLiveTileData[liveTileInfoId];
      }
      return data;
    }

    protected System.Windows.Threading.DispatcherTimer LiveTileTimer
    {
      get { return _LiveTileTimer; }
    }

    protected System.Threading.Tasks.Task LiveTileTask
    {
      get { return _LiveTileTask; }
      private set
      {
        _LiveTileTask = value;
      }
    }

    /// <summary>
    /// Skips the tick while the previous pass is still running, so only one pass runs at a time. It
    /// also skips when there is no active window or that window is not active.
    /// </summary>
    private void OnLiveTileTimer(object sender, EventArgs e)
    {
      if (LiveTileTask != null
        && !LiveTileTask.IsCompleted)
      {
        // still updating, so skip now
        return;
      }

      if(LxApp.Instance?.Navigation?.ActiveWindow?.Window == null)
      {
        return;
      }
      if (!LxApp.Instance.Navigation.ActiveWindow.Window.IsActive)
      {
        return;
      }
      LiveTileTask = Task.Factory.StartNew(() =>
      {
        List<ILxLiveTileData> toUpdate = null;
        // Copies the values under the lock, so Parallel.ForEach iterates a list rather than the
        // dictionary. The first access here may build the data on the worker thread.
        lock (this)
        {
          if (InternalLiveTileData != null)
          {
            toUpdate = InternalLiveTileData.Values.ToList();
          }
        }

        if (toUpdate != null)
        {
          Parallel.ForEach(toUpdate, data =>
          {
            // Each item checks its own interval, so most calls may do nothing.
            data.Update();
          });
        }
      }).ContinueWith(t =>
      {
        // Parallel.ForEach wraps item exceptions in an AggregateException, which faults the task
        // and is traced here.
        if(t.IsFaulted)
        {
          LxApp.TraceException(t.Exception, true);
        }
      });
    }
    #endregion

    #region Misc Actions

    /// <summary>
    /// Ids of actions or groups.
    /// </summary>
    private HashSet<Guid> _MiscActions = new HashSet<Guid>();

    /// <summary>
    /// Accepts an id registered as either an action info or a group info; a duplicate or an unknown
    /// id throws ArgumentException.
    /// </summary>
    public void AddActionToMiscActions(Guid actionId)
    {
      if (_MiscActions.Contains(actionId))
      {
        throw new ArgumentException($"An action with the Id {actionId} is already registered as misc action");
      }

      if (!ActionInfos.ContainsKey(actionId)
        && !GroupInfos.ContainsKey(actionId))
      {
        throw new ArgumentException($"No action with the ID {actionId} has been registered");
      }
      _MiscActions.Add(actionId);
    }
    /// <summary>
    /// Lazy iterator that looks up the group first and then the action. It yields null for an id
    /// whose object has not been built yet.
    /// </summary>
    public IEnumerable<ILxActionBase> GetMiscActions()
    {
      foreach(var id in _MiscActions)
      {
        ILxActionBase action = GetGroup(id);
        if(action == null)
        {
          action = GetAction(id);
        }
        yield return action;
      }
    }

    #endregion

    /// <summary>
    /// Clears the recorded usage of every action and every group, the entries the actions
    /// settings page deletes, and saves the change.
    /// </summary>
    public void ResetUsageCounters()
    {
      // Building first makes the reset reach every registered entry, not only those already
      // queried.
      CreateMissingGroups();
      CreateMissingActions();
      foreach (LxActionBase item in Actions.Values.Cast<LxActionBase>().Concat(Groups.Values))
      {
        item.ResetUseCount();
      }
      LxApp.Instance.Settings.CommitAll();
    }

    #region Favorite Actions

    /// <summary>
    /// The cache is dropped and reloaded from the settings when the current user's Id differs from
    /// the one it was loaded for. When the settings hold nothing, an empty list is used. The cached
    /// list itself is returned, so changes to it change the cache.
    /// </summary>
    private List<Guid> DoGetFavoriteActions()
    {
      if (_UserForFavoriteActions == null
        || _UserForFavoriteActions != LxApp.Instance.UsersAndRights.CurrentUser.Id)
      {
        _FavoriteActions = null;
        _UserForFavoriteActions = LxApp.Instance.UsersAndRights.CurrentUser.Id;
      }

      if (_FavoriteActions == null)
      {
        _FavoriteActions = LxApp.Instance.Settings.GetValue<List<Guid>>(Constants.FavoriteActionSettingsId);
        if(_FavoriteActions  == null)
        {
          _FavoriteActions = new List<Guid>();
        }
      }
      return _FavoriteActions;
    }

    public bool IsFavoriteAction(ILxAction action)
    {
      if(action == null)
      {
        throw new ArgumentNullException(nameof(action));
      }
      return IsFavoriteAction(action.Id);
    }

    public bool IsFavoriteAction(Guid actionId)
    {
      return DoGetFavoriteActions().Contains(actionId);
    }

    /// <summary>
    /// Keeps the stored order and skips ids whose action has not been built; no actions are built
    /// here.
    /// </summary>
    public IEnumerable<ILxAction> GetFavortiteActions()
    {
      return from a in DoGetFavoriteActions()
             where _Actions.ContainsKey(a)
             select _Actions[a];
    }

    public bool AddFavoriteAction(ILxAction action)
    {
      if(action == null)
      {
        throw new ArgumentNullException(nameof(action));
      }
      return AddFavoriteAction(action.Id);
    }

    /// <summary>
    /// Returns true only when the id was added; the whole list is saved and committed right away. A
    /// repeated id returns false and writes nothing.
    /// </summary>
    public bool AddFavoriteAction(Guid actionId)
    {
      var favActions = DoGetFavoriteActions();

      if (!favActions.Contains(actionId))
      {
        favActions.Add(actionId);
        LxApp.Instance.Settings.SetValue(Constants.FavoriteActionSettingsId, favActions);
        LxApp.Instance.Settings.CommitAll();
        return true;
      }
      return false;
    }

    public bool RemoveFavoriteAction(ILxAction action)
    {
      if (action == null)
      {
        throw new ArgumentNullException(nameof(action));
      }
      return RemoveFavoriteAction(action.Id);
    }

    /// <summary>
    /// Returns false, with no write, when the id is not a favorite.
    /// </summary>
    public bool RemoveFavoriteAction(Guid actionId)
    {
      var favActions = DoGetFavoriteActions();

      if (favActions.Contains(actionId))
      {
        favActions.Remove(actionId);
        LxApp.Instance.Settings.SetValue(Constants.FavoriteActionSettingsId, favActions);
        LxApp.Instance.Settings.CommitAll();
        return true;
      }
      return false;
    }
    #endregion

    #region Fields
    private Dictionary<Guid, LxActionGroupInfo> _GroupInfos;
    private Dictionary<Guid, LxActionInfo> _ActionInfos;
    private Dictionary<Guid, LxActionGroup> _Groups;
    private Dictionary<Guid, LxAction> _Actions;

    /// <summary>
    /// Static, so it is shared by every instance; see Parameters.
    /// </summary>
    private static Dictionary<ILxTab, Dictionary<String, object>> _Parameters;

    private Dictionary<Guid, ILxLiveTileInfo> _AllLiveTileInfos;
    private Dictionary<Guid, ILxLiveTileData> _InternalLiveTileData;
    private System.Windows.Threading.DispatcherTimer _LiveTileTimer;
    private System.Threading.Tasks.Task _LiveTileTask;

    /// <summary>
    /// Id of the user that _FavoriteActions was loaded for; null until the first load.
    /// </summary>
    private Guid? _UserForFavoriteActions;
    private List<Guid> _FavoriteActions;

    #endregion

  }
}
