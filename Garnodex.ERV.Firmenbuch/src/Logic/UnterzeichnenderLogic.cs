/*
 * Logic for Unterzeichnender sub-objects, which refer to a participant only through its Id in
 * Beteiligter. The participant is found by scanning the FbBeteiligte of the enclosing
 * FbSchriftsatz. That participant supplies the display name and a Name element in the report,
 * while the raw Id is written to the report as an Id reference.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;

using Garnodex.ERV.Models;
using Garnodex.ERV.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.ERV.Firmenbuch.Logic
{
	[ModelAttribute(typeof(Unterzeichnender))]
	public class UnterzeichnenderLogic : SubObjectLogic
	{
		#region Overridden methods

		protected override String DoGetName(LxBaseObject baseObject)
		{
			Unterzeichnender uz = baseObject as Unterzeichnender;
			// When no participant matches the stored Id, the name stays empty. Otherwise it is
			// built from Titel, Vorname and Nachname just as in FbBeteiligterLogic.
			FbBeteiligter beteiligter = uz != null ? GetBeteiligter(uz) : null;

			String name = "";
			if (beteiligter != null)
			{
				if (!string.IsNullOrEmpty(beteiligter.Titel))
				{
					name = String.Format("{0} ", beteiligter.Titel);
				}
				if (!string.IsNullOrEmpty(beteiligter.Vorname))
				{
					name += String.Format("{0} ", beteiligter.Vorname);
				}
				if (!string.IsNullOrEmpty(beteiligter.Nachname))
				{
					name += String.Format("{0}", beteiligter.Nachname);
				}
			}
			return name;
		} 
		#endregion

		#region Statische Hilfsmethoden

		public static IEnumerable<FbBeteiligter> GetBeteiligterDomain(Unterzeichnender uz)
		{
			// Without an enclosing FbSchriftsatz the sequence is empty, and because this is an
			// iterator nothing is read until it is enumerated.
			FbSchriftsatz fbs = GetBaseObject<FbSchriftsatz>(uz);
			if (fbs != null)
			{
				foreach (FbBeteiligter fbb in fbs.FbBeteiligte)
				{
					yield return fbb;
				}
			}
		}

		/// <summary>
		/// A given btgId is searched instead of the stored reference, and null falls back to
		/// uz.Beteiligter. The first participant whose Id is equal is returned, or null if none
		/// matches.
		/// </summary>
		public static FbBeteiligter GetBeteiligter(Unterzeichnender uz, Infrastructure.FieldTypes.LxId btgId = null)
		{
			if (uz != null)
			{
				if (btgId == null)
				{
					btgId = uz.Beteiligter;
				}
				if (btgId != null)
				{
					foreach (FbBeteiligter fbb in GetBeteiligterDomain(uz))
					{
						if (btgId.Equals(fbb.Id))
						{
							return fbb;
						}
					}
				}
			}
			return null;
		}

		public static void SetBeteiligter(Unterzeichnender uz, FbBeteiligter btg)
		{
			if (uz != null && btg != null)
			{
				// Only the Id is stored, and a null argument leaves the existing reference
				// unchanged.
				uz.Beteiligter = btg.Id;
			}
		}

		protected override ReportPropertyHandling GetReportPropertyHandling(PropertyInfo pi)
		{
			if (pi.Name == "Beteiligter")
			{
				return ReportPropertyHandling.IncludingIdReference;
			}
			return base.GetReportPropertyHandling(pi);
		}

		protected override Object PrepareValueForReportXml(XmlNode parentNode, PropertyInfo pi, LxBaseObject baseObject, Object value)
		{
			// The report value for Beteiligter is the stored Id, and it is null when the object is
			// not an Unterzeichnender.
			if (pi.Name == "Beteiligter")
			{
				Unterzeichnender uz = baseObject as Unterzeichnender;
				if (uz == null)
				{
					return null;
				}
				return uz.Beteiligter;
			}
			return base.PrepareValueForReportXml(parentNode, pi, baseObject, value);
		}

		protected override void ExtendOrModifyReportXml(XmlNode parentElement, LxBaseObject baseObj)
		{
			base.ExtendOrModifyReportXml(parentElement, baseObj);
			// A non-Unterzeichnender or an unresolved Id yields null here, and then no Name
			// element is added.
			FbBeteiligter fbb = GetBeteiligter(baseObj as Unterzeichnender);
			if (fbb != null)
			{
				BaseLogic.AddElement(parentElement, "Name", BaseLogic.GetName(fbb));
			}
		}
		#endregion
	}
}
