/*
 * Base logic for Firmenbuch filings, extended by the outgoing and incoming subclasses. Attachments
 * are read from FbAnhaenge. Whether signatories are allowed is decided by the static
 * AreSignatoriesAllowed. It looks up the logic instance for the given object and asks its virtual
 * DoAreSignatoriesAllowed hook, which defaults to false here. It also appends its template and
 * adds a report subtitle for incoming filings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;

using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;
using Garnodex.ERV.Models;
using Garnodex.ERV.Logic;
using Garnodex.ERV.Firmenbuch.Models;

namespace Garnodex.ERV.Firmenbuch.Logic
{
	[ModelAttribute(typeof(FbSchriftsatz))]
	public class FbSchriftsatzLogic : SchriftsatzLogic
	{
		protected override NameInfo GetTypeNameInfo()
		{
			return "Firmenbuch-Schriftsatz/Firmenbuch-Schriftsätze/m";
		}

		#region Overridden methods

		protected override IEnumerable<Anhang> DoGetAnhaenge(Schriftsatz schriftsatz)
		{
			// Stays null for any Schriftsatz that is not an FbSchriftsatz.
			IEnumerable<Anhang> result = null;

			FbSchriftsatz fbs = schriftsatz as FbSchriftsatz;
			if (fbs != null)
			{
				result = fbs.FbAnhaenge;
			}
			return result;
		}

		protected virtual Boolean DoAreSignatoriesAllowed(FbSchriftsatz fbs)
		{
			return false;
		}

		public static Boolean AreSignatoriesAllowed(FbSchriftsatz fbs)
		{
			// GetInstance resolves the logic for the object's own type, so a subclass override
			// such as FbHinverkehrLogic's decides. If the result is not an FbSchriftsatzLogic, the
			// answer is false.
			FbSchriftsatzLogic fbSchriftsatzLogic = BaseLogic.GetInstance(fbs) as FbSchriftsatzLogic;
			
			return fbSchriftsatzLogic != null && fbSchriftsatzLogic.DoAreSignatoriesAllowed(fbs);
		}

		protected override void ExtendOrModifyReportXml(XmlNode parentElement, LxBaseObject baseObj)
		{
			base.ExtendOrModifyReportXml(parentElement, baseObj);
			// Only FbRueckverkehr objects get the "FIRMENBUCH" subtitle, and outgoing filings get
			// none here.
			if (baseObj is FbRueckverkehr)
			{
				BaseLogic.ModifyOrAddElement(parentElement, "Subtitle", "FIRMENBUCH");
			}
		}

		/// <summary>
		/// Gib eine Liste mit Namen der XAML-Dateien an, die den Inhalt der Eingabemaske steuern.
		/// </summary>
		protected override void AddTemplates(List<String> templateList)
		{
			base.AddTemplates(templateList);
			templateList.Add(@"Template\Garnodex.Erv.Firmenbuch.FbSchriftsatz.xaml");
		}

		protected override ReportPropertyHandling GetReportPropertyHandling(PropertyInfo pi)
		{
			// Only delegates to the base handling.
			return base.GetReportPropertyHandling(pi);
		}
		#endregion
	}
}
