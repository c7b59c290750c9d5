/*
 * Holds the current text of one live tile and refreshes it. Update checks the tile's interval
 * against the last update time, records the new time under a lock, and computes the text on the
 * calling thread. It then passes the text to the dispatcher, where setting CurrentInfo raises a
 * property change.
 */
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Runtime.CompilerServices;
using Action = System.Action;

namespace Garnodex.Base.GUI
{
  public class LxLiveTileData : ViewModelBase, ILxLiveTileData
  {
    #region Ctor
    public LxLiveTileData(ILxLiveTileInfo info)
    {
      _Info = info;
      // MinValue makes the first Update run.
      _LastUpdate = DateTime.MinValue;
    }
    #endregion

    #region Properties
    public ILxLiveTileInfo Info
    {
      get { return _Info; }
    }

    public DateTime LastUpdate
    {
      get { return _LastUpdate; }
      internal set { _LastUpdate = value; }
    }

    public string CurrentInfo
    {
      get { return _CurrentInfo; }
      internal set
      {
        _CurrentInfo = value;
        OnPropertyChanged(nameof(CurrentInfo));
      }
    }
    #endregion

    #region Methods
    public void Update()
    {
      Update(false);
    }
    /// <summary>
    /// An interval of zero or less refreshes on every call. Example: with an interval of 60 and a
    /// last update at 10:00:00, a call at 10:00:30 is skipped, while one at 10:01:01 runs.
    /// </summary>
    public void Update(bool force)
    {
      if (force
        || Info.Interval <= 0
        || (Info.Interval > 0
        && LastUpdate.AddSeconds(Info.Interval) < DateTime.Now))
      {
        lock(this)
        {
          // The time is set before the text is computed, so a slow InfoTextFunc does not cause
          // repeated runs.
          LastUpdate = DateTime.Now;
        }
        var infoText = Info.InfoTextFunc(this);
        InvokeOnDispatcher.BeginInvoke(new Action(() =>
        {
          lock(this)
          {
            CurrentInfo = infoText;
          }
        }));
      }
    }
    #endregion

    #region Fields
    private ILxLiveTileInfo _Info;
    private DateTime _LastUpdate;
    private string _CurrentInfo;
    #endregion
  }
}
