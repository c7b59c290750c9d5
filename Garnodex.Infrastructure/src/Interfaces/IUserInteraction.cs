/*
 * Collects the application's dialog calls: message boxes returning a WPF MessageBoxResult, error
 * boxes built either from an exception or from message and detail text, an error notification, an
 * input box, and operations on lists of LxId that each take a System.Action callback.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Garnodex.Infrastructure.FieldTypes;

namespace Garnodex.Infrastructure.Interfaces
{
    /// <summary>
    /// Every named value except None is a distinct single bit, from 0x01 to 0x10. There is no
    /// [Flags] attribute, so ToString of a combination such as Warning | Error prints "3".
    /// WarningBox, error and question share their targets' numbers; for example,
    /// (int)LxMessageBoxImage.error is 1.
    /// </summary>
    public enum LxMessageBoxImage
    {
        Stop = 0x00000010,
        Question = 0x00000008,
        Information = 0x00000004,
        Warning = 0x00000002,
        Error = 0x00000001,
        None = 0x00000000,
        // The names callers use.
        WarningBox = Warning, error = Error, question = Question
    }

    public interface IUserInteraction
	{
        /// <summary>
        /// Every ShowMessageBox overload ends with an optional Guid? saveMessageBoxResult, so it
        /// can be supplied by name to any of them. Otherwise the overloads grow by caption,
        /// details, button, icon and default result.
        /// </summary>
        MessageBoxResult ShowMessageBox(string messageBoxText, Guid? saveMessageBoxResult = null);

        MessageBoxResult ShowMessageBox(string messageBoxText, string caption, Guid? saveMessageBoxResult = null);

        MessageBoxResult ShowMessageBox(string messageBoxText, string caption, MessageBoxButton button, Guid? saveMessageBoxResult = null);

        MessageBoxResult ShowMessageBox(string messageBoxText, string caption, MessageBoxButton button, LxMessageBoxImage icon, Guid? saveMessageBoxResult = null);

        MessageBoxResult ShowMessageBox(string messageBoxText, string caption, MessageBoxButton button, LxMessageBoxImage icon, MessageBoxResult defaultResult, Guid? saveMessageBoxResult = null);

        MessageBoxResult ShowMessageBox(string messageBoxText, string caption, string messageDetails, Guid? saveMessageBoxResult = null);

        MessageBoxResult ShowMessageBox(string messageBoxText, string caption, string messageDetails, MessageBoxButton button, Guid? saveMessageBoxResult = null);

        MessageBoxResult ShowMessageBox(string messageBoxText, string caption, string messageDetails, MessageBoxButton button, LxMessageBoxImage icon, Guid? saveMessageBoxResult = null);

        MessageBoxResult ShowMessageBox(string messageBoxText, string caption, string messageDetails, MessageBoxButton button, LxMessageBoxImage icon, MessageBoxResult defaultResult, Guid? saveMessageBoxResult = null);

        void ShowWarningBox(string warningBoxText);

        /// <summary>
        /// ShowErrorBox builds its text from an exception, with optional caption and icon, or from
        /// separate message, detail and caption strings. Only the string form accepts a button and
        /// a default result.
        /// </summary>
        MessageBoxResult ShowErrorBox(Exception exception);

        MessageBoxResult ShowErrorBox(Exception exception, string caption);

        MessageBoxResult ShowErrorBox(Exception exception, string caption, LxMessageBoxImage icon);

        MessageBoxResult ShowErrorBox(string message, string detail, string caption, LxMessageBoxImage icon);

        MessageBoxResult ShowErrorBox(string message, string detail, string caption, LxMessageBoxImage icon, MessageBoxButton button);

        MessageBoxResult ShowErrorBox(string message, string detail, string caption, LxMessageBoxImage icon, MessageBoxButton button, MessageBoxResult defaultResult);

        /// <summary>
        /// Unlike ShowErrorBox, this returns void, so no user answer comes back.
        /// </summary>
        void ShowErrorNotification(Exception ex);

        /// <summary>
        /// Returns a bool and passes the edited text back through out newValue, which is assigned
        /// whenever the call returns normally, even when the bool is false.
        /// </summary>
        bool ShowInputBox(string oldValue, out string newValue);
        bool ShowInputBox(string oldValue, out string newValue, string caption, string labelCaption, string infoText);

        /// <summary>
        /// The parameterless System.Action passes no result of the operation back to the caller.
        /// </summary>
        void MoveObjects(IEnumerable<LxId> ids, System.Action callBack);
        void DeleteObjects(IEnumerable<LxId> ids, System.Action callBack);

        void MarkObjectsAsUnViewed(IEnumerable<LxId> ids, System.Action callBack);
        void MarkObjectsAsViewed(IEnumerable<LxId> ids, System.Action callBack);
    }
}
