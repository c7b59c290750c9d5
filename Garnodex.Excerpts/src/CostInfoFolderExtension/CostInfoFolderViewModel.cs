/*
 * Group view model for the cost-info section that is added under folders. It stretches to fill the
 * free width, cannot be edited or deleted, and is visible only while cost-info documents exist for
 * the folder or a report is being generated. Its owner label is suppressed for the main folder.
 */
using Garnodex.Base;
using Garnodex.Excerpts.EditPages;
using Garnodex.Infrastructure;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.BaseEntities.Logic;
using Garnodex.BaseEntities.Resources;
using System;
using System.Windows;
using Garnodex.Excerpts.Resources;

namespace Garnodex.Excerpts.CostInfoFolderExtension
{
    public class CostInfoFolderViewModel : EditPageGroupViewModel
    {
        #region Constructor
        public CostInfoFolderViewModel() : base(ExcerptsRes.CostInfoFolderExtensionName)
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Necessary for the view to fill the dynamic free space.
        /// </summary>
        protected override double RequiredViewWidth { get { return Double.NaN; } }

        protected override bool GetStretched()
        {
            return true; 
        }

        protected override bool GetIsVisible()
        {
            var pageVm = SubView.DataContext as CostInfoFolderPageViewModel;
            // Visible only when the sub view's data context is the cost-info page view model and,
            // in addition, either the static document map holds this object's id or that page
            // reports that a report is being generated.
            return pageVm != null && (Excerpts.EditPages.CostInfoEditPageVm.AllDocuments.ContainsKey(Object.Id) || pageVm.CostInfoVm.GeneratingReport);
        }

        public override string GetOwnerLabel()
        {
            // The main folder gets no owner label. Every other folder gets the folder label text
            // formatted with the folder name info.
            if (Object.Id == GarnodexBaseConsts.MainFolderId)
                return null;
            return String.Format(BaseEntitiesRes.FolderP1, FolderLogic.NameInfo);
        }

        /// <summary>
        /// overridden because folders are not editable
        /// </summary>
        /// <returns>false</returns>
        protected override bool GetIsEditable()
        {
            return false;
        }

        /// <summary>
        /// overridden because folders are not deletable
        /// </summary>
        /// <returns>false</returns>
        protected override bool GetIsDeletable()
        {
            return false;
        }

        protected override string DoGetSubViewCategory
        {
            get { return "CostInfoFolderExtensionCategory"; }
        }
        #endregion
    }
}
