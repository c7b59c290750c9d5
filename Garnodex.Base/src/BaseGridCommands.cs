/*
 * Static handlers for grid commands, each taking the selected object ids and an optional
 * parameter. The open commands pass the parameter to navigation as back-to info. Restore and
 * irrevocable delete act on each id directly. Move, delete and the viewed markers hand the ids to
 * user interaction and block until its completion callback sets a flag. Destroy asks for
 * confirmation, then clears files, revisions and objects on a background task with a progress bar
 * while the caller waits, and afterwards reports how many objects failed. OpenXmlGridCommand saves
 * each object's XML to the temp directory and opens it through the shell.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Xml.Linq;
using Garnodex.Base.Resources;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;


namespace Garnodex.Base
{
    public static class BaseGridCommands
    {

        public static void OpenGridCommand(IEnumerable<LxId> lxIds, object optionalParameter)
        {
            // The `as` cast yields null for any parameter that is not a BackToInfo, so the objects
            // still open, just without back info.
            var bti = optionalParameter as BackToInfo;

            // The false flag is the only difference from OpenTabGridCommand, which passes true.
            LxApp.Instance.Navigation.OpenObjects(lxIds, false, bti);
        }

        
        public static void RestoreGridCommand(IEnumerable<LxId> lxIds, object optionalParameter)
        {
            foreach (LxId lxId in lxIds)
            {
                LxApp.Instance.ObjectAccess.ReactivateObject(lxId);
            }
        }
        

        public static void DeleteIrrevocablyGridCommand(IEnumerable<LxId> lxIds, object optionalParameter)
        {
            foreach (LxId lxId in lxIds)
            {
                // Unlike DestroyGridCommand, this step asks no confirmation and does not clear
                // files or delete revisions first.
                LxApp.Instance.ObjectAccess.DeleteObjectIrrevocably(lxId, DependentObjects.RevisionsRelations);
            }
        }


        public static void DestroyGridCommand(IEnumerable<LxId> lxIds, object optionalParameter)
        {
            // elems picks the message form: 3 ids give DestroyMessageP1 formatted with 3, while 1
            // id, or 0, give DestroySingleMessage.
            int elems = lxIds.Count();
            var index = 0;

            var result = LxApp.Instance.UserInteraction.ShowMessageBox(
                string.Format(elems > 1 
                                  ? BaseRes.DestroyMessageP1
                                  : BaseRes.DestroySingleMessage, 
                              elems),
                              BaseRes.DestroyCaption,
                              MessageBoxButton.YesNo,
                              LxMessageBoxImage.Question);
            // Any answer other than Yes returns before anything is touched.
            if (result != MessageBoxResult.Yes)
                return;

            var failCount = 0;
            var done = false;

            #pragma warning disable CS4014 // Da aktueller Aufruf nicht abgewartet wird, wird die Ausführung der aktuellen Methode fortgesetzt, bevor der Aufruf abgeschlossen ist.
            // The destruction runs on a task, and the calling thread holds at the WaitWhile below
            // until the task sets done.
            Task.Factory.StartNew(() =>
                                      {
                                          var progress = LxApp.Instance.ProgressInformation.CreateProgressBar();
                                          progress.Max = elems;
                                          progress.Show();
                                          progress.Text = BaseRes.DestroyProgressStartText;

                                          try
                                          {
                                              // The per-object order is clear files, then delete
                                              // revisions, then delete the object. An exception at
                                              // any step increments failCount and the loop goes on
                                              // with the next id.
                                              foreach (LxId lxId in lxIds)
                                              {
                                                  try
                                                  {
                                                      LxFileOperator.ClearFiles(LxApp.Instance.ObjectAccess.GetObject(lxId), true);
                                                      var revisions = LxApp.Instance.ObjectAccess.GetRevisions(lxId);
                                                      LxApp.Instance.ObjectAccess.DeleteRevisions(revisions);
                                                      LxApp.Instance.ObjectAccess.DeleteObjectIrrevocably(lxId, DependentObjects.RevisionsRelations);
                                                  }
                                                  #pragma warning disable CS0168 // Die Variable ist deklariert, wird aber nie verwendet
                                                  catch(Exception ex)
                                                  #pragma warning restore CS0168
                                                  {
                                                      failCount++;
                                                  }
                                                  

                                                  // The counter and bar advance for failed ids too, so
                                                  // the bar always reaches elems; with 5 ids the text
                                                  // after the second one is formatted with 2 and 5.
                                                  index++;
                                                  progress.Text = string.Format(BaseRes.DestroyProgressTextP2, index, elems);
                                                  progress.Pos++;
                                              }
                                          }
                                          catch (Exception ex)
                                          {
                                              // Reached only for exceptions outside the per-object
                                              // try, which are shown to the user instead of
                                              // counting as failures.
                                              LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                                          }

                                          // Closing the bar and setting done happen on both paths,
                                          // so the waiting caller is always released.
                                          progress.Close();
                                          done = true;
                                      });
            #pragma warning restore CS4014 // Da aktueller Aufruf nicht abgewartet wird, wird die Ausführung der aktuellen Methode fortgesetzt, bevor der Aufruf abgeschlossen ist.

            // Polls done with an interval argument of 250, and returns once the task has finished.
            InvokeOnDispatcher.WaitWhile(() => !done, 250);

            // The summary appears only when at least one object failed, with failCount filled into
            // DestroyFailMessageP1.
            if(failCount > 0)
                LxApp.Instance.UserInteraction.ShowMessageBox(
                    string.Format(BaseRes.DestroyFailMessageP1, failCount),
                    BaseRes.DestroyErrorCaption,
                    MessageBoxButton.OK,
                    LxMessageBoxImage.Error);
        }


        public static void OpenTabGridCommand(IEnumerable<LxId> lxIds, object optionalParameter)
        {
            var bti = optionalParameter as BackToInfo;

            LxApp.Instance.Navigation.OpenObjects(lxIds, true, bti);
        }


        public static void MoveGridCommand(IEnumerable<LxId> lxIds, object optionalParameter)
        {
            var done = false;

            // The callback flips done, and the WaitWhile keeps this command from returning until
            // the move is complete.
            LxApp.Instance.UserInteraction.MoveObjects(lxIds, () => done = true);

            InvokeOnDispatcher.WaitWhile(() => !done, 100);
        }


        public static void DeleteGridCommand(IEnumerable<LxId> lxIds, object optionalParameter)
        {
            var done = false;

            // The same callback-and-wait pattern as MoveGridCommand, here for deletion.
            LxApp.Instance.UserInteraction.DeleteObjects(lxIds, () => done = true);

            InvokeOnDispatcher.WaitWhile(() => !done, 100);
        }


        public static void MarkViewedGridCommand(IEnumerable<LxId> lxIds, object optionalParameter)
        {
            var done = false;

            // Waits for the mark-as-viewed operation to report completion before returning.
            LxApp.Instance.UserInteraction.MarkObjectsAsViewed(lxIds, () => done = true);

            InvokeOnDispatcher.WaitWhile(() => !done, 100);
        }

        public static void MarkUnViewedGridCommand(IEnumerable<LxId> lxIds, object optionalParameter)
        {
            var done = false;

            // Waits for the mark-as-unviewed operation to report completion before returning.
            LxApp.Instance.UserInteraction.MarkObjectsAsUnViewed(lxIds, () => done = true);

            InvokeOnDispatcher.WaitWhile(() => !done, 100);
        }

        public static void OpenXmlGridCommand(IEnumerable<LxId> lxIds, object optionalParameter)
        {
            foreach (LxId lxId in lxIds)
            {
                try
                {
                    XDocument xDoc = LxApp.Instance.ObjectAccess.GetObjectXml(lxId);
                    // Guid format "N" gives 32 hex digits without hyphens, so each object always
                    // maps to the same file name, and an earlier export is deleted before saving.
                    string path = Path.Combine(LxApp.Instance.TempDir, "ObjectXml_" + lxId.Guid.ToString("N") + ".xml");
                    if(File.Exists(path))
                        File.Delete(path);

                    xDoc.Save(path);
                    var p = new System.Diagnostics.Process();
                    // UseShellExecute lets the shell open the .xml file with whatever program is
                    // registered for that extension.
                    p.StartInfo = new System.Diagnostics.ProcessStartInfo(path);
                    p.StartInfo.UseShellExecute = true;
                    p.Start();
                }
                catch (Exception ex)
                {
                    // The catch is per object, so one failed export or launch does not stop the
                    // remaining ids.
                    LxApp.Instance.UserInteraction.ShowErrorBox(ex);
                }

            }
        }
    }
}
