/*
 * View model for a modal message box that reports which button was chosen. Setting Buttons
 * switches the four Visible flags. Setting Result moves the four Focused flags to the matching
 * button, so Result is both the preselected default and, after a click, the answer. Each button
 * command stores its result and then ends the DispatcherFrame, which lets code waiting on that
 * frame resume and read Result. The Enter key handler runs the command that matches the current
 * Result, and the copy command puts Text on the clipboard.
 */
using GalaSoft.MvvmLight.Command;

using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Extensions;
using Garnodex.Infrastructure.Interfaces;

using Garnodex.Base.GUI.Resources;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;



namespace Garnodex.Base.GUI.Dialogs
{
    public class LxMessageBoxVm : ViewModelBase, ILxMessageBox
    {
        #region fields
        private string _Title;
        private bool _ShowSaveResult;
        private bool _SaveResult;
        private bool _OkFocused;
        private bool _CancelFocused;
        private bool _NoFocused;
        private bool _YesFocused;
        private string _Text;
        private bool _NoVisible;
        private bool _YesVisible;
        private bool _CancelVisible;
        private bool _OkVisible;
        private RelayCommand _NoCommand;
        private RelayCommand _YesCommand;
        private RelayCommand _CancelCommand;
        private RelayCommand _OkCommand;
        private RelayCommand _CopyCommand;
        /// <summary>
        /// The frame that a caller waits on while the box is open; close ends it.
        /// </summary>
        private DispatcherFrame _DispatcherFrame;
        private MessageBoxResult _Result;
        private MessageBoxButton _Buttons;
        private LxMessageBoxImage _Image;
        #endregion
        #region properties
        public string Title
        {
            get
            {
                return _Title;
            }
            set
            {
                _Title = value;
                OnPropertyChanged("Title");
            }
        }
        #endregion
        #region constructor
        public LxMessageBoxVm()
        {
            // A frame is created up front so close has one to end even if none is assigned later;
            // the DispatcherFrame setter can still replace it.
            _DispatcherFrame = new DispatcherFrame();
        }
        #endregion
        #region functions
        private void close()
        {
            // Setting Continue to false makes a frame pushed with Dispatcher.PushFrame exit once
            // the current dispatcher work finishes. Control then returns to the code that pushed
            // it.
            DispatcherFrame.Continue = false;

        }
        private bool isVisible
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// A plain bindable flag; this class never changes it itself.
        /// </summary>
        public bool ShowSaveResult
        {
            get
            {
                return _ShowSaveResult;
            }
            set
            {
                _ShowSaveResult = value;
                OnPropertyChanged("ShowSaveResult");
            }
        }
        /// <summary>
        /// The label depends on the buttons. An OK-only box uses DontShowAgainCheckBoxContent, and
        /// every other button set uses SaveResultCheckBoxContent.
        /// </summary>
        public string SaveResultContent
        {
            get
            {
                if (Buttons == MessageBoxButton.OK)
                {
                    return BaseGUIRes.DontShowAgainCheckBoxContent;
                }
                else
                {
                    return BaseGUIRes.SaveResultCheckBoxContent;
                }
            }
        }
        /// <summary>
        /// Only stored and notified here; the view model does not act on it itself.
        /// </summary>
        public bool SaveResult
        {
            get
            {
                return _SaveResult;
            }

            set
            {
                _SaveResult = value;
                OnPropertyChanged("SaveResult");
            }
        }
        /// <summary>
        /// Only Return is handled, and it runs the command for whatever Result holds. For example,
        /// after Result was set to No, Enter answers No and closes. With Result at its default
        /// None, nothing happens.
        /// </summary>
        private void ActiveWindow_KeyUp(object sender, KeyEventArgs args)
        {
            if (!isVisible)
            {
                return;
            }

            switch (args.Key)
            {
                case Key.Return:
                    {
                        switch (Result)
                        {
                            case MessageBoxResult.Yes:
                                YesCommand.Execute(null);
                                return;
                            case MessageBoxResult.No:
                                NoCommand.Execute(null);
                                return;

                            case MessageBoxResult.Cancel:
                                CancelCommand.Execute(null);
                                return;

                            case MessageBoxResult.OK:
                                OkCommand.Execute(null);
                                return;
                            default:
                                return;
                        }
                    }
            }
        }
        /// <summary>
        /// The Focused flags are normally driven by Result; assigning one directly does not clear
        /// the others.
        /// </summary>
        public bool OkFocused
        {
            get
            {
                return _OkFocused;
            }
            set
            {
                _OkFocused = value;
                OnPropertyChanged("OkFocused");
            }
        }
        public bool CancelFocused
        {
            get
            {
                return _CancelFocused;
            }
            set
            {
                _CancelFocused = value;
                OnPropertyChanged("CancelFocused");
            }
        }
        public bool NoFocused
        {
            get
            {
                return _NoFocused;
            }
            set
            {
                _NoFocused = value;
                OnPropertyChanged("NoFocused");
            }
        }
        public bool YesFocused
        {
            get
            {
                return _YesFocused;
            }
            set
            {
                _YesFocused = value;
                OnPropertyChanged("YesFocused");
            }
        }
        /// <summary>
        /// Sets exactly one Focused flag for OK, Cancel, Yes or No. Any other Result, such as None,
        /// leaves the flags as they were.
        /// </summary>
        private void updateFocus()
        {
            switch (Result)
            {
                case MessageBoxResult.OK:
                    OkFocused = true;
                    YesFocused = false;
                    NoFocused = false;
                    CancelFocused = false;
                    return;
                case MessageBoxResult.Cancel:
                    OkFocused = false;
                    YesFocused = false;
                    NoFocused = false;
                    CancelFocused = true;
                    return;
                case MessageBoxResult.Yes:
                    OkFocused = false;
                    YesFocused = true;
                    NoFocused = false;
                    CancelFocused = false;
                    return;
                case MessageBoxResult.No:
                    OkFocused = false;
                    YesFocused = false;
                    NoFocused = true;
                    CancelFocused = false;
                    return;
            }
        }
        /// <summary>
        /// Maps the button set to the Visible flags; for example, YesNoCancel shows Yes, No and
        /// Cancel and hides OK. A value not listed leaves the flags unchanged.
        /// </summary>
        private void updateVisibility()
        {
            switch (Buttons)
            {
                case MessageBoxButton.OK:
                    OkVisible = true;
                    NoVisible = false;
                    YesVisible = false;
                    CancelVisible = false;
                    return;
                case MessageBoxButton.OKCancel:
                    OkVisible = true;
                    NoVisible = false;
                    YesVisible = false;
                    CancelVisible = true;
                    return;
                case MessageBoxButton.YesNo:
                    OkVisible = false;
                    NoVisible = true;
                    YesVisible = true;
                    CancelVisible = false;
                    return;
                case MessageBoxButton.YesNoCancel:
                    OkVisible = false;
                    NoVisible = true;
                    YesVisible = true;
                    CancelVisible = true;
                    return;
            }
        }
        public string Text
        {
            get
            {
                return _Text;
            }
            set
            {
                _Text = value;
                OnPropertyChanged("Text");
            }
        }
        /// <summary>
        /// The Visible flags are normally driven by Buttons; a value set directly holds only until
        /// Buttons is set again.
        /// </summary>
        public bool NoVisible
        {
            get
            {
                return _NoVisible;

            }
            set
            {
                _NoVisible = value;
                OnPropertyChanged("NoVisible");
            }
        }
        public bool YesVisible
        {
            get
            {
                return _YesVisible;
            }
            set
            {
                _YesVisible = value;
                OnPropertyChanged("YesVisible");
            }
        }
        public bool CancelVisible
        {
            get
            {
                return _CancelVisible;
            }
            set
            {
                _CancelVisible = value;
                OnPropertyChanged("CancelVisible");
            }
        }
        public bool OkVisible
        {
            get
            {
                return _OkVisible;
            }
            set
            {
                _OkVisible = value;
                OnPropertyChanged("OkVisible");
            }
        }
        /// <summary>
        /// Each command is created on first read and then cached, and it can always execute.
        /// </summary>
        public RelayCommand NoCommand
        {
            get
            {
                if (_NoCommand == null)
                    _NoCommand = new RelayCommand(() =>
                    {
                        // Result is set before close so it is already in place when the waiting
                        // code resumes.
                        Result = MessageBoxResult.No;
                        close();
                    }, () =>
                    {
                        return true;
                    });
                return _NoCommand;
            }
        }
        public RelayCommand YesCommand
        {
            get
            {
                if (_YesCommand == null)
                    _YesCommand = new RelayCommand(() =>
                    {
                        Result = MessageBoxResult.Yes;
                        close();
                    }, () =>
                    {
                        return true;
                    });
                return _YesCommand;
            }
        }
        public RelayCommand CancelCommand
        {
            get
            {
                if (_CancelCommand == null)
                    _CancelCommand = new RelayCommand(() =>
                    {
                        Result = MessageBoxResult.Cancel;
                        close();
                    }, () =>
                    {
                        return true;
                    });
                return _CancelCommand;
            }
        }
        public RelayCommand OkCommand
        {
            get
            {
                if (_OkCommand == null)
                    _OkCommand = new RelayCommand(() =>
                    {
                        Result = MessageBoxResult.OK;
                        close();
                    }, () =>
                    {
                        return true;
                    });
                return _OkCommand;
            }
        }
        /// <summary>
        /// Runs the virtual copyToClipboard, so what gets copied depends on the box type.
        /// </summary>
        public RelayCommand CopyCommand
        {
            get
            {
                if (_CopyCommand == null)
                    _CopyCommand = new RelayCommand(() =>
                    {
                        copyToClipboard();
                    }, () =>
                    {
                        return true;
                    });
                return _CopyCommand;
            }
        }
        /// <summary>
        /// Subclasses decide first: an LxDetailsBox shows the copy option only when it has Details,
        /// and an LxExceptionBox always shows it. Otherwise the image decides: Information, Warning
        /// and Error show it, and any other image hides it. For example, a details box with null
        /// Details and a Warning image still shows it.
        /// </summary>
        public bool ShowCopyToClipBoard
        {
            get
            {
                switch (this)
                {
                    case LxDetailsBox b:
                        if (b.Details != null)
                            return true;
                        break;
                    case LxExceptionBox x:
                        return true;
                }
                switch (Image)
                {
                    case LxMessageBoxImage.Information:
                    case LxMessageBoxImage.Warning:
                    case LxMessageBoxImage.Error:
                        return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Copies Text; derived boxes can override this to copy more.
        /// </summary>
        protected virtual void copyToClipboard()
        {
            ClipboardAccess.CopyToClipboard(Text);
        }
        #endregion
        #region IMessageBox

        /// <summary>
        /// Can be replaced from outside; close ends whichever frame is assigned at the time it
        /// runs.
        /// </summary>
        public DispatcherFrame DispatcherFrame
        {
            get
            {
                return _DispatcherFrame;
            }
            set
            {
                _DispatcherFrame = value;
            }
        }
        /// <summary>
        /// Setting Result, whether as the initial default or from a command, refreshes the Focused
        /// flags through updateFocus.
        /// </summary>
        public MessageBoxResult Result
        {
            get
            {
                return _Result;
            }
            set
            {
                _Result = value;
                OnPropertyChanged("Result");
                updateFocus();
            }
        }
        /// <summary>
        /// Setting Buttons refreshes the four Visible flags through updateVisibility.
        /// </summary>
        public MessageBoxButton Buttons
        {
            get
            {
                return _Buttons;
            }
            set
            {
                _Buttons = value;
                OnPropertyChanged("Buttons");
                updateVisibility();
            }
        }
        public LxMessageBoxImage Image
        {
            get
            {
                return _Image;
            }
            set
            {
                _Image = value;
                OnPropertyChanged("Image");
                // ShowCopyToClipBoard is computed from Image, so its change is raised here for the
                // view to read it again.
                OnPropertyChanged("ShowCopyToClipBoard");
            }
        }
        #endregion
    }
}
