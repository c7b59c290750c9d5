/*
 * Builds the relay commands for an excerpt: requesting it from the service, saving its attached
 * files to disk, and writing the excerpt itself as XML. Each command gets a CommandExecution whose
 * EntityObject is the excerpt and whose Parameters carry paths and options. Its execute part sets
 * Status to Running and does the work, then records a final status and messages and calls the
 * CompletionAction. Slow work runs in a callback or a background task, and results are written
 * back to the CommandExecution through InvokeOnDispatcher. The can-execute part also writes to the
 * CommandExecution when it refuses, so a denied check leaves a status and a message behind.
 */
namespace Garnodex.Excerpts.Commands
{
    using GalaSoft.MvvmLight.Command;
    using Garnodex.Base;
    using Garnodex.Excerpts.Entities;
    using Garnodex.Excerpts.Resources;
    using Garnodex.Excerpts.SharedMethods;
    using Garnodex.Helpers;
    using Garnodex.Infrastructure;
    using Constants = Garnodex.Excerpts.Constants;
    using Garnodex.Infrastructure.Interfaces;
    using System;
    using System.IO;
    using System.IO.Compression;
    using System.Threading.Tasks;

	internal static class ExcerptsCommandFactory
	{
        /// <summary>
        /// Creates the command that asks the service for an excerpt on behalf of the current user.
        /// The request ends later in a callback, so the command may finish in WaitingForResult
        /// rather than in a final state.
        /// </summary>
        internal static RelayCommand<CommandExecution> GetRequestExcerptCommand()
        {
            var myCommand = new RelayCommand<CommandExecution>(ce =>
             {
                 // setting default status
                 ce.Status = CommandStatus.Running;

                 var excerpt = ce.EntityObject as Excerpt;

                 // An excerpt that has already finished is marked OK and completed here, and no
                 // new request is started.
                 if (excerpt.State == StateType.FinishedOK) // for some reason the UI forgets to update previously set commands when they are only loaded but then updated ...
                 {
                     ce.Status = CommandStatus.FinishedOK;

                     if (ce.CompletionAction != null)
                     {
                         // Invoke CompletionAction
                         ce.CompletionAction(ce);
                     }
                     return;
                 }

                 // Start Request ...
                 ExcerptRequester.StartExcerptRequest(excerpt, LxApp.Instance.UsersAndRights.CurrentUser.Id, false,
                     reqRes =>
                     {
                       // All updates to ce made by the request callback are pushed through the
                       // dispatcher.
                       InvokeOnDispatcher.Invoke(() =>
                           {
                               // Maps the request state onto the command status: FinishedError and
                               // WaitingForResult carry over, and every other state, including
                               // states not listed here, counts as FinishedOK.
                               switch (reqRes.State)
                               {
                                   case StateType.FinishedError:
                                       ce.Status = CommandStatus.FinishedError;

                                       break;
                                   case StateType.WaitingForResult:
                                       ce.Status = CommandStatus.WaitingForResult;

                                       break;
                                   default:
                                       ce.Status = CommandStatus.FinishedOK;

                                       break;
                               }

                               // switch funktioniert hier nicht, da mehr als eine Bedingung zutreffen kann
                               if (reqRes.HasErrors)
                               {
                                   // Messages are appended as errors first, then informations,
                                   // then warnings, each formatted like
                                   // "Type:Code:42,Message:...,Details:..." from the item's
                                   // fields.
                                   foreach (var item in reqRes.GetErrors())
                                   {
                                       ce.Messages.Add($"{item.MessageType}:Code:{item.Code},Message:{item.Message},Details:{item.Details}");
                                   }
                               }

                               if (reqRes.HasInformations)
                               {
                                   foreach (var item in reqRes.GetInformations())
                                   {
                                       ce.Messages.Add($"{item.MessageType}:Code:{item.Code},Message:{item.Message},Details:{item.Details}");
                                   }
                               }

                               if (reqRes.HasWarnings)
                               {
                                   foreach (var item in reqRes.GetWarnings())
                                   {
                                       ce.Messages.Add($"{item.MessageType}:Code:{item.Code},Message:{item.Message},Details:{item.Details}");
                                   }
                               }

                               // The completion action sees ce after its status and messages are
                               // set, because all of them happen in the same dispatched block.
                               if (ce.CompletionAction != null)
                               {
                                   // Invoke CompletionAction
                                   ce.CompletionAction(ce);
                               }
                           });
                     });
             },
            ce =>
            {
                // Test whether command can be executed or not ...
                var entity = ce.EntityObject as Excerpt;
                // For the permission check, the command definition is looked up by its constant
                // id, and the current user must be allowed to run it for the excerpt's runtime
                // type.
                var cmdRequestExcerpt = LxApp.Instance.UsersAndRights.GetCommand(Constants.RequestExcerptCommandId);
                bool mayExecute = LxApp.Instance.UsersAndRights.CurrentUser.MayExecute(cmdRequestExcerpt, entity.GetType());
                if (!mayExecute)
                {
                    // On refusal the check leaves NotFinished and a message naming the user in ce,
                    // and each refused check adds one more message.
                    ce.Status = CommandStatus.NotFinished;
                    ce.Messages.Add(string.Format(ExcerptsRes.UserNotAllowed, LxApp.Instance.UsersAndRights.CurrentUser.Name));
                }
                return mayExecute;
            });

            return myCommand;
        }

