/*
 * Fixes the Anwendung of VfghAntrag to Vfgh, so GetErvApp returns "VF". The short name
 * "VfGH-Antrag" becomes the report title "VFGH-ANTRAG". The templates run from SchriftsatzLogic's
 * through GhSchriftsatz, GhHinverkehr and GhAntrag to VfghAntrag.
 */
using System.Collections.Generic;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.ERV.Gerichtshoefe.Logic
{
    using Models;

    [Model(typeof(VfghAntrag))]
    public class VfghAntragLogic : GhAntragLogic
    {
        protected override Anwendung GetAnwendung(GhHinverkehr hv)
        {
            return Anwendung.Vfgh;
        }
        protected override string GetShortName(GhHinverkehr ghv)
        {
            return "VfGH-Antrag";
        }

        protected override void AddTemplates(List<string> templateList)
        {
            base.AddTemplates(templateList);
            templateList.Add(@"Template\Garnodex.Erv.Gerichtshoefe.VfghAntrag.xaml");
        }
    }
}
