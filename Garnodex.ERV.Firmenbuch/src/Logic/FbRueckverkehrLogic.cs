using System;
using System.Collections.Generic;
using System.Xml;

using Garnodex.BaseEntities.Logic;
using Garnodex.ERV.Models;
using Garnodex.ERV.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;
using System.Linq.Expressions;

namespace Garnodex.ERV.Firmenbuch.Logic
{
	[ModelAttribute(typeof(FbRueckverkehr))]
	public class FbRueckverkehrLogic : FbSchriftsatzLogic
	{
		#region Overridden methods

		protected override NameInfo GetTypeNameInfo()
		{
			return "Firmenbuch-Eingang/Firmenbuch-Eingänge/m";
		}

		protected override void ExtendOrModifyReportXml(XmlNode parentElement, LxBaseObject baseObj)
		{
			base.ExtendOrModifyReportXml(parentElement, baseObj);
			if (baseObj is FbRueckverkehr)
			{
				BaseLogic.ModifyOrAddElement(parentElement, "Title", "FIRMENBUCH-RÜCKVERKEHR");
			}
		}

		/// <summary>
		/// Gib eine Liste mit Namen der XAML-Dateien an, die den Inhalt der Eingabemaske steuern.
		/// </summary>
		protected override void AddTemplates(List<String> templateList)
		{
			base.AddTemplates(templateList);
			templateList.Add(@"Template\Garnodex.Erv.Firmenbuch.FbRueckverkehr.xaml");
		}

		/// <summary>
		/// Links an incoming reply to the outgoing filing by message id and takes over its Owner.
		/// Any object that is not an FbRueckverkehr makes the processing fail, even when base
		/// succeeded.
		/// </summary>
		protected override Boolean DoProcessIncoming(Schriftsatz schriftsatz)
		{
			Boolean result = base.DoProcessIncoming(schriftsatz);

			if (result == true)
			{
				FbRueckverkehr fbRueckverkehr = schriftsatz as FbRueckverkehr;

				if (fbRueckverkehr != null)
				{
					Schriftsatz hv = null;
					// Vorberechnung, Query wunderbar zu verwenden
					if (fbRueckverkehr.EingabeMessageIds != null && fbRueckverkehr.EingabeMessageIds.Count > 0)
					{
						foreach (MessageId msgId in fbRueckverkehr.EingabeMessageIds)
						{
							// das Trimmen muss daher über die äussere Variable laufen
							String fMid = msgId.MsgId.Trim();
							hv = LxApp.Instance.ObjectAccess.GetFirstObject<Schriftsatz>(s => s.MessageId == fMid, String.Empty);
							if (hv != null)
							{
								// wenn der Rückverkehr zu mehreren Eingängen eine gültige
								// MessageId enthält greift nur der erste (entspricht ALT)
								break;
							}
						}
					}
	
					// With no match the Owner stays unchanged, and processing still reports
					// success.
					if (hv != null)
					{
						fbRueckverkehr.Owner = hv.Owner;
					}
				}
				else
				{
					result = false;
				}
			}
			return result;
		}
		#endregion
	}
}
