/*
 * Attaches ERV features to Folder objects: it adds an ERV view model under group view models,
 * registers an extra XAML template, and writes the folder's Schriftsatz count into report XML.
 * Each method calls its base implementation first and then adds to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Xml;
using Garnodex.ERV.ViewModels;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Logic;
using Garnodex.BaseEntities;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.ERV.Logic;

namespace Garnodex.ERV.LxExtensions
{
    /// <summary>
    /// Exported through MEF as ExtensionInfo so the host can discover it by composition.
    /// </summary>
    [Export(typeof(ExtensionInfo))]
    public class FolderExtensionInfo : ExtensionInfo
    {
        #region Properties

        public override Guid Id => Constants.FolderExtensionId;

        public override string Name => Resources.ErvRes.FolderExtensionName;

        public override Type HostType => typeof(Folder);

        public override Type ExtensionType => null;

        public override int Position => 200;

        #endregion

        #region Methods
        public override void AddViewModels(object viewModel)
        {
            base.AddViewModels(viewModel);
            // Only GroupViewModel instances get the ERV child. Other view models receive just the
            // base additions.
            if (viewModel is GroupViewModel groupViewModel)
            {
                groupViewModel.AddChildren(new FolderErvViewModel());
            }
        }

        public override void AddTemplates(List<string> templateList)
        {
            base.AddTemplates(templateList);
            templateList.Add(@"Template\Garnodex.ERV.FolderExtension.xaml");
        }

        public override void ExtendOrModifyReportXml(XmlNode parentElement, LxBaseObject baseObj)
        {
            base.ExtendOrModifyReportXml(parentElement, baseObj);
            if (baseObj is Folder folder)
            {
                // Counts the Schriftsatz objects that SchriftsatzLogic finds in this folder and
                // writes the number as the SchriftsatzCount element. Objects that are not Folder
                // get only the base changes.
                BaseLogic.ModifyOrAddElement(parentElement, "SchriftsatzCount", SchriftsatzLogic.GetSchriftsaetzeInFolder<Models.Schriftsatz>(folder).Count(), true);
            }
        }
        #endregion
    }
}
