/*
 * Lets a GhFolgeeingabe carry its Anwendung as data. GetAnwendung therefore reads it from the
 * object, unlike VfghAntragLogic, which fixes it per class. GetShortName picks the matching
 * court-specific label, and the base class also uses that label for the report title.
 */
using System.Collections.Generic;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.ERV.Gerichtshoefe.Logic
{
    using Models;

    [Model(typeof(GhFolgeeingabe))]
    public class GhFolgeeingabeLogic : GhHinverkehrLogic
    {
        protected override Anwendung GetAnwendung(GhHinverkehr hv)
        {
            // hv must be a GhFolgeeingabe. Otherwise the `as` cast gives null and reading
            // Anwendung throws.
            return (hv as GhFolgeeingabe).Anwendung;
        }
        protected override string GetShortName(GhHinverkehr ghv)
        {
            GhFolgeeingabe gff = ghv as GhFolgeeingabe;
            if (gff != null)
            {
                switch (gff.Anwendung)
                {
                    case Anwendung.Vfgh:
                        return "VfGH-Folgeeingabe";
                    case Anwendung.Vwgh:
                        return "VwGH-Folgeeingabe";
                    case Anwendung.Bvwg:
                        return "BVwG-Folgeeingabe";
                    // Anwendung.None, and any value without a case, falls back to the combined
                    // label.
                    default:
                        return "VfGH-/VwGH-/BVwG-Folgeeingabe";
                }
            }
            // An object that is not a GhFolgeeingabe gets the generic label of the base class.
            return base.GetShortName(ghv);
        }

        protected override void AddTemplates(List<string> templateList)
        {
            base.AddTemplates(templateList);
            templateList.Add(@"Template\Garnodex.Erv.Gerichtshoefe.GhFolgeeingabe.xaml");
        }
    }
}
