/*
 * Keeps the application to a single instance. A named mutex decides whether this process is the
 * first one. A later process asks the running one over the named pipe to open a window and then
 * exits. The first process builds the DrariLixApp, runs its startup and starts a PipeServer to
 * receive such requests, after theme prefixes have been read from the theme files. Unhandled
 * exceptions from the dispatcher and the AppDomain go to telemetry, and are then either forwarded
 * to the remote side in server mode or shown to the user; the app shuts down if no main window
 * remains. The mutex is released when DrariLixApp raises MutexCloseNeeded and again on exit, and
 * the second release does nothing because CloseMutex clears AppMutex.
 */
using Garnodex.Base;
using Garnodex.Helpers;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Navigation;
using Garnodex.Pipe;
using Garnodex.Resources;
using Garnodex.SharedResourceDictionary;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Threading;

namespace Garnodex
{
    public partial class App : Application
    {
        /// <summary>
        /// Exception types shown as a notification rather than an error box; the lookup is by exact
        /// runtime type, so subclasses of these types get the error box.
        /// </summary>
        private HashSet<Type> _NotificationExceptionTypes;
        /// <summary>
        /// Static and set once from the command line; when true, no mutex is taken, no pipe server
        /// is started and CloseMutex is never called.
        /// </summary>
        private static bool NoMutex = false;
        /// <summary>
        /// Formatted with "N" in StartMutex to name the system-wide mutex that every instance
        /// opens.
        /// </summary>
        private static readonly Guid MutexId = Guid.Parse("{E1624B29-26BC-46B6-9F80-EB04E0467922}");
        private const string themeFile = "theme.cfg";
        /// <summary>
        /// Each argument is lowercased before the comparison, so the switch is accepted in any
        /// letter case.
        /// </summary>
        private const string NoMutexArg = "--no_mutex";
        private DrariLixApp _GarnodexApp;
        private Mutex _AppMutex;
        private PipeServer _PipeServer;

        public App()
        {

            // Default prefix kept when neither theme file exists or both are blank.
            SharedResourceDictionary.SharedResourceDictionary.Prefix = new String[] { "jx" };
            _NotificationExceptionTypes = new HashSet<Type>()
            {
                typeof(ResourceReferenceKeyNotFoundException),
                typeof(XamlParseException),
            };
            try
            {
               
                // Theme file next to the entry assembly; it is applied first so that a user theme
                // read next can replace it.
                var defaultThemePath = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), themeFile);
               
                // Per-user theme under the roaming ApplicationData folder, in a Garnodex
                // subfolder.
                var userThemePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Garnodex", themeFile);
               
