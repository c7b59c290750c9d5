/*
 * Customizes payment-request return-traffic objects. It supplies the type name as a
 * slash-separated string, overwrites the report XML title with a fixed heading and adds a XAML
 * template after the base class templates.
 */
using System.Collections.Generic;
using System.Xml;

using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;

using LxBaseObject = Garnodex.Infrastructure.LxBaseObject;

namespace Garnodex.ERV.Firmenbuch.Logic
{
    [Model(typeof(Zahlung))]
    public class ZahlungLogic : FbRueckverkehrLogic 
    {
        protected override NameInfo GetTypeNameInfo()
        {
            return "Zahlungsaufforderung/Zahlungsaufforderungen/f";
        }

        protected override void ExtendOrModifyReportXml(XmlNode parentElement, LxBaseObject baseObj)
        {
            base.ExtendOrModifyReportXml(parentElement, baseObj);

            // Runs after the base output, so this title replaces any Title element the base wrote,
            // and only for Zahlung objects.
            if (baseObj is Zahlung)
            {
                ModifyOrAddElement(parentElement, "Title", "ZAHLUNGSAUFFORDERUNG", true);
            }
        }

        protected override void AddTemplates(List<string> templateList)
        {
            base.AddTemplates(templateList);
            // Added after the base templates, so it ends up after them in the list.
            templateList.Add(@"Template\Garnodex.Erv.Firmenbuch.Zahlung.xaml");
        }
    }
}
