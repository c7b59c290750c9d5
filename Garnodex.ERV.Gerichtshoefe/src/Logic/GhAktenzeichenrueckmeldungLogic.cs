/*
 * Gives GhAktenzeichenrueckmeldung objects their display name and adds their XAML template.
 * VfghAktenzeichenrueckmeldungLogic and VwghAktenzeichenrueckmeldungLogic derive from this class
 * and inherit the template.
 */
using System.Collections.Generic;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.ERV.Gerichtshoefe.Logic
{
    [Model(typeof(Models.GhAktenzeichenrueckmeldung))]
    public class GhAktenzeichenrueckmeldungLogic : GhRueckverkehrLogic
    {
        protected override NameInfo GetTypeNameInfo()
        {
            return "GH-Aktenzeichenrückmeldung/GH-Aktenzeichenrückmeldungen/f";
        }


        protected override void AddTemplates(List<string> templateList)
        {
            base.AddTemplates(templateList);
            // The base templates come first, and this one is appended after them.
            templateList.Add(@"Template\Garnodex.Erv.Gerichtshoefe.GhAktenzeichenrueckmeldung.xaml");
        }

    }
}
