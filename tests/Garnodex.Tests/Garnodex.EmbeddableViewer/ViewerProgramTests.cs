/*
 * Checks how the embeddable viewer program starts: ReadArguments accepts only a pipe name followed
 * by a numeric process id, and a ViewerManager built after those arguments are read reports
 * ViewerReady to a NetPipeServer of that name and raises ShutdownRequested when the server sends
 * ShutdownViewerProcess.
 */
extern alias embeddableviewer;
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using Garnodex.Controls.EmbeddedViewer.Messages;
using Garnodex.IPC.NetPipe;
using Xunit;
using Program = embeddableviewer::Garnodex.EmbeddableViewer.Program;
using ViewerManager = embeddableviewer::Garnodex.EmbeddableViewer.ViewerManager;

namespace Garnodex.Tests.EmbeddableViewer
{
    // The viewer windows are WPF (Windows only); what runs here is the program's start: its arguments and its pipe.
    public class ViewerProgramTests
    {
        /// <summary>
        /// Task.WhenAny returns whichever task ends first, so if the delay wins, Assert.Same fails
        /// after twenty seconds instead of the test hanging; awaiting the task again rethrows any
        /// exception it ended with.
        /// </summary>
        static async Task Within(Task task)
        {
            Assert.Same(task, await Task.WhenAny(task, Task.Delay(TimeSpan.FromSeconds(20))));
            await task;
        }

        [Fact]
        public void ArgumentsNameTheHostPipeAndProcess()
        {
            // Fewer than two arguments, or a second argument that is not a number, are refused.
            Assert.False(Program.ReadArguments(new string[0]));
            Assert.False(Program.ReadArguments(new[] { "viewerhost" }));
            Assert.False(Program.ReadArguments(new[] { "viewerhost", "abc" }));

            Assert.True(Program.ReadArguments(new[] { "viewerhost", "4711" }));
            Assert.Equal("viewerhost", Program.PipeName);
            Assert.Equal(4711, Program.ProcessId);
        }

        [Fact]
        public async Task ViewerReportsReadyOnTheHostPipeAndHearsTheShutdown()
        {
            // the host's side as ViewerConnector (Garnodex.Controls) serves it
            var name = "viewertest" + Guid.NewGuid().ToString("N");
            // TrySetResult is used because ViewerReady may arrive more than once, and a second
            // SetResult would throw.
            var ready = new TaskCompletionSource<bool>();
            using (var host = new NetPipeServer<BaseViewerMessage>(name))
            {
                host.RegisterHandler<ViewerReady>(m => ready.TrySetResult(true));
                host.Start();
                // The unique pipe name and this test process's own id are given as the host pipe
                // and process.
                Assert.True(Program.ReadArguments(new[] { name, Process.GetCurrentProcess().Id.ToString() }));

                using (var viewer = new ViewerManager())
                {
                    var shutdown = new TaskCompletionSource<bool>();
                    viewer.ShutdownRequested += () => shutdown.TrySetResult(true);
                    await Within(ready.Task);

                    // Completing SendAsync only shows that the message went out; the shutdown task
                    // shows that the viewer received it.
                    await Within(host.SendAsync(new ShutdownViewerProcess()));
                    await Within(shutdown.Task);
                }
            }
        }
    }
}
