/*
 * Edit-page view model for the cost-info folder page. It owns one nested cost-info edit page view
 * model and keeps it showing the same object as this page by forwarding every object change to it.
 */
using Garnodex.Base;
using Garnodex.Excerpts.EditPages;
using Garnodex.Excerpts.Entities;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Helpers;
using Garnodex.BaseEntities;
using System.Windows;

namespace Garnodex.Excerpts.CostInfoFolderExtension
{
    public class CostInfoFolderPageViewModel : EditPageViewModelBase, IGroupVmParent
    {
        #region IGroupVmParent implementation

        /// <summary>
        /// Dummy to connect with GroupVm
        /// </summary>
        public IGroupVm GroupParent { get; set; }
        #endregion

        #region Fields
        
        CostInfoEditPageVm _CostInfoVm;
        #endregion

        #region Constructors
        public CostInfoFolderPageViewModel()
        {
            // Created in the constructor so that objectChanging always has a nested view model to
            // forward the new object to.
            CostInfoVm = new CostInfoEditPageVm();
        }

        protected override void objectChanging(LxObject oldObject, LxObject newObject)
        {
            base.objectChanging(oldObject, newObject);

            // Forwarded after the base handling, so the nested view model switches to the new
            // object together with this page.
            this.CostInfoVm.LxObject = newObject;
        }
        #endregion

        #region Properties
        public CostInfoEditPageVm CostInfoVm
        {
            get { return _CostInfoVm; }
            set { _CostInfoVm = value; OnPropertyChanged("CostInfoVm"); }
        }
        #endregion
    }
}
