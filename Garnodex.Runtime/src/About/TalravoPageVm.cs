/*
 * Exposes three lazily created and cached commands that hand a target to the operating system
 * shell: a fixed web page, a mailto address and a phone link built from a settings format string.
 * Launch failures are caught and ignored, so a command gives no feedback when nothing opens. The
 * class does not derive from ViewModelBase and raises no change notifications.
 */
using Garnodex.Base;
using Garnodex.Infrastructure;
using System.Windows;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Command;

namespace Garnodex.About {
  public class TalravoPageVm {
    private RelayCommand _AGBsCommand;
    public RelayCommand AGBsCommand {
      get {
        return _AGBsCommand ?? (_AGBsCommand = new RelayCommand(() => {
                                                                  try {
                                                                    System.Diagnostics.Process.Start("http://www.vendor.example/agb/");
                                                                  } catch (System.Exception) {
                                                                  }
                                                                }));
      }
    }

    private RelayCommand<string> _EMailCommand;
    public RelayCommand<string> EMailCommand {
      get {
        // The command parameter is appended unchanged after the mailto: scheme and is neither
        // validated nor encoded.
        return _EMailCommand ?? (_EMailCommand = new RelayCommand<string>(s => {
                                                                            try {
                                                                              System.Diagnostics.Process.Start("mailto:" + s);
                                                                            } catch (System.Exception) {
                                                                            }
                                                                          }));
      }
    }

    private RelayCommand<string> _PhoneCommand;
    public RelayCommand<string> PhoneCommand {
      get {
        return _PhoneCommand ?? (_PhoneCommand = new RelayCommand<string>(s => {
                                                                            try {
                                                                              // The format string is read from settings on each
                                                                              // execution, and the parameter fills its {0} slot. A
                                                                              // format without a placeholder drops the number. A
                                                                              // malformed format throws FormatException, which the
                                                                              // empty catch swallows.
                                                                              System.Diagnostics.Process.Start(string.Format(LxApp.Instance.Settings.GetValue<string>(GarnodexBaseConsts.PhoneUrlFormatSettingsId), s));
                                                                            } catch (System.Exception) {
                                                                            }
                                                                          }));
      }
    }
    public TalravoPageVm() {
    }
  }
}
