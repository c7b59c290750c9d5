/*
 * Supplies the logic for VwGH applications and is bound to the VwghAntrag model by the Model
 * attribute. It reports the VwGH application and a fixed short name.
 */
using System.Collections.Generic;
using Garnodex.ERV.Gerichtshoefe.Models;
using Garnodex.Infrastructure.Attributes;

namespace Garnodex.ERV.Gerichtshoefe.Logic
{
  /// <summary>
  /// Logic Information für GhAntrag
  /// </summary>
  [Model(typeof(VwghAntrag))]
  public class VwghAntragLogic : GhAntragLogic
  {
    protected override Anwendung GetAnwendung(GhHinverkehr hv)
    {
      return Anwendung.Vwgh;
    }

    protected override string GetShortName(GhHinverkehr ghv)
    {
      return "VwGH-Antrag";
    }

    protected override void AddTemplates(List<string> templateList)
    {
      // The base templates are added first, so the VwGH template comes after them in the list.
      base.AddTemplates(templateList);
      templateList.Add("Template\\Garnodex.Erv.Gerichtshoefe.VwghAntrag.xaml");
    }
  }
}
