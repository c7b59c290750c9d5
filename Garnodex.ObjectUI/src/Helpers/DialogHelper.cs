/*
 * Creates a standard dialog view model that pairs a new DialogPage view with a DialogPageVm for
 * the object, and recovers the view model of the page embedded in such a dialog.
 */
using Garnodex.Base;
using Garnodex.Base.Dialogs;
using Garnodex.Infrastructure;
using Garnodex.ObjectUI.ViewModels;

namespace Garnodex.ObjectUI.Helpers
{
	public static class DialogHelper
	{
		public static StandardDialogVm CreateStandardDialogVm(LxObject obj)
		{
			return new StandardDialogVm(
				new Views.DialogPage(),
				new DialogPageVm(obj)				
			);
		}

		public static ViewModelBase GetEmbeddedPageVm(DialogViewModelBase dialogVmb)
		{
			if (dialogVmb is DialogPageVm dialogPageVm)
			{ 
				return dialogPageVm.EmbeddedPage.DataContext as ViewModelBase;
			}

			return null;
		}
	}
}
