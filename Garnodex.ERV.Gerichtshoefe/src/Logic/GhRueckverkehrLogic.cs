/*
 * Names GhRueckverkehr objects and adds their template. After the base incoming processing
 * succeeds, it gives the document the Owner of the earlier Schriftsatz whose MessageId matches
 * EingabeMessageId. If no such Schriftsatz is found, the Owner stays as it was.
 */
using System.Collections.Generic;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.ERV.Gerichtshoefe.Logic
{
    [Model(typeof(Models.GhRueckverkehr))]
    public class GhRueckverkehrLogic : GhSchriftsatzLogic
    {
        protected override NameInfo GetTypeNameInfo()
        {
            return "GH-Eingang/GH-Eingänge/m";
        }

        protected override void AddTemplates(List<string> templateList)
        {
            base.AddTemplates(templateList);
            templateList.Add(@"Template\Garnodex.Erv.Gerichtshoefe.GhRueckverkehr.xaml");
        }

        protected override bool DoProcessIncoming(ERV.Models.Schriftsatz schriftsatz)
        {
            bool erg = base.DoProcessIncoming(schriftsatz);
            // The owner lookup runs only when the base processing reports success.
            if (erg)
            {
                var so = schriftsatz as Models.GhRueckverkehr;
                if (so != null)
                {
                    ERV.Models.Schriftsatz vorsatz = null;
                    // An empty or null EingabeMessageId skips the lookup entirely.
                    if (!string.IsNullOrEmpty(so.EingabeMessageId))
                    {
                        vorsatz = LxApp.Instance.ObjectAccess.GetFirstObject<ERV.Models.Schriftsatz>(s => s.MessageId == so.EingabeMessageId, "");
                    }

                    // Without a matching earlier Schriftsatz, the document keeps its current
                    // Owner.
                    if (vorsatz != null)
                    {
                        so.Owner = vorsatz.Owner;
                    }
                }
                else
                {
                    // A Schriftsatz that is not a GhRueckverkehr is reported as not processed,
                    // even though the base step succeeded.
                    erg = false;
                }
            }
            return erg;
        }
    }
}
