/*
 * Adds the GhAntrag XAML template after the GhHinverkehr templates. VfghAntragLogic builds on this
 * class and appends its own template.
 */
using System.Collections.Generic;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.ERV.Gerichtshoefe.Logic
{
    [Model(typeof(Models.GhAntrag))]
    public class GhAntragLogic : GhHinverkehrLogic
    {
        protected override void AddTemplates(List<string> templateList)
        {
            base.AddTemplates(templateList);
            templateList.Add(@"Template\Garnodex.Erv.Gerichtshoefe.GhAntrag.xaml");
        }
    }
}
