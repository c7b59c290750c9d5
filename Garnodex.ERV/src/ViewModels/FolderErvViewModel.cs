/*
 * Shows a folder as an "ERV" edit page that is stretched, not editable and not deletable, and that
 * loads the "ErvEmbeddedFolderPage" sub-view category. The owner label and IsReadOnly both treat
 * the main folder as a special case.
 */
using System;

using Garnodex.ERV.Models;
using Garnodex.ERV.ViewModels;
using Garnodex.ERV.Views;
using Garnodex.Infrastructure;
using Garnodex.ObjectUI.Command;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.ObjectUI.Views;
using Garnodex.BaseEntities.Resources;
using Garnodex.BaseEntities.Logic;
using Garnodex.Base;
using Garnodex.ObjectUI.Validation;

namespace Garnodex.ERV.ViewModels
{
    public class FolderErvViewModel : EditPageGroupViewModel
    {
        public FolderErvViewModel()
            : base("ERV")
        {
        }

        protected override double RequiredViewWidth
        {
            get
            {
                return double.NaN;
            }
        }

        protected override bool GetIsDeletable()
        {
            return false;
        }

        protected override bool GetStretched()
        {
            return true;
        }

        protected override bool GetIsEditable()
        {
            return false;
        }

        public override string GetOwnerLabel()
        {
            // Every folder except the main folder gets a label formatted from FolderP1 with
            // FolderLogic.NameInfo. The main folder gets null.
            if ((Guid)Object.Id != GarnodexBaseConsts.MainFolderId)
                return string.Format(BaseEntitiesRes.FolderP1, FolderLogic.NameInfo);

            return null;
        }

        public bool IsReadOnly
        {
            get
            {
                // True only when the current user lacks write rights on LxObject and the object is
                // not the main folder. Because of that second condition, the main folder never
                // counts as read-only here.
                return !LxApp.Instance.UsersAndRights.CheckAccessWriteRightsCurrentUser(LxObject, false) && !(LxObject.Id == (Infrastructure.FieldTypes.LxId) GarnodexBaseConsts.MainFolderId);
            }
        }

        protected override string DoGetSubViewCategory
        {
            get
            {
                return "ErvEmbeddedFolderPage";
            }
        }
    }
}
