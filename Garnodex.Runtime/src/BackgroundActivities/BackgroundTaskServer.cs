/*
 * Keeps a list of background tasks, each paired with an optional process entry that shows its
 * progress. AddTask gives the task an id or checks the one it has, stores it, subscribes to its
 * progress callback and then starts it. Those callbacks copy progress into the paired process.
 * StopTask drops a task only when a non-forced stop leaves it Finished; it also unsubscribes and
 * disposes the process. AbortTask and StopAllTasks force a stop but leave the entries listed, and
 * the query methods read the same list.
 */
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Garnodex.BackgroundActivities
{
  public class BackgroundTaskServer : IBackgroundTaskServer
  {
    internal class InternalTask
    {
      public IBackgroundTask Task { get; set; }
      public IProcess Process { get; set; }

    }
    /// <summary>
    /// Created on first access through Tasks, so it is never read as null.
    /// </summary>
    private List<InternalTask> _Tasks;
    public void StopAllTasks()
    {
      foreach (var T in this.Tasks)
      {
        T.Task.Stop(true);
      }
    }

    private List<InternalTask> Tasks
    {
      get
      {
        if (_Tasks == null) _Tasks = new List<InternalTask>();
        return _Tasks;
      }
    }

    public Guid AddTask(IBackgroundTask task)
    {
      var intTask = new InternalTask { Task = task };
      if (task.ShowAsProcess)
      {
        // Only tasks with ShowAsProcess get a process entry, seeded with the task's info text and
        // current progress; the others keep Process null.
        intTask.Process = LxApp.Instance.ProcessServer.CreateProcess();
        intTask.Process.InfoText = task.InfoString;
        intTask.Process.Progress = (float)intTask.Task.Progress;
      }

      // A task without an id gets a new Guid, while a preset id that is already listed throws
      // before anything is added.
      if (!task.GuidSet)
      {
        Guid id = Guid.NewGuid();
        while (Tasks.Where(c => c.Task.Id == task.Id).FirstOrDefault() != null)
        {
          id = Guid.NewGuid();
        }
        task.SetGuid(id);
      }
      else
      {
        if (Tasks.Where(c => c.Task.Id == task.Id).FirstOrDefault() != null) throw new Exception("Id already in use!");
      }
      Tasks.Add(intTask);
      // Only tasks that implement the callback interface report progress; the handler below
      // forwards it to the paired process.
      var callbackTask = task as IBackgroundTaskCallback;
      if (callbackTask != null)
      {
        callbackTask.BackgroundTaskCallBack += task_BackgroundTaskCallBack;
      }
      // The task is started only after it is listed and subscribed, so progress raised during
      // Start can already find its entry.
      task.Start();

      return task.Id;
    }

    void task_BackgroundTaskCallBack(object sender, BackgroundTaskEventArgs args)
    {
      // The event's id selects the entry; tasks without a process entry are ignored.
      var task = Tasks.Where(c => c.Task.Id == args.Id).FirstOrDefault();
      if (task != null && task.Process != null)
      {
        task.Process.Progress = (float)args.Progress;
      }
    }

    public bool StopTask(IBackgroundTask task)
    {
      var curItem = Tasks.Where(c => c.Task.Equals(task)).FirstOrDefault();
      // Tasks that are not Stopable are left alone and false is returned.
      if (curItem != null && curItem.Task.Stopable)
      {
        curItem.Task.Stop(false);
        // Removal needs the task to reach Finished synchronously inside Stop(false); otherwise it
        // stays listed and the call returns false.
        if (curItem.Task.TaskState == TaskState.Finished)
        {
          var callbackTask = task as IBackgroundTaskCallback;
          if (callbackTask != null)
          {
            callbackTask.BackgroundTaskCallBack -= task_BackgroundTaskCallBack;
          }

          curItem.Process?.Dispose();

          Tasks.Remove(curItem);
          return true;
        }

      }
      return false;
    }

    public bool StopTask(Guid id)
    {
      // An unknown id passes null on to the overload above.
      return StopTask(Tasks.Where(c => c.Task.Id == id).Select(c => c.Task).FirstOrDefault());
    }

    public bool AbortTask(Guid id)
    {
      return AbortTask(Tasks.Where(c => c.Task.Id == id).Select(c => c.Task).FirstOrDefault());
    }

    public bool AbortTask(IBackgroundTask task)
    {
      if (task != null)
      {
        // Forced stop only; the entry, its subscription and its process stay in the list.
        task.Stop(true);
        return true;
      }
      return false;

    }

    public IEnumerable<IBackgroundTask> ListTasks()
    {
      return Tasks.Select(c => c.Task);
    }

    public IEnumerable<T> GetTasks<T>() where T : IBackgroundTask
    {
      // Matches the exact runtime type, so subclasses of T are not returned.
      return Tasks.Where(c => c.Task.GetType() == typeof(T)).Select(c => (T)c.Task);

    }

    public T GetSingleTask<T>() where T : IBackgroundTask
    {
      var result = GetTasks<T>();
      // Throws when two or more tasks have exactly type T; with none it returns default(T).
      if (result.Count() > 1)
      {
        throw new Exception(string.Format("More then one task of type '{0}'", typeof(T)));
      }
      return result.FirstOrDefault();
    }
  }
}