        /// <summary>
        /// Creates the command that writes the excerpt's files. Parameters[0] is the target path.
        /// The optional Parameters[1] picks the mode as a string and is "1" when absent: "1" writes
        /// a zip archive, "2" writes into a folder, and "3" writes files that share a name prefix.
        /// </summary>
        internal static RelayCommand<CommandExecution> GetSaveFilesCommand()
        {
            var myCommand = new RelayCommand<CommandExecution>(ce =>
            {

                // setting default status
                ce.Status = CommandStatus.Running;
                var excerpt = ce.EntityObject as Excerpt;
                string path = (string)ce.Parameters[0];
                string mode = "1";
                if (ce.Parameters.Length > 1)
                {
                    mode = (string)ce.Parameters[1];
                }

                // The file work runs on a background task, so the execute delegate returns as soon
                // as the task is started, with ce still Running.
                Task.Factory.StartNew(() =>
                 {
                     try
                     {
                         switch (mode)
                         {
                             case "1":
                                 // ZipArchiveMode.Create makes a new archive at path. If a file
                                 // already exists there, the open throws and the catch below marks
                                 // the command FinishedError.
                                 using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
                                 {
                                     foreach (var file in excerpt.LxFiles)
                                     {
                                         // Each file is first written to the temp folder under a
                                         // GUID-prefixed name, so files with the same caption
                                         // don't collide. For caption "Auszug" and an extension
                                         // lookup that returns "pdf", the name is
                                         // "<guid>_Auszug.pdf", and that same name, GUID included,
                                         // becomes the zip entry.
                                         string random = Path.Combine(LxApp.Instance.TempDir, string.Format("{0}_{1}.{2}", Guid.NewGuid(), file.Caption, MimeTypesAndExtensions.GetExtensionFromMimeType(file.MimeType)));
                                         LxFileOperator.SaveDataToDisk(file, random);
                                         ZipFileExtensions.CreateEntryFromFile(zip, random, Path.GetFileName(random));
                                     }
                                 }
                                 InvokeOnDispatcher.Invoke(() =>
                                 {
                                     ce.Status = CommandStatus.FinishedOK;
                                 });
                                 break;

                             case "2":
                                 if (excerpt.LxFiles.Count > 0)
                                 {
                                     // In mode "2", path names a folder that is created when
                                     // missing, and the files land at path\Caption.ext.
                                     if (!Directory.Exists(path))
                                     {
                                         Directory.CreateDirectory(path);
                                     }
                                     foreach (var file in excerpt.LxFiles)
                                     {
                                         LxFileOperator.SaveDataToDisk(file, string.Format("{0}\\{1}.{2}", path, file.Caption, MimeTypesAndExtensions.GetExtensionFromMimeType(file.MimeType)));
                                     }
                                     InvokeOnDispatcher.Invoke(() =>
                                    {
                                        ce.Status = CommandStatus.FinishedOK;
                                    });
                                 }
                                 else
                                 {
                                     InvokeOnDispatcher.Invoke(() =>
                                     {
                                         ce.Messages.Add(ExcerptsRes.NoFilesFound);
                                         ce.Status = CommandStatus.FinishedError;
                                     });
                                 }
                                 break;

                             case "3":

                                 if (excerpt.LxFiles.Count > 0)
                                 {
                                     foreach (var file in excerpt.LxFiles)
                                     {
                                         // In mode "3", path acts as a name prefix: path
                                         // "C:\out\report" with caption "Auszug" and extension
                                         // "pdf" gives "C:\out\report_Auszug.pdf".
                                         LxFileOperator.SaveDataToDisk(file, string.Format("{0}_{1}.{2}", path, file.Caption, MimeTypesAndExtensions.GetExtensionFromMimeType(file.MimeType)));
                                     }
                                     InvokeOnDispatcher.Invoke(() =>
                                     {
                                         ce.Status = CommandStatus.FinishedOK;
                                     });
                                 }
                                 else
                                 {
                                     InvokeOnDispatcher.Invoke(() =>
                                     {
                                         ce.Messages.Add(ExcerptsRes.NoFilesFound);
                                         ce.Status = CommandStatus.FinishedError;
                                     });
                                 }
                                 break;

                             default:
                                 // Any other mode value ends the command with an error, and no
                                 // files are written.
                                 InvokeOnDispatcher.Invoke(() =>
                                 {
                                     ce.Messages.Add("Unknown Value for Parameter 2");
                                     ce.Status = CommandStatus.FinishedError;
                                 });
                                 break;
                         }

                     }
                     catch (Exception e)
                     {
                         // Every exception from writing, including a failed zip open, ends as
                         // FinishedError with the exception's full text as the message.
                         InvokeOnDispatcher.Invoke(() =>
                         {
                             ce.Status = CommandStatus.FinishedError;
                             ce.Messages.Add(e.ToString());
                         });
                     }
                     // The completion action runs through the dispatcher, and it also runs after
                     // a failure.
                     if (ce.CompletionAction != null)
                     {
                         // Invoke CompletionAction
                         InvokeOnDispatcher.Invoke(() =>
                         {
                             ce.CompletionAction(ce);
                         });
                     }

                 });
            },
           ce =>
           {
               // Test whether command can be executed or not ...
               bool mayExecute = true;
               // The command is disabled when ce holds no excerpt, when the excerpt has no file
               // list, or when that list is empty. In those cases the check itself sets
               // FinishedError and adds the NoFilesFound message.
               var excerpt = ce.EntityObject as Excerpt;

               if (excerpt == null || excerpt.LxFiles == null || excerpt.LxFiles.Count == 0)
               {
                   mayExecute = false;
                   ce.Status = CommandStatus.FinishedError;
                   ce.Messages.Add(ExcerptsRes.NoFilesFound);
               }
               return mayExecute;
           });

            return myCommand;
        }

