/*
 * Provides the group for a folder's file page and ties the page view model's notification
 * subscriptions to the group's activation, so the file list reacts to file notifications only
 * while the group is active. The group is never editable or deletable. For the main folder it is
 * hidden and has no owner label.
 */
using System;
using Garnodex.Base;
using Garnodex.BaseEntities;
using Garnodex.BaseEntities.Logic;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.FieldTypes;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI;
using Garnodex.ObjectUI.ViewModels;

namespace Garnodex.BaseEntities.FileFolderExtension
{
    public class FileFolderViewModel: EditPageGroupViewModel
    {
        public FileFolderViewModel() : 
            base(Resources.BaseEntitiesRes.FileFolderExtensionName)
        {
        }

        protected override void OnActivate()
        {
            base.OnActivate();
            // The page view model is reached through the sub view's DataContext; if that holds
            // another type, nothing is subscribed or unsubscribed.
            var viewModel = this.SubView.DataContext as FileFolderPageViewModel;
            if (viewModel != null)
            {
                viewModel.Subscribe();
            }
        }

        protected override void OnDeactivate()
        {
            base.OnDeactivate();
            var viewModel = this.SubView.DataContext as FileFolderPageViewModel;
            if (viewModel != null)
            {
                viewModel.UnSubscribe();
            }
        }

        /// <summary>
        /// True when the user lacks write rights and the folder is not the main folder.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                // For example, a user without write rights on an ordinary folder gets true, while
                // the main folder always gives false, even without rights.
                return(!LxApp.Instance.UsersAndRights.CheckAccessWriteRightsCurrentUser(this.LxObject) && !(this.LxObject.Id == (LxId)GarnodexBaseConsts.MainFolderId));
            }
        }

        protected override double RequiredViewWidth => Double.NaN;

        public override string GetOwnerLabel()
        {
            // Only folders other than the main folder get an owner label, built from
            // FolderLogic.NameInfo; for the main folder it is null.
            if (this.Object.Id != GarnodexBaseConsts.MainFolderId)
            {
                return String.Format(Resources.BaseEntitiesRes.FolderP1, FolderLogic.NameInfo);
            }
            return null;
        }

        protected override bool GetIsEditable()
        {
            return false;
        }


        protected override bool GetIsVisible()
        {
            // Visible when no object is bound, because the main-folder check needs an object;
            // otherwise it is hidden only for the main folder.
            return (this.Object == null || (GarnodexBaseConsts.MainFolderId != this.Object.Id));
        }


        protected override bool GetIsDeletable()
        {
            return false;
        }

        protected override string DoGetSubViewCategory
        {
            get { return "FileFolderExtensionCategory"; }
        }
    }
}
