/*
 * Writes a DatabaseMaintenance object as XML into the local application data directory and later
 * reads it back to run its entries one after another. RunMaintenanceFile builds a task that loads
 * the file, chains each entry's task to the next through continuations, tracks progress on one bar
 * and deletes the file. RunNextTask decides at each step whether to stop on failure, start the
 * next entry or report completion.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System.Runtime.Serialization;
using Garnodex.Resources;
using System.Windows;
using Garnodex.Helpers;

namespace Garnodex.DatabaseManagement.Utilities
{
    public static class Maintenance
    {
        private static string _MaintenanceFilePath;

        public static string CreateMaintenanceFile(DatabaseMaintenance maintenance)
        {
            // The GUID in N format is 32 hex digits without hyphens, giving a new name on each
            // call. Only the bare file name is returned, and RunMaintenanceFile resolves such
            // names against the same directory.
            string fileName = Path.Combine(LxApp.Instance.LocalAppDataDir, Guid.NewGuid().ToString("N") + ".xml");

            var serializer = new DataContractSerializer(typeof(DatabaseMaintenance));
            using (var stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                serializer.WriteObject(stream, maintenance);
            }

            return Path.GetFileName(fileName);
        }

        public static string MaintenanceFilePath
        {
            get { return _MaintenanceFilePath; }
            set { _MaintenanceFilePath = value; }
        }

        public static Task RunMaintenanceFile(string filePath, bool start)
        {
            // The bar is created on the calling thread before the task exists; Max and Pos are
            // placeholders until the entry count is known. With start false, the caller must start
            // the returned task.
            var pbar = LxApp.Instance.ProgressInformation.CreateProgressBar();
            pbar.Max = 1;
            pbar.Pos = 0;
            pbar.Text = GarnodexRes.DbMaintenanceProgressText;

            var task = new Task(() =>
            {
                // A path that does not exist as given is taken as relative to LocalAppDataDir; a
                // rooted path comes back unchanged from Path.Combine.
                if (!File.Exists(filePath))
                {
                    filePath = Path.Combine(LxApp.Instance.LocalAppDataDir, filePath);
                }

                var serializer = new DataContractSerializer(typeof(DatabaseMaintenance));

                DatabaseMaintenance maintenance;
                using (var stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    maintenance = serializer.ReadObject(stream) as DatabaseMaintenance;
                }

                Thread.Sleep(5000);

                Task firstTask = null;
                Task currentTask = null;

                pbar.Max = maintenance.Entries.Count;

                // Each continuation is attached before anything runs, and Run(false) must give an
                // unstarted task because RunSynchronously is used on it. Example with entries A, B
                // and C: A finishing runs B, B runs C, and C's continuation passes null to close
                // the bar; Pos goes from 0 to 3. The entry captured in each lambda is the one
                // being started next.
                foreach (DatabaseMaintenanceEntry entry in maintenance.Entries)
                {
                    var newTask = entry.Run(false);
                    if (firstTask == null)
                        firstTask = newTask;

                    if (currentTask != null)
                    {
                        currentTask.ContinueWith(t => 
                        {
                            pbar.Pos++;
                            RunNextTask(t, newTask, entry.HasOwnProgressDialog, pbar);
                        });
                    }

                    currentTask = newTask;
                }

                if (currentTask != null)
                {
                    currentTask.ContinueWith((t) =>
                    {
                        pbar.Pos++;
                        RunNextTask(t, null, false, pbar);
                    });
                }

                // Runs the first entry inline. Later entries are started from continuations, so
                // the file may be deleted before the chain ends; the progress bar is closed where
                // the chain ends. If there are no entries, nothing runs and no finished message
                // appears.
                if (firstTask != null)
                    firstTask.RunSynchronously();
                else
                    pbar.Close();

                File.Delete(filePath);
            });

            if (start)
                task.Start();

            return task;
        }

        private static void RunNextTask(Task task, Task nextTask, bool hasOwnProgressDialog, IProgressBar pgb)
        {
            // A faulted step closes the bar and shows its messages; the next task never starts, so
            // the rest of the chain stops.
            if (task.IsFaulted)
            {
                if (pgb != null)
                    pgb.Close();
				LxApp.Instance.UserInteraction.ShowWarningBox(String.Format(GarnodexRes.DbMaintenanceEntryFailedP1, ExceptionMessageHelper.GetAllMessages(task.Exception)));
            }
            else
            {
                if (nextTask != null)
                {
                    // When the next entry has its own progress dialog, the shared bar is hidden
                    // while that entry runs on this continuation thread, then shown modally again.
                    if (hasOwnProgressDialog && pgb != null)
						pgb.Hide();

                    nextTask.RunSynchronously();

                    if (hasOwnProgressDialog && pgb != null)
						pgb.ShowModal();
                }
                else
                {
                    if (pgb != null)
                        pgb.Close();
                    LxApp.Instance.UserInteraction.ShowMessageBox(GarnodexRes.DbMaintenanceFinishedText, GarnodexRes.DbMaintenanceFinishedCaption, MessageBoxButton.OK);
                }
            }
        }
    }
}
