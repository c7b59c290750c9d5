/*
 * Fetches the about-page support text on a thread-pool task and assigns it on the UI dispatcher,
 * where the setter raises a property change for bindings. A command then copies whatever text is
 * current to the clipboard.
 */
using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using GalaSoft.MvvmLight.Command;
using System.Threading.Tasks;

namespace Garnodex.About {
  public class SupportInfoViewVm : ViewModelBase {
    public SupportInfoViewVm() {
      // SupportText stays null until this background fetch completes, so a copy issued earlier
      // passes null.
      Task.Run(async () => {
                 var text = LxApp.Instance.AboutConfig.GetSupportInfoText(SupportInfoContext.AboutPage);
                 await Garnodex.Helpers.InvokeOnDispatcher.InvokeAsync(() => { return SupportText = text; });
               });
    }

    private string _SupportText;
    public string SupportText {
      get {
        return _SupportText;
      }
      set {
        _SupportText = value;
        OnPropertyChanged("SupportText");
      }
    }
    
    private RelayCommand _CopyToClipboardCommand;
    public RelayCommand CopyToClipboardCommand {
      get {
        return _CopyToClipboardCommand ?? (_CopyToClipboardCommand = 
          new RelayCommand(() => Garnodex.Helpers.ClipboardAccess.CopyToClipboard(SupportText), ()=>true));
      }
    }
  }
}
