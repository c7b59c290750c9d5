using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System.Windows.Threading;
using LxRes = Garnodex.Resources.GarnodexRes;

namespace Garnodex.DatabaseManagement
{
    /// <summary>
    /// This class connects giving the user a progress bar while scripts are executed. This is done by blocking
    /// the main thread which stays busy processing messages that are created by the main window. The work
    /// that is done with the execution of the scripts, is done by a parallel task. After the task is done,
    /// messages are again allowed to be processed by the main window. This is the control which contains the
    /// communication between the parallel task and the main thread.
    /// </summary>
    public class ScriptExecutionFeedback
    {
        private IObjectAccess _OP;

        /// <summary>
        /// Creates a new feedback instance.
        /// </summary>
        /// <param name="op">The great IObjectAccess.</param>
        public ScriptExecutionFeedback(IObjectAccess op)
        {
            _OP = op;
        }

        /// <summary>
        /// Shows that feedback.
        /// </summary>
        /// <param name="message">A message that is provided, if something is not ok.</param>
        /// <returns>TRUE, if everything is ok.</returns>
        public bool Execute(out string message)
        {
            bool ok = false;

            var bar = LxApp.Instance.ProgressInformation.CreateProgressBar();
            bar.Text = LxRes.ScriptsExecuting;
            var frame = new DispatcherFrame();
            bar.ShowModal();
            string submessage = null;

            // The continuation runs whether Migrate returns or throws, so the bar always closes
            // and the loop always ends. On a throw, ok stays false.
            System.Threading.Tasks.Task.Factory.StartNew(() => ok = _OP.Migrate(bar, out submessage)).ContinueWith((t) =>
            {
                bar.Close();
                frame.Continue = false;
            });

            // Runs a nested message loop so the window keeps processing messages while this call
            // waits. It returns only once the continuation sets Continue to false.
            Dispatcher.PushFrame(frame);
            // Read only after the frame ends, when the task has already finished.
            message = submessage;
            return ok;
        }
    }
}
