/*
 * Handles grid commands for excerpts: copying selected excerpts into new objects and building cost
 * info documents from a selection. Copy commands schedule one dispatcher action per id. Each
 * action checks registration, deletion state, read and copy rights, and whether the excerpt can be
 * copied, then shows the copy. The first copy can reuse the current view while later copies open
 * in new tabs. Cost info results open in one shared edit page kept in static fields, or are
 * created through a cost info folder view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Garnodex.Excerpts.Entities;
using Garnodex.Excerpts.Resources;
using Garnodex.Helpers;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Excerpts.EditPages;

namespace Garnodex.Excerpts
{
    public static class ExcerptGridCommands
    {
        #region Private Variable
        /// <summary>
        /// The page and its view model are created on first use and reused for the rest of the
        /// session, so documents collect in one page.
        /// </summary>
        private static CostInfoEditPage _CostInfoPage;
        private static CostInfoEditPageVm _CostInfoPageVm;
        #endregion

        #region Public Static Functions
        /// <summary>
        /// Opens the first copy in the current view and any further copies in new tabs.
        /// </summary>
        public static void CopyGridCommand(IEnumerable<LxId> lxIds, object optionalParameter)
        {
            CopyNewObjects(lxIds, false, null);
        }

        /// <summary>
        /// Opens every copy in a new tab.
        /// </summary>
        public static void CopyTabGridCommand(IEnumerable<LxId> lxIds, object optionalParameter)
        {
            CopyNewObjects(lxIds, true, null);
        }
        /// <summary>
        /// Returns false and informs the user when the object is already marked deleted.
        /// </summary>
        private static bool checkForDeletion(LxObject obj)
        {
            if (obj.ObjectState == LxObjectState.Deleted)
            {
                LxApp.Instance.UserInteraction.ShowMessageBox(String.Format(ExcerptsRes.ObjectDeletedMessageP1, obj.ObjectName));
                return false;
            }
            return true;
        }
        private static void CopyNewObjects(IEnumerable<LxId> ids, bool newTab, BackToInfo backToInfo = null)
        {
            // Captured by every scheduled action, so only the first copy actually shown, in
            // dispatch order, clears it.
            bool first = true;
            foreach (LxId id in ids)
            {
                // Each id gets its own delayed dispatcher action keyed by its hash code, so the
                // copies are handled one by one on the UI thread.
                Garnodex.Helpers.InvokeOnDispatcher.InvokeAfterDelay(String.Format("ShowItem:{0}", id.GetHashCode()), 100.0, () =>
                {

                    if (LxApp.Instance.ObjectAccess.IsLxObjectTypeRegistered(id))
                    {
                        var obj = LxApp.Instance.ObjectAccess.GetObject(id) as Excerpt;

                        if (checkForDeletion(obj))
                        {
                            var current = LxApp.Instance.UsersAndRights.CurrentUser.Id;

                            // The current user needs read access to this excerpt and the general
                            // copy right for its type. Without them the id is skipped without a
                            // message.
                            if (LxApp.Instance.UsersAndRights.CheckAccessReadRights(obj, current) && LxApp.Instance.UsersAndRights.CheckAccess(BasicRights.Copy, obj.GetType(), true))
                            {
                                if (obj.CanCopyNewObject())
                                {
                                    //Aufträge können nicht zusammen kopiert werden - es werden daher einzelne Tabs erstellt
                                    var dispObj = obj.CopyNewObject();
                                    if (dispObj != null)
                                    {
                                        if (!newTab && first)
                                        {

                                            if (backToInfo != null)
                                                LxApp.Instance.Navigation.Show(dispObj, backToInfo, false);
                                            else
                                                LxApp.Instance.Navigation.Show(dispObj, false);
                                            first = false;
                                        }
                                        else
                                        {
                                            if (backToInfo != null)
                                                LxApp.Instance.Navigation.Show(dispObj, backToInfo, true);
                                            else
                                                LxApp.Instance.Navigation.Show(dispObj, true);
                                        }
                                    }
                                }
                                else
                                    LxApp.Instance.UserInteraction.ShowMessageBox(String.Format(ExcerptsRes.CannotCopyObjectMessageP1, obj.ObjectName), ExcerptsRes.CannotCopyObjectCaption, MessageBoxButton.OK, LxMessageBoxImage.Warning);
                            }
                        }
                    }
                    else
                        LxApp.Instance.UserInteraction.ShowMessageBox(ExcerptsRes.MissingModuleMessage, ExcerptsRes.MissingModuleCaption, MessageBoxButton.OK, LxMessageBoxImage.Warning);
                });
            }
        }

        /// <summary>
        /// The user first chooses whether costs are rounded, then an indeterminate progress bar
        /// shows while the cost info is built asynchronously. The result is added to the shared
        /// page and made current. Any error closes the bar and is reported. It is declared async
        /// void, so callers cannot await it.
        /// </summary>
        public static async void CreateCostInfoGridCommand(IEnumerable<LxId> lxIds, object optionalParameter)
        {
            var res = LxApp.Instance.UserInteraction.ShowMessageBox(ExcerptsRes.RoundCostInfoGridMessage, ExcerptsRes.RoundCostInfoGridCaption, MessageBoxButton.YesNo, LxMessageBoxImage.Question);
            var pbar= Garnodex.Infrastructure.LxApp.Instance.ProgressInformation.CreateProgressBar();
            pbar.Text = ExcerptsRes.CreateCostInfoMessage;
            pbar.IsIndeterminate = true;
            pbar.Show();
            try
            {

           var doc= await Garnodex.Excerpts.CostInfoCreator.CreateCostInfoAsync(lxIds.Select(i => Garnodex.Infrastructure.LxApp.Instance.ObjectAccess.GetObject<Excerpt>(i)), res == MessageBoxResult.Yes);
                pbar.Close();

                if (_CostInfoPage == null)
                {
                    _CostInfoPage = new CostInfoEditPage();
                    _CostInfoPage.Tag = Excerpts.Resources.ExcerptsRes.CostInfoPages;
                    _CostInfoPageVm = new CostInfoEditPageVm();
                    _CostInfoPage.DataContext = _CostInfoPageVm;
                }
                _CostInfoPageVm.Documents.Add(doc);
                _CostInfoPageVm.CurrentDocument = doc;
                Garnodex.Infrastructure.LxApp.Instance.Navigation.Show(_CostInfoPage, true);
            }
            catch (Exception ex)
            {
                pbar.Close();
              Garnodex.Infrastructure.LxApp.Instance.UserInteraction.ShowErrorBox(ex);
            }
        }

        public static void CreateCostInfoFolderGridCommand(IEnumerable<LxId> lxIds, object optionalParameter)
        {
            // Expects the group view model as the optional parameter. The command does nothing
            // unless the group's parent has a cost info folder child showing its page view.
            var group = optionalParameter as IGroupVm;
            var folderVm=group.Parent.GetChild<CostInfoFolderExtension.CostInfoFolderViewModel>() ;
            if (folderVm!=null && folderVm.SubView is CostInfoFolderExtension.CostInfoFolderPageView pageView)
            {
                var res = LxApp.Instance.UserInteraction.ShowMessageBox(ExcerptsRes.RoundCostInfoGridMessage, ExcerptsRes.RoundCostInfoGridCaption, MessageBoxButton.YesNo, LxMessageBoxImage.Question);
                var vm = pageView.DataContext as CostInfoFolderExtension.CostInfoFolderPageViewModel;
                vm.CostInfoVm.CreateCostInfo(lxIds, res==MessageBoxResult.Yes);
                // Switches the parent to the folder so the newly created cost info is visible.
                group.Parent.SetActiveChild(folderVm);
            }
        }
        #endregion
    }
}
