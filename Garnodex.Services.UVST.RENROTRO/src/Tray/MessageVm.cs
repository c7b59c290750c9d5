/*
 * View model for a tray popup listing messages, with duplicates removed by Hash. Its view is
 * created lazily and bound to the view model itself, and its close command asks the tray server to
 * hide this popup. Each instance gets a fresh Id.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Services.External.RENROTRO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;

namespace Garnodex.Services.UVSt.RENROTRO.Tray
{
  public class MessageVm : ITrayPopup
  {
    private UserControl _View;

    /// <summary>
    /// Keeps only the first message for each Hash. Three messages whose first and third share a
    /// Hash leave two entries. A null sequence makes the foreach throw.
    /// </summary>
    public MessageVm(IEnumerable<Message> messages)
    {
      Id = Guid.NewGuid();
      Messages = new List<Message>();

      foreach (Message message in messages)
        if (!Messages.Any( a => a.Hash == message.Hash))
          Messages.Add(message);

    }

    public Guid Id { get; set; }

    public List<Message> Messages { get; set; }

    /// <summary>
    /// The getter creates a MessageView once and reuses it. The setter rebinds any assigned view to
    /// this instance; setting null makes the next get create a new view.
    /// </summary>
    public UserControl View
    {
      get
      {
        if (_View == null)
        {
          _View = new MessageView { DataContext = this };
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
          // The command can always run; executing it hands this instance to HidePopup.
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

    public string Text { get; set; }
  }
}
