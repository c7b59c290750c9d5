/*
 * View model for a tray popup showing per-service states together with the excerpt and web ERV
 * states. It lazily creates a ServiceStateView bound to itself and offers a close command that
 * hides this popup through the tray server. States are copied into a list once in the constructor,
 * while HasStates reads the current list each time.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.External.RENROTRO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Garnodex.Services.UVSt.RENROTRO.Tray
{
  public class ServiceStateVm : ITrayPopup
  {
    private UserControl _View;

    public ServiceStateVm(IEnumerable<ServicesState> states, State excerptState, State ervState)
    {
      Id = Guid.NewGuid();
      // A null sequence stays null instead of becoming an empty list; otherwise the states are
      // copied into a new list.
      States = states is null ? null : states.ToList();
      ExcerptState = excerptState;
      WebErvState = ervState;
    }

    /// <summary>
    /// Null-conditional comparison: both a null list and an empty one give false, and one or more
    /// states give true.
    /// </summary>
    public bool HasStates => this.States?.Count > 0;

    public State ExcerptState { get; }

    public State WebErvState { get; }

    public Guid Id { get; }

    /// <summary>
    /// Created on first read and reused afterwards. Assigning a view binds it to this instance, and
    /// assigning null lets the next read build a fresh one.
    /// </summary>
    public UserControl View
    {
      get
      {
        if (_View == null)
        {
          _View = new ServiceStateView { DataContext = this };
        }
        return _View;
      }
      set
      {
        _View = value;

        if (_View != null)
        {
          _View.DataContext = this;
        }
      }
    }

    private RelayCommand _CloseCommand;

    public RelayCommand CloseCommand
    {
      get
      {
        if (_CloseCommand == null)
        {
          // Always enabled; executing it passes this popup to HidePopup.
          _CloseCommand = new RelayCommand(() =>
          {
            LxApp.Instance.TrayServer.HidePopup(this);
          }
        , () =>
          {
            return true;
          });
        }
        return _CloseCommand;
      }
    }

    public List<ServicesState> States { get; set; }

    public string Text { get; set; }
  }
}
