/*
 * Runs the copy phase of an update in a WPF window. When the window first becomes visible, the
 * view model starts one worker task. That task waits up to 60 seconds for running Garnodex.Updater
 * processes to exit, then walks App.CopyData.Entries in order, copying or deleting each queued
 * entry with up to three attempts. When File.Copy or File.Delete throws, MoveFileEx schedules the
 * operation for the next reboot and App.CopyData.IsRestartRequired is set. The first entry that
 * still fails ends the loop, and the results are saved to App.CopyDataPath. A continuation then
 * starts Garnodex.Updater.exe and either quits at once or waits for it and exits with a status
 * code.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using GalaSoft.MvvmLight.Command;
using System.Diagnostics;
using System.IO;
using System.Threading;

using CancellationTokenSource = System.Threading.CancellationTokenSource;

namespace Garnodex.UpdaterCopier
{
    /// <summary>
    /// Interaktionslogik für MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }

    /// <summary>
    /// Copies or deletes each queued entry from App.CopyData on a worker task, saves the results,
    /// starts Garnodex.Updater.exe and shuts the application down.
    /// </summary>
    public class MainWindowVm : System.ComponentModel.INotifyPropertyChanged
    {
        #region Private fields
        /// <summary>
        /// May be null; the constructor then wires no events, so nothing starts the work unless
        /// StartWorkingTask is called directly.
        /// </summary>
        private MainWindow _Window;
        /// <summary>
        /// Stays null until StartWorkingTask runs; Window_IsVisibleChanged tests it so the work
        /// starts only once.
        /// </summary>
        private Task _WorkingTask;
        private CancellationTokenSource _WorkingTaskCancellation;
        private RelayCommand _CancelCommand;
        private string _CurrentAction;
        private double _ProgressMax = 0;
        private double _ProgressPos = 0;
        #endregion // Private fields

        #region P/Invoke declarations
        /// <summary>
        /// Flag values for the Win32 MoveFileEx call; only MOVEFILE_REPLACE_EXISTING and
        /// MOVEFILE_DELAY_UNTIL_REBOOT are passed below.
        /// </summary>
        [Flags]
        internal enum MoveFileFlags
        {
            MOVEFILE_REPLACE_EXISTING       = 0x00000001,
            MOVEFILE_COPY_ALLOWED           = 0x00000002,
            MOVEFILE_DELAY_UNTIL_REBOOT     = 0x00000004,
            MOVEFILE_WRITE_THROUGH          = 0x00000008,
            MOVEFILE_CREATE_HARDLINK        = 0x00000010,
            MOVEFILE_FAIL_IF_NOT_TRACKABLE  = 0x00000020
        }


        /// <summary>
        /// SetLastError = true lets Marshal.GetLastWin32Error read the failure code after a false
        /// return. CharSet.Unicode binds the wide-character MoveFileExW entry point.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        static extern bool MoveFileEx(
            string lpExistingFileName,
            string lpNewFileName,
            MoveFileFlags dwFlags);
        #endregion // P/Invoke declarations
        
        #region Initialization and loading
        /// <summary>
        /// Setting DataContext points the window's bindings at this instance; the visibility
        /// handler is what triggers the work.
        /// </summary>
        public MainWindowVm(MainWindow window)
        {
            _Window = window;
            if (_Window != null)
            {
                _Window.DataContext = this;
                _Window.Closing += Window_Closing;
                _Window.Closed += Window_Closed;
                _Window.IsVisibleChanged += Window_IsVisibleChanged;
            }
        }


        protected MainWindow Window
        {
            get { return _Window; }
        }


        void Window_Closed(object sender, EventArgs e)
        {
        }


        void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }


        /// <summary>
        /// Only a change to visible counts, and only while no task exists, so hiding and reshowing
        /// the window never starts a second run.
        /// </summary>
        void Window_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if ((bool) e.NewValue)
            {
                if (WorkingTask == null)
                {
                    StartWorkingTask();
                }
            }
        }
        
        /// <summary>
        /// The locals cde, cancelled, ok and lastException are captured by both the worker lambda
        /// and its continuation. The continuation reads ok and cancelled afterwards to choose the
        /// exit code.
        /// </summary>
        public void StartWorkingTask()
        {
            Trace.TraceInformation(nameof(Garnodex) + "." + nameof(Garnodex.UpdaterCopier) + "." + nameof(MainWindowVm) + ".StartWorkinTask()");

            // A fresh source is created per call; CancelCommand cancels whichever one is current.
            WorkingTaskCancellation = new CancellationTokenSource();
            var cancellationToken = WorkingTaskCancellation.Token;

            CopyDataEntry cde = null;
            var cancelled = false;
            var ok = true;
            Exception lastException = null;
            // Passing the token to StartNew means that a cancel before the task begins skips the
            // body entirely, and the continuation then sees IsCanceled.
            WorkingTask = Task.Factory.StartNew(() =>
            {
                // The worker runs off the UI thread, so every bound property is set through
                // InvokeOnDispatcher.
                Garnodex.Helpers.InvokeOnDispatcher.Invoke(() =>
                {
                    ProgressMax = App.CopyData.Entries.Count;
                });

                try
                {
                    // Werte des "maximal wait" aus App.Config verwenden, hier nicht sinnvoll, da wir verschiedene
                    // Runmodes haben und die Prozesse schnell beendet werden müssen, wenn User Warten abbricht!
                    // Und außerdem soll eine IMmer laufende Session nicht das Update blockieren!
                    var updaterProcesses = Process.GetProcessesByName("Garnodex.Updater");
                    if (updaterProcesses?.Length > 0)
                    {
                        var waiting = true;
                        // Gewählt: Abbruch nach 60 Sekunden wenn der Updater nicht von selbst beendet hat. Ansonsten weitermachen!
                        var finishTime = DateTime.Now.AddSeconds(60);
                        while (waiting && DateTime.Now < finishTime)
                        {
                            // All stops at the first process still running after its 50 ms wait,
                            // so each pass takes roughly 50 ms while any updater lives. The loop
                            // ends when every process has exited or the 60 seconds pass, and
                            // copying proceeds in both cases.
                            waiting = !updaterProcesses.All(p => p.WaitForExit(50));
                            if (waiting)
                            {
                                // Formats the remaining time as minutes and two-digit seconds;
                                // 45.3 seconds left shows as 0:45.
                                var restTimeoutStr = (finishTime - DateTime.Now).ToString(@"m\:ss");
                                string action = Garnodex.Helpers.InvokeOnDispatcher.Invoke(() =>
                                {
                                    string val = $"Warte noch {restTimeoutStr} auf Ende eines Prozesses";
                                    this.CurrentAction = val;
                                    return val;
                                });
                            }
                        }
                    }
                }
                catch(Exception ex)
                {
                    // A failure while finding or waiting for the processes is only logged; after a
                    // 2 second pause the copy loop runs anyway.
                    Trace.TraceWarning(ex.ToString());
                    Thread.Sleep(2000);
                }
                // The ok and cancelled checks end the loop after the first failed or cancelled
                // entry, leaving later entries unprocessed with their status unchanged.
                for(var i = 0; ok && !cancelled && i < App.CopyData.Entries.Count; i++)
                {
                    cde = App.CopyData.Entries[i];

                    Garnodex.Helpers.InvokeOnDispatcher.Invoke(() =>
                    {
                        ProgressPos = i;
                        CurrentAction = $"Verarbeite Datei {i + 1}/{App.CopyData.Entries.Count}...";
                    });

                    // Up to three attempts per entry, with a 2 second pause before the second and
                    // third.
                    var retryCount = 0;
                    var succeeded = false;

                    do
                    {
                        lastException = null;
                        
                        // The continue jumps to the while test, which is now false. The entry is
                        // then marked Failed with no error text, ok becomes false, and the
                        // continuation exits with code 200.
                        if (cancellationToken.IsCancellationRequested)
                        {
                            cancelled = true;
                            continue;
                        }

                        if (retryCount > 0)
                        {
                            Thread.Sleep(2000);
                        }

                        try
                        {
                            var target = cde.TargetPath;
                            // Any other combination, such as a non-Queued status or MoveCopy,
                            // performs no file operation yet still reaches succeeded = true below.
                            if (cde.Status == FileStatus.Queued && cde.Action == UpdateAction.Copy)
                            {
                                // CreateDirectory also creates every missing parent directory of
                                // the target.
                                var dirPath = Path.GetDirectoryName(target);
                                if (!Directory.Exists(dirPath))
                                {
                                    Directory.CreateDirectory(dirPath);
                                }

                                try
                                {
                                    File.Copy(
                                        cde.SourcePath,
                                        target,
                                        overwrite: true);
                                }
                                catch(Exception ex)
                                {
                                    Trace.TraceWarning(ex.ToString());
                                    // The source is moved rather than copied at reboot, so it must
                                    // remain in place until then. A false return is turned into a
                                    // Win32Exception that the outer catch records, which triggers
                                    // another attempt.
                                    if (MoveFileEx(cde.SourcePath, target, MoveFileFlags.MOVEFILE_REPLACE_EXISTING | MoveFileFlags.MOVEFILE_DELAY_UNTIL_REBOOT))
                                    {
                                        // Aufruf hat funktioniert. Das bedeutet aber noch nicht, dass nach dem Reboot das Replacement auch
                                        // wirklich funktioniert. Z.B. kann in dem Zusammenhang noch eine Exception auftreten!!! Ein Restart
                                        // ist aber jedenfalls anzustoßen und diesem User erst zu erlauben, die Session zu starten, wenn der
                                        // Restart abgeschlossen ist, und keine weiteren Kopier-Aktionen mehr pending sind!!!
                                        App.CopyData.IsRestartRequired = true;
                                    }
                                    else
                                    {
                                        throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());
                                    }
                                }
                            }
                            else if (cde.Status == FileStatus.Queued && cde.Action == UpdateAction.Delete)
                            {
                                // A target that is already absent counts as a successful delete.
                                if (File.Exists(target))
                                {
                                    try
                                    {
                                        File.Delete(target);
                                    }
                                    catch(Exception ex)
                                    {
                                        Trace.TraceWarning(ex.ToString());
                                        // A null new name with DELAY_UNTIL_REBOOT registers the
                                        // file for deletion at the next boot.
                                        if (MoveFileEx(target, null, MoveFileFlags.MOVEFILE_DELAY_UNTIL_REBOOT))
                                        {
                                            // Aufruf hat funktioniert. Das bedeutet aber noch nicht, dass nach dem Reboot das Replacement auch
                                            // wirklich funktioniert. Z.B. kann in dem Zusammenhang noch eine Exception auftreten!!! Ein Restart
                                            // ist aber jedenfalls anzustoßen und diesem User erst zu erlauben, die Session zu starten, wenn der
                                            // Restart abgeschlossen ist, und keine weiteren Kopier-Aktionen mehr pending sind!!!
                                            App.CopyData.IsRestartRequired = true;
                                        }
                                        else
                                        {
                                            throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());
                                        }
                                    }
                                }
                            }

                            succeeded = true;
                        }
                        catch (Exception ex)
                        {
                            Trace.TraceWarning(ex.ToString());
                            lastException = ex;
                        }
                        retryCount++;
                    } while (!cancelled && !succeeded && retryCount < 3);
                    // The last attempt's exception supplies the error fields; ok = false stops the
                    // outer loop at its next test.
                    if (!succeeded)
                    {
                        if (cde != null)
                        {
                            cde.Status = FileStatus.Failed;
                            if (lastException != null)
                            {
                                cde.ErrorMessage = lastException.Message;
                                cde.ErrorDetail = lastException.ToString();
                            }
                        }
                        ok = false;
                        continue;
                    }
                    else if (cde != null)
                    {
                        cde.Status = FileStatus.Succeeded;
                    }
                }
                // Runs once after the loop, including after a failure or cancel, so every status
                // written above is persisted. If Save throws, the continuation sees the fault in
                // t.Exception.
                App.CopyData.Save(App.CopyDataPath);
            }, cancellationToken).ContinueWith((t) =>
            {
                // Never let this task die in an exception
                if (t.Exception != null)
                {
                    App.WriteExceptionToLocalAppDataDir(t.Exception.ToString());
                    Trace.TraceError(t.Exception.ToString());
                    ok = false;
                }
                if (t.IsCanceled)
                {
                    cancelled = true;
                    ok = false;
                }
                // The updater is started in every outcome, including failure and cancellation.
                Garnodex.Helpers.InvokeOnDispatcher.Invoke(() =>
                {
                    Trace.TraceInformation("Start Garnodex.Updater.exe");

                    ProgressPos = ProgressMax;
                    CurrentAction = "Fertig!";

                    var psi = new ProcessStartInfo(Path.Combine(App.UpdaterDirectory, "Garnodex.Updater.exe"));
                    psi.UseShellExecute = false;
                    var process = Process.Start(psi);

                    // In Default mode the application closes without waiting for the updater, so
                    // no status exit code is set there.
                    if (App.Mode == RunMode.Default)
                    {
                        if (App.CopyData.IsSilentMode)
                        {
                            App.Current.Shutdown();
                        }
                        else
                        {
                            Window.Close();
                        }
                    }
                    else
                    {
                        if (!App.SilentMode)
                        {
                            Window.Hide();
                        }

                        // Start monitor-task:
                        Task.Factory.StartNew(() =>
                        {
                            // Blocks a pool thread until the updater exits; the exit code is then
                            // chosen on the window's dispatcher.
                            process.WaitForExit();

                            Window.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() =>
                            {
                                // Exit codes: 0 for success, 100 for success with a pending
                                // reboot, 200 for cancelled, and 500 for any other failure. A
                                // failed entry without a cancel yields 500.
                                if (ok)
                                {
                                    if (App.CopyData.IsRestartRequired)
                                    {
                                        Trace.TraceInformation("App.Current.Shutdown({0})", 100);
                                        App.Current.Shutdown(100); // Update successful / Restart required
                                    }
                                    else
                                    {
                                        Trace.TraceInformation("App.Current.Shutdown({0})", 0);
                                        App.Current.Shutdown(0);
                                    }
                                }
                                else
                                {
                                    if (cancelled)
                                    {
                                        Trace.TraceInformation("App.Current.Shutdown({0})", 200);
                                        App.Current.Shutdown(200); // Update cancelled
                                    }
                                    else
                                    {
                                        Trace.TraceInformation("App.Current.Shutdown({0})", 500);
                                        App.Current.Shutdown(500); // Update failed
                                    }
                                }
                            }));
                        });
                    }
                });
            });
        }


        protected Task WorkingTask
        {
            get { return _WorkingTask; }
            set { _WorkingTask = value; }
        }


        protected CancellationTokenSource WorkingTaskCancellation
        {
            get { return _WorkingTaskCancellation; }
            set { _WorkingTaskCancellation = value; }
        }
        #endregion // Initialization and loading
        
        #region View logic

        #region Working task (current action / progress indicator / cancel)

        /// <summary>
        /// Created once on first access. Cancel only takes effect at the next attempt check, so a
        /// running File.Copy or the 60 second process wait is not interrupted.
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                if (_CancelCommand == null)
                {
                    _CancelCommand = new RelayCommand(
                        () =>
                        {
                            if (WorkingTaskCancellation != null)
                            {
                                WorkingTaskCancellation.Cancel();
                            }
                        });
                }
                return _CancelCommand;
            }
        }


        public string CurrentAction
        {
            get { return _CurrentAction; }
            set
            {
                _CurrentAction = value;
                OnPropertyChanged("CurrentAction");
            }
        }

        public double ProgressMax
        {
            get { return _ProgressMax; }
            set
            {
                _ProgressMax = value;
                OnPropertyChanged(nameof(ProgressMax));
            }
        }


        public double ProgressPos
        {
            get { return _ProgressPos; }
            set
            {
                _ProgressPos = value;
                OnPropertyChanged(nameof(ProgressPos));
            }
        }
        #endregion // Working task (current action / progress indicator / cancel)

        #endregion // View logic

        #region INotifyPropertyChanged

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The handler is copied to a local so that an unsubscribe between the null test and the
        /// call cannot cause a null invocation.
        /// </summary>
        protected virtual void OnPropertyChanged(string PropName)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(PropName));
            }
        }
        #endregion // INotifyPropertyChanged
    }
}
