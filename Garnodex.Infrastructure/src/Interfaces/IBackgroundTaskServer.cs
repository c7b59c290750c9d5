/*
 * Manages background tasks. AddTask returns a Guid, and stopping or aborting addresses a task
 * either by its object or by that Guid. The generic lookups return tasks constrained to a type T
 * that implements IBackgroundTask.
 */
using System;
using System.Collections.Generic;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface IBackgroundTaskServer
    {
        Guid AddTask(IBackgroundTask task);
        bool StopTask(IBackgroundTask task);
        bool StopTask(Guid id);
        bool AbortTask(Guid id);
        bool AbortTask(IBackgroundTask task);
        void StopAllTasks();
        IEnumerable<IBackgroundTask> ListTasks();
        IEnumerable<T> GetTasks<T>() where T : IBackgroundTask;
        T GetSingleTask<T>() where T : IBackgroundTask;
    }
}