        /// <summary>
        /// Creates the command that serializes the excerpt with DataContractSerializer to the file
        /// at Parameters[0]. It uses the excerpt's runtime type, so a derived type is written with
        /// its own contract.
        /// </summary>
        internal static RelayCommand<CommandExecution> GetSaveObjectXML()
        {
            var myCommand = new RelayCommand<CommandExecution>(ce =>
            {
                // setting default status
                ce.Status = CommandStatus.Running;
                var excerpt = ce.EntityObject as Excerpt;
                string path = (string)ce.Parameters[0];

                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        var dataContractSerializer = new System.Runtime.Serialization.DataContractSerializer(excerpt.GetType());
                        // FileMode.Create replaces an existing file at path, so a second save
                        // overwrites the first.
                        using (var fs = new FileStream(path, FileMode.Create, FileAccess.ReadWrite))
                        {
                            dataContractSerializer.WriteObject(fs, excerpt);
                            fs.Seek(0, SeekOrigin.Begin);
                            fs.Flush();
                        }
                        InvokeOnDispatcher.Invoke(() =>
                        {
                            ce.Status = CommandStatus.FinishedOK;
                        });
                    }
                    catch (Exception e)
                    {
                        // Unlike the file-saving command, only the exception's Message is recorded
                        // here, not its full text.
                        InvokeOnDispatcher.Invoke(() =>
                        {
                            ce.Status = CommandStatus.FinishedError;
                            ce.Messages.Add(e.Message);
                        });
                    }
                    if (ce.CompletionAction != null)
                    {
                        // Invoke CompletionAction
                        ce.CompletionAction(ce);
                    }
                });
            },
            ce =>
            {
                // Test whether command can be executed or not ...
                bool mayExecute = true;
                var excerpt = ce.EntityObject as Excerpt;

                // The XML save is also gated on attached files: with no excerpt or an empty file
                // list, the check fails and adds the NoFilesFound message.
                if (excerpt == null || excerpt.LxFiles.Count == 0)
                {
                    mayExecute = false;
                    ce.Status = CommandStatus.FinishedError;
                    ce.Messages.Add(ExcerptsRes.NoFilesFound);
                }
                return mayExecute;
            });

            return myCommand;
        }
    }
}
