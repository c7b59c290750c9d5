/*
 * Specialises GhAntragLogic for the BvwG by fixing its Anwendung, its short name and one extra
 * XAML template.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.ERV.Gerichtshoefe.Logic
{
    [Model(typeof(BvwgAntrag))]
    public class BvwgAntragLogic : GhAntragLogic
	{
        protected override Anwendung GetAnwendung(GhHinverkehr hv)
        {
            // The GhHinverkehr argument is ignored, so every call yields Bvwg.
            return Anwendung.Bvwg;
        }
        
        protected override string GetShortName(GhHinverkehr ghv)
        {
            return "BVwG-Antrag";
        }
        
        protected override void AddTemplates(List<string> templateList)
        {
            base.AddTemplates(templateList);
            // This template is appended after the base call, so it always comes after the
            // inherited templates in the list.
            templateList.Add("Template\\Garnodex.Erv.Gerichtshoefe.BvwgAntrag.xaml");
        }
    }
}
