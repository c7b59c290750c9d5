/*
 * Shows message and exception dialogs as a custom view inside the app's modal host, and falls back
 * to the standard WPF MessageBox if building or showing that view throws. Each public method runs
 * on the UI dispatcher, gives a view model to an LxMessageBoxView, and calls ShowModal, which
 * blocks until the view model's dispatcher frame ends and then hides the modal. It reads the
 * answer from the view model's Result afterwards. Show can skip the dialog when an answer is
 * already stored in settings under a caller's Guid, and stores the answer when the user asks it
 * to. In console run mode Show never opens a dialog and returns None unless an answer was stored.
 */
using System;
using System.Windows;
using Garnodex.Base.GUI.Dialogs;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using MessageBoxImage = Garnodex.Infrastructure.Interfaces.LxMessageBoxImage;
using MessageBoxButton = System.Windows.MessageBoxButton;
using MessageBoxResult = System.Windows.MessageBoxResult;
using System.Windows.Threading;

namespace Garnodex.Base.GUI
{
  public static class LxMessageBox
  {
    /// <summary>
    /// Picks the default answer for a button set: Cancel or No when the set has one, otherwise OK.
    /// For example, YesNo gives No, and any value not listed gives OK.
    /// </summary>
    private static MessageBoxResult getdefault(MessageBoxButton buttons)
    {
      switch (buttons) {
        case MessageBoxButton.OK:
          return MessageBoxResult.OK;
        case MessageBoxButton.OKCancel:
          return MessageBoxResult.Cancel;
        case MessageBoxButton.YesNo:
          return MessageBoxResult.No;
        case MessageBoxButton.YesNoCancel:
          return MessageBoxResult.Cancel;
        default:
          return MessageBoxResult.OK;
      }
    }

    private static void ShowModal(LxMessageBoxView view, LxMessageBoxVm vm)
    {
      // The window is shown first and the nested loop starts after it, so the dialog is on screen
      // while the caller waits.
      ILxModalWindow mw = LxApp.Instance.Navigation.ShowModal(view, false);
      mw.Resizeable = false;
      mw.FitToContent = true;
      mw.Show();

      MouseHelper.ReleaseAllMouseCaptures();

      // PushFrame runs a nested dispatcher loop and only returns once the view model's frame is
      // ended, so HideModal runs after the dialog has been answered.
      Dispatcher.PushFrame(vm.DispatcherFrame);
      LxApp.Instance.Navigation.HideModal(null);
    }

    /// <summary>
    /// Used only by the fallback paths. Error and Stop both map to Hand, and values not listed map
    /// to None.
    /// </summary>
    private static System.Windows.MessageBoxImage FromLxToMessageBoxImage(LxMessageBoxImage lxImage)
    {
      switch (lxImage) {
        case LxMessageBoxImage.None:
          return System.Windows.MessageBoxImage.None;
        case LxMessageBoxImage.Error:
          return System.Windows.MessageBoxImage.Hand;
        case LxMessageBoxImage.Information:
          return System.Windows.MessageBoxImage.Asterisk;
        case LxMessageBoxImage.Question:
          return System.Windows.MessageBoxImage.Question;
        case LxMessageBoxImage.Stop:
          return System.Windows.MessageBoxImage.Hand;
        case LxMessageBoxImage.Warning:
          return System.Windows.MessageBoxImage.Exclamation;
      }
      return System.Windows.MessageBoxImage.None;
    }

    public static MessageBoxResult ShowException(
      Exception exception,
      string caption,
      MessageBoxImage image,
      MessageBoxButton button,
      MessageBoxResult defaultResult)
    {
      // Stays None in the fallback path, because the plain MessageBox's answer is not assigned to
      // ret.
      MessageBoxResult ret = MessageBoxResult.None;

      DebugHelper.WriteStackTraceToTrace();

      InvokeOnDispatcher.Invoke(() => {
        try {
          LxMessageBoxView msgBox = new LxMessageBoxView();
          LxExceptionBox vm = new LxExceptionBox()
          {
            Buttons = button,
            Title = caption,
            Image = image,
            Result = defaultResult,
            Exception = exception
          };

          msgBox.DataContext = vm;

          ShowModal(msgBox, vm);

          // Read after ShowModal returns. It is the preset defaultResult unless the view model
          // changed Result while the dialog was open.
          ret = vm.Result;
        }
        catch (Exception ex) {
          // The fallback shows the exception's full ToString text with only an OK button, whatever
          // button set was asked for.
          string txt = exception.ToString();

          MessageBox.Show(txt, caption, MessageBoxButton.OK, FromLxToMessageBoxImage(image));
        }
      });

      return ret;
    }

