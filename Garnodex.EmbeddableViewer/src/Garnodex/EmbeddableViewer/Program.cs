namespace Garnodex.EmbeddableViewer
{
    using System;
    using Garnodex.Helpers;

    /// <summary>
    /// Entry point of the viewer program. The host (ViewerConnector in Garnodex.Controls) starts it as
    /// "Garnodex.EmbeddableViewer.exe &lt;pipe name&gt; &lt;host process id&gt;" and serves the pipe
    /// "garnodex.&lt;pipe name&gt;.&lt;host process id&gt;"; ViewerManager connects to it, sends ViewerReady and answers the
    /// host's requests until the host sends ShutdownViewerProcess.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Name of the host's pipe server (the first argument).
        /// </summary>
        internal static string PipeName { get; private set; }

        /// <summary>
        /// Process id of the host (the second argument); part of the host's pipe name.
        /// </summary>
        internal static int ProcessId { get; private set; }

        [STAThread]
        public static int Main(string[] args)
        {
            if (!ReadArguments(args))
            {
                Console.Error.WriteLine("Usage: Garnodex.EmbeddableViewer.exe <pipe name> <host process id>");
                return 1;
            }

            // The application exists before the manager, so the pipe handlers find its dispatcher.
            var app = new App();
            using (var manager = new ViewerManager())
            {
                manager.ShutdownRequested += () => InvokeOnDispatcher.BeginInvoke(app.Shutdown);
                return app.Run();
            }
        }

        /// <summary>
        /// Reads the pipe name and the host's process id; false when one is missing or the id is no number.
        /// </summary>
        internal static bool ReadArguments(string[] args)
        {
            if (args == null || args.Length < 2 || string.IsNullOrWhiteSpace(args[0]) || !int.TryParse(args[1], out int processId))
            {
                return false;
            }

            PipeName = args[0];
            ProcessId = processId;
            return true;
        }
    }
}
