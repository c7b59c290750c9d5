/*
 * Supplies the logic for VwGH delivery-item data and is bound to its model by the Model attribute.
 * It provides the type name for the report's typeId and sets the report title.
 */
using System.Collections.Generic;
using System.Xml;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.ERV.Gerichtshoefe.Logic
{
  [Model(typeof(VwghZustellstueckdaten))]
  public class VwghZustellstueckdatenLogic : GhZustellstueckdatenLogic
  {
    /// <summary>
    /// Needed for typeId in xml-report
    /// </summary>
    protected override NameInfo GetTypeNameInfo()
    {
      // The string is turned into a NameInfo implicitly.
      return "VwGH-Zustellstückdaten/VwGH-Zustellstückdaten/n";
    }

    protected override void ExtendOrModifyReportXml(XmlNode parentElement, LxBaseObject baseObj)
    {
      base.ExtendOrModifyReportXml(parentElement, baseObj);
      // Only VwghZustellstueckdaten objects get the VwGH title. Any other object keeps the XML
      // that the base logic produced.
      if (baseObj is VwghZustellstueckdaten)
      {
        BaseLogic.ModifyOrAddElement(parentElement, "Title", "VwGH-ZUSTELLSTÜCKDATEN", true);
      }
    }

    protected override void AddTemplates(List<string> templateList)
    {
      // Adds no templates of its own, so the list holds only the base templates.
      base.AddTemplates(templateList);
    }
  }
}
