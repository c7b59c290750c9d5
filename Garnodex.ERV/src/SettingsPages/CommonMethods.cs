/*
 * Shared message helpers for the ERV settings pages, shown through the application's
 * user-interaction service. One helper warns about a missing required field. Two overloads turn
 * ERV service results into an error box: the dictionary overload groups messages under a header
 * per ERV code and picks the icon from what it finds, while the single-result overload shows only
 * errors and stays silent when there are none. Both put short lines (message plus optional code)
 * into the main text and any details into a separate details text.
 */
using Garnodex.ERV.Resources;
using Garnodex.ERV.Services;
using Garnodex.Infrastructure;
using System.Collections.Generic;
using System.Text;
using GalaSoft.MvvmLight.Command;
using System.Windows.Input;

namespace Garnodex.ERV.SettingsPages
{
    public static class CommonMethods
    {
        /// <summary>
        /// Formats the field name into the missing-data resource text and shows it as a warning
        /// with only an OK button; callers pass a display name such as the certificate label.
        /// </summary>
        public static void ShowMissingFieldMessage(string fieldName)
        {
            LxApp.Instance.UserInteraction.ShowMessageBox(string.Format(ErvRes.MissingDataMessageTextP1, fieldName), ErvRes.MissingDataMessageCaption,
                System.Windows.MessageBoxButton.OK, Infrastructure.Interfaces.LxMessageBoxImage.Warning);
        }

        public static void ShowErvErrors(Dictionary<ErvCodeData, ErvResult> ervResults)
        {
            var sbMessage = new StringBuilder();
            var sbDetails = new StringBuilder();

            // Local helper shared by the error and warning loops. It writes one bullet line, with
            // the code in parentheses only when the code is non-empty, and adds any details to the
            // separate details text so they stay out of the bullet list.
            void AppendMsg(DetailedMessage msg)
            {
                if (!string.IsNullOrEmpty(msg.Code))
                {
                    sbMessage.AppendLine($"• {msg.Message} ({msg.Code})");
                }
                else
                {
                    sbMessage.AppendLine($"• {msg.Message}");
                }
                if (!string.IsNullOrEmpty(msg.Details))
                {
                    sbDetails.AppendLine(msg.Details);
                }
            }

            // Starts as Warning and is raised to Error as soon as any code has an error; it never
            // goes back. Example: code A has one warning and code B has one error, so both headers
            // and both bullets appear, but the icon is Error.
            var msgType = Infrastructure.Interfaces.LxMessageBoxImage.Warning;
            foreach (var kvp in ervResults)
            {
                var result = kvp.Value;
                sbMessage.AppendLine($"ERV-Code: {kvp.Key.Code}");
                foreach (var msg in result.Errors)
                {
                    msgType = Infrastructure.Interfaces.LxMessageBoxImage.Error;
                    AppendMsg(msg);
                }
                // Warnings of a code are listed only when that code has no errors, so a code with
                // both kinds shows only its errors.
                if (!result.HasErrors && result.HasWarnings)
                {
                    foreach (var msg in result.Warnings)
                    {
                        AppendMsg(msg);
                    }
                }
            }

            // An empty dictionary still reaches this call, with empty message text and a Warning
            // icon.
            LxApp.Instance.UserInteraction.ShowErrorBox(sbMessage.ToString(), sbDetails.ToString(), ErvRes.ErvErrorMessageCaption, msgType);
        }

        /// <summary>
        /// Unlike the dictionary overload, lines carry no bullet and no code header, and warnings
        /// are ignored. Nothing is shown unless the result reports errors.
        /// </summary>
        public static void ShowErvErrors(ErvResult ervResult)
        {
            if (ervResult.HasErrors)
            {
                var sbMessage = new StringBuilder();
                var sbDetails = new StringBuilder();
                if (ervResult != null && ervResult.Errors != null)
                {
                    foreach (var msg in ervResult.Errors)
                    {
                        if (!string.IsNullOrEmpty(msg.Code))
                        {
                            sbMessage.AppendLine($"{msg.Message} ({msg.Code})");
                        }
                        else
                        {
                            sbMessage.AppendLine(msg.Message);
                        }
                        if (!string.IsNullOrEmpty(msg.Details))
                        {
                            sbDetails.AppendLine(msg.Details);
                        }
                    }
                }
                else
                {
                    // Falls back to a generic unknown-error text when no error list is available.
                    sbMessage.AppendLine(ErvRes.ErvErrorUnknown);
                }

                LxApp.Instance.UserInteraction.ShowErrorBox(sbMessage.ToString(), sbDetails.ToString(),
                    ErvRes.ErvErrorMessageCaption, Infrastructure.Interfaces.LxMessageBoxImage.Error);
            }
        }
    }
}
