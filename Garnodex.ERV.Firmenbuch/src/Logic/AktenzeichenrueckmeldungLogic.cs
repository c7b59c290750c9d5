/*
 * Supplies the display name, report title and template list for Aktenzeichenrueckmeldung objects
 * by overriding FbRueckverkehrLogic hooks, and each override calls the base version first.
 */
using System.Collections.Generic;
using System.Xml;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;

namespace Garnodex.ERV.Firmenbuch.Logic
{
  [Model(typeof(Aktenzeichenrueckmeldung))]
  public class AktenzeichenrueckmeldungLogic : FbRueckverkehrLogic
  {
    protected override NameInfo GetTypeNameInfo()
    {
      // The string holds three slash-separated parts and becomes a NameInfo through the cast.
      return (NameInfo)"Firmenbuch-Aktenzeichenrückmeldung/Firmenbuch-Aktenzeichenrückmeldungen/f";
    }

    protected override void ExtendOrModifyReportXml(XmlNode parentElement, LxBaseObject baseObj)
    {
      base.ExtendOrModifyReportXml(parentElement, baseObj);
      // Only an Aktenzeichenrueckmeldung gets the fixed Title, which is applied after the base has
      // written its elements; other objects keep what the base produced.
      if (baseObj is Aktenzeichenrueckmeldung)
      {
        ModifyOrAddElement(parentElement, "Title", "AKTENZEICHENRÜCKMELDUNG", true);
      }
    }
    protected override void AddTemplates(List<string> templateList)
    {
      base.AddTemplates(templateList);
      templateList.Add("Template\\Garnodex.Erv.Firmenbuch.Aktenzeichenrueckmeldung.xaml");
    }
  }
}
