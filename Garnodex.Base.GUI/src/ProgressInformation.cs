/*
 * Creates a console progress bar in console run mode. Otherwise it creates a ProgressWindowVm on
 * the UI dispatcher and passes it the application's main window.
 */
using System.ComponentModel.Composition;

using Garnodex.Base.GUI.Progress;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Helpers;

namespace Garnodex.Base.GUI
{
  [Export(typeof(IProgressInformation))]
  public class ProgressInformation : IProgressInformation
  {
    public IProgressBar CreateProgressBar()
    {
      IProgressBar progressBar = null;

      if (LxApp.Instance.RunMode.HasFlag(AppRunMode.ConsoleMode)) {
        progressBar = new ConsoleProgessBar();
      }
      else {
        progressBar = InvokeOnDispatcher.Invoke<IProgressBar>(() => {
          return new ProgressWindowVm(System.Windows.Application.Current.MainWindow);
        });
      }

      return progressBar;
    }
  }
}
