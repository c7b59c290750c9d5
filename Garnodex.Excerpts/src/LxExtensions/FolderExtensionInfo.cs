using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Xml;
using Garnodex.BaseEntities;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI.ViewModels;
using Garnodex.Excerpts.EditPages;
using Garnodex.Excerpts.Logic;
using Garnodex.Excerpts.Resources;

namespace Garnodex.Excerpts.LxExtensions
{
    /// <summary>
    /// Exported through MEF so the host finds and attaches this extension to folders without a
    /// direct reference.
    /// </summary>
    [Export(typeof(ExtensionInfo))]
    public class FolderExtensionInfo : ExtensionInfo
    {
        public override Guid Id => Constants.FolderExtensionId;

        /// <summary>
        /// Gets the name of the extension element.
        /// </summary>
        /// <value>The name of the extension element.</value>
        public override string Name => ExcerptsRes.FolderExtensionName;

        /// <summary>
        /// Gets the type of the extended object.
        /// </summary>
        /// <value>The type of the extended object.</value>
        public override Type HostType => typeof(Folder);

        /// <summary>
        /// Gets the type of the extension (for checking if the resource license is valid).
        /// The type does not need to be one of the project or a project license must be set.
        /// </summary>
        /// <value>The type of the extension.</value>
        public override Type ExtensionType => null;

        /// <summary>
        /// Gets the position in the extension list of the extended page, the lower the number the ealier the position.
        /// </summary>
        /// <value>The position.</value>
        public override int Position => 200;

        /// <summary>
        /// Adds the view models.
        /// </summary>
        /// <param name="viewModel">The view model.</param>
        public override void AddViewModels(object viewModel)
        {
            // The base call runs first so the default view models stay in place before the excerpt
            // list is added.
            base.AddViewModels(viewModel);

            var groupViewModel = viewModel as GroupViewModel;
            // Only group view models get the excerpt child; any other view model type is left
            // unchanged.
            groupViewModel?.AddChildren(new FolderExcerptsViewModel());
        }

        /// <summary>
        /// Adds the templates and data template selectors.
        /// </summary>
        /// <param name="templateList">The list of templates.</param>
        public override void AddTemplates(List<string> templateList)
        {
            base.AddTemplates(templateList);
            // The path is relative to the application folder and must match the deployed template
            // file name.
            templateList.Add(@"Template\Garnodex.Excerpts.FolderExtension.xaml");
        }

        /// <summary>
        /// Extends the or modify report XML.
        /// </summary>
        /// <param name="parentElement">The parent element.</param>
        /// <param name="baseObj">The base object.</param>
        public override void ExtendOrModifyReportXml(XmlNode parentElement, LxBaseObject baseObj)
        {
            base.ExtendOrModifyReportXml(parentElement, baseObj);

            if (baseObj is Folder folder)
            {
                // Counts every excerpt object in the folder, so each report build enumerates the
                // folder once.
                BaseLogic.ModifyOrAddElement(parentElement, "ExcerptCount", ExcerptLogic.GetExcerptsInFolder<Entities.Excerpt>(folder).Count(), true);
            }
        }
    }
}
