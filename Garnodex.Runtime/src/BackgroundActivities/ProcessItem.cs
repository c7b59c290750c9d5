/*
 * Holds the observable state of one process entry: text, details, progress range, state and an
 * optional object id. Every setter first throws ObjectDisposedException once the item is disposed.
 * It then raises PropertyChanged (except for LxObjectId) and a ProcessChanged Update that
 * ProcessServer relays as a list change. Cancel and Finish set a final state and then Dispose,
 * which takes the item out of the tray and raises Remove so the server drops it. Token lazily
 * creates a cancellation source whose callback sets CancelationPending once.
 */
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Action = System.Action;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;

namespace Garnodex.BackgroundActivities
{
  public class ProcessItem : INotifyPropertyChanged, IProcess, IDisposable
  {
    private ProcessServer _Server;

    /// <summary>
    /// Range defaults to 0 to 100 and state to None; the server is kept for tray updates.
    /// </summary>
    public ProcessItem(Guid id, ProcessServer server)
    {
      _Server = server;
      _Min = 0;
      _Max = 100;
      _State = ProcessState.None;
      _ProcessID = id;
    }

    private LxId _LxObjectId;
    public LxId LxObjectId
    {
      get
      {
        return _LxObjectId;
      }
      set
      {
        // Unlike the other setters, this one raises no PropertyChanged, only the Update event.
        Checkeddisposed();

        _LxObjectId = value;
        ProcessChange(ProcessAction.Update);
      }
    }

    private string _InfoText;
    public string InfoText
    {
      get
      {
        return _InfoText;
      }
      set
      {
        Checkeddisposed();

        _InfoText = value;
        Changed("InfoText");
        ProcessChange(ProcessAction.Update);
      }
    }

    private Guid _ProcessID;
    public Guid ProcessID
    {
      get
      {

        return _ProcessID;
      }
    }

    private ProcessState _State;
    public ProcessState State
    {
      get
      {
        return _State;
      }
      set
      {
        Checkeddisposed();

        _State = value;
        Changed("State");
        ProcessChange(ProcessAction.Update);
      }
    }

    private bool _IsIndeterminate;
    public bool IsIndeterminate
    {
      get
      {
        return _IsIndeterminate;
      }


      set
      {
        Checkeddisposed();

        _IsIndeterminate = value;
        Changed("IsIndeterminate");
        ProcessChange(ProcessAction.Update);
      }
    }

    private float _Progress;
    public float Progress
    {
      get
      {
        return _Progress;
      }


      set
      {
        Checkeddisposed();

        _Progress = value;
        Changed("Progress");
        ProcessChange(ProcessAction.Update);
      }
    }

    private float _Max;
    public float Max
    {
      get
      {
        return _Max;
      }


      set
      {
        Checkeddisposed();

        _Max = value;
        Changed("Max");
        ProcessChange(ProcessAction.Update);
      }
    }

    private float _Min;
    public float Min
    {
      get
      {
        return _Min;
      }

      set
      {
        Checkeddisposed();

        _Min = value;
        Changed("Min");
        ProcessChange(ProcessAction.Update);
      }
    }

    private void Changed(string propertyName)
    {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    public event PropertyChangedEventHandler PropertyChanged;

    public event ProcessChangedDelegate ProcessChanged;

    private bool _CancelationPending;
    public bool CancelationPending
    {
      get
      {
        return _CancelationPending;
      }
    }

    private void Checkeddisposed()
    {
      if (_disposed)
      {
        // The exception message is the current InfoText, which may be null.
        throw new ObjectDisposedException(InfoText);
      }
    }

    public bool Cancel()
    {
      Checkeddisposed();
      // An item marked critical through SetCritical(true) cannot be canceled; false is returned
      // and nothing changes.
      if (State == ProcessState.Indispensable)
      {
        return false;
      }
      // State becomes Canceled before the token fires, so listeners see the state first.
      // Cancelling then runs the registered callback, which sets CancelationPending, and Dispose
      // ends the item.
      State = ProcessState.Canceled;
      _TokenSource?.Cancel();
      Dispose();
      return true;
    }

    private void ProcessChange(ProcessAction action)
    {
      ProcessChanged?.Invoke(this, new ProcessChangedEventArgs(action));
    }

    private CancellationTokenSource _TokenSource;
    public CancellationToken Token
    {
      get
      {
        Checkeddisposed();

        if (_TokenSource == null)
        {
          _TokenSource = new CancellationTokenSource();
          // The callback runs when the source is canceled; the flag check keeps it to a single
          // notification.
          _TokenSource.Token.Register(new Action(() =>
          {
            if (!_CancelationPending)
            {
              _CancelationPending = true;
              Changed("CancelationPending");
              ProcessChange(ProcessAction.Update);
            }
          }
         ));
        }

        return _TokenSource.Token;
      }
    }

    public void SetCritical(bool critical)
    {
      Checkeddisposed();

      if (critical)
      {
        State = ProcessState.Indispensable;
      }
      else
      {
        // Clearing criticality resets the state to None, whatever it was before.
        State = ProcessState.None;
      }
    }

    public void Finish()
    {
      Checkeddisposed();

      // Finish sets Finished and then disposes, and Dispose overwrites the state with Disposed.
      State = ProcessState.Finished;
      Dispose();
    }

    /// <summary>
    /// Run by ProcessServer after it drops the item on a Remove event.
    /// </summary>
    public Action<IProcess> PostCloseAction { get; set; }

    private string _Details;
    public string Details
    {
      get
      {
        return _Details;
      }
      set
      {
        Checkeddisposed();

        _Details = value;
        Changed("Details");
        ProcessChange(ProcessAction.Update);
      }
    }

    private bool _disposed;
    public bool Disposed
    {
      get { return _disposed; }
    }


    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
      // A second Dispose call does nothing.
      if (!_disposed)
      {
        if (disposing)
        {
          // RemoveFromTray is async void, so the tray removal may finish after this method
          // returns.
          _Server?.RemoveFromTray(this);
          // Set before _disposed becomes true, so the setter's disposed check still passes and
          // raises its events.
          State = ProcessState.Disposed;
          if (State != ProcessState.Canceled && State != ProcessState.Finished)
          {
            ProcessChange(ProcessAction.Remove);
          }
          _TokenSource?.Dispose();


          _disposed = true;
        }
      }
    }


    public void Notify()
    {
      // No tray popup is shown in server, test or batch run modes.
      if (LxApp.Instance.RunMode.HasAnyOfFlags(AppRunMode.Server, AppRunMode.Test, AppRunMode.Batch)) return;

      _Server?.ShowProcessInTray(this);
    }
  }
}
