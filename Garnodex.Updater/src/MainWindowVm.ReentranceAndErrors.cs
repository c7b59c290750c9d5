/*
 * Processes the result the copier leaves behind and reports errors, on screen or, in silent mode,
 * into the saved settings. StartReentranceCopier reads copydata.info from the temp directory in a
 * background task. If every entry succeeded, it stores FinishedOK and shows the success page;
 * otherwise it lists failed or still queued entries on the messages page and stores FinishedError
 * with the collected text. ShowException and ShowError are static, so they work without a
 * reference to the view model. They forward to the window's MainWindowVm when it is the
 * DataContext, otherwise show a warning box, and in silent mode append to the settings messages
 * that FinishSilentMode later saves.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using Garnodex.Base.UpdaterSettings;
using GalaSoft.MvvmLight.Command;
using Garnodex.Base.ModuleManagement;
using Garnodex.Base.VersionInfos;
using System.Linq;
using Garnodex.Helpers;
using Microsoft.Win32;
using Garnodex.UpdaterCopier;
using System.Text;
using Garnodex.Base;

namespace Garnodex.Updater
{
    public partial class MainWindowVm : Base.ViewModelBase
    {
        #region Methods

        /// <summary>
        /// Called from Start when the saved status is CopierStarted, which StartDownload writes
        /// before it hands over to the copier.
        /// </summary>
        private void StartReentranceCopier()
        {
            Trace.TraceInformation("Garnodex.Updater.MainWindowVm.StartReentranceCopier()");
            Task.Factory.StartNew(
                () =>
                {
                    var ok = true;
                    try
                    {
                        var copyData = CopyData.Load(Path.Combine(App.TempDirectory, "copydata.info"));
                        // An empty entry list counts as all succeeded.
                        if (!copyData.Entries.All((cd) => cd.Status == FileStatus.Succeeded))
                        {
                            var errors = copyData.Entries.Where((e) => e.Status == FileStatus.Failed);
                            var queued = copyData.Entries.Where((e) => e.Status == FileStatus.Queued);

                            var sbMessages = new StringBuilder();
                            var sbDetails = new StringBuilder();
                            // The UI work runs synchronously on the dispatcher, so both builders
                            // are filled before the settings are saved below.
                            InvokeOnDispatcher.Invoke(
                                () =>
                                {
                                    // Exit code 500 marks a copy that did not complete.
                                    App.CurrentExitCode = 500;
                                    CurrentPage = AppPage.Messages;
                                    MessageEntry me;
                                    // Failed entries are listed with their error. Only when none
                                    // failed are the queued entries listed, preceded by a line
                                    // with their count.
                                    if (errors.Count() > 0)
                                    {
                                        foreach (var ce in errors)
                                        {
                                            me = new MessageEntry(
                                                string.Format("{0} bei Vorgang {1} mit Ziel {2}", ce.ErrorMessage, ce.Action, ce.TargetPath),
                                                ce.ErrorDetail,
                                                ce);

                                            MessagesPageVmInstance.Messages.Add(me);
                                            sbMessages.AppendLine(me.Message);
                                            sbDetails.AppendLine(me.Message);
                                            sbDetails.AppendLine(me.MessageDetails);
                                            sbDetails.AppendLine();
                                        }
                                    }
                                    else
                                    {
                                        me = new MessageEntry(
                                            string.Format("Aus unbekannter Ursache wurde/-n {0} Update-Vorgang/-gänge nicht abgeschlossen.", queued.Count()));
                                        MessagesPageVmInstance.Messages.Add(me);
                                        sbMessages.AppendLine(me.Message);
                                        sbDetails.AppendLine(me.Message);
                                        sbDetails.AppendLine();

                                        foreach (var ce in queued)
                                        {
                                            me = new MessageEntry(
                                                string.Format("Eintrag verblieb in Warteschlange: {0}", ce.ToString()),
                                                ce);

                                            MessagesPageVmInstance.Messages.Add(me);
                                            sbMessages.AppendLine(me.Message);
                                            sbDetails.AppendLine(me.Message);
                                            sbDetails.AppendLine(me.MessageDetails);
                                            sbDetails.AppendLine();
                                        }
                                    }
                                });

                            lock (App.Settings)
                            {
                                App.Settings.Status = UpdaterStatus.FinishedError;
                                App.Settings.Message = sbMessages.ToString();
                                App.Settings.MessageDetail = sbDetails.ToString();

                                App.Settings.Save(App.UpdaterSettingsSavePath);
                            }
                        }
                        else
                        {
                            lock (App.Settings)
                            {
                                App.Settings.Status = UpdaterStatus.FinishedOK;
                                App.Settings.Save(App.UpdaterSettingsSavePath);
                            }

                            InvokeOnDispatcher.Invoke(
                                () =>
                                {
                                    CurrentPage = AppPage.Success;
                                    SuccessPageVmInstance.IsSetupMode = App.Settings.Mode == UpdaterMode.SetupInteractive || App.Settings.Mode == UpdaterMode.SetupSilent;
                                    SuccessPageVmInstance.IsUpdateTokenWarningVisible = !string.IsNullOrWhiteSpace(App.Settings.UpdateToken);
                                    // A copy that needs a reboot gives exit code 100 and shows the
                                    // restart hint; otherwise the exit code is 0 and the option to
                                    // start the application is shown.
                                    if (copyData.IsRestartRequired)
                                    {
                                        // Done by Script
                                        App.CurrentExitCode = 100;
                                        SuccessPageVmInstance.IsRestartComputerVisible = true;
                                    }
                                    else
                                    {
                                        // Done by Script
                                        App.CurrentExitCode = 0;
                                        SuccessPageVmInstance.IsStartAppVisible = true;
                                    }
                                });
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception while loading the copy data or reporting it is shown and
                        // clears ok.
                        App.ShowException(ex);
                        ok = false;
                    }

                    // In silent mode the run ends here, with the status and exit code that
                    // FinishSilentMode chooses from ok.
                    if (App.SilentMode)
                    {
                        FinishSilentMode(ok);
                    }
                });
        }

        /// <summary>
        /// Always traced first. Outside silent mode, the window's view model shows the exception on
        /// the messages page, or a warning box appears when there is no such view model. In silent
        /// mode, the short messages and the full exception text are appended to Settings.Message
        /// and MessageDetail under the settings lock.
        /// </summary>
        public static void ShowException(Exception ex)
        {
            Trace.TraceError("ShowException {0}", ex.ToString());
            if (!App.SilentMode)
            {
                if (System.Windows.Application.Current != null
                    && System.Windows.Application.Current.MainWindow != null
                    && System.Windows.Application.Current.MainWindow.DataContext is MainWindowVm)
                {
                    (System.Windows.Application.Current.MainWindow.DataContext as MainWindowVm).InternalShowException(ex);
                }
                else
                {
                    App.ShowWarning(ExceptionMessageHelper.GetAllMessages(ex), "Ein Fehler trat auf");
                }
            }
            else
            {
                lock (App.Settings)
                {
                    var sbMessage = new StringBuilder(App.Settings.Message);
                    var sbMessageDetail = new StringBuilder(App.Settings.MessageDetail);
                    sbMessage.AppendLine(ExceptionMessageHelper.GetAllMessages(ex));
                    sbMessageDetail.AppendLine(ex.ToString());
                    App.Settings.Message = sbMessage.ToString();
                    App.Settings.MessageDetail = sbMessageDetail.ToString();
                }
            }
        }

        /// <summary>
        /// Setting CurrentPage creates a new MessagesPageVm, so the page lists only this entry.
        /// </summary>
        private void InternalShowException(Exception ex)
        {
            InvokeOnDispatcher.Invoke(
                () =>
                {
                    CurrentPage = AppPage.Messages;
                    MessagesPageVmInstance.Messages.Add(new MessageEntry(ExceptionMessageHelper.GetAllMessages(ex), ex.ToString()));
                });
        }

        /// <summary>
        /// Same routing as ShowException; in silent mode only Settings.Message is extended.
        /// </summary>
        public static void ShowError(string message)
        {
            Trace.TraceError("ShowError {0}", message);
            if (!App.SilentMode)
            {
                if (System.Windows.Application.Current != null
                    && System.Windows.Application.Current.MainWindow != null
                    && System.Windows.Application.Current.MainWindow.DataContext is MainWindowVm)
                {
                    (System.Windows.Application.Current.MainWindow.DataContext as MainWindowVm).InternalShowError(message);
                }
                else
                {
                    App.ShowWarning(message, "Ein Fehler trat auf");
                }
            }
            else
            {
                lock (App.Settings)
                {
                    var sbMessage = new StringBuilder(App.Settings.Message);
                    sbMessage.AppendLine(message);
                    App.Settings.Message = sbMessage.ToString();
                }
            }
        }

        /// <summary>
        /// As in InternalShowException, the switch creates a new messages page holding just this
        /// entry.
        /// </summary>
        private void InternalShowError(string message)
        {
            InvokeOnDispatcher.Invoke(
                () =>
                {
                    CurrentPage = AppPage.Messages;
                    MessagesPageVmInstance.Messages.Add(new MessageEntry(message));
                });
        }
        #endregion
    }
}