                // Each call replaces Prefix only if its file exists and is not blank, so the last
                // valid file wins.
                SetTheme(defaultThemePath);
                SetTheme(userThemePath);
            }
            catch (Exception ex)
            {
                // A failure while reading the files is shown, and startup continues with whatever
                // Prefix was last set.
                MessageBox.Show(ex.ToString(), ex.Message);
            }
            
        }

        private void SetTheme(string themefilePath)
        {
            if (File.Exists(themefilePath))
            {
                var colorprefix = File.ReadAllText(themefilePath);

                if (!string.IsNullOrWhiteSpace(colorprefix))
                {
                    // Line breaks are removed and the text is split on underscores; for a file
                    // holding "jx_dark" plus a newline, Prefix becomes { "jx", "dark" }.
                    SharedResourceDictionary.SharedResourceDictionary.Prefix = colorprefix.Replace("\r", string.Empty).Replace("\n", string.Empty).Trim().Split('_');
                }
            }
        }
        /// <summary>
        /// Null if the current Application is not this type.
        /// </summary>
        public static new App Instance => Application.Current as App;
        protected DrariLixApp GarnodexApp { get => _GarnodexApp; set => _GarnodexApp = value; }
        public Mutex AppMutex { get => _AppMutex; internal set => _AppMutex = value; }

        protected override void OnStartup(StartupEventArgs e)
        {
            bool result = false;

            if (e.Args.Any(a => a.ToLowerInvariant() == NoMutexArg))
            {
                NoMutex = true;
            }

            // StartMutex returning false means another instance owns the mutex, so this process
            // only asks that instance to open a window through the pipe and exits without creating
            // DrariLixApp.
            if (!NoMutex && !StartMutex())
            {
                using (var pc = new PipeClient())
                {
                    // Blocks until the queued message has been taken by the pipe writer or the
                    // writer has stopped, so disposing the client does not drop it.
                    MultithreadingHelper.Synchronize(() => pc.OpenWindowAsync());
                }
                // close the app
                Shutdown();
                return;
            }

            try
            {
                GarnodexApp = new DrariLixApp();
                // Published through LxApp.Instance so the exception handlers and the pipe server
                // can reach it.
                LxApp.Instance = GarnodexApp;
                GarnodexApp.MutexCloseNeeded += GarnodexApp_MutexCloseNeeded; ;
                DispatcherUnhandledException += App_DispatcherUnhandledException;
                AppDomain.CurrentDomain.UnhandledException += App_UnhandledException;
                base.OnStartup(e);
                // From here the app closes only on an explicit Shutdown call, not when its last
                // window closes, so failed startup and the exception handlers shut it down
                // themselves.
                this.ShutdownMode = ShutdownMode.OnExplicitShutdown;
                DrariLixApp.WalkDictionary(Resources);
                // Both a false return and an exception leave result false, and the app shuts down
                // below.
                result = GarnodexApp.Startup(e.Args);
            }
            catch (Exception ex)
            {
                // If the DrariLixApp constructor itself threw, GarnodexApp is still null here and
                // the error goes to the diagnostics trace instead.
                if (GarnodexApp != null) GarnodexApp.TraceException(ex);
                else Trace.TraceError(ex.ToString());

            }
            if (result == false)
            {
                Shutdown();
                return;
            }

            // The pipe server starts only after a successful startup, so OpenWindow requests
            // arrive once LxApp.Instance is set.
            if (!NoMutex)
            {
                _PipeServer = new PipeServer();
            }
        }

        /// <summary>
        /// After this release, a newly started process can create the mutex again and run as a
        /// first instance.
        /// </summary>
        private void GarnodexApp_MutexCloseNeeded(object sender, EventArgs e)
        {
            if (!NoMutex)
            {
                CloseMutex();
            }
        }

        private void App_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            // Marking the exception handled keeps WPF from ending the application; the check at
            // the end of this handler decides whether to shut down.
            e.Handled = true;

            try
            {
                // telemetry
                var userId = LxApp.Instance?.UsersAndRights?.CurrentUser?.Id ?? GarnodexBaseConsts.AdminUserId;
                // The user id falls back to the admin id when any link of the chain is null; the
                // stack trace is cut to its first ten lines.
                GarnodexApp.Telemetry.Send("App", "DispatcherUnhandledException", userId, p =>
                {
                    p["type"] = e?.Exception?.GetType();
                    p["message"] = e?.Exception?.Message;
                    p["stacktrace"] = SplitStacktrace(e?.Exception);
                });

                // In server mode the exception is sent to the remote side instead of being shown
                // locally.
                if (GarnodexApp.RunMode.HasFlag(AppRunMode.AsServer))
                {
                    GarnodexApp.RemotingServer.Server.SendException(e.Exception);
                }
                else
                {
                    // The report runs on the dispatcher after a 250 ms delay, under a key built
                    // from the sender's hash code.
                    InvokeOnDispatcher.InvokeAfterDelay($"InvokeMessageBox:{(sender.GetHashCode())}", 250, () =>
                    {
                        if (e.Exception != null)
                        {
                            var type = e.Exception.GetType();
                            {
                                GarnodexApp.TraceException(e.Exception, "Unhandled Exception");
                                if (GarnodexApp.UserInteraction != null)
                                {
                                    // Resource-key and XAML parse failures get a notification;
                                    // every other type gets an error box.
                                    if (_NotificationExceptionTypes.Contains(e.Exception.GetType()))
                                    {
                                        GarnodexApp.UserInteraction.ShowErrorNotification(e.Exception);
                                    }
                                    else
                                    {
                                        GarnodexApp.UserInteraction.ShowErrorBox(e.Exception);
                                    }                                    
                                }
                                else
                                {
                                    // Without a UserInteraction service, a plain WPF message box
                                    // with the full exception text is used.
                                    MessageBox.Show(e.Exception.ToString(), GarnodexRes.UnhandledExceptionCaption, MessageBoxButton.OK, MessageBoxImage.Error);
                                }
                            }
                        }
                        else
                        {
                            GarnodexApp.TraceException(null, "Unknown Unhandled Exception");

                            if (GarnodexApp.UserInteraction != null)
                            {
                                GarnodexApp.UserInteraction.ShowMessageBox(GarnodexRes.UnhandledExceptionOccured, GarnodexRes.UnhandledExceptionCaption, MessageBoxButton.OK, LxMessageBoxImage.Error);
                            }
                            else
                            {
                                MessageBox.Show(GarnodexRes.UnhandledExceptionOccured, GarnodexRes.UnhandledExceptionCaption, MessageBoxButton.OK, MessageBoxImage.Error);
                            }
                        }
                    });
                }
            }
            catch (Exception) { }

            // This check runs even when the reporting above failed; because shutdown is explicit,
            // the app would otherwise stay alive without any main window.
            if (GarnodexApp.WindowManager == null || GarnodexApp.WindowManager.MainWindows.Count == 0)
            {
                GarnodexApp.ShutdownGracefully();
            }
        }


        /// <summary>
        /// Splits on LF and CRLF, drops empty lines and keeps at most ten trimmed lines; a 25-line
        /// trace gives 10 entries, a 3-line trace gives 3, and a null exception gives null.
        /// </summary>
        private string[] SplitStacktrace(Exception ex)
        {
            if (ex == null) { return null; }
            var stk = ex.StackTrace.Split(new[] { "\n", "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            var length = stk.Length <= 10 ? stk.Length : 10;
            var newstk = new string[length];
            for (int i = 0; i < newstk.Length; i++)
            {
                newstk[i] = stk[i]?.Trim();
            }
            return newstk;
        }

        /// <summary>
        /// AppDomain-level counterpart of the dispatcher handler; ExceptionObject need not be an
        /// Exception, so each step checks its type.
        /// </summary>
        private void App_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                // telemetry
                var userId = LxApp.Instance?.UsersAndRights?.CurrentUser?.Id ?? GarnodexBaseConsts.AdminUserId;
                GarnodexApp.Telemetry.Send("App", "UnhandledException", userId, p =>
                {
                    p["type"] = e?.ExceptionObject?.GetType();
                    if (e?.ExceptionObject is Exception ex)
                    {
                        p["message"] = ex.Message;
                        p["stacktrace"] = SplitStacktrace(ex);
                    }
                });

                if (GarnodexApp.RunMode.HasFlag(AppRunMode.AsServer)) // Send Exception to Remote
                {
                    // An object that is not an Exception becomes null through the as cast.
                    GarnodexApp.RemotingServer.Server.SendException(e.ExceptionObject as Exception);
                }
                else
                {

                    // Tracing uses the exception when there is one, otherwise the object's text,
                    // otherwise a fixed message.
                    if (e.ExceptionObject != null && e.ExceptionObject is Exception)
                    {
                        GarnodexApp.TraceException(e.ExceptionObject as Exception, "Unhandled Exception");
                    }
                    else if (e.ExceptionObject != null)
                    {
                        GarnodexApp.TraceException(null, e.ExceptionObject.ToString());
                    }
                    else
                    {
                        GarnodexApp.TraceException(null, "Unknown Unhandled Exception");
                    }
                    if (GarnodexApp.UserInteraction != null)
                    {
                        if (e.ExceptionObject != null && e.ExceptionObject is Exception ex)
                        {
                            if (_NotificationExceptionTypes.Contains(ex.GetType()))
                            {
                                GarnodexApp.UserInteraction.ShowErrorNotification(ex);
                            }
                            else
                            {
                                GarnodexApp.UserInteraction.ShowErrorBox(ex);
                            }
                        }
                        else
                        {
                            GarnodexApp.UserInteraction.ShowMessageBox(GarnodexRes.UnhandledExceptionOccured, GarnodexRes.UnhandledExceptionCaption, MessageBoxButton.OK, LxMessageBoxImage.Error);
                        }
                    }
                    else
                    {
                        if (e.ExceptionObject != null && e.ExceptionObject is Exception ex)
                        {
                            MessageBox.Show(ex.ToString(), GarnodexRes.UnhandledExceptionCaption, MessageBoxButton.OK, MessageBoxImage.Error);
                        }
                        else
                        {
                            MessageBox.Show(GarnodexRes.UnhandledExceptionOccured, GarnodexRes.UnhandledExceptionCaption, MessageBoxButton.OK, MessageBoxImage.Error);
                        }
                    }
                }
            }
            catch (Exception) { }
            // Same shutdown check as in the dispatcher handler.
            if (GarnodexApp.WindowManager == null || GarnodexApp.WindowManager.MainWindows.Count == 0)
            {
                GarnodexApp.ShutdownGracefully();
            }
        }

        /// <summary>
        /// The pipe server is disposed first, which stops its listening loop before the mutex is
        /// released.
        /// </summary>
        protected override void OnExit(ExitEventArgs e)
        {
            _PipeServer?.Dispose();
            if (!NoMutex)
            {
                CloseMutex();
            }
            base.OnExit(e);
        }

        /// <summary>
        /// Returns true only for the process that created the mutex; that process owns it because
        /// initiallyOwned is true.
        /// </summary>
        private bool StartMutex()
        {
            bool createNew;


            var mid = MutexId.ToString("N");
            AppMutex = new Mutex(true, mid, out createNew);
            // Another instance holds the mutex, so the first other process with the same name is
            // brought to the front and sent this command line.
            if (AppMutex != null && !createNew)
            {
                var currentprocess = Process.GetCurrentProcess();

                var runningProcesses = Process.GetProcessesByName(currentprocess.ProcessName);
                foreach (var process in runningProcesses)
                {
                    if (process.Id != currentprocess.Id)
                    {
                        var hwnd = process.MainWindowHandle;

                        // If it cannot be brought to the front, nothing is posted to it.
                        if (!process.BringToFront())
                        {
                            break;
                        }

                        // The command line is stored as a global atom, and the atom's id is posted
                        // as wParam with WM_USER + 1 to the other process's main window.
                        var result = AtomsHelper.GlobalAddAtom(Environment.CommandLine);

                        AtomsHelper.PostMessage(hwnd, AtomsHelper.WM_USER + 1, new IntPtr(result), IntPtr.Zero);

                        // Bereits eine ausführende Instanz vorhanden
                        break;
                    }
                }
            }
            if (!createNew)
            {
                // Folgeinstanz deshalb Mutex entfernen
                AppMutex = null;
            }
            return createNew;

        }

        /// <summary>
        /// ReleaseMutex must run on the thread that owns the mutex, and any exception here is
        /// swallowed; clearing AppMutex makes a second call, such as OnExit after MutexCloseNeeded,
        /// do nothing.
        /// </summary>
        private void CloseMutex()
        {
            try
            {
                if (AppMutex != null)
                {
                    AppMutex.ReleaseMutex();
                    AppMutex.Close();
                    AppMutex.Dispose();
                    AppMutex = null;
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
