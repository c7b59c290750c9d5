/*
 * Shared logic for GhHinverkehr documents, which report no receiver. The Schriftsatz name and the
 * uppercased report Title both come from the virtual GetShortName. GetErvApp asks the object's
 * registered logic for GetAnwendung and maps the result to a two-letter code. Subclasses such as
 * VfghAntragLogic and GhFolgeeingabeLogic override these two hooks, and the default Anwendung.None
 * makes GetErvApp throw.
 */
using System;
using System.Collections.Generic;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;
using System.Xml;

namespace Garnodex.ERV.Gerichtshoefe.Logic
{
    [Model(typeof(Models.GhHinverkehr))]
    public class GhHinverkehrLogic : GhSchriftsatzLogic
    {
        protected override bool GetHasReceiver()
        {
            return false;
        }

        protected override string GetSchriftsatzName(ERV.Models.Schriftsatz schriftsatz)
        {
            string result = "";
            Models.GhHinverkehr gh = schriftsatz as Models.GhHinverkehr;
            if (gh != null)
            {
                result = GetShortName(gh);
            }
            else
            {
                // Any Schriftsatz that is not a GhHinverkehr is named "(Kein Antrag)".
                result = "(Kein Antrag)";
            }

            return result;
        }

        protected virtual string GetShortName(Models.GhHinverkehr ghv)
        {
            return "VfGH-/VwGH-/BVwG-Eingabe";
        }

        protected virtual Models.Anwendung GetAnwendung(Models.GhHinverkehr hv)
        {
            // Subclasses that do not override this hook return None, which GetErvApp rejects with
            // an exception.
            return Models.Anwendung.None;
        }

        /// <summary>
        /// Gets the ERV app.
        /// </summary>
        /// <param name="ghv">The GHV.</param>
        /// <returns></returns>
        /// <exception cref="System.Exception">Invalid application code</exception>
        public static string GetErvApp(Models.GhHinverkehr ghv)
        {
            // The logic is looked up per object so that the subclass's GetAnwendung override
            // applies. For example, a VfghAntrag gives Vfgh and so "VF". The registered logic for
            // ghv must be a GhHinverkehrLogic.
            var logic = BaseLogic.GetInstance(ghv) as GhHinverkehrLogic;
            switch (logic.GetAnwendung(ghv))
            {
                case Models.Anwendung.Vfgh:
                    return "VF";
                case Models.Anwendung.Vwgh:
                    return "VW";
                case Models.Anwendung.Bvwg:
                    return "BW";
                default:
                    throw new Exception("Invalid application code");
            }
        }

        protected override void ExtendOrModifyReportXml(XmlNode parentElement, LxBaseObject baseObj)
        {
            base.ExtendOrModifyReportXml(parentElement, baseObj);
            // The Title becomes the short name in upper case, for example "VfGH-Antrag" becomes
            // "VFGH-ANTRAG". The Subtitle is set to an empty string.
            ModifyOrAddElement(parentElement, "Title", GetShortName(baseObj as Models.GhHinverkehr).ToUpper());
            ModifyOrAddElement(parentElement, "Subtitle", "");

        }

        protected override void AddTemplates(List<string> templateList)
        {
            base.AddTemplates(templateList);
            // Appended after the GhSchriftsatz templates, so subclasses add theirs after this one.
            templateList.Add(@"Template\Garnodex.Erv.Gerichtshoefe.GhHinverkehr.xaml");
        }
    }
}
