/*
 * View model for a rename dialog. The edited object arrives through LxObject, and Folder exposes
 * it as a Folder, or null if it is not one. Changing FolderName makes the dialog commands
 * re-evaluate. When the dialog is confirmed with OK, CanClose rejects a blank name without a
 * message. If interaction is possible, it also runs FolderLogic.CheckFolderName and shows that
 * check's message as a warning on failure. Any other closing option always closes.
 */
using Garnodex.Base.Dialogs;
using Garnodex.BaseEntities.Logic;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.BaseEntities.Pages
{
    public class RenameFolderVm : DialogViewModelBase, ILxObjectProperty
    {
        public RenameFolderVm()
        {
            Title = string.Format(BaseEntities.Resources.BaseEntitiesRes.RenameFolderDialogTitleP1, FolderLogic.NameInfo);
        }

        /// <summary>
        /// Closing needs no cleanup here.
        /// </summary>
        public override void Close(ClosingOption closingOption)
        {
        }

        public override bool CanClose(ClosingOption closingOption, bool interactionPossible)
        {
            if (closingOption == ClosingOption.Ok)
            {
                if (string.IsNullOrWhiteSpace(FolderName))
                {

                    return false;
                }
                else if (interactionPossible)
                {
                    var check = FolderLogic.CheckFolderName(Folder, FolderName, out string message);
                    if (!check)
                    {
                        LxApp.Instance.UserInteraction.ShowWarningBox(message);
                    }
                    return check;
                }
            }
            return true;
        }

        public override double PreferredWidth
        {
            get
            {
                return 350;
            }
        }

        public override double PreferredHeight
        {
            get
            {
                return 40;
            }
        }

        public string FolderNameCaption
        {
            get
            {
                // Built from the "1sg" entry of FolderLogic.NameInfo plus the literal suffix.
                return FolderLogic.NameInfo["1sg"] + "name:";
            }
        }

        private string _FolderName;
        public string FolderName
        {
            get { return _FolderName; }
            set
            {
                RaiseAndSetIfChanged(ref _FolderName, value);
                UpdateCanExecute();
            }
        }

        public Folder Folder
        {
            get
            {
                return LxObject as Folder;
            }
        }

        private LxObject _LxObject;
        public LxObject LxObject
        {
            get { return _LxObject; }
            set
            {
                RaiseAndSetIfChanged(ref _LxObject, value);
                // Folder is derived from LxObject, so its change is announced here as well.
                OnPropertyChanged(nameof(Folder));
            }
        }
    }
}
