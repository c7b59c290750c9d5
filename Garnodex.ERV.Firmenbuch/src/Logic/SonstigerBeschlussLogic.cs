/*
 * Logic for SonstigerBeschluss, built on FbRueckverkehrLogic, so it inherits the incoming
 * processing that takes the owner from the matching outgoing filing. It changes only the type
 * name, the report title and the template list.
 */
using System;
using System.Collections.Generic;

using Garnodex.BaseEntities.Logic;
using Garnodex.ERV.Models;
using Garnodex.ERV.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;
using System.Xml;

namespace Garnodex.ERV.Firmenbuch.Logic
{
	[ModelAttribute(typeof(SonstigerBeschluss))]
	public class SonstigerBeschlussLogic : FbRueckverkehrLogic
	{
		#region Overridden methods

		protected override NameInfo GetTypeNameInfo()
		{
			return "Sonstig,Beschluss/Sonstig,Beschlüsse/m";
		}

		protected override void ExtendOrModifyReportXml(XmlNode parentElement, LxBaseObject baseObj)
		{
			// The base call may already write a Title, and ModifyOrAddElement then replaces it
			// with "SONSTIGER BESCHLUSS".
			base.ExtendOrModifyReportXml(parentElement, baseObj);		
			if (baseObj is SonstigerBeschluss)
			{
				BaseLogic.ModifyOrAddElement(parentElement, "Title", "SONSTIGER BESCHLUSS");
			}
		}

		/// <summary>
		/// Gib eine Liste mit Namen der XAML-Dateien an, die den Inhalt der Eingabemaske steuern.
		/// </summary>
		protected override void AddTemplates(List<String> templateList)
		{
			base.AddTemplates(templateList);
			// The list ends with the FbSchriftsatz, FbRueckverkehr and then SonstigerBeschluss
			// templates, in that order, after whatever the earlier bases add.
			templateList.Add(@"Template\Garnodex.Erv.Firmenbuch.SonstigerBeschluss.xaml");
		}
		#endregion
	}
}
