/*
 * WPF ICommand extended with a Guid, a name, a tooltip, a category and a string-array Filter.
 */
using System;
using System.Windows.Input;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface IInjectedCommand : ICommand
    {
        Guid Id { get; }
        string Name { get; }
        string ToolTip { get; }
        string Category { get; }
        string[] Filter { get; }
    }
}
