using System;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using System.Windows.Markup;
using GalaSoft.MvvmLight.Command;

namespace Garnodex.Base.Dialogs
{
    /// <summary>
    /// A view model for a standard dialog. The dialog can show a wizzeard or a standard dialog, based on
    /// what content is presented to it.
    /// </summary>
    public class WizardDialogVm : StandardDialogVm
    {

        /// <summary>
        /// Create a dialog with a page from given view model and the view model itself
        /// </summary>
        /// <param name="pageType">Type of subclass of UserControl</param>
        /// <param name="viewModelType">Type of subclass of DialogViewModelBase</param>
        public static WizardDialogVm CreateDialog(Type pageType, Type viewModelType)
        {
            // Unlike StandardDialogVm.CreateDialog, a plain UserControl is rejected here.
            if (!pageType.IsSubclassOf(typeof(UserControl)))
                throw new ArgumentException("pageType must be a subclass of UserControl", "pageType");

            if (!viewModelType.IsSubclassOf(typeof(DialogViewModelBase)))
                throw new ArgumentException("viewModelType must be a sublass of DialogViewModelBase", "viewModelType");

            var page = Activator.CreateInstance(pageType) as UserControl;
            page.Language = XmlLanguage.GetLanguage(System.Threading.Thread.CurrentThread.CurrentUICulture.ToString());

            var pageVm = Activator.CreateInstance(viewModelType) as DialogViewModelBase;
            pageVm.UserControl = page;

            // Always uses WizardDialog as the view so the Back and Next bindings resolve.
            var dialog = new WizardDialog();
            return new WizardDialogVm(page, pageVm, dialog);
        }

        /// <summary>
        /// Create
        /// </summary>
        public WizardDialogVm(UserControl page, DialogViewModelBase pageVm, WizardDialog dialog)
            : base(page, pageVm, dialog)
        {
        }

        #region bound properties

        private RelayCommand _NextCommand;
        public RelayCommand NextCommand
        {
            get
            {
                if (_NextCommand == null)
                    _NextCommand = new RelayCommand(
                        () =>
                        {
                            // Checks again because Execute can be called directly without querying
                            // CanExecute.
                            if (NextCommand.CanExecute(null) && PageVm != null)
                                PageVm.Next();
                        },
                        () => PageVm == null || (PageVm.CanNext())
                    );
                return _NextCommand;
            }
        }

        private RelayCommand _PreviousCommand;
        public RelayCommand PreviousCommand
        {
            get
            {
                if (_PreviousCommand == null)
                    _PreviousCommand = new RelayCommand(
                        () =>
                        {
                            if (PreviousCommand.CanExecute(null) && PageVm != null)
                                PageVm.Previous();
                        },
                        () => PageVm == null || (PageVm.CanPrevious())
                    );
                return _PreviousCommand;
            }
        }

        #endregion


    }
}
