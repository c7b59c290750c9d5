/*
 * Adds a "SQL-Browser" entry to the special menu items through MEF. The entry's command builds the
 * browser page and its view model and shows them through the application's navigation. It is
 * enabled only for an administrator.
 */
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Input;

using GalaSoft.MvvmLight.Command;

using Garnodex.Base;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;

using Garnodex.SQLBrowser.Pages;

namespace Garnodex.SQLBrowser.MenuItem
{
    [Export("SpecialMenuItems", typeof(IMenuItem))]
    public class BrowserMenuItem : Garnodex.Infrastructure.Interfaces.IMenuItem
    {

        public string Header => "SQL-Browser";

        #region Commands

        private RelayCommand _Command;
        public ICommand Command
        {
            get
            {
                if (this._Command == null)
                {
                    // Each run builds a new page and view model pair, so no query text or results
                    // carry over from an earlier opening.
                    this._Command = new RelayCommand(() =>
                    {
                        var page = new BrowserPage();
                        var pagevm = new BrowserPageVm(page, page);

                        // Nun denn - die Seite sollte nun aufgerufen werden,,,,,,,,,
                        LxApp.Instance.Navigation.Show(pagevm);

                    }, () =>
                    {
                        // The command is disabled when the application, the user service or the
                        // current user is null, as well as for non-admin users.
                        return LxApp.Instance?.UsersAndRights?.CurrentUser?.IsAdmin ?? false;
                    });
                }

                return this._Command;
            }
        }
        #endregion
    }
}
