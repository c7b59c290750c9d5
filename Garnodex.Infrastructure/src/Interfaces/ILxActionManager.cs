/*
 * Declares the central action registry. Group and action info records are registered and exposed
 * as ILxActionGroup and ILxAction objects. These can be listed, looked up by id or by parent, and
 * filtered by rights. The registry also opens groups as tabs, keeps a parameter dictionary per
 * tab, exposes live-tile data, and tracks miscellaneous and favorite actions.
 */
using System;
using System.Collections.Generic;

namespace Garnodex.Infrastructure.Interfaces
{

    public interface ILxActionManager
    {

        /// <summary>
        /// Registration takes info records, while the lookups below return group and action
        /// objects. GetGroupInfo and GetActionInfo map from an id or an object back to its info.
        /// </summary>
        void RegisterActionGroup(LxActionGroupInfo groupInfo);
        void RegisterActionGroups(IEnumerable<LxActionGroupInfo> groupInfos);

        void RegisterActionInfo(LxActionInfo actionInfo);
        void RegisterActionInfos(IEnumerable<LxActionInfo> actionInfos);


        IEnumerable<ILxActionGroup> AllGroups { get; }
        IEnumerable<ILxAction> AllActions { get; }

        /// <summary>
        /// Each listing accepts either a parent object or a nullable parent id, with or without a
        /// filterByRights flag. The shorter overloads leave that flag to the implementation.
        /// </summary>
        IEnumerable<ILxActionGroup> GetGroups(ILxActionGroup parent);
        IEnumerable<ILxActionGroup> GetGroups(ILxActionGroup parent, bool filterByRights);
        IEnumerable<ILxActionGroup> GetGroups(Guid? parentId);
        IEnumerable<ILxActionGroup> GetGroups(Guid? parentId, bool filterByRights);

        IEnumerable<ILxAction> GetActions(ILxActionGroup parent);
        IEnumerable<ILxAction> GetActions(ILxActionGroup parent, bool filterByRights);
        IEnumerable<ILxAction> GetActions(Guid? parentId);
        IEnumerable<ILxAction> GetActions(Guid? parentId, bool filterByRights);

        ILxActionGroup GetGroup(Guid id);

        ILxAction GetAction(Guid id);

        LxActionGroupInfo GetGroupInfo(Guid id);
        LxActionGroupInfo GetGroupInfo(ILxActionGroup group);

        LxActionInfo GetActionInfo(Guid id);
        LxActionInfo GetActionInfo(ILxAction action);

        void ResetUsageCounters();

        /// <summary>
        /// Accepts a nullable id, a group or a CommandContext, optionally with a target window, and
        /// returns the ILxTab that shows the group.
        /// </summary>
        ILxTab ShowGroup(Guid? groupId);
        ILxTab ShowGroup(ILxActionGroup group);
        ILxTab ShowGroup(Guid? groupId, ILxWindow window);
        ILxTab ShowGroup(ILxActionGroup group, ILxWindow window);
        ILxTab ShowGroup(CommandContext context);
        ILxTab ShowGroup(CommandContext context, ILxWindow window);

        /// <summary>
        /// Parameters are keyed by tab: they are set, read and cleared for one ILxTab at a time.
        /// </summary>
        void SetParameters(ILxTab tab, Dictionary<string, object> parameters);

        Dictionary<string, object> GetParameters(ILxTab tab);

        void ClearParameters(ILxTab tab);


        IEnumerable<ILxLiveTileData> AllLiveTileData { get; }

        ILxLiveTileData GetLiveTileData(Guid liveTileInfoId);

        /// <summary>
        /// Actions are added by id but come back as ILxActionBase.
        /// </summary>
        void AddActionToMiscActions(Guid actionId);
        IEnumerable<ILxActionBase> GetMiscActions();

        /// <summary>
        /// Every favorite operation takes either the action or its id. Add and Remove return a
        /// bool.
        /// </summary>
        bool IsFavoriteAction(ILxAction action);
        bool IsFavoriteAction(Guid actionId);

        IEnumerable<ILxAction> GetFavortiteActions();

        bool AddFavoriteAction(ILxAction action);
        bool AddFavoriteAction(Guid actionId);

        bool RemoveFavoriteAction(ILxAction action);
        bool RemoveFavoriteAction(Guid actionId);
    }
}
