/*
 * Declares a grid command that adds to ICommand a name, id, category, help resources, a key
 * gesture, a position, a post-execute action and the Type it applies to.
 */
using System;
using System.Windows.Input;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface ILxGridCommand: ICommand
    {
        #region Properties

        string Name { get; }
        Type HelpResourceType { get; }
        string HelpResourceText { get; }
        string HelpResourceUri { get; }

        Guid Id { get; }

        string Category { get; }

        Type Type { get; }

        bool VisibleIfFalseType { get; }

        /// <summary>
        /// CommandExecuted and GetIds are settable delegates supplied from outside, and
        /// RaiseExecutedChanged is the trigger the interface exposes.
        /// </summary>
        CommandExecutedDelegate CommandExecuted { get; set; }

        GetIdsForExecutionDelegate GetIds { get; set; }

        void RaiseExecutedChanged();

        /// <summary>
        /// The key gesture is split into Modifier and HotKey.
        /// </summary>
        ModifierKeys Modifier { get; }

        Key HotKey { get; }

        string ShortCut { get; }

        PostExecuteAction PostExecuteAction { get; }

        int Position { get; }

        #endregion
    }
}
