/*
 * Appends the GhSchriftsatz XAML template after the SchriftsatzLogic templates. Each subclass
 * calls base before adding its own, so its list runs from general to specific.
 */
using System.Collections.Generic;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.ERV.Gerichtshoefe.Logic
{
    using BaseEntities;

    [Model(typeof(Models.GhSchriftsatz))]
    public class GhSchriftsatzLogic : ERV.Logic.SchriftsatzLogic
    {
        protected override void AddTemplates(List<string> templateList)
        {
            base.AddTemplates(templateList);
            templateList.Add(@"Template\Garnodex.Erv.Gerichtshoefe.GhSchriftsatz.xaml");
        }
    }
}
