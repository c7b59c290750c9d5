/*
 * Keeps a MEF-exported registry of grid commands and filter views. Every command is stored in
 * AllGridCommands, and non-system ones are also stored in NonSystemGridCommands. GridCommands
 * picks one of the two according to LxApp's system mode, and queries filter it by object type and
 * category, wrapping each hit in a new LxGridCommand. Filters are registered per type info id. On
 * lookup, the view and view model are instantiated and wired together, and the search falls back
 * up the type group hierarchy.
 */
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Garnodex.Base.GridManager
{
    [Export(typeof(ILxGridManager))]
    public class LxGridManager : ILxGridManager
    {
        /// <summary>
        /// Both dictionaries hold the same InternalGridCommand instance for a non-system command.
        /// </summary>
        Dictionary<Guid, InternalGridCommand> _NonSystemGridCommands;
        Dictionary<Guid, InternalGridCommand> _AllGridCommands;

        internal Dictionary<Guid, InternalGridCommand> NonSystemGridCommands
        {
            get
            {
                if (_NonSystemGridCommands == null)
                {
                    _NonSystemGridCommands = new Dictionary<Guid, InternalGridCommand>();
                }
                return _NonSystemGridCommands;
            }
        }

        internal Dictionary<Guid, InternalGridCommand> AllGridCommands
        {
            get
            {
                if (_AllGridCommands == null)
                {
                    _AllGridCommands = new Dictionary<Guid, InternalGridCommand>();
                }
                return _AllGridCommands;
            }
        }

        /// <summary>
        /// Only this view depends on the mode; registration and removal work on the underlying
        /// dictionaries.
        /// </summary>
        internal Dictionary<Guid, InternalGridCommand> GridCommands
        {
            get
            {
                return (Garnodex.Infrastructure.LxApp.Instance.IsSystemMode ? AllGridCommands : NonSystemGridCommands);
            }
        }

        public IEnumerable<ILxGridCommand> GetGridCommands()
        {
            return from c in GridCommands
                   select new LxGridCommand(c.Value);
        }

        /// <summary>
        /// A command matches when T is its registered type or derives from it, or when
        /// VisibleIfFalseType is set. Only commands whose category is null or whitespace are
        /// returned, so a command registered for LxObject appears for every T.
        /// </summary>
        public IEnumerable<ILxGridCommand> GetGridCommands<T>() where T : Garnodex.Infrastructure.LxObject
        {
            return from c in GridCommands where (c.Value.Type.IsAssignableFrom(typeof(T)) || c.Value.VisibleIfFalseType) && string.IsNullOrWhiteSpace(c.Value.Category) select new LxGridCommand(c.Value);
        }

        /// <summary>
        /// Category is compared with ==, which is case-sensitive. A null category argument matches
        /// only null categories, not empty ones.
        /// </summary>
        public IEnumerable<ILxGridCommand> GetGridCommands<T>(string category) where T : Garnodex.Infrastructure.LxObject
        {
            return from c in GridCommands where (c.Value.Type.IsAssignableFrom(typeof(T)) || c.Value.VisibleIfFalseType) && c.Value.Category == category select new LxGridCommand(c.Value);
        }

        /// <summary>
        /// Accepts LxObject itself or any derived type; anything else throws ArgumentException.
        /// </summary>
        public IEnumerable<ILxGridCommand> GetGridCommands(Type type)
        {
            if (typeof(Garnodex.Infrastructure.LxObject).IsAssignableFrom(type) == false)
            {
                throw new ArgumentException("type needs to be derived from LxObject");
            }
            return from c in GridCommands where (c.Value.Type.IsAssignableFrom(type) || c.Value.VisibleIfFalseType) && string.IsNullOrWhiteSpace(c.Value.Category) select new LxGridCommand(c.Value);
        }

        public IEnumerable<ILxGridCommand> GetGridCommands(Type type, string category)
        {
            if (typeof(Garnodex.Infrastructure.LxObject).IsAssignableFrom(type) == false)
            {
                throw new ArgumentException("type needs to be derived from LxObject");
            }
            return from c in GridCommands where (c.Value.Type.IsAssignableFrom(type) || c.Value.VisibleIfFalseType) && c.Value.Category == category select new LxGridCommand(c.Value);
        }

        /// <summary>
        /// Searches only the set visible in the current mode, so a system command gives null
        /// outside system mode.
        /// </summary>
        public ILxGridCommand GetGridCommand(Guid id)
        {
            return (GridCommands.ContainsKey(id) ? new LxGridCommand(GridCommands[id]) : null);
        }

        /// <summary>
        /// Removes the id from both dictionaries regardless of mode; an unknown id is ignored.
        /// </summary>
        public void RemoveGridCommand(Guid id)
        {

            if (AllGridCommands.ContainsKey(id))
            {
                AllGridCommands.Remove(id);
            }

            if (NonSystemGridCommands.ContainsKey(id))
            {
                NonSystemGridCommands.Remove(id);
            }
        }

        const string _ResourceTypeErrorMessage = "If any of resourceType, helpResourceUri or helpResourceText are set all have to be set";
        /// <summary>
        /// Name and commandExecute are required. The help resource type, text and URI must be given
        /// either all together or not at all.
        /// </summary>
        public void RegisterGridCommand<T>(Guid id, string name, CommandExecuteDelegate commandExecute, CommandCanExecuteDelegate commandCanExecute = null, PostExecuteAction postExecuteAction = PostExecuteAction.None, int position = 50, string category = null, bool visibleIfFalseType = false, Type resourceType = null, string helpResourceText = null, string helpResourceUri = null, Key hotKey = Key.None, ModifierKeys modifier = ModifierKeys.None, bool systemCommand = false) where T : Garnodex.Infrastructure.LxObject
        {
            if (string.IsNullOrWhiteSpace(name)) { throw new ArgumentNullException("name"); }
            if (commandExecute == null) { throw new ArgumentNullException("commandExecute"); }
            if (resourceType != null || !string.IsNullOrWhiteSpace(helpResourceUri) || !string.IsNullOrWhiteSpace(helpResourceText))
            {
                if (resourceType == null) { throw new ArgumentNullException("resourceType", _ResourceTypeErrorMessage); }
                if (string.IsNullOrWhiteSpace(helpResourceUri)) { throw new ArgumentNullException("helpResourceUri", _ResourceTypeErrorMessage); }
                if (string.IsNullOrWhiteSpace(helpResourceText)) { throw new ArgumentNullException("helpResourceText", _ResourceTypeErrorMessage); }
            }

            // Duplicates are detected in the set visible in the current mode.
            if (GridCommands.ContainsKey(id))
                throw new ArgumentException("GridCommand already registerd", "id");
            var c = new InternalGridCommand()
            {
                Id = id,
                Type = typeof(T),
                Name = name,
                CommandExecute = commandExecute,
                CommandCanExecute = commandCanExecute,
                Category = category,
                HelpResourceText = helpResourceText,
                HelpResourceUri = helpResourceUri,
                HelpResourceType = resourceType,
                VisibleIfFalseType = visibleIfFalseType,
                Modifier = modifier,
                HotKey = hotKey,
                PostExecuteAction = postExecuteAction,
                Position = position
            };
            // Every command goes into AllGridCommands; only those with systemCommand false are
            // added to the non-system set.
            AllGridCommands[id] = c;
            if (systemCommand == false)
            {
                NonSystemGridCommands[id] = c;
            }
        }

        internal class SimpleFilterRegister
        {
            public Type ViewType { get; set; }
            public Type ViewModelType { get; set; }
            public Guid TypeInfoId { get; set; }
        }
        internal List<SimpleFilterRegister> _SimpleFilters;
        private List<SimpleFilterRegister> SimplerFilters
        {
            get
            {
                if (_SimpleFilters == null)
                    _SimpleFilters = new List<SimpleFilterRegister>();
                return _SimpleFilters;
            }
        }
        /// <summary>
        /// Only one registration is allowed per type info id; a second one throws.
        /// </summary>
        public void RegisterFilter(Type viewtype, Type viewmodeltype, Guid typeinfoId)
        {
            if (!SimplerFilters.Any(a => a.TypeInfoId == typeinfoId))
            {
                SimplerFilters.Add(new SimpleFilterRegister() { ViewType = viewtype, TypeInfoId = typeinfoId, ViewModelType = viewmodeltype });
            }
            else
            {
                throw new Exception("A Filter with this TypeInfoId was already Registered!");
            }
        }
        /// <summary>
        /// Each call creates new view and view model instances through their parameterless
        /// constructors. If the view type does not produce a FrameworkElement, the result is null.
        /// The view model becomes the view's DataContext and gets the view back through View.
        /// </summary>
        private ILxFilterVm getFilter(Guid typeinfoid)
        {
            var item = SimplerFilters.Where(a => a.TypeInfoId == typeinfoid).FirstOrDefault();
            if (item != null)
            {
                var el = Activator.CreateInstance(item.ViewType) as FrameworkElement;
                if (el != null)
                {
                    var vm = Activator.CreateInstance(item.ViewModelType) as ILxFilterVm;
                    el.DataContext = vm;
                    vm.View = el;
                    return vm;
                }
            }
            return null;
        }
        /// <summary>
        /// When nothing is registered for the id, it is first looked up as a type info. If it has a
        /// group, that group's chain is searched and the result returned. Otherwise the id is tried
        /// as a type group, and its parent chain is searched. The result stays null when neither
        /// applies.
        /// </summary>
        public ILxFilterVm GetFilter(Guid typeinfoId)
        {
            var result = getFilter(typeinfoId);
            if (result == null)
            {
                //Versuchen den ParentGroup anzuzeigen!
                var typeinfo = Garnodex.Infrastructure.LxApp.Instance.GetTypeInfo(typeinfoId);
                if (typeinfo != null)
                {
                    if (typeinfo.GroupId.HasValue)
                    {
                        return getFilterByGroup(typeinfo.GroupId.Value);
                    }
                }
                var typegroup = Garnodex.Infrastructure.LxApp.Instance.GetTypeGroupInfo(typeinfoId);
                if (typegroup != null)
                {
                    if (typegroup.ParentGroupId.HasValue)
                    {
                        return getFilterByGroup(typegroup.ParentGroupId.Value);
                    }
                }
            }
            return result;

        }
        /// <summary>
        /// Tries the group id itself, then recurses to each parent group in turn. It stops at the
        /// first registered filter, or returns null at a group without a parent.
        /// </summary>
        private ILxFilterVm getFilterByGroup(Guid typegroupid)
        {
            var result = getFilter(typegroupid);
            if (result == null)
            {
                var typegroup = Garnodex.Infrastructure.LxApp.Instance.GetTypeGroupInfo(typegroupid);
                if (typegroup.ParentGroupId.HasValue)
                {
                    result = getFilterByGroup(typegroup.ParentGroupId.Value);
                }
            }
            return result;
        }
    }
}
