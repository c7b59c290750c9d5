/*
 * Gives the BvwG Aktenzeichenrueckmeldung its display name and report title, and takes all other
 * behaviour from GhAktenzeichenrueckmeldungLogic; the Model attribute ties this logic to its model
 * type.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Interfaces;
using Garnodex.Infrastructure.Logic;
using Garnodex.ObjectUI;

namespace Garnodex.ERV.Gerichtshoefe.Logic
{
    [Model(typeof(BvwgAktenzeichenrueckmeldung))]
    public class BvwgAktenzeichenrueckmeldungLogic : GhAktenzeichenrueckmeldungLogic
    {
        protected override NameInfo GetTypeNameInfo()
        {
             // The string converts implicitly to NameInfo; its slash-separated parts are the
             // singular form, the plural form and a one-letter marker.
             return "BvwG-Aktenzeichenrückmeldung/BvwG-Aktenzeichenrückmeldungen/f";
        }
        
        protected override void ExtendOrModifyReportXml(XmlNode parentElement, LxBaseObject baseObj)
        {
            // The base extension runs first, so the title set below is applied to the XML the base
            // has already built.
            base.ExtendOrModifyReportXml(parentElement, baseObj);
             if (baseObj is BvwgAktenzeichenrueckmeldung)
            {
                ModifyOrAddElement(parentElement, "Title", "BvwG-AKTENZEICHENRÜCKMELDUNG", true);
            }
        }
        
        /// <summary>
        /// Adds nothing of its own, so the list ends up holding only the base templates.
        /// </summary>
        protected override void AddTemplates(List<string> templateList)
        {
            base.AddTemplates(templateList);
        }
    }
}
