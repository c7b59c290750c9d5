/*
 * Contract for a task with Start and Stop(force), Progress, a TaskState, an info string and a WPF
 * UserControl info page. Its Id is assigned through SetGuid, which returns a bool, and GuidSet
 * exposes a matching flag.
 */
using System;
using System.Windows.Controls;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface IBackgroundTask
    {
        Guid Id { get; }
        bool SetGuid(Guid id);
        bool Start();
        bool ShowAsProcess { get; }
        bool GuidSet { get; }
        bool Stop(bool force);
        bool Stopable { get; }
        int Progress { get; }
        UserControl InfoPage { get; }
        string InfoString { get; }
        TaskState TaskState { get; }
    }
}
