/*
 * Wraps one Excerpt as a tray list item. The constructor captures the excerpt's state as text and
 * picks a localized tooltip from it, so later state changes of the excerpt are not reflected. Both
 * commands are built lazily on first access and then cached. Each of them ends by removing this
 * item from ExcerptsModule.ExcerptTray.Excerpts.
 */
using System.Collections.Generic;
using System.Windows.Resources;
using Garnodex.Base;
using Garnodex.Excerpts.Resources;
using Garnodex.Infrastructure;
using GalaSoft.MvvmLight.Command;
using Garnodex.Excerpts.Entities;

namespace Garnodex.Excerpts.Tray
{
    public class TrayExcerpt : ViewModelBase
    {
        #region [ -- Members -- ]

        private string _State;
        private string _ToolTip;
        private Excerpt _Excerpt;
        RelayCommand _OpenCommand;
        RelayCommand _CloseCommand;
        #endregion

        #region [ -- Construktor -- ]

        public TrayExcerpt(Excerpt excerpt)
            : base()
        {
            _Excerpt = excerpt;
            _State = _Excerpt.State.ToString();


            // Only FinishedOK, WaitingForResult and FinishedError get a tooltip. Any other state
            // leaves ToolTip null, while State still shows the enum name.
            if (_Excerpt.State == StateType.FinishedOK)
            {
                _ToolTip = ExcerptsRes.TrayExcerptToolTipFinishedOk;
            }
            else if (_Excerpt.State == StateType.WaitingForResult)
            {
                _ToolTip = ExcerptsRes.TrayExcerptToolTipWaitingForResult;
            }
            else if (_Excerpt.State == StateType.FinishedError)
            {
                _ToolTip = ExcerptsRes.TrayExcerptToolTipFinishedError;
            }
        }

        #endregion

        #region [ -- Properties -- ]

        public string State
        {
            get
            {
                return _State;
            }
        }

        public string ToolTip
        {
            get
            {
                return _ToolTip;
            }
        }

        public Excerpt Excerpt
        {
            get
            {
                return _Excerpt;
            }
        }

        public RelayCommand OpenCommand
        {
            get
            {
                if (_OpenCommand == null)
                {
                    _OpenCommand = new RelayCommand(() =>
                    {
                        // Creates the default window, then navigates to the excerpt, and only
                        // after that removes this item from the tray list.
                        LxApp.Instance.Navigation.CreateAndShowDefaultWindow();

                        LxApp.Instance.Navigation.Show(Excerpt);
                        ExcerptsModule.ExcerptTray.Excerpts.Remove(this);
                    });
                }

                return _OpenCommand;
            }
        }

        public RelayCommand CloseCommand
        {
            get
            {
                if (_CloseCommand == null)
                {
                    _CloseCommand = new RelayCommand(() =>
                    {
                        // Closing only drops the item from the tray list and leaves the excerpt
                        // itself untouched.
                        ExcerptsModule.ExcerptTray.Excerpts.Remove(this);
                    });
                }

                return _CloseCommand;
            }
        }

        #endregion
    }
}
