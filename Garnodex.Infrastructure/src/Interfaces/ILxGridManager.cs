/*
 * Declares a registry of grid commands and filters. Commands are registered for an LxObject
 * subtype with delegates and display options, then listed by type and category or fetched by id.
 * Filters are registered as view and view-model types under a type info id.
 */
using System.Collections.Generic;
using System.Windows.Input;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface ILxGridManager
    {
        /// <summary>
        /// Only the id, name and execute delegate are required. The defaults are a null can-execute
        /// delegate, PostExecuteAction.None, position 50, no category, visibleIfFalseType false, no
        /// help resources, Key.None, ModifierKeys.None and systemCommand false. T must derive from
        /// LxObject.
        /// </summary>
        void RegisterGridCommand<T>(System.Guid id, string name, CommandExecuteDelegate commandExecute,
            CommandCanExecuteDelegate commandCanExecute = null, PostExecuteAction postExecuteAction = PostExecuteAction.None, int position = 50,
            string category = null, bool visibleIfFalseType = false, System.Type resourceType = null, string helpResourceText = null, string helpResourceUri = null,
            Key hotKey = Key.None, ModifierKeys modifier = ModifierKeys.None, bool systemCommand = false) where T : LxObject;
        void RemoveGridCommand(System.Guid id);

        IEnumerable<ILxGridCommand> GetGridCommands();
        IEnumerable<ILxGridCommand> GetGridCommands<T>() where T : LxObject;
        IEnumerable<ILxGridCommand> GetGridCommands<T>(string category) where T : LxObject;

        IEnumerable<ILxGridCommand> GetGridCommands(System.Type type);

        IEnumerable<ILxGridCommand> GetGridCommands(System.Type type, string category);

        ILxGridCommand GetGridCommand(System.Guid id);



        /// <summary>
        /// Registers types rather than instances. GetFilter returns an ILxFilterVm for the same
        /// type info id.
        /// </summary>
        void RegisterFilter(System.Type viewtype, System.Type viewmodeltype, System.Guid typeinfoId);

        ILxFilterVm GetFilter(System.Guid typeinfoId);
    }
}
