/*
 * View model for a dialog that shows AGBMessage with a link to AGBUrl and will not let the user
 * leave with OK until Accepted is true. The three properties are filled from outside and notify
 * through RaiseAndSetIfChanged. OpenAgbCommand passes AGBUrl to Process.Start. CanClose is the
 * only place that checks Accepted.
 */
using Garnodex.Base.Dialogs;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using System.ComponentModel.Composition;
using Garnodex.Infrastructure.Interfaces;
using GalaSoft.MvvmLight.Command;
using Garnodex.Base.GUI.Resources;

namespace Garnodex.Base.GUI.Dialogs
{
    public class AcceptAgbDialogDialogVm : DialogViewModelBase
    {

        public AcceptAgbDialogDialogVm()
        {
            // The caption comes from the resource file, and the same string titles the error box
            // that CanClose shows.
            Title = BaseGUIRes.AcceptAgbDialogCaption;
        }

        private string _AGBMessage;
        public string AGBMessage
        {
            get
            {
                return _AGBMessage;
            }
            set
            {
                RaiseAndSetIfChanged(ref _AGBMessage, value,"AGBMessage");
            }
        }

        private string _AGBUrl;
        public string AGBUrl
        {
            get
            {
                return _AGBUrl;
            }
            set
            {
                RaiseAndSetIfChanged(ref _AGBUrl, value,"AGBUrl");
            }
        }

        public override double PreferredWidth
        {
            get { return 500; }
        }

        public override double PreferredHeight
        {
            get { return 200; }
        }

        private bool _Accepted;
        public bool Accepted
        {
            get
            {
                return _Accepted;
            }
            set
            {
                RaiseAndSetIfChanged(ref _Accepted, value, "Accepted");
            }
        }
        
        private RelayCommand _OpenAgbCommand;
        public RelayCommand OpenAgbCommand
        {
            get
            {
                if (_OpenAgbCommand == null)
                {
                    // Created on first read and reused after that. The second lambda returns true,
                    // so the command is never disabled, even when AGBUrl is null or empty. AGBUrl
                    // is read when the command runs, not when it is created.
                    _OpenAgbCommand = new RelayCommand(() => System.Diagnostics.Process.Start(AGBUrl), () => true);
                }
                return _OpenAgbCommand;
            }
        }

        public override bool CanClose(DialogViewModelBase.ClosingOption closingOption, bool interactionPossible)
        {
            // Only an OK close with interaction possible is blocked. Any other option, or a close
            // where no interaction is possible, returns true whatever Accepted holds. Example: OK
            // with Accepted false shows the error box and keeps the dialog open.
            if (interactionPossible && closingOption == ClosingOption.OK && !Accepted)
            { // user is not able to leave the AGB dialog window. he must accept the AGB!
                LxApp.Instance.UserInteraction.ShowMessageBox(BaseGUIRes.MustAcceptAGBMessage, BaseGUIRes.AcceptAgbDialogCaption, System.Windows.MessageBoxButton.OK, LxMessageBoxImage.Error);
                return false;
            }
            return true;
        }


        public override void Close(DialogViewModelBase.ClosingOption closingOption)
        {

        }
    }
}
