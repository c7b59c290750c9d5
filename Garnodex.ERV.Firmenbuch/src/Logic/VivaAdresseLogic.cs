/*
 * Logic for VivaAdresse sub-objects. It sets field length limits, tests whether an address is
 * empty, compares two addresses field by field, and writes a multi-line postal address as the
 * "Anschrift" report element.
 */
using System;
using System.Text;

using Garnodex.BaseEntities;
using Garnodex.BaseEntities.Logic;
using Garnodex.Infrastructure;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.ERV.Firmenbuch.Models;

namespace Garnodex.ERV.Firmenbuch.Logic
{
	[ModelAttribute(typeof(VivaAdresse))]
	public class VivaAdresseLogic : SubObjectLogic
	{
		#region Statische Hilfsmethoden

		public static Boolean IsNotEmpty(VivaAdresse vivaAddresse)
		{
			// A single non-empty text field or a set PLZOrt is enough. Staat and Stelle are not
			// checked, so an address holding only a country counts as empty.
			if (!string.IsNullOrEmpty(vivaAddresse.Hausnummer) ||
				!string.IsNullOrEmpty(vivaAddresse.Tuer) ||
				!string.IsNullOrEmpty(vivaAddresse.Zustellanweisung) ||
				!string.IsNullOrEmpty(vivaAddresse.Ort) ||
				!string.IsNullOrEmpty(vivaAddresse.Postleitzahl) ||
				!string.IsNullOrEmpty(vivaAddresse.Stiege) ||
				!string.IsNullOrEmpty(vivaAddresse.Strasse) ||
				vivaAddresse.PLZOrt != null
				)
			{
				return true;
			}
			return false;
		}
		#endregion

		#region Überschriebene Methoden

		protected override void BuildFieldConstraints()
		{
			base.BuildFieldConstraints();
			// Zustellanweisung is capped at 100 characters, Strasse at 76 and Ort at 95. Number,
			// staircase, door and postcode are each capped at 10.
			AddFieldConstraints(new FieldConstraints("Zustellanweisung")
			{
				MaxLength = 100
			});
			AddFieldConstraints(new FieldConstraints("Strasse")
			{
				MaxLength = 76
			});
			AddFieldConstraints(new FieldConstraints("Hausnummer")
			{
				MaxLength = 10
			});
			AddFieldConstraints(new FieldConstraints("Stiege")
			{
				MaxLength = 10
			});
			AddFieldConstraints(new FieldConstraints("Tuer")
			{
				MaxLength = 10
			});
			AddFieldConstraints(new FieldConstraints("Postleitzahl")
			{
				MaxLength = 10
			});
			AddFieldConstraints(new FieldConstraints("Ort")
			{
				MaxLength = 95
			});
		}

		protected override void ExtendOrModifyReportXml(System.Xml.XmlNode parentElement, LxBaseObject baseObj)
		{
			base.ExtendOrModifyReportXml(parentElement, baseObj);
			VivaAdresse vivaAdresse = baseObj as VivaAdresse;

			if (vivaAdresse != null)
			{
				StringBuilder anschrift = new StringBuilder();

				if (!string.IsNullOrWhiteSpace(vivaAdresse.Zustellanweisung))
				{
					anschrift.AppendLine(vivaAdresse.Zustellanweisung);
				}
				// Formatting with "{0}" turns a null Strasse into an empty string. Strasse
				// "Hauptstraße", Hausnummer "5", Stiege "2" and Tuer "7" give "Hauptstraße 5/2/7".
				String strasse = String.Format("{0}", vivaAdresse.Strasse);
				if (!string.IsNullOrWhiteSpace(vivaAdresse.Hausnummer))
				{
					strasse += " " + vivaAdresse.Hausnummer;
				}
				if (!string.IsNullOrWhiteSpace(vivaAdresse.Stiege))
				{
					strasse += "/" + vivaAdresse.Stiege;
				}
				if (!string.IsNullOrWhiteSpace(vivaAdresse.Tuer))
				{
					strasse += "/" + vivaAdresse.Tuer;
				}
				if (!string.IsNullOrWhiteSpace(strasse))
				{
					anschrift.AppendLine(strasse);
				}
				// Stelle is used only when there is no street line.
				if (string.IsNullOrWhiteSpace(strasse) && !string.IsNullOrWhiteSpace(vivaAdresse.Stelle))
				{
					anschrift.AppendLine(vivaAdresse.Stelle);
				}
				// A set PLZOrt takes precedence over the free-text Postleitzahl and Ort. The line
				// is then made of the looked-up Plz and Bestimmungsort, for example "1010 Wien".
				if (vivaAdresse.PLZOrt != null)
				{
					Postleitzahl postleitzahl = PostleitzahlLogic.GetFromId(vivaAdresse.PLZOrt);
					anschrift.AppendLine(postleitzahl.Plz + " " + postleitzahl.Bestimmungsort);
				}
				else
				{
					String ort = String.Format("{0}", vivaAdresse.Postleitzahl);
					if (!string.IsNullOrWhiteSpace(vivaAdresse.Ort))
					{
						ort += " " + vivaAdresse.Ort;
					}
					if (!string.IsNullOrWhiteSpace(ort))
					{
						anschrift.AppendLine(ort);
					}
				}
				// The country line is written only for a Staat that CountryLogic does not treat as
				// domestic.
				if (vivaAdresse.Staat != null && !CountryLogic.IsDomestic(vivaAdresse.Staat))
				{
					anschrift.AppendLine(CountryLogic.GetFromId(vivaAdresse.Staat).Name);
				}
		
				// Trim drops the line break left by the last AppendLine. The element is written
				// even when every part was empty, and then its value is an empty string.
				BaseLogic.ModifyOrAddElement(parentElement, "Anschrift", anschrift.ToString().Trim());
			}
		}
	
		/// <summary>
		/// Fields are compared in turn, and the method returns true at the first difference. Stelle
		/// is not compared, so addresses differing only there count as equal.
		/// </summary>
		public static Boolean AdresseDiffers(VivaAdresse vivaAdresse1, VivaAdresse vivaAdresse2)
		{
			if (vivaAdresse1.Hausnummer != vivaAdresse2.Hausnummer)
			{
				return true;
			}
			if (vivaAdresse1.Ort != vivaAdresse2.Ort)
			{
				return true;
			}
			if (vivaAdresse1.PLZOrt != vivaAdresse2.PLZOrt)
			{
				return true;
			}
			if (vivaAdresse1.Postleitzahl != vivaAdresse2.Postleitzahl)
			{
				return true;
			}
			if (vivaAdresse1.Staat != vivaAdresse2.Staat)
			{
				return true;
			}
			if (vivaAdresse1.Stiege != vivaAdresse2.Stiege)
			{
				return true;
			}
			if (vivaAdresse1.Strasse != vivaAdresse2.Strasse)
			{
				return true;
			}
			if (vivaAdresse1.Tuer != vivaAdresse2.Tuer)
			{
				return true;
			}
			if (vivaAdresse1.Zustellanweisung != vivaAdresse2.Zustellanweisung)
			{
				return true;
			}
			return false;
		}
		#endregion
	}
}
