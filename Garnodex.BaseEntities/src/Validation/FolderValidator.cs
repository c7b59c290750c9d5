/*
 * Validates folders. An empty name is a fatal error, and a nested check passes the name to
 * FolderLogic.CheckFolderName, whose hint becomes the error message.
 */
using Garnodex.ObjectUI.Interfaces;
using Garnodex.ObjectUI.Validation;

namespace Garnodex.BaseEntities.Validation
{
    public class FolderValidator : LxGenericValidator<Folder>

    {
        public FolderValidator()
        {
            this.AddRules
            (
                FatalErrorRule("Name",
                    f => !string.IsNullOrEmpty(f.Name),
                    "Bitte geben Sie einen Namen an!",
                        Check(CheckFolderName, "Name"))
            );
        }



        private IResult CheckFolderName(Folder folder)
        {
            string hint;
            // Returning null means no finding. A failed check yields a plain Error-state result on
            // Name, not a fatal one.
            if (Logic.FolderLogic.CheckFolderName(folder, folder.Name, out hint))
                return null;
            else
                return new LxErrorInfo(ObjectUI.Validation.ValidationState.Error, "Name", hint, null);
        }
    }

}
