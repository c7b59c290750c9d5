/*
 * Asks the user for one line of text. An empty title, info text or label caption is replaced by a
 * BaseRes default, and inputText prefills the field. The edited text is returned on confirm, or
 * false and null on cancel.
 */
using Garnodex.Base.Resources;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using System.Windows;

namespace Garnodex.Base.Dialogs
{
    public static class InputBox
    {
        public static bool Show(
            string inputText, out string newInputText,
            string title = null, string infoText = null, string inputLabelCaption = null)
        {
            // Null and empty both fall back to the default; whitespace is kept as given.
            if (string.IsNullOrEmpty(title))
            {
                title = BaseRes.InputBoxDefaultTitle;
            }

            if (string.IsNullOrEmpty(infoText))
            {
                infoText = BaseRes.InputBoxDefaultInfoText;
            }

            if (string.IsNullOrEmpty(inputLabelCaption))
            {
                inputLabelCaption = BaseRes.InputBoxDefaultInputLabelCaption;
            }

            // Neuen Dialog anlegen
            var vm = new InputBoxDialogVm(title);
            var dialog = new StandardDialogVm(new InputBoxDialog(), vm, null);

            vm.InputText = inputText;
            vm.InfoText = infoText;
            vm.InputLabelCaption = inputLabelCaption;

            if (dialog.ShowDialog() == true)
            {
                newInputText = vm.InputText;
                return true;
            }
            newInputText = null;
            return false;
        }
    }
}
