/*
 * Checks an excerpt request before it is sent. The excerpt's own request validator decides first,
 * and then a global setting can force extra rules on the comment or the target folder. Errors from
 * both end up in the validator's error list and are returned as one formatted message.
 */
using Garnodex.Base;
using Garnodex.BaseEntities.Logic;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Resources;
using Garnodex.Excerpts.Validators;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Excerpts.SharedMethods
{
    public static class Validation
    {
        public static bool? ValidateExcerpt(Excerpt excerpt, out string message)
        {
            message = null;
            var validationSuccess = default(bool?);

            bool AssignmentForcedByConfiguration = LxApp.Instance.Settings.GetValue<bool>(Constants.ExcerptsForceAssignmentId, SettingsScopes.Global);
            bool SendCommentConfigured = LxApp.Instance.Settings.GetValue<bool>(Constants.ExcerptsSendCommentId, SettingsScopes.Global);

            var validator = excerpt.CreateValidator(ExcerptRequestValidator<Excerpt>.RequestValidatorType);

            // Without a validator the excerpt counts as valid, and the message stays null.
            if (validator == null)
            {
                return true;
            }
            else
                validationSuccess = validator.CheckValidity();

            // Under forced assignment, a blank comment fails when sending a comment is configured.
            // Otherwise the excerpt needs an owner folder that is not the main folder.
            if (AssignmentForcedByConfiguration)
            {
                if (SendCommentConfigured && string.IsNullOrWhiteSpace(excerpt.Comment))
                {
                    validationSuccess = false;
                    validator.ErrorList.Add(new Infrastructure.Validators.LxErrorInfo(ExcerptsRes.ValidationErrorLocationComment, ExcerptsRes.ValidationErrorMessageComment));
                }
                else if (!SendCommentConfigured)
                {
                    if (excerpt.Owner == null || excerpt.Owner == GarnodexBaseConsts.MainFolderId)
                    {
                        validationSuccess = false;
                        validator.ErrorList.Add(new Infrastructure.Validators.LxErrorInfo(
                            string.Format(ExcerptsRes.ValidationErrorLocationFolderP1, FolderLogic.NameInfo)
                            , string.Format(ExcerptsRes.ValidationErrorMessageFolderP1, FolderLogic.NameInfo))
                            );
                    }
                }
            }
            // Each error entry is formatted with its location and message. A null result from
            // CheckValidity is returned as it is, unless a forced rule set it to false.
            message = validator.GetErrorMessages((ei) => string.Format(ExcerptsRes.ValidityCheckFailedErrorItemP2, ei.Location, ei.Message));

            return validationSuccess;
        }
    }
}
