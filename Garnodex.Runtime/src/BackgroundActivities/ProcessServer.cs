/*
 * Creates ProcessItem instances, lists them and reports every change to them through
 * ProcessListChanged. Each new item is subscribed to; when it raises Remove, it is dropped,
 * unsubscribed and its PostCloseAction runs. A single tray view model, built on the dispatcher
 * when first needed, shows items passed to ShowProcessInTray and hides once its list becomes
 * empty.
 */
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using Garnodex.Resources;

namespace Garnodex.BackgroundActivities
{
  public class ProcessServer : IProcessServer
  {

    private List<ProcessItem> _Processes;
    private List<ProcessItem> Processes
    {
      get
      {
        if (_Processes == null)
        {
          _Processes = new List<ProcessItem>();
        }

        return _Processes;
      }
    }

    private void updateProcesses()
    {
      // The event carries only the server, so listeners must re-query the list.
      if (ProcessListChanged != null)
      {
        ProcessListChanged(this);
      }
    }

    public IEnumerable<IProcess> ListProcesses()
    {
      // Returns the backing list itself rather than a copy.
      return Processes;
    }

    public IProcess GetProcess(Guid processID)
    {
      return Processes.Where(c => c.ProcessID == processID).FirstOrDefault();
    }

    public IProcess GetProcess(LxObject lxObject)
    {
      // Items without an object id never match.
      return Processes.Where(c => c.LxObjectId != null && c.LxObjectId.Equals(lxObject.Id)).FirstOrDefault();
    }

    public event ProcessListChangedDelegate ProcessListChanged;

    public IProcess CreateProcess()
    {
      var retVal = new ProcessItem(Guid.NewGuid(), this);
      Processes.Add(retVal);
      retVal.ProcessChanged += process_ProcessChanged;
      updateProcesses();
      return retVal;
    }

    private ProcessTrayVm _TrayViewModel;

    /// <summary>
    /// Runs as async void: the collection is changed on the dispatcher, and the popup is shown
    /// again on every call, even when the item was already listed.
    /// </summary>
    internal async void ShowProcessInTray(ProcessItem item)
    {
      await InvokeOnDispatcher.InvokeAsync(() =>
      {
        if (_TrayViewModel == null)
        {
          _TrayViewModel = new ProcessTrayVm()
          {
            View = new ProcessTray()
          };
        }
        if (!_TrayViewModel.Processes.Contains(item))
        {
          _TrayViewModel.Processes.Add(item);
        }
      });
      LxApp.Instance.TrayServer.ShowPopup(_TrayViewModel, 0);
    }

    internal async void RemoveFromTray(ProcessItem item)
    {
      // No view model means nothing was ever shown, so there is nothing to remove.
      if (_TrayViewModel == null)
      {
        return;
      }
      await InvokeOnDispatcher.InvokeAsync(() =>
      {
        if (_TrayViewModel.Processes.Contains(item))
        {
          _TrayViewModel.Processes.Remove(item);
        }
        // The popup hides once its last item is gone.
        if (_TrayViewModel.Processes.Count == 0)
        {
          LxApp.Instance.TrayServer.HidePopup(_TrayViewModel);
        }
      });
    }

    public IProcess CreateProcess(string infoText = null, string details = null, float progress = 0, float max = 100, float min = 0, Action<IProcess> postCloseAction = null, LxObject lxObject = null)
    {
      // The initializer runs each setter before the subscription below, so those Update events
      // reach no server handler. A null lxObject leaves LxObjectId null.
      var retVal = new ProcessItem(Guid.NewGuid(), this) { Details = details, InfoText = infoText, Progress = progress, Max = max, Min = min, PostCloseAction = postCloseAction, LxObjectId = lxObject?.Id };
      Processes.Add(retVal);
      retVal.ProcessChanged += process_ProcessChanged;
      updateProcesses();
      return retVal;
    }



    private void process_ProcessChanged(object sender, ProcessChangedEventArgs args)
    {
      ProcessItem PItem = sender as ProcessItem;
      if (PItem != null)
      {
        // Update only triggers the list event; Remove drops the item, unsubscribes, runs the
        // post-close action and then raises the list event.
        if (args.Action == ProcessAction.Remove)
        {
          Processes.Remove(PItem);
          PItem.ProcessChanged -= process_ProcessChanged;
          PItem.PostCloseAction?.Invoke(PItem);
        }
        updateProcesses();
      }
    }



  }
}
