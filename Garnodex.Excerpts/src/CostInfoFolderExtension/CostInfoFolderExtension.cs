/*
 * MEF-exported extension that the host finds through its ExtensionInfo export and links to Folder
 * objects. When AddViewModels receives a group view model, it appends one CostInfoFolderViewModel
 * as a child, after the base class has added its own view models.
 */
using System;
using Garnodex.Base;
using Garnodex.BaseEntities;
using Garnodex.Excerpts.Resources;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.ObjectUI.ViewModels;
using System.ComponentModel.Composition;

namespace Garnodex.Excerpts.CostInfoFolderExtension
{
    #region Extension class

    [Export(typeof(ExtensionInfo))]
    public class CostInfoFolderExtension : ExtensionInfo
    {
        #region ExtensionInfo implementation

        public override Guid Id
        {
            get { return Constants.CostInfoFolderExtensionId; }
        }

        public override string Name
        {
            get { return ExcerptsRes.CostInfoFolderExtensionName; }
        }

        public override Type HostType
        {
            get { return typeof(Folder); }
        }

        public override Type ExtensionType
        {
            get { return null; }
        }

        public override int Position
        {
            get
            {
                // Fixed position value of 200 that is reported to the host.
                return 200;
            }
        }
        #endregion

        public override void AddViewModels(object viewModel)
        {
            base.AddViewModels(viewModel);
            // A view model that is not a GroupViewModel gets only the base behavior and no
            // cost-info child group.
            var groupVm = viewModel as GroupViewModel;
            if (groupVm != null)
            {
                var childvm = new CostInfoFolderViewModel();
                groupVm.AddChildren(new GroupViewModel[]
                {
                    childvm
                });
            }
        }
    }
    #endregion
}
