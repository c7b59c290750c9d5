/*
 * Shows the non-hidden files attached to the current object as a list that can be filtered by file
 * name, and lets the user add, open, save, delete and drop files. DoUpdate rebuilds Files when the
 * bound object changes and, while subscribed, when a file notification concerns that object.
 * FileFolderViewModel calls Subscribe on activation and UnSubscribe on deactivation. The commands
 * never change Files themselves: adding, dropping and deleting go through LxFileOperator and a
 * commit, and the list changes only through DoUpdate.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.IO;
using GalaSoft.MvvmLight.Command;
using Garnodex.Base;
using Garnodex.BaseEntities.Logic;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.NotificationManagement;
using System.Windows;
using System.ComponentModel;
using System.Windows.Data;
using Garnodex.Controls;
using System.Diagnostics;

namespace Garnodex.BaseEntities.FileFolderExtension
{
    public class FileFolderPageViewModel : EditPageViewModelBase, IGroupVmParent
    {
        /// <summary>
        /// Holds the text exactly as typed; it is trimmed and upper-cased only inside the filter
        /// predicate.
        /// </summary>
        private string _FilterText;
        private LxFile _SelectedFile;
        /// <summary>
        /// Created on first access of Files and never replaced, so the default collection view and
        /// its filter stay attached to the same instance across reloads.
        /// </summary>
        private ObservableCollection<LxFile> _Files;

        private RelayCommand _AddFileCommand;
        private RelayCommand _OpenCommand;
        private RelayCommand _SaveCommand;
        private RelayCommand _DeleteFileCommand;
        private RelayCommand<object> _DropCommand;

        public IGroupVm GroupParent { get; set; }

        public FileFolderPageViewModel()
        {
        }

        /// <summary>
        /// Each handler ignores notifications about other objects. LxFilesCleared is matched on the
        /// sender, while the other topics are matched on the notification's object. LxFileMoved
        /// also accepts a match on AdditionalInfo, so a match on either of the two objects it
        /// carries refreshes the list.
        /// </summary>
        public void Subscribe()
        {
            NotificationManager.Subscribe(this, "LxFileAdded", (sender, args) =>
            {
                if (args.Object == LxObject)
                    DoUpdate();
            });

            NotificationManager.Subscribe(this, "LxFilesCleared", (sender, args) =>
            {
                if (sender == LxObject)
                    DoUpdate();
            });

            NotificationManager.Subscribe(this, "LxFileMoved", (sender, args) =>
            {
                if (args.Object == LxObject || args.AdditionalInfo == LxObject)
                    DoUpdate();
            });

            NotificationManager.Subscribe(this, "LxFileRemoved", (sender, args) =>
            {
                if (args.Object == LxObject)
                    DoUpdate();
            });
        }

        /// <summary>
        /// Removes the same four topics that Subscribe registers, so a topic added there must also
        /// be removed here or its handler stays active.
        /// </summary>
        public void UnSubscribe()
        {
            NotificationManager.Unsubscribe(this, "LxFileAdded");
            NotificationManager.Unsubscribe(this, "LxFilesCleared");
            NotificationManager.Unsubscribe(this, "LxFileMoved");
            NotificationManager.Unsubscribe(this, "LxFileRemoved");
        }

        /// <summary>
        /// The base call runs first so that DoUpdate reads the new LxObject and not the previous
        /// one.
        /// </summary>
        protected override void objectChanged(LxObject newObject)
        {
            base.objectChanged(newObject);

            DoUpdate();
        }

        /// <summary>
        /// Refills the existing collection in place and skips hidden files; with no object the list
        /// stays empty.
        /// </summary>
        protected override void DoUpdate()
        {
            Files.Clear();

            if (LxObject != null)
            {
                foreach (LxFile file in LxObject.LxFiles.Where(a => a.Hidden == false))
                {
                    Files.Add(file);
                }
            }

            // NoItems is computed from Files.Count and has no change notification of its own, so
            // it is raised here after every reload.
            OnPropertyChanged("NoItems");
        }

        public string FilterText
        {
            get { return _FilterText; }
            set
            {
                _FilterText = value;
                OnPropertyChanged();
                // The filter is applied again on every change, so the visible list follows each
                // keystroke.
                SetFilter();
            }
        }

        /// <summary>
        /// Counts every loaded file, so a filter that hides all entries does not make NoItems true.
        /// </summary>
        public bool NoItems => Files.Count == 0;
        public string NoItemsText => String.Format(Resources.BaseEntitiesRes.FileFolderNoItemsTextP1, FolderLogic.NameInfo);

        /// <summary>
        /// Sets the predicate on the default view of Files, the view a binding to Files uses. The
        /// match is case-insensitive on Filename: " bericht " becomes "BERICHT" and matches
        /// "Jahresbericht". Empty or whitespace-only text removes the filter, and Refresh applies
        /// the change at once.
        /// </summary>
        private void SetFilter()
        {
            ICollectionView view = System.Windows.Data.CollectionViewSource.GetDefaultView(Files);

            if (!string.IsNullOrWhiteSpace(_FilterText))
                view.Filter = a => a is LxFile && ((LxFile)a).Filename.ToUpperInvariant().Contains(_FilterText.ToUpperInvariant().Trim());
            else
                view.Filter = null;

            view.Refresh();
        }

        /// <summary>
        /// The target of Open, Save and Delete; each of them does nothing while it is null.
        /// </summary>
        public LxFile SelectedFile
        {
            get { return _SelectedFile; }
            set
            {
                _SelectedFile = value;
                OnPropertyChanged();
            }
        }


        public ObservableCollection<LxFile> Files
        {
            get
            {
                if (_Files == null)
                    _Files = new ObservableCollection<LxFile>();
                return _Files;
            }
        }

        /// <summary>
        /// Splits one path into its parts: "C:\Daten\Plan.pdf" gives the name "Plan", the original
        /// name "Plan.pdf" and a MIME type looked up from ".pdf". It does not commit; callers
        /// commit once after the whole batch.
        /// </summary>
        private void addFile(string source)
        {
            var filename = Path.GetFileNameWithoutExtension(source);
            var mimeType = MimeTypesAndExtensions.GetMimeTypeFromExtension(Path.GetExtension(source), true);
            var originalFilename = Path.GetFileName(source);
            LxFileOperator.AddFile(LxObject, filename, originalFilename, mimeType, null, source);
        }

        /// <summary>
        /// Each command is created on first access and cached. Add, Open, Save and Delete can
        /// always run, and each checks its own preconditions inside.
        /// </summary>
        public RelayCommand AddFileCommand
        {
            get
            {
                if (_AddFileCommand == null)
                {
                    _AddFileCommand = new RelayCommand(() =>
                    {
                        string[] fileNames;

                        var success = IOHelper.ShowOpenFileDialog(out fileNames, multiselect: true);
                        // Only a true result adds files; any other result leaves the object
                        // unchanged.
                        if (success == true)
                        {
                            foreach (var file in fileNames)
                            {
                                addFile(file);
                            }

                            // A single commit covers all files chosen in the dialog.
                            LxApp.Instance.ObjectAccess.Commit(LxObject);
                        }
                    }, () =>
                    {
                        return true;
                    });
                }
                return _AddFileCommand;
            }

        }

        public RelayCommand OpenCommand
        {
            get
            {
                if (_OpenCommand == null)
                {
                    _OpenCommand = new RelayCommand(() =>
                    {
                        if (SelectedFile != null)
                        {
                            // The path depends only on Filename, so two files with the same name
                            // share one temporary path, and opening the second replaces the first
                            // copy.
                            string filePath = null;

                            // Datei wird immer an den Pfad im temporären Verzeichnis kopiert
                            filePath = Path.Combine(LxApp.Instance.TempDir, SelectedFile.Filename);

                            // The copy left by the previous open is read-only, because of the
                            // SetAttributes call below, so the attribute has to be cleared before
                            // File.Delete can remove it.
                            if (File.Exists(filePath))
                            {
                                //Neue Version der Datei wird des Öfteren als ReadOnly in Temp abgelegt
                                File.SetAttributes(filePath, FileAttributes.Normal);
                                File.Delete(filePath);
                            }

                            // A fresh copy of the stored data is written on every open, so the
                            // opened file matches the current stored state.
                            LxFileOperator.SaveDataToDisk(SelectedFile, filePath);
                            File.SetAttributes(filePath, FileAttributes.ReadOnly);

                            Process.Start(filePath);
                        }
                    }, () =>
                    {
                        return true;
                    });
                }
                return _OpenCommand;
            }

        }

        public RelayCommand SaveCommand
        {
            get
            {
                if (_SaveCommand == null)
                {
                    _SaveCommand = new RelayCommand(() =>
                    {
                        if (SelectedFile != null)
                        {
                            var filename = SelectedFile.Filename;
                            // filename starts as the stored file name and is passed by ref, so
                            // after a confirmed dialog it holds the path the user chose. Nothing
                            // is committed because the object does not change.
                            var success = IOHelper.ShowSaveFileDialog(ref filename);
                            if (success == true)
                            {
                                LxFileOperator.SaveDataToDisk(SelectedFile, filename);
                            }
                        }
                    }, () => true);
                }

                return _SaveCommand;
            }
        }

        public RelayCommand DeleteFileCommand
        {
            get
            {
                if (_DeleteFileCommand == null)
                {
                    _DeleteFileCommand = new RelayCommand(() =>
                    {
                        if (SelectedFile != null)
                        {
                            // A locked file is refused with a message before the deletion is even
                            // confirmed.
                            if (SelectedFile.Locked)
                            {
                                LxApp.Instance.UserInteraction.ShowMessageBox(Resources.BaseEntitiesRes.LxFileLockedMessage, Resources.BaseEntitiesRes.LxFileLockedCaption);
                                return;
                            }

                            var result = LxApp.Instance.UserInteraction.ShowMessageBox(Resources.BaseEntitiesRes.DeleteLxFileMessage, String.Format(Resources.BaseEntitiesRes.DeleteLxFileCaptionP1, SelectedFile.Filename), MessageBoxButton.YesNo, Garnodex.Infrastructure.Interfaces.LxMessageBoxImage.Question);
                            // Only an explicit No answer stops the deletion.
                            if (result == MessageBoxResult.No)
                                return;

                            // The removal is committed right away, so no separate save step is
                            // needed.
                            LxFileOperator.RemoveFile(LxObject, SelectedFile, true);
                            LxApp.Instance.ObjectAccess.Commit(LxObject);
                        }
                    }, () =>
                    {
                        return true;
                    });
                }

                return _DeleteFileCommand;
            }

        }

        public RelayCommand<object> DropCommand
        {
            get
            {
                if (_DropCommand == null)
                {
                    _DropCommand = new RelayCommand<object>((dropData) =>
                    {
                        // CanExecute admits only a string[] payload, so the cast yields an array
                        // here; an empty array adds nothing and skips the commit.
                        var dropFiles = dropData as string[];
                        if (dropFiles.Length > 0)
                        {
                            foreach (var file in dropFiles)
                            {
                                addFile(file);
                            }
                            LxApp.Instance.ObjectAccess.Commit(LxObject);
                        }
                    }, (dropData) =>
                    {
                        if (dropData is string[])
                            return true;
                        return false;
                    });
                }

                return _DropCommand;

            }

        }
    }
}
