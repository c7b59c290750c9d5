/*
 * Registers, through a MEF export of ExtensionInfo, an extension hosted by Folder objects. When
 * view models are added, it puts a FileFolderViewModel into the group it receives.
 */
using System;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.ObjectUI;
using System.ComponentModel.Composition;
using Garnodex.Infrastructure;
using Garnodex.Helpers;
using Garnodex.Base;
using System.Windows;
using Garnodex.Controls;
using Garnodex.Infrastructure.NotificationManagement;

namespace Garnodex.BaseEntities.FileFolderExtension
{
    [Export(typeof(ExtensionInfo))]
    public class FileFolderExtension : ExtensionInfo
    {
        public override Guid Id => Constants.FileFolderExtensionId;

        public override string Name => Resources.BaseEntitiesRes.FileFolderExtensionName;

        public override Type HostType => typeof(Folder);

        public override Type ExtensionType => null;
        public override int Position => 200;

        public override void AddViewModels(object viewModel)
        {
            base.AddViewModels(viewModel);

            // Only a GroupViewModel receives the file group; for any other view model, nothing is
            // added beyond what the base adds.
            var group = viewModel as GroupViewModel;
            group?.AddChildren(new FileFolderViewModel());
        }
    }
}
