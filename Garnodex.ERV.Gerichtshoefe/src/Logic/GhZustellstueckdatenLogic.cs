/*
 * Gives high-court delivery data its type name and report templates on top of the incoming-filing
 * logic, so the owner lookup on receipt is inherited unchanged.
 */
using System.Collections.Generic;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.ERV.Gerichtshoefe.Logic
{
    /// <summary>
    /// Shared logic for delivery data; court-specific subclasses only set name and title.
    /// </summary>
    [Model(typeof(Models.GhZustellstueckdaten))]
    public class GhZustellstueckdatenLogic : GhRueckverkehrLogic
    {
        protected override NameInfo GetTypeNameInfo()
        {
            return "GH-Zustellstückdaten/GH-Zustellstückdaten/n";
        }


        protected override void AddTemplates(List<string> templateList)
        {
            base.AddTemplates(templateList);
            // Appended after the shared GH and incoming-filing templates, so court subclasses that
            // only call the base still end their list with this one.
            templateList.Add(@"Template\Garnodex.Erv.Gerichtshoefe.GhZustellstueckdaten.xaml");
        }

    }
}
