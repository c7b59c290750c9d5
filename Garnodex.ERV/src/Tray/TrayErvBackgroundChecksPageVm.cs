/*
 * Drives the tray popup that collects ReceivedInfos results from the ERV background checks and
 * lets the user open or dismiss them. Opening a result hides the popup and sets
 * ErvBackgroundTask.IsDialogOpen while a modal dialog runs. The result is removed when the dialog
 * reports true, and the popup is shown again while results remain. Dismissing an ERV-code result
 * pauses the background task for that code's id, and removing the last result hides the popup. The
 * static protocol helpers work on ErvBackgroundTask.TrayVm rather than on the calling instance.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using GalaSoft.MvvmLight.Command;
using Garnodex.ERV.BackgroundTasks;
using Garnodex.Base;
using Garnodex.Base.Dialogs;
using Garnodex.ERV.Services;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using ErvProtocol = Garnodex.ERV.Models.ErvProtocol;

namespace Garnodex.ERV.Tray
{
    public class TrayErvBackgroundChecksPageVm : ViewModelBase, ITrayPopup
    {
        public TrayErvBackgroundChecksPageVm()
        {
            _Text = @"ERV-Hintergrundprüfungen";
        }

        ObservableCollection<BackgroundTasks.ReceivedInfos> _Infos;
        /// <summary>
        /// Pending results, created lazily. Their count decides whether the popup closes after a
        /// dismissal or is shown again after a dialog.
        /// </summary>
        public ObservableCollection<BackgroundTasks.ReceivedInfos> Infos
        {
            get
            {
                if (_Infos == null)
                {
                    _Infos = new ObservableCollection<BackgroundTasks.ReceivedInfos>();
                }
                return _Infos;
            }
        }

        /// <summary>
        /// Fixed id taken from Constants, the same for every instance.
        /// </summary>
        public System.Guid Id => Constants.ErvBackgroundTaskTrayId;

        string _Text;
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

        UserControl _View;
        public UserControl View
        {
            get { return _View; }
            set { _View = value; OnPropertyChanged("View"); }
        }


        /// <summary>
        /// Only hides the popup through the tray server; the results in Infos are kept.
        /// </summary>
        public void Close()
        {
            LxApp.Instance.TrayServer.HidePopup(this);
        }

        RelayCommand _CloseCommand;
        public RelayCommand CloseCommand
        {
            get
            {
                if (_CloseCommand == null)
                {
                    _CloseCommand = new RelayCommand(() =>
                    {
                        // Iterates over a copy because CloseInfoCommand removes items from Infos,
                        // and changing an ObservableCollection while it is being enumerated
                        // throws.
                        var list = Infos.ToList();
                        // When results exist, the popup is closed by the last CloseInfoCommand
                        // once Infos is empty; when there are none, it is hidden directly.
                        if (list.Count > 0)
                        {
                            foreach (var info in list)
                            {
                                CloseInfoCommand.Execute(info);
                            }
                        }
                        else
                        {
                            Close();
                        }
                    });
                }
                return _CloseCommand;
            }
        }

        RelayCommand<BackgroundTasks.ReceivedInfos> _CloseInfoCommand;
        public RelayCommand<BackgroundTasks.ReceivedInfos> CloseInfoCommand
        {
            get
            {
                if (_CloseInfoCommand == null)
                {
                    _CloseInfoCommand = new RelayCommand<BackgroundTasks.ReceivedInfos>((info) =>
                    {
                        // An ERV-code result pauses the background task for its code id before the
                        // result is removed.
                        if (info is BackgroundTasks.ReceivedInfosErvCode)
                        {
                            BackgroundTasks.ErvBackgroundTask.Pause(((BackgroundTasks.ReceivedInfosErvCode)info).Code.Id);
                        }
                        Infos.Remove(info);
                        if (Infos.Count == 0)
                        {
                            Close();
                        }
                    });
                }
                return _CloseInfoCommand;
            }
        }

        RelayCommand<BackgroundTasks.ReceivedInfos> _OpenInfoCommand;
        public RelayCommand<BackgroundTasks.ReceivedInfos> OpenInfoCommand
        {
            get
            {
                if (_OpenInfoCommand == null)
                {
                    _OpenInfoCommand = new RelayCommand<BackgroundTasks.ReceivedInfos>((info) =>
                    {
                        // Stays null when no dialog produces a result; only a true result removes
                        // the entry further down.
                        bool? dialogResult = null;
                        if (info is BackgroundTasks.ReceivedInfosProtocolReady)
                        {
                            // Passes false so that OpenProtocolDialog does not reopen the popup
                            // itself, because the lines after this branch handle reopening. The
                            // call yields true unless loading or showing threw.
                            dialogResult = OpenProtocolDialog(((BackgroundTasks.ReceivedInfosProtocolReady)info).ProtocolId, false);
                        }
                        else
                        {
                            // The flag covers the whole dialog span. The catch swallows
                            // exceptions, so the reset below runs even after a traced failure.
                            BackgroundTasks.ErvBackgroundTask.IsDialogOpen = true;
                            try
                            {
                                LxApp.Instance.TrayServer.HidePopup(this);
                                LxApp.Instance.Navigation.ActiveWindow.Window.Activate();

                                // Levels are compared as enum values. Below Warning, no messages
                                // dialog is shown and dialogResult stays null.
                                if (info.Level >= BackgroundTasks.InfoLevel.Warning)
                                {
                                    var uc = new InfosDialog();
                                    var vm = new InfosDialogVm();
                                    var sdVm = new StandardDialogVm(uc, vm);
                                    // Rows are filled before ShowDialog, so they exist when the
                                    // dialog appears.
                                    vm.Initialize(info);
                                    dialogResult = sdVm.ShowDialog();
                                }

                                if (info is BackgroundTasks.ReceivedInfosErvCode)
                                {
                                    // ERV communication starts unless the messages dialog returned
                                    // false. Null also starts it, which happens for levels below
                                    // Warning. The result of StartWithDialog then decides whether
                                    // the entry is removed.
                                    if (!dialogResult.HasValue || dialogResult.Value == true)
                                    {
                                        dialogResult = ErvCommunication.StartWithDialog();
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                LxApp.TraceException(ex);
                            }
                            BackgroundTasks.ErvBackgroundTask.IsDialogOpen = false;
                        }
                        // Example: an ERV-code result at Warning level, messages dialog confirmed
                        // (true), StartWithDialog returns false. The result stays in the list and
                        // the popup is shown again.
                        if (dialogResult == true)
                        {
                            Infos.Remove(info);
                        }
                        if (Infos.Count > 0)
                        {
                            LxApp.Instance.TrayServer.ShowPopup(this);
                        }
                    });
                }
                return _OpenInfoCommand;
            }
        }

        /// <summary>
        /// Static, and it always targets ErvBackgroundTask.TrayVm. It returns true once the
        /// protocol dialog has been shown, and null if loading or showing threw. The value
        /// ShowDialog returns is ignored.
        /// </summary>
        public static bool? OpenProtocolDialog(LxId protocolId, bool reopenPopup = true)
        {
            bool? dialogResult = null;
            // Set before any work and reset after the try/catch, so the flag is also cleared after
            // an exception.
            BackgroundTasks.ErvBackgroundTask.IsDialogOpen = true;
            try
            {
                LxApp.Instance.TrayServer.HidePopup(BackgroundTasks.ErvBackgroundTask.TrayVm);
                LxApp.Instance.Navigation.ActiveWindow.Window.Activate();
                var protocol = LxApp.Instance.ObjectAccess.GetObject<ErvProtocol>(protocolId);
                var uc = new ErvProtocolDialogPage();
                var vm = new ErvProtocolDialogVm(protocol);
                var dialog = new StandardDialogVm(uc, vm, null);
                dialog.ShowDialog();
                dialogResult = true;
            }
            catch (Exception ex)
            {
                LxApp.TraceException(ex);
            }
            BackgroundTasks.ErvBackgroundTask.IsDialogOpen = false;
            // Passing false lets callers such as OpenInfoCommand handle reopening themselves, so
            // the popup is not shown twice.
            if (reopenPopup && BackgroundTasks.ErvBackgroundTask.TrayVm.Infos.Count > 0)
            {
                LxApp.Instance.TrayServer.ShowPopup(BackgroundTasks.ErvBackgroundTask.TrayVm);
            }
            return dialogResult;
        }

        /// <summary>
        /// Prints the protocol as the protocol dialog shows it, on the printer the user picks (or
        /// the default printer without asking).
        /// </summary>
        public static void PrintProtocol(LxId protocolId, bool promptForPrinter = true)
        {
            try
            {
                var protocol = LxApp.Instance.ObjectAccess.GetObject<ErvProtocol>(protocolId);
                var printDialog = new PrintDialog();
                // Cancelling the printer dialog returns silently. With promptForPrinter false, the
                // dialog is never shown and its default printable area is used.
                if (promptForPrinter && printDialog.ShowDialog() != true)
                {
                    return;
                }

                // The page is never shown on screen, so it must be measured, arranged and laid out
                // to the printable area before PrintVisual; otherwise it would have no size to
                // render.
                var page = new ErvProtocolDialogPage { DataContext = new ErvProtocolDialogVm(protocol) };
                var size = new Size(printDialog.PrintableAreaWidth, printDialog.PrintableAreaHeight);
                page.Measure(size);
                page.Arrange(new Rect(size));
                page.UpdateLayout();
                // The protocol's ObjectName is passed as the print job description.
                printDialog.PrintVisual(page, protocol.ObjectName);
            }
            catch (Exception ex)
            {
                // Failures are traced and shown in an error box, not rethrown.
                LxApp.TraceException(ex);
                LxApp.Instance.UserInteraction.ShowErrorBox(ex);
            }
        }

        RelayCommand<MouseButtonEventArgs> _InfoMouseDownCommand;
        public RelayCommand<MouseButtonEventArgs> InfoMouseDownCommand
        {
            get
            {
                if (_InfoMouseDownCommand == null)
                {
                    _InfoMouseDownCommand = new RelayCommand<MouseButtonEventArgs>((e) =>
                   {
                       // Acts only on a left double-click (ClickCount 2 or more) whose source
                       // element has a ReceivedInfos DataContext. Setting Handled stops the event
                       // from being processed further.
                       if (e.ChangedButton == MouseButton.Left && e.ClickCount >= 2 && e.Source is FrameworkElement)
                       {
                           var vm = ((FrameworkElement)e.Source).DataContext as BackgroundTasks.ReceivedInfos;
                           if (vm != null)
                           {
                               e.Handled = true;
                               OpenInfoCommand.Execute(vm);
                           }
                       }
                   });
                }
                return _InfoMouseDownCommand;
            }
        }
    }
}
