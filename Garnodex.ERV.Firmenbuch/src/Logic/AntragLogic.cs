/*
 * Builds the display name, report XML, template list and field limits for Firmenbuch applications
 * (Antrag). After a successful commit it copies the Fn into the owning folder's extension when
 * that is still blank. Static helpers classify AntragArt values and parse, reformat and check Gz
 * strings, and every override calls its base version first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using Garnodex.BaseEntities;
using Garnodex.ERV.Firmenbuch.LxExtensions;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Models;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.ERV.Firmenbuch.Logic
{
	[Model(typeof(Antrag))]
	public class AntragLogic: FbHinverkehrLogic
	{

		#region Helpers

		/// <summary>
		/// Uses the enum description, or "Firmenbuchantrag" for None, plus a kind-specific suffix;
		/// kinds missing from the switch get no suffix. The date is written in the current
		/// culture's short date format, and a non-Antrag yields "(Kein Antrag)".
		/// </summary>
		protected override string GetSchriftsatzName(Schriftsatz schriftsatz)
		{
			var name = "";
			var antrag = schriftsatz as Antrag;
			if (antrag != null)
			{
				name = antrag.AntragArt != AntragArt.None ?
					BaseLogic.GetEnumDescription(antrag.AntragArt) : "Firmenbuchantrag";
				switch (antrag.AntragArt)
				{
					case AntragArt.Neueintragung:
						name += string.Format(" \"{0}\"", GetFirmenwortlaut(antrag));
						break;
					case AntragArt.NeuerAntragZuBestehenderFirma:
						name += string.Format(", FN: {0}", antrag.Fn);
						break;
					case AntragArt.Jahresabschluss:
					case AntragArt.BerichtigterJahresabschluss:
						name += string.Format(" für {0}, Bilanzstichtag: {1:d}", antrag.Fn, antrag.Bilanzstichtag);
						break;
					case AntragArt.Folgeantrag:
					case AntragArt.Verbesserung:
						name += string.Format(" zu {0}", antrag.Gz);
						break;
				}
			}
			else
				name = "(Kein Antrag)";
			return name;
		}

		/// <summary>
		/// An existing non-blank folder Fn is never overwritten, and the folder is committed in its
		/// own call with this logic as client.
		/// </summary>
		protected override void AfterCommit(Garnodex.Infrastructure.LxObject obj, bool commitSuccessful, object client)
		{
			base.AfterCommit(obj, commitSuccessful, client);
			if (commitSuccessful)
			{
				var antrag = obj as Antrag;
				if (antrag != null)
				{
					var firmenbuchFolder = antrag.Owner?.GetObject<Folder>();
					if (firmenbuchFolder != null)
					{
						var folderExtension = firmenbuchFolder.Extension<FolderExtension>();
						// A folder without an extension is skipped, since there is nothing to
						// assign the number to.
						if (folderExtension != null && string.IsNullOrWhiteSpace(folderExtension.Fn))
						{
							folderExtension.Fn = antrag.Fn;
							ObjectLogic.Commit(firmenbuchFolder, this);
						}
					}
				}
			}
		}

		#endregion



		#region Business Logic

		public static bool IsJabKab(AntragArt antragArt)
		{
			return antragArt == AntragArt.Jahresabschluss
				|| antragArt == AntragArt.BerichtigterJahresabschluss;
		}

		/// <summary>
		/// Jahresabschluss counts as introductory but BerichtigterJahresabschluss does not, so
		/// IsPursuing is true for the corrected statement, just as for Folgeantrag and
		/// Verbesserung.
		/// </summary>
		public static bool IsIntroductory(AntragArt antragArt)
		{
			return antragArt == AntragArt.Neueintragung
				|| antragArt == AntragArt.NeuerAntragZuBestehenderFirma
				|| antragArt == AntragArt.Jahresabschluss;
		}

		public static bool IsPursuing(AntragArt antragArt)
		{
			return antragArt != AntragArt.None
				&& !IsIntroductory(antragArt);
		}

		/// <summary>
		/// Annual-statement kinds always allow signatories; otherwise at least one attachment type
		/// must be in FbAnhangLogic.TypesRequiringSignatory, and null gives false.
		/// </summary>
		protected override bool DoAreSignatoriesAllowed(FbSchriftsatz fbs)
		{
			var antrag = fbs as Antrag;
			if (antrag != null && IsJabKab(antrag.AntragArt))
				return true;
			else if (fbs != null)
				return fbs.FbAnhaenge.Any(a => FbAnhangLogic.TypesRequiringSignatory
					.Any(t => t == a.Typ));
			return false;
		}

		protected override void ExtendOrModifyReportXml(XmlNode parentElement, LxBaseObject baseObj)
		{
			base.ExtendOrModifyReportXml(parentElement, baseObj);
			var antrag = baseObj as Antrag;
			if (antrag != null)
			{
				// Runs after the base call so these values replace its Title and Subtitle; Kind is
				// only added, never modified.
				BaseLogic.ModifyOrAddElement(parentElement, "Title", "FIRMENBUCHANTRAG");
				BaseLogic.ModifyOrAddElement(parentElement, "Subtitle", BaseLogic.GetEnumDescription(antrag.AntragArt));
				BaseLogic.AddElement(parentElement, "Kind", GetKind(antrag.AntragArt));
			}
		}

		/// <summary>
		/// None and any kind not listed map to an empty string.
		/// </summary>
		private static string GetKind(AntragArt antragArt)
		{
			switch(antragArt)
			{
				case AntragArt.Neueintragung:
					return "N";
				case AntragArt.Folgeantrag:
				case AntragArt.Verbesserung:
				case AntragArt.BerichtigterJahresabschluss:
					return "F";
				case AntragArt.NeuerAntragZuBestehenderFirma:
				case AntragArt.Jahresabschluss:
					return "B";
			}
			return "";
		}

		protected override void AddTemplates(List<string> templateList)
		{
			base.AddTemplates(templateList);
			templateList.Add(@"Template\Garnodex.Erv.Firmenbuch.Antrag.xaml");
		}

		#endregion



		#region Constraints

		protected override void BuildFieldConstraints()
		{
			base.BuildFieldConstraints();
			AddFieldConstraints(new FieldConstraints("Fn") { MaxLength = 7 });
			// 21 fits the longest NormalizeGz output, e.g. "123 456 Fr 12345/23 x" is
			// 3+1+3+1+2+1+5+1+2+1+1 = 21 characters.
			AddFieldConstraints(new FieldConstraints("Gz") { MaxLength = 21 });
			AddFieldConstraints(new FieldConstraints("Firmenwortlaut") { MaxLength = 38, MaxLines = 3 });
		}

		#endregion



		#region Helpers

		/// <summary>
		/// Matches only the exact normalized layout: single spaces, "Fr" in that case, a
		/// three-digit first group, a two-digit year and a required trailing letter from the set.
		/// </summary>
		static Regex GzPattern = new Regex(@"^[0-9]{3} [0-9]{1,3} Fr [0-9]{1,5}/[0-9]{2} [abdfghikmpstvwxyz]$");

		public static string GetFirmenwortlaut(Antrag antrag)
		{
			var firmenwortlaut = antrag?.Firmenwortlaut;
			if (firmenwortlaut != null)
				firmenwortlaut = firmenwortlaut.Replace("\r\n", " ");
			return firmenwortlaut;
		}

		/// <summary>
		/// Trims, lowercases and strips one trailing letter into pz, then splits at the first "fr",
		/// which must not open the string. A left part without a space splits after three digits,
		/// so "123456" gives ds 123 and ga 456, while up to three digits all go to ga. " 123 45 Fr
		/// 678/2023 x" gives 123, 45, 678, 2023, 'x'. On failure pz may already be set.
		/// </summary>
		public static bool AnalyzeGz(string gz, out int ds, out int ga, out int lnr, out int jahr, out char pz)
		{
			var success = false;
			ds = ga = lnr = jahr = 0;
			pz = '\0';
			if (!string.IsNullOrWhiteSpace(gz))
			{
				gz = gz.Trim().ToLower();
				var c = gz.Last();
				if (c >= 'a' && c <= 'z')
				{
					pz = c;
					gz = gz.Remove(gz.Length - 1).TrimEnd();
				}
				var k = gz.IndexOf("fr");
				if (k > 0)
				{
					var a = gz.Substring(0, k).TrimEnd();
					var b = gz.Substring(k + 2).TrimStart();
					if (Regex.IsMatch(a, @"^[0-9]{1,3} *[0-9]{0,3}$")
						&& Regex.IsMatch(b, @"^[0-9]{1,5} */ *[0-9]{1,4}$"))
					{
						k = a.IndexOf(' ');
						if (k < 0 && a.Length > 3)
							k = 3;
						if (k > 0)
						{
							ds = int.Parse(a.Substring(0, k));
							ga = int.Parse(a.Substring(k).TrimStart());
						}
						else
							ga = int.Parse(a);
						k = b.IndexOf('/');
						lnr = int.Parse(b.Substring(0, k).TrimEnd());
						jahr = int.Parse(b.Substring(k + 1).TrimStart());
						success = true;
					}
				}
			}
			return success;
		}

		/// <summary>
		/// Blank or unparseable input comes back unchanged and untrimmed. ds is padded to three
		/// digits and jahr cut to two, so "5 7 fr 12/2023" becomes "005 7 Fr 12/23".
		/// </summary>
		public static string NormalizeGz(string gz)
		{
			if ((!string.IsNullOrWhiteSpace(gz)))
			{
				int ds, ga, lnr, jahr;
				char pz;
				bool success = AnalyzeGz(gz, out ds, out ga, out lnr, out jahr, out pz);
				if (success)
					gz = $"{ds:D3} {ga} Fr {lnr}/{(jahr % 100):D2}" + (pz != '\0' ? $" {pz}" : "");
			}
			return gz;
		}

		/// <summary>
		/// Normalized output without a trailing letter from the pattern's set fails this check.
		/// </summary>
		public static bool CheckGz(string gz)
		{
			return GzPattern.IsMatch(gz);
		}

		#endregion



	}
}
