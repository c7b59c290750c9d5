using System;
using Garnodex.ObjectUI.ViewModels;

namespace Garnodex.ObjectUI.Command
{
    /// <summary>
    /// Helper base class for commands that should be displayed in a
    /// toolbar. The toolbar needs no event handling. When the command
    /// is collapsed (e.g. no access rights) the toolbar is hidden, too,
    /// if no command in the toolbar is visible.
    /// </summary>
    public class ToolbarCommand : ExtendedCommand
    {
        /// <summary>
        /// Constructor calling the base class.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="name"></param>
        /// <param name="execute"></param>
        /// <param name="canExecute"></param>
        /// <param name="collapsedIfDisabled"></param>
        /// <param name="isToolBar">Callers pass true: every ToolbarCommand property of a group shows in its
        /// toolbar (GroupViewModel.ToolbarCommands).</param>
        public ToolbarCommand(GroupViewModel context, string name,
            Action<object> execute, Func<object, bool> canExecute = null, bool collapsedIfDisabled = false, bool isToolBar = true)
            : base(context, name, execute, canExecute, collapsedIfDisabled)
        {
            // Default position; commands that never set a Position all share 100.
            Position = 100;
        }

        /// <summary>
        /// Position of the command in the toolbar.
        /// </summary>
        public int Position { get; set; }

        /// <summary>
        /// overridden to refresh the toolbar state of the context when the visibility changes
        /// </summary>
        /// <param name="propName"></param>
        public override void NotifyPropertyChanged(string propName)
        {
            // Base notification runs first, so bindings on this command update before the context
            // recomputes its toolbar state.
            base.NotifyPropertyChanged(propName);
            // if visibility of the command is refreshed, this may
            // mean that the state of the command group should be refreshed
            if (propName == "Visibility"
                && Context != null)
            {
                Context.NotifyPropertyChanged(this, "HasToolbarCommands");
            }
        }
    }
}
