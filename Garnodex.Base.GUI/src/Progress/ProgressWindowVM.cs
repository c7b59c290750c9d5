/*
 * Shows progress either as a modal user control through LxApp navigation or, when navigation is
 * unavailable, as a standalone ProgressWindow, with this object as the data context in both cases.
 * Value setters and the show and close methods mostly route their work through
 * Helpers.InvokeOnDispatcher. The _Showing and _Closed flags make the lifecycle one-way: a second
 * show is ignored, and Close or Hide before any show does nothing. After Close or Hide, no show
 * method opens anything again. ShowModal and the user-control branch of Show open the modal from a
 * task that posts back to the dispatcher.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using Garnodex.Base.Dialogs;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Base.GUI.Progress
{
    public class ProgressWindowVm : ViewModelBase, IProgressBar
    {
        private ProgressWindow _Window;
        private ProgressUserControl _UserControl;
        private string _Text;
        private int _Min = 0;
        private int _Max = 0;
        private int _Pos = 0;
        private bool _ShownAsDialog;
        private bool _Closed = false;
        private bool _Showing;
        /// <summary>
        /// Stays null until a show call actually opens the modal.
        /// </summary>
        private ILxModalWindow _LxModalWindow;
        private bool _IsIndeterminate;

        /// <summary>
        /// Whether navigation is present picks the form for the instance's whole life, and
        /// IsUserControl reports that choice. An owner is attached only while it is visible, since
        /// WPF rejects an owner window that has never been shown.
        /// </summary>
        public ProgressWindowVm(Window owner)
        {
            if (LxApp.Instance != null && LxApp.Instance.Navigation != null)
            {
                _UserControl = new ProgressUserControl();
                _UserControl.DataContext = this;
            }
            else
            {
                _Window = new ProgressWindow();
                if (owner != null && owner.IsVisible)
                {
                    _Window.Owner = owner;
                }
                _Window.DataContext = this;
            }
            _Closed = false;
        }

        public bool IsIndeterminate
        {
            get
            {
                return _IsIndeterminate;
            }

            set
            {
                _IsIndeterminate = value;
                // Unlike the other value setters, this raises its change on the calling thread
                // without dispatching.
                OnPropertyChanged("IsIndeterminate");
            }
        }

        
        
        public ProgressWindow Window
        {
            get { return _Window; }
        }

        public ProgressUserControl UserControl
        {
            get { return _UserControl; }
        }

        public bool IsUserControl
        {
            get { return _UserControl != null; }
        }

        
        public string Text
        {
            get
            {
                return _Text;
            }

            // Unlike Min, Max and Pos, Text has no equality check, so every assignment dispatches
            // and raises a change.
            set
            {
                Helpers.InvokeOnDispatcher.Invoke(() =>
                {
                    _Text = value;
                    OnPropertyChanged("Text");
                });
            }
        }

        
        public int Min
        {
            get
            {
                return _Min;
            }

            set
            {
                // Equal values return before any dispatch; otherwise the field is written and the
                // change raised inside the dispatched call. Max and Pos follow the same pattern.
                if (_Min != value)
                {
                    Helpers.InvokeOnDispatcher.Invoke(() =>
                    {
                        _Min = value;
                        OnPropertyChanged("Min");
                    });
                }
            }
        }

        
        
        public int Max
        {
            get
            {
                return _Max;
            }

            set
            {
                if (_Max != value)
                {
                    Helpers.InvokeOnDispatcher.Invoke(() =>
                    {
                        _Max = value;
                        OnPropertyChanged("Max");
                    });
                }
            }
        }

        
        
        public int Pos
        {
            get
            {
                return _Pos;
            }

            set
            {
                if (_Pos != value)
                {
                    Helpers.InvokeOnDispatcher.Invoke(() =>
                    {
                        _Pos = value;
                        OnPropertyChanged("Pos");
                    });
                }
            }
        }

        /// <summary>
        /// These three getters return fixed values and their setters discard input, so no container
        /// or cancel button is offered.
        /// </summary>
        public object Container
        {
            get { return null; }
            set { }
        }

        public bool CancelButton
        {
            get { return false; }
            set { }
        }

        public ICommand CancelCommand
        {
            get { return null; }
            set { }
        }

        
        /// <summary>
        /// Marks the instance as not shown as a dialog, so a later Close just closes the window
        /// without setting DialogResult. The standalone window appears immediately; only the
        /// user-control branch waits for the delayed call.
        /// </summary>
        public void Show()
        {
            Helpers.InvokeOnDispatcher.Invoke(() =>
            {
                if (_Closed)
                {
                    return;
                }

                if (_Showing)
                {
                    return;
                }
                _ShownAsDialog = false;
                _Showing = true;
                if (IsUserControl)
                {
                    // Through bugs in wpf MessageBox.Show the modal DialogHost (and thus also
                    // UserControlModalChrome) lose the correct initial parameters for resizing.
                    // The try to correct these circumstances have failed and therefore a delay
                    // is to be used.
                    System.Threading.Tasks.Task.Factory.StartNew(() => {
                        // The modal is opened from a task that posts back to the dispatcher, so it
                        // appears only after the current dispatcher work finishes. _Showing is
                        // already true by then, so a Close in between marks the instance closed
                        // and the modal is then not opened.
                        Helpers.InvokeOnDispatcher.Invoke(() => {
                            if (_Closed)
                            {
                                return;
                            }
                            _LxModalWindow = LxApp.Instance.Navigation.ShowModal(UserControl, false);
                            _LxModalWindow.Resizeable = false;
                            _LxModalWindow.FitToContent = true;
                            _LxModalWindow.Show();
                            _LxModalWindow.Closing += _LxModalWindow_Closing;
                        });
                    });
                    
                }
                else
                {
                    _Window.Show();
                }
            });
        }

        /// <summary>
        /// Cancelling each Closing request stops the modal from being closed that way. Only Close
        /// and Hide end it, after detaching this handler.
        /// </summary>
        private void _LxModalWindow_Closing(object sender, CancelEventArgs args)
        {
            args.Cancel = true;
        }

        
        /// <summary>
        /// This call returns at once. The flags are checked and set on the dispatcher before the
        /// delay, and the delayed dispatcher call does nothing once the instance is closed.
        /// </summary>
        public void ShowModal()
        {
            Helpers.InvokeOnDispatcher.Invoke(() =>
            {
                if (_Closed)
                {
                    return;
                }

                if (_Showing)
                {
                    return;
                }

                _ShownAsDialog = true;
                _Showing = true;
                // Through bugs in wpf MessageBox.Show the modal DialogHost (and thus also
                // UserControlModalChrome) lose the correct initial parameters for resizing.
                // The try to correct these circumstances have failed and therefore a delay
                // is to be used.
                System.Threading.Tasks.Task.Factory.StartNew(() => {
                    Helpers.InvokeOnDispatcher.Invoke(() => {
                        if (_Closed)
                        {
                            return;
                        }

                        // The form is chosen inside the delayed call. In the window branch,
                        // ShowDialog keeps that dispatcher call from returning until the window
                        // closes.
                        if (IsUserControl)
                        {
                            _LxModalWindow = LxApp.Instance.Navigation.ShowModal(UserControl, false);
                            _LxModalWindow.Resizeable = false;
                            _LxModalWindow.FitToContent = true;
                            _LxModalWindow.Closing += _LxModalWindow_Closing;
                            _LxModalWindow.Show();

                        }
                        else
                        {
                            Window.ShowDialog();
                        }
                    });
                });
            });
        }

        
        /// <summary>
        /// Unlike ShowModal, this checks and sets the flags and opens the view directly on the
        /// calling thread, with no dispatcher call or delay. It therefore has to run on the thread
        /// that owns the window or control. In the window branch, ShowDialog returns only after the
        /// window closes.
        /// </summary>
        public void ShowModalBlocking()
        {
            if (_Closed)
            {
                return;
            }

            if (_Showing)
            {
                return;
            }

            _ShownAsDialog = true;
            _Showing = true;
            if (IsUserControl)
            {
                _LxModalWindow = LxApp.Instance.Navigation.ShowModal(UserControl, false);
                _LxModalWindow.Resizeable = false;
                _LxModalWindow.FitToContent = true;
                _LxModalWindow.Closing += _LxModalWindow_Closing;
                _LxModalWindow.Show();

            }
            else
            {
                Window.ShowDialog();
            }
        }

        /// <summary>
        /// Returns unless the instance is showing, so a Close issued before any show leaves it able
        /// to be shown later.
        /// </summary>
        public void Close()
        {
            Helpers.InvokeOnDispatcher.Invoke(() =>
            {
                if (_Closed)
                {
                    return;
                }

                if (!_Showing)
                {
                    return;
                }
                _Closed = true;
                _Showing = false;
                if (_LxModalWindow != null)
                {
                    _LxModalWindow.Closing -= _LxModalWindow_Closing;
                }
                if (IsUserControl)
                {
                    // Before the delayed call opens the modal there is none to hide, and
                    // HideModal(null) would hide another caller's topmost modal.
                    if (_LxModalWindow != null)
                    {
                        LxApp.Instance.Navigation.HideModal(_LxModalWindow);
                    }
                }
                else
                {
                    if (_ShownAsDialog && Window.IsVisible)
                    {
                        // Setting DialogResult is valid only for a window opened with ShowDialog,
                        // hence the _ShownAsDialog and IsVisible checks.
                        Window.DialogResult = true;
                    }
                    // Closing the window also ends a pending ShowDialog call from ShowModal or
                    // ShowModalBlocking.
                    Window.Close();
                }
            });
        }

        /// <summary>
        /// Unlike Close, the flags are checked and set on the calling thread before dispatching.
        /// The instance is still marked closed, so it cannot be shown again. A standalone window is
        /// hidden rather than closed and gets no DialogResult.
        /// </summary>
        public void Hide()
        {
            if (_Closed)
            {
                return;
            }

            if (!_Showing)
            {
                return;
            }

            _Closed = true;
            _Showing = false;
            Helpers.InvokeOnDispatcher.Invoke(() => {
                if (_LxModalWindow != null)
                {
                    _LxModalWindow.Closing -= _LxModalWindow_Closing;
                }
                if (IsUserControl)
                {
                    if (_LxModalWindow != null)
                    {
                        LxApp.Instance.Navigation.HideModal(_LxModalWindow);
                    }
                }
                else
                {
                    // Only a visible window is hidden; the instance is marked closed either way.
                    if (Window.IsVisible)
                    {
                        Window.Hide();
                    }
                }
            });
        }
    }
}
