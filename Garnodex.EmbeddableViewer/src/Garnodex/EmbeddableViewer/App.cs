namespace Garnodex.EmbeddableViewer
{
    using System.Windows;

    /// <summary>
    /// The viewer program's WPF application. The host opens and closes the viewer windows, so closing the last one does
    /// not end the program; it ends when the host sends ShutdownViewerProcess.
    /// </summary>
    public class App : Application
    {
        public App()
        {
            ShutdownMode = ShutdownMode.OnExplicitShutdown;
        }
    }
}
