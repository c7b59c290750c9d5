/*
 * Gives VfGH delivery data its own type name and report title, while the templates and incoming
 * processing stay those of GhZustellstueckdatenLogic.
 */
using System.Collections.Generic;
using System.Xml;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.ERV.Gerichtshoefe.Logic
{
    /// <summary>
    /// VfGH delivery data, using the inherited templates.
    /// </summary>
    [Model(typeof(Models.VfghZustellstueckdaten))]
    public class VfghZustellstueckdatenLogic : GhZustellstueckdatenLogic
    {
        protected override NameInfo GetTypeNameInfo()
        {
            return "VfGH-Zustellstückdaten/VfGH-Zustellstückdaten/n";
        }

        protected override void ExtendOrModifyReportXml(XmlNode parentElement, LxBaseObject baseObj)
        {
            base.ExtendOrModifyReportXml(parentElement, baseObj);

            // Any other object passed in keeps whatever title the base chain wrote.
            if (baseObj is Models.VfghZustellstueckdaten)
            {
                // Fixed VfGH title written after the base, replacing the inherited one.
                ModifyOrAddElement(parentElement, "Title", "VfGH-ZUSTELLSTÜCKDATEN", true);
            }
        }

        protected override void AddTemplates(List<string> templateList)
        {
            // Adds nothing, so the template list ends with the GhSchriftsatz, GhRueckverkehr and
            // GhZustellstueckdaten templates in that order.
            base.AddTemplates(templateList);
        }

    }
}
