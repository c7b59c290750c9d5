/*
 * Gives VfghAktenzeichenrueckmeldung objects their own display name and report title on top of
 * GhAktenzeichenrueckmeldungLogic. The template list stays exactly as the base logic builds it,
 * ending with the GhAktenzeichenrueckmeldung template.
 */
using System.Collections.Generic;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;
using System.Xml;

namespace Garnodex.ERV.Gerichtshoefe.Logic
{
    [Model(typeof(Models.VfghAktenzeichenrueckmeldung))]
    public class VfghAktenzeichenrueckmeldungLogic : GhAktenzeichenrueckmeldungLogic
    {
        protected override NameInfo GetTypeNameInfo()
        {
            return "VfGH-Aktenzeichenrückmeldung/VfGH-Aktenzeichenrückmeldungen/f";
        }

        protected override void ExtendOrModifyReportXml(XmlNode parentElement, LxBaseObject baseObj)
        {
            base.ExtendOrModifyReportXml(parentElement, baseObj);
            
            // This runs after the base report extension, so this Title replaces the one written
            // earlier. It applies to this model type and its subclasses only.
            if (baseObj is Models.VfghAktenzeichenrueckmeldung)
            {
                ModifyOrAddElement(parentElement, "Title", "VfGH-AKTENZEICHENRÜCKMELDUNG", true);
            }
        }

        protected override void AddTemplates(List<string> templateList)
        {
            base.AddTemplates(templateList);
        }

    }
}
