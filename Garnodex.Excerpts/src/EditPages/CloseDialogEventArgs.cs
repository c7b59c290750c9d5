/*
 * Event data that carries the closing option chosen for a dialog, fixed at construction and read
 * through a read-only property.
 */
using System;
using Garnodex.Base.Dialogs;

namespace Garnodex.Excerpts.EditPages;

public class CloseDialogEventArgs : EventArgs
{
    private DialogViewModelBase.ClosingOption _ClosingOption;

    public CloseDialogEventArgs(DialogViewModelBase.ClosingOption closingOption)
    {
        _ClosingOption = closingOption;
    }

    public DialogViewModelBase.ClosingOption ClosingOption => _ClosingOption;
}
