/*
 * Logic for UnspezifischerRueckverkehr documents: supplies the type name used by the inherited
 * naming, and replaces the generic report title and subtitle with its own, the subtitle showing
 * the ErvApp value.
 */
using System.Collections.Generic;
using System.Xml;
using Garnodex.ERV.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.ERV.Logic
{
    [Model(typeof(UnspezifischerRueckverkehr))]
    public class UnspezifischerRueckverkehrLogic : SchriftsatzLogic
    {
        protected override NameInfo GetTypeNameInfo()
        {
            return "Unspezifisch,Rückverkehr/Unspezifisch,Rückverkehre/m";
        }

        protected override void ExtendOrModifyReportXml(XmlNode parentElement, LxBaseObject baseObj)
        {
            base.ExtendOrModifyReportXml(parentElement, baseObj);
            if (baseObj is UnspezifischerRueckverkehr urh)
            {
                // ModifyOrAddElement overwrites the Title and Subtitle the base method has already
                // added.
                ModifyOrAddElement(parentElement, "Title", "UNSPEZIFISCHER RÜCKVERKEHR", true);
                ModifyOrAddElement(parentElement, "Subtitle", $"Applikationskennung: {urh.ErvApp}", true);
            }
        }


        protected override void AddTemplates(List<string> templateList)
        {
            base.AddTemplates(templateList);
            // Added after the generic Schriftsatz template.
            templateList.Add(@"Template\Garnodex.ERV.UnspezifischerRueckverkehr.xaml");
        }
    }
}
