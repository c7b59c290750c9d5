/*
 * Drives a settings wizard: Start, GotoNext and GotoPrevious each return the page info to show,
 * and three Is...Possible flags describe the available moves. INotifyPropertyChanged lets WPF
 * bindings observe changes to these flags and to Scope, UserId and InitData.
 */
using System;
using System.ComponentModel;

namespace Garnodex.Infrastructure.Interfaces
{
    public interface ISettingsWizardController : INotifyPropertyChanged
    {
        SettingsWizardDefinition Definition { get; }

        bool IsPreviousPossible { get; }

        bool IsNextPossible { get; }

        bool IsFinishPossible { get; }

        SettingsWizardPageInfo Start();

        SettingsWizardPageInfo GotoNext();

        SettingsWizardPageInfo GotoPrevious();

        void Finish();

        void Cancel();

        SettingsScopes Scope { get; set; }

        Guid? UserId { get; set; }

        object InitData { get; set; }
    }
}
