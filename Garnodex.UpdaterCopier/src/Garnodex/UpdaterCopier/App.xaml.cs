/*
 * Starts the WPF copier application. It parses command-line switches in OnStartup and then follows
 * one of two paths. In setup mode it runs the updater executable, waits for it, and loads the copy
 * data file the updater leaves in TempDirectory. With a plain file argument it loads that file
 * directly. Either way it creates MainWindow with MainWindowVm, then starts the work silently or
 * shows the window. The loaded CopyData, paths and flags are held in static properties readable
 * from anywhere. Unhandled exceptions are written to a timestamped file under local app data,
 * shown unless in silent mode, and end the application with ExitCodeError.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.IO;

namespace Garnodex.UpdaterCopier
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        private const string GarnodexPath = "Garnodex";

        /// <summary>
        /// In setup mode this file's presence in TempDirectory after the updater exits is what
        /// starts copying.
        /// </summary>
        public const string CopyDataFile = "copydata.info";
        public const string UpdaterFileName = "Garnodex.Updater.exe";

        protected const string ArgModeLong = "--mode";
        protected const string ArgModeShort = "/m";
        protected const string ArgConfigLong = "--config";
        protected const string ArgConfigShort = "/c";
        protected const string ArgTargetLong = "--target";
        protected const string ArgTargetShort = "/t";
        protected const string ArgUpdaterDirLong = "--updaterdir";
        protected const string ArgUpdaterDirShort = "/u";
        protected const string ArgSetupTempDirShort = "/s";
        protected const string ArgSetupTempDirLong = "--setuptempdir";

        /// <summary>
        /// This class itself passes only ExitCodeError and ExitCodeErrorArguments to Shutdown. In
        /// setup mode it also passes on the updater's own exit code.
        /// </summary>
        public const int ExitCodeOk = 0;
        public const int ExitCodeOkRestart = 100;
        public const int ExitCodeCancelled = 200;
        public const int ExitCodeError = 500;
        public const int ExitCodeErrorArguments = 600;

        private static string _ApplicationDirectory;
        private static string _UserLocalAppDataDirectory;
        private static string _CopyDataPath;
        private static string _TempDirectory;
        private static CopyData _CopyData;
        private static bool _SilentMode;
        private static RunMode _Mode;
        private static string _UpdaterDirectory;
        private static string _SetupTempDirectory;

        public static string ApplicationDirectory
        {
            get { return App._ApplicationDirectory; }
            protected set { App._ApplicationDirectory = value; }
        }

        public static string UserLocalAppDataDirectory
        {
            get { return App._UserLocalAppDataDirectory; }
            protected set { App._UserLocalAppDataDirectory = value; }
        }

        public static string CopyDataPath
        {
            get { return App._CopyDataPath; }
            protected set { App._CopyDataPath = value; }
        }

        public static string TempDirectory
        {
            get { return App._TempDirectory; }
            protected set { App._TempDirectory = value; }
        }

        public static CopyData CopyData
        {
            get { return App._CopyData; }
            protected set { App._CopyData = value; }
        }

        public static bool SilentMode
        {
            get { return App._SilentMode; }
            protected set { App._SilentMode = value; }
        }

        public static RunMode Mode
        {
            get { return App._Mode; }
            protected set { App._Mode = value; }
        }

        /// <summary>
        /// Falls back to ApplicationDirectory when no /u switch supplied a non-empty value.
        /// </summary>
        public static string UpdaterDirectory
        {
            get {
                if (!String.IsNullOrEmpty(_UpdaterDirectory)) {
                    return _UpdaterDirectory;
                }
                return _ApplicationDirectory;
            }
            protected set { App._UpdaterDirectory = value; }
        }

        public static string SetupTempDirectory
        {
            get { return App._SetupTempDirectory; }
            protected set { App._SetupTempDirectory = value; }
        }


        /// <summary>
        /// Calls to this method are compiled only when the AttachDebugger symbol is defined.
        /// </summary>
        [System.Diagnostics.Conditional("AttachDebugger")]
        private void DebugBreak()
        {
            if (!Debugger.IsAttached)
            {
                Debugger.Launch();
                if (Debugger.IsAttached) Debugger.Break();
            }
        }

		/// <summary>
		/// Both exception handlers are attached before any parsing or file work, so failures during
		/// startup are reported too.
		/// </summary>
		protected override void OnStartup(StartupEventArgs e)
		{
			base.OnStartup(e);
			this.DispatcherUnhandledException += App_DispatcherUnhandledException;
			AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

			// The Create option creates the local application data folder if it is missing; the
			// Garnodex subfolder is created only when an exception is written.
			UserLocalAppDataDirectory = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData, System.Environment.SpecialFolderOption.Create), GarnodexPath);

			// Default für die Windows-Schriftart setzen

			TextElement.FontFamilyProperty.OverrideMetadata(typeof(TextElement), new FrameworkPropertyMetadata(new FontFamily("Lucida Sans")));
			// OverrideMetadata changes the default font for every TextElement and TextBlock in the
			// process; WPF throws if it is called a second time for the same type.
			TextBlock.FontFamilyProperty.OverrideMetadata(typeof(TextBlock), new FrameworkPropertyMetadata(new FontFamily("Lucida Sans")));

			Uri uri = new Uri(System.Reflection.Assembly.GetEntryAssembly().CodeBase);
			App.ApplicationDirectory = Path.GetDirectoryName(uri.GetComponents(UriComponents.Path, UriFormat.Unescaped));
			TempDirectory = Path.Combine(Path.GetTempPath(), GarnodexPath, "Updater");

			//param Filename
			string argFilename = null;
			string configFile = null;
			string targetDir = null;

			bool foundMode = false;
			bool foundFilename = false;
			bool foundConfigFile = false;
			bool foundTargetDirectory = false;
			bool foundUpdaterDirectory = false;
			bool foundSetupTempDir = false;

			Trace.TraceInformation("Fetching Commandline Parameters");

			// Each switch is recognized once and consumes the following argument as its value.
			// Mode, config and target switches are recognized only until a filename has been
			// taken. For example, "copy.info /m SS" takes copy.info as the filename and ignores
			// "/m SS", so Mode stays at its default.
			for (int i = 0; i < e.Args.Length; i++)
			{
				if (!foundMode && !foundFilename)
				{
					if (String.Equals(e.Args[i], ArgModeLong, StringComparison.InvariantCultureIgnoreCase) ||
					   String.Equals(e.Args[i], ArgModeShort, StringComparison.InvariantCultureIgnoreCase))
					{
						// A switch given as the last argument has no value and is skipped.
						if (i + 1 >= e.Args.Length)
							continue;
						foundMode = true;
						++i;
						// Values are case-insensitive; anything other than SS or SI leaves Mode
						// unchanged but still marks the mode switch as found.
						var mode = e.Args[i].ToUpperInvariant();
						if (mode == "SS")
						{
							App.Mode = RunMode.SetupSilent;
						}
						else if (mode == "SI")
						{
							App.Mode = RunMode.SetupInteractive;
						}
						if (App.Mode != RunMode.Unknown)
						{
							Trace.TraceInformation("Mode {0} set by Command Line Argument", App.Mode);
						}
						continue;
					}
				}
				if (!foundConfigFile && !foundFilename)
				{
					if (String.Equals(e.Args[i], ArgConfigLong, StringComparison.InvariantCultureIgnoreCase) ||
						String.Equals(e.Args[i], ArgConfigShort, StringComparison.InvariantCultureIgnoreCase))
					{
						if (i + 1 >= e.Args.Length)
							continue;
						foundConfigFile = true;
						++i;
						configFile = e.Args[i];
						Trace.TraceInformation("Config-File {0} set by Command Line Argument", configFile);
						continue;
					}
				}
				if (!foundTargetDirectory && !foundFilename)
				{
					if (String.Equals(e.Args[i], ArgTargetLong, StringComparison.InvariantCultureIgnoreCase) ||
						String.Equals(e.Args[i], ArgTargetShort, StringComparison.InvariantCultureIgnoreCase))
					{
						if (i + 1 >= e.Args.Length)
							continue;
						foundTargetDirectory = true;
						++i;
						targetDir = e.Args[i];
						Trace.TraceInformation("Target {0} set by Command Line Argument", targetDir);
						continue;
					}
				}
				if (!foundUpdaterDirectory)
				{
					if (String.Equals(e.Args[i], ArgUpdaterDirLong, StringComparison.InvariantCultureIgnoreCase) ||
						String.Equals(e.Args[i], ArgUpdaterDirShort, StringComparison.InvariantCultureIgnoreCase))
					{
						if (i + 1 >= e.Args.Length)
							continue;
						foundUpdaterDirectory = true;
						++i;
						UpdaterDirectory = e.Args[i];
						Trace.TraceInformation("UpdaterDirectory {0} set by Command Line Argument", UpdaterDirectory);
						continue;
					}
				}
				if (!foundSetupTempDir)
				{
					// SetupTempDirectory
					if (String.Equals(e.Args[i], ArgSetupTempDirLong, StringComparison.InvariantCultureIgnoreCase) ||
						String.Equals(e.Args[i], ArgSetupTempDirShort, StringComparison.InvariantCultureIgnoreCase))
					{
						if (i + 1 >= e.Args.Length)
							continue;
						foundSetupTempDir = true;
						++i;
						SetupTempDirectory = e.Args[i];
						Trace.TraceInformation("SetupTempDirectory {0} set by Command Line Argument", SetupTempDirectory);
						continue;
					}
				}
				// A bare argument becomes the filename only if no config, mode, setup-temp or
				// updater-dir switch came before it. A target switch does not block it.
				if (!foundConfigFile && !foundMode && !foundFilename && !foundSetupTempDir && !foundUpdaterDirectory)
				{
					argFilename = e.Args[i];
					foundFilename = true;
				}
			}

			Trace.TraceInformation("Mode: {0}", Mode);

			// In setup mode the updater decides what to copy. A stale copy data file is deleted
			// first so that, after the updater exits, an existing file can only come from this
			// run.
			if (Mode == RunMode.SetupInteractive || Mode == RunMode.SetupSilent)
			{
				if (!Directory.Exists(TempDirectory))
				{
					Directory.CreateDirectory(TempDirectory);
				}
				CopyDataPath = System.IO.Path.Combine(TempDirectory, CopyDataFile);
				if (File.Exists(CopyDataPath))
				{
					File.Delete(CopyDataPath);
				}

				//start Updater
				SilentMode = Mode == RunMode.SetupSilent;
				
				// The /u value is used only to locate the updater and is not passed on; the other
				// values are quoted so paths with spaces or quotes survive as single arguments.
				var arg = String.Format("/m {0}", (Mode == RunMode.SetupSilent ? "SS" : "SI"));
				if (!String.IsNullOrEmpty(targetDir))
				{
					arg += String.Format(" /t {0}", QuoteArgument(targetDir));
				}
				if (!String.IsNullOrEmpty(SetupTempDirectory))
				{
					arg += String.Format(" /s {0}", QuoteArgument(SetupTempDirectory));
				}
				if (!String.IsNullOrEmpty(configFile))
				{
					arg += String.Format(" /c {0}", QuoteArgument(configFile));
				}
				
				// WaitForExit blocks the startup thread, so no window appears until the updater
				// has finished.
				var process = Process.Start(new ProcessStartInfo(Path.Combine(UpdaterDirectory, UpdaterFileName), arg) { UseShellExecute = false, });
				process.WaitForExit();

				// Copying starts only on exit code 0 with the file present. Otherwise the
				// application exits with the updater's code, which is 0 when it succeeded but
				// wrote no file.
				if (process.ExitCode == 0 && File.Exists(CopyDataPath))
				{
					// Start Copying
					Trace.TraceInformation("Start Copy");
					CopyData = CopyData.Load(CopyDataPath);
					var window = new MainWindow();
					this.MainWindow = window;
					var model = new MainWindowVm(window);

					// In silent mode the window is never shown and the view model starts the work
					// directly.
					if (SilentMode)
					{
						model.StartWorkingTask();
					}
					else
					{
						window.Show();
					}
				}
				else {
					Trace.TraceInformation("App.Current.Shutdown({0})", process.ExitCode);
					Shutdown(process.ExitCode);
				}
			}
			else if (foundFilename && !string.IsNullOrWhiteSpace(argFilename) && File.Exists(argFilename))
			{
				// When a file is passed directly, silent mode comes from the file itself rather
				// than from a switch.
				CopyDataPath = argFilename;
				CopyData = CopyData.Load(CopyDataPath);
				SilentMode = CopyData.IsSilentMode;
				var window = new MainWindow();
				this.MainWindow = window;
				var model = new MainWindowVm(window);

				if (SilentMode)
				{
					model.StartWorkingTask();
				}
				else
				{
					window.Show();
				}
			}
			else
			{
				// Reached when no setup mode was given and the filename argument is missing, blank
				// or not an existing file.
				Shutdown(ExitCodeErrorArguments);
			}
		}

		/// <summary>
		/// Wraps value in double quotes following the Windows command-line parsing convention.
		/// Backslashes stay literal unless they precede a quote; before an embedded quote they are
		/// doubled and one more is added. Trailing backslashes are doubled so they cannot escape
		/// the closing quote. For example, C:\Temp\ becomes "C:\Temp\\" and a"b becomes "a\"b".
		/// </summary>
		private static string QuoteArgument(string value)
		{
			var builder = new StringBuilder("\"");
			int backslashes = 0;
			foreach (char c in value)
			{
				if (c == '\\')
				{
					backslashes++;
					continue;
				}
				if (c == '"')
				{
					builder.Append('\\', backslashes * 2 + 1);
				}
				else
				{
					builder.Append('\\', backslashes);
				}
				backslashes = 0;
				builder.Append(c);
			}
			builder.Append('\\', backslashes * 2);
			builder.Append('"');
			return builder.ToString();
		}

		/// <summary>
		/// Writes to updater_exception_ followed by the date and time in the pattern
		/// yyMMdd_hhmmss_fff (hh is the 12-hour clock), and FileMode.Create overwrites a file of
		/// the same name. Errors are only traced, because this is called from within the exception
		/// handlers.
		/// </summary>
		public static void WriteExceptionToLocalAppDataDir(string text)
		{
			try
			{
				if (!Directory.Exists(UserLocalAppDataDirectory))
				{
					Directory.CreateDirectory(UserLocalAppDataDirectory);
				}
				using (FileStream stream = new FileStream(
								  Path.Combine(UserLocalAppDataDirectory,
								  String.Format("updater_exception_{0:yyMMdd_hhmmss_fff}.txt", DateTime.Now)),
								  FileMode.Create, FileAccess.Write
								  )
					)
				{
					// Flushing the writer moves its buffered text into the stream before the using
					// block closes the stream.
					StreamWriter writer = new StreamWriter(stream);
					writer.WriteLine(text);
					writer.Flush();
					stream.Flush();
				}
			}
			catch (Exception e)
			{
				Trace.TraceError(e.ToString());
			}
		}

		/// <summary>
		/// ExceptionObject may be something other than an Exception; in that case the message falls
		/// back to a fixed text. The icon is Hand when the runtime is terminating and Exclamation
		/// otherwise. The box is skipped in silent mode so unattended runs do not wait for input.
		/// </summary>
		private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
		{
			string msg = null;
			if (e != null && e.ExceptionObject != null)
			{
				WriteExceptionToLocalAppDataDir(e.ExceptionObject.ToString());
			}
			if (e.ExceptionObject != null && e.ExceptionObject is Exception)
			{
				Exception ex = e.ExceptionObject as Exception;
				msg = ex.Message;
				Trace.TraceError(ex.ToString());
			}
			else
			{
				Trace.TraceError("Unknown Exception");
			}
			if (String.IsNullOrEmpty(msg))
			{
				msg = "Unbekannte Ausnahme";
			}
			MessageBoxImage mi;
			if (e.IsTerminating)
			{
				mi = MessageBoxImage.Hand;// Error;
			}
			else
			{
				mi = MessageBoxImage.Exclamation;// Warning;
			}
			if (!SilentMode)
			{
				MessageBox.Show(msg, "Unbehandelte Ausnahme", MessageBoxButton.OK, mi);
			}
			Shutdown(ExitCodeError);
		}

		/// <summary>
		/// Marking the exception handled stops WPF from ending the process itself; the handler then
		/// records it, shows it unless in silent mode, and shuts down with ExitCodeError.
		/// </summary>
		private void App_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
		{
			Trace.TraceError(e.Exception.ToString());
			e.Handled = true;
			if (e != null && e.Exception != null)
			{
				WriteExceptionToLocalAppDataDir(e.Exception.ToString());
			}
			if (!SilentMode)
			{
				MessageBox.Show(e.Exception.Message, "Unbehandelte Ausnahme", MessageBoxButton.OK, MessageBoxImage.Exclamation);
			}
			Shutdown(ExitCodeError);
		}
	}
}
