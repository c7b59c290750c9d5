/*
 * View model for the tray popup that lists processes, with a new Guid as its id and a caption
 * taken from resources. Assigning View clears the DataContext of the previous view and points the
 * new view at this model. ProcessServer adds items to and removes them from the collection on the
 * dispatcher.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Resources;
using System;
using System.Collections.ObjectModel;
using System.Windows.Controls;

namespace Garnodex.BackgroundActivities
{
  public class ProcessTrayVm : ViewModelBase, ITrayPopup
  {
    public ProcessTrayVm()
    {
      Id = Guid.NewGuid();
      Text = Resources.GarnodexRes.ProcessCaption;
    }

    private ObservableCollection<IProcess> _Processes;
    public ObservableCollection<IProcess> Processes
    {
      get
      {
        if (_Processes == null)
        {
          _Processes = new ObservableCollection<IProcess>();
        }
        return _Processes;
      }
    }

    public Guid Id { get; private set; }

    private UserControl _View;
    public UserControl View
    {
      get
      {
        return _View;
      }
      set
      {
        if (_View != null)
        {
          _View.DataContext = null;
        }
        _View = value;
        if (value != null)
        {
          value.DataContext = this;
        }
      }
    }

    private string _Text;
    public string Text
    {
      get
      {
        return _Text;
      }
      set
      {
        RaiseAndSetIfChanged(ref _Text, value);
      }
    }

    private RelayCommand _CloseCommand;

    public RelayCommand CloseCommand
    {
      get
      {
        if (_CloseCommand == null)
        {
          // Only hides the popup; Processes is not cleared, so its items show again the next time
          // the popup is displayed. The command can always run.
          _CloseCommand = new RelayCommand(() =>
          {
            LxApp.Instance.TrayServer.HidePopup(this);
          },
          () => true);
        }
        return _CloseCommand;

      }
    }

  }

}
