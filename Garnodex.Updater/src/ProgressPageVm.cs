/*
 * View model for the progress page, bound as its DataContext in the constructor. Callers set
 * Title, CurrentAction and the ProgressMax/ProgressPos pair while work runs, and those setters
 * raise change notifications. Cancellation is optional: assigning CancelAction makes
 * IsCancelVisible true, and CancelCommand invokes whatever action is assigned at the moment it
 * runs.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Diagnostics;
using System.Windows.Threading;

namespace Garnodex.Updater
{
    public class ProgressPageVm : Garnodex.Base.ViewModelBase
    {
        ProgressPage _ProgressPageInstance;
        Action _CancelAction;
        RelayCommand _CancelCommand;
        string _Title;
        string _CurrentAction;
        double _ProgressMax;
        double _ProgressPos;

        public ProgressPageVm(ProgressPage progressPageInstance)
        {
            _ProgressPageInstance = progressPageInstance;
            _ProgressPageInstance.DataContext = this;
        }

        protected ProgressPage ProgressPageInstance { get { return _ProgressPageInstance; } }

        public Action CancelAction
        {
            get
            {
                return _CancelAction;
            }
            set
            {
                _CancelAction = value;
                // Notifies IsCancelVisible, which is derived from this action; assigning null
                // turns it back to false.
                OnPropertyChanged(nameof(IsCancelVisible));
            }
        }

        public bool IsCancelVisible { get { return this.CancelAction != null; } }

        public RelayCommand CancelCommand
        {
            get
            {
                if (_CancelCommand == null)
                {
                    _CancelCommand = new RelayCommand(() =>
                        {
                            // The action is read at execution time, so replacing CancelAction
                            // later changes what this cached command does; with null it does
                            // nothing.
                            if (this.CancelAction != null)
                            {
                                this.CancelAction();
                            }
                        });

                }
                return _CancelCommand;
            }
        }

        public string Title
        {
            get
            {
                return _Title;
            }
            set
            {
                _Title = value;
                OnPropertyChanged(nameof(Title));
                // Each title change is also written to the trace log, giving a record of the
                // phases shown.
                Trace.TraceInformation("Garnodex.Updater.ProgressPageVm.Title.set({0})", value);
            }
        }

        public string CurrentAction
        {
            get
            {
                return _CurrentAction;
            }
            set
            {
                _CurrentAction = value;
                OnPropertyChanged(nameof(CurrentAction));
            }
        }

        public double ProgressMax
        {
            get
            {
                return _ProgressMax;
            }
            set
            {
                _ProgressMax = value;
                OnPropertyChanged(nameof(ProgressMax));
            }
        }

        public double ProgressPos
        {
            get
            {
                return _ProgressPos;
            }
            set
            {
                // Stored as given, without any check against ProgressMax.
                _ProgressPos = value;
                OnPropertyChanged(nameof(ProgressPos));
            }
        }
    }
}
