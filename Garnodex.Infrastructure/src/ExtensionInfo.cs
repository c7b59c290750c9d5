/*
 * Base class for extension descriptions. Subclasses must supply the host and extension types, the
 * id and the name. Position defaults to 100, and the three hooks do nothing unless they are
 * overridden.
 */
using Garnodex.Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Garnodex.Infrastructure
{
    public abstract class ExtensionInfo : IExtensionInfo
    {
        public abstract Type HostType { get; }

        public abstract Type ExtensionType { get; }

        public virtual int Position
        {
            get { return 100; }
        }

        public abstract Guid Id { get; }

        public abstract string Name { get; }

        public virtual void AddViewModels(object viewModel)
        {
        }

        public virtual void AddTemplates(List<string> templateList)
        {
        }

        public virtual void ExtendOrModifyReportXml(XmlNode parentElement, LxBaseObject baseObj)
        {
        }
    }
}
