/*
 * View model for a modal dialog that sets the name of an existing folder object and commits it.
 * The constructor reads the current name by reflection, makes itself the window's data context and
 * then blocks in ShowDialog until the window closes. OkCommand is enabled only while the trimmed
 * name is not blank and no other Folder with the same owner already has that name. When it runs,
 * it writes the trimmed name, updates the object name, commits and closes. AbbruchCommand only
 * closes the window. Every change to FolderName makes the enable state be queried again.
 */
using GalaSoft.MvvmLight.Command;
using Garnodex.Base;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using System;

namespace Garnodex.BaseEntities.NavBarItems
{
    public class FolderNameWindowVm : ViewModelBase
    {
        public FolderNameWindowVm(LxObject folderObject, bool newSubFolder)
        {
            Folder = folderObject;
            // The format string is chosen by newSubFolder and filled from FolderLogic.NameInfo.
            WindowTitle = string.Format(newSubFolder ? "{0:Neu,4sg} anlegen" : "{0:4sg} umbenennen", BaseEntities.Logic.FolderLogic.NameInfo);
            // Stays null when folderObject is null, when its type has no public Name property, or
            // when the value is not a string.
            _FolderName = folderObject?.GetType().GetProperty("Name")?.GetValue(folderObject, null) as string;
            // The data context has to be set before ShowDialog, because ShowDialog does not return
            // until the window is closed; the constructor therefore ends only after the dialog is
            // finished.
            Window.DataContext = this;
            Window.ShowDialog();
        }

        private string _FolderName;

        public string FolderName
        {
            get { return _FolderName; }
            set
            {
                _FolderName = value;
                // The bound OK button queries CanExecute again, which runs the database count in
                // OkCommand on each edit of the name.
                OkCommand.RaiseCanExecuteChanged();
            }
        }

        public LxObject Folder { get; }

        private FolderNameWindow _Window;

        /// <summary>
        /// Created on first access and reused, so the constructor, OkCommand and AbbruchCommand all
        /// act on the same window.
        /// </summary>
        public FolderNameWindow Window
        {
            get
            {
                if (_Window == null)
                {
                    _Window = new FolderNameWindow();
                }
                return _Window;
            }
        }

        public string WindowTitle { get; }

        /// <summary>
        /// False for null, empty or whitespace-only names; for example "  " trims to "" and is
        /// rejected.
        /// </summary>
        private static bool CheckFolderName(string folderName)
        {
            return !string.IsNullOrEmpty(folderName?.Trim());
        }

        private RelayCommand _OkCommand;

        public RelayCommand OkCommand
        {
            get
            {
                if (_OkCommand == null)
                {
                    _OkCommand = new RelayCommand(() =>
                    {
                        // With no folder the command skips saving and only closes the dialog.
                        if (Folder != null)
                        {
                            if (!CheckFolderName(FolderName))
                            {
                                // An invalid name leaves the dialog open without saving.
                                return;
                            }
                            // The trimmed text is stored, so " Akten " is saved as "Akten".
                            Folder.SetValue("Name", FolderName.Trim());
                            // Runs after Name is set and before the commit, so the commit includes
                            // the updated object name.
                            Folder.UpdateObjectName();
                            ObjectLogic.Commit(Folder, this);
                        }
                        Window.Close();
                    }, () =>
                    {
                        // Enable rule: counts Folder objects whose ObjectName matches the trimmed,
                        // upper-cased name through SqlUpperLike, that have the same Owner and a
                        // different Id. For " Akten " the compared value is "AKTEN"; any such
                        // sibling makes the count non-zero and disables OK. The edited folder
                        // itself is excluded by its Id.
                        return Folder != null && !string.IsNullOrWhiteSpace(FolderName) && LxApp.Instance.ObjectAccess.GetCount<Folder>(a => a.ObjectName.SqlUpperLike(FolderName.Trim().ToUpper()) && a.Owner == Folder.Owner && a.Id != Folder.Id) == 0;
                    });
                }
                return _OkCommand;
            }
        }

        private RelayCommand _AbbruchCommand;

        public RelayCommand AbbruchCommand
        {
            get
            {
                if (_AbbruchCommand == null)
                {
                    // Closes without touching the folder; it can always execute.
                    _AbbruchCommand = new RelayCommand(() =>
                    {
                        Window.Close();
                    }, () => { return true; });
                }
                return _AbbruchCommand;
            }
        }
    }
}