    public static MessageBoxResult ShowException(
      string message,
      string detail,
      string caption,
      MessageBoxImage image,
      MessageBoxButton button,
      MessageBoxResult defaultResult)
    {
      MessageBoxResult ret = MessageBoxResult.None;

      DebugHelper.WriteStackTraceToTrace();

      InvokeOnDispatcher.Invoke(() => {
        try {
          LxMessageBoxView msgBox = new LxMessageBoxView();
          LxDetailsBox vm = new LxDetailsBox()
          {
            Buttons = button,
            Title = caption,
            Text = message,
            Image = image,
            Details = detail,
            Result = defaultResult
          };

          msgBox.DataContext = vm;

          ShowModal(msgBox, vm);

          ret = vm.Result;
        }
       catch (Exception ex) {
          // The fallback joins message and detail with a CRLF and shows only an OK button.
          string txt = message + "\r\n" + detail;

          MessageBox.Show(txt, caption, MessageBoxButton.OK, FromLxToMessageBoxImage(image));
        }
      });

      return ret;
    }

    public static MessageBoxResult Show(
      string text,
      string caption,
      string detail = null,
      MessageBoxButton button = MessageBoxButton.OK,
      MessageBoxImage icon = MessageBoxImage.None,
      MessageBoxResult? defaultResult = null,
      Guid? saveMessageBoxResult = null)
    {
      // An explicit defaultResult wins. Otherwise, for example, OKCancel falls back to Cancel.
      if (!defaultResult.HasValue) defaultResult = getdefault(button);


      if (saveMessageBoxResult.HasValue) {
        string settingValueGuid = ((Guid)saveMessageBoxResult).ToString("N");
        // The setting key is the Guid in "N" form (32 hex digits, no hyphens). A stored 0 (None)
        // means nothing is saved, so the dialog is shown. A stored 6 comes back as Yes at once,
        // with no dialog.
        MessageBoxResult result = (MessageBoxResult)LxApp.Instance.Settings.GetValue<int>(GarnodexBaseConsts.SaveMessageBoxResultSettingsID, settingValueGuid);

        if (result != MessageBoxResult.None) return result;
      }

      bool saveResult = false;

      MessageBoxResult ret = MessageBoxResult.None;

      // In console mode this block is skipped, so ret stays None and nothing is saved.
      if (!LxApp.Instance.RunMode.HasFlag(AppRunMode.ConsoleMode)) {
        InvokeOnDispatcher.Invoke(() => {
          try {
            LxMessageBoxView msgBox = new LxMessageBoxView();
            LxDetailsBox vm = new LxDetailsBox()
            {
              Buttons = button,
              Text = text,
              Title = caption,
              Image = icon,
              Details = detail,
              Result = (MessageBoxResult)defaultResult
            };

            if (saveMessageBoxResult.HasValue) {
              // The "remember" option is offered only when a Guid was given to store the answer
              // under.
              vm.ShowSaveResult = true;
            }

            msgBox.DataContext = vm;

            ShowModal(msgBox, vm);

            ret = vm.Result;
            saveResult = vm.SaveResult;
          }
          catch (Exception ex) {
            // In this fallback path ret takes the answer from the plain box and saveResult stays
            // false, so nothing is remembered.
            LxApp.TraceException(ex);
            ret = MessageBox.Show(text, caption, button, FromLxToMessageBoxImage(icon), (MessageBoxResult)defaultResult);
          }
        });
      }

      // The answer is written as an int and committed, so the next call with the same Guid returns
      // it without a dialog.
      if (saveMessageBoxResult.HasValue && saveResult) {
        string settingValueGuid = ((Guid)saveMessageBoxResult).ToString("N");
        LxApp.Instance.Settings.SetValue(GarnodexBaseConsts.SaveMessageBoxResultSettingsID, settingValueGuid, (int)ret);
        LxApp.Instance.Settings.CommitAll();
      }

      return ret;
    }
  }
}
