/*
 * Gives BvwgZustellstueckdaten objects their own display name and report title on top of
 * GhZustellstueckdatenLogic. The report title is changed only after the base logic has built the
 * report XML. The template list is left exactly as the base logic builds it.
 */
using System.Collections.Generic;
using System.Xml;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.ERV.Gerichtshoefe.Logic
{
    [Model(typeof(Models.BvwgZustellstueckdaten))]
    public class BvwgZustellstueckdatenLogic : GhZustellstueckdatenLogic
    {
        protected override NameInfo GetTypeNameInfo()
        {
            return "BvwG-Zustellstückdaten/BvwG-Zustellstückdaten/n";
        }

        protected override void ExtendOrModifyReportXml(XmlNode parentElement, LxBaseObject baseObj)
        {
            base.ExtendOrModifyReportXml(parentElement, baseObj);

            // The base call runs first so this Title replaces whatever it wrote. The `is` check
            // also matches subclasses of the model, so they get this title too.
            if (baseObj is Models.BvwgZustellstueckdaten)
            {
                ModifyOrAddElement(parentElement, "Title", "BvwG-ZUSTELLSTÜCKDATEN", true);
            }
        }

        protected override void AddTemplates(List<string> templateList)
        {
            base.AddTemplates(templateList);
        }
    }
}
