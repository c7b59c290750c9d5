/*
 * Lists the kinds of proceedings, built the same way as the subject-area enum: each member pairs
 * an ExportValue code with a LocalizableDescription key on ErvGerichtshoefeRes. The codes here are
 * one to four letters long. Some of them reappear in VfghVerfahrenshilfe with another meaning,
 * such as G and V, so a code identifies a member only once the target enum is known.
 */
using System.ComponentModel.Composition;
using Garnodex.ERV.Gerichtshoefe.Resources;
using Garnodex.Helpers.Attributes;

namespace Garnodex.ERV.Gerichtshoefe.Models {
	public enum VfghVerfahrensart {
		/// <summary>
		/// None is 0 and therefore the default value. Like the other enums, it has an empty export
		/// code and uses the shared ErvGerichtshoefeRes.None key.
		/// </summary>
		[ExportValue("")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.None), typeof(ErvGerichtshoefeRes))]
		None,
		/// <summary>
		/// The implicit numbering starts here: Klage is 1, Bescheidbeschwerdeverfahren is 2, and so
		/// on up to Staatsvertragsprüfungsverfahren at 13.
		/// </summary>
		[ExportValue("A")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghVerfahrensartKlage), typeof(ErvGerichtshoefeRes))]
		Klage,
		[ExportValue("B")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghVerfahrensartBescheidbeschwerdeverfahren), typeof(ErvGerichtshoefeRes))]
		Bescheidbeschwerdeverfahren,
		[ExportValue("C")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghVerfahrensartVerletzungDesVölkerrechts), typeof(ErvGerichtshoefeRes))]
		VerletzungDesVölkerrechts,
		[ExportValue("DV")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghVerfahrensartAmtsenthebungsverfahren), typeof(ErvGerichtshoefeRes))]
		Amtsenthebungsverfahren,
		[ExportValue("SG")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghVerfahrensartStaatsgerichtlicheAnklage), typeof(ErvGerichtshoefeRes))]
		StaatsgerichtlicheAnklage,
		[ExportValue("E")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghVerfahrensartErkenntnisbeschwerde), typeof(ErvGerichtshoefeRes))]
		Erkenntnisbeschwerde,
		[ExportValue("F")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghVerfahrensartVerfahrenNach138aBVG), typeof(ErvGerichtshoefeRes))]
		VerfahrenNach138aBVG,
		[ExportValue("G")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghVerfahrensartGesetzesprüfungsverfahren), typeof(ErvGerichtshoefeRes))]
		Gesetzesprüfungsverfahren,
		/// <summary>
		/// KI is a prefix of KII, and WI is a prefix of WII, WIII and WIV below. Telling these
		/// members apart by code therefore needs a whole-string comparison, not a prefix match.
		/// </summary>
		[ExportValue("KI")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghVerfahrensartKompetenzkonflikte), typeof(ErvGerichtshoefeRes))]
		Kompetenzkonflikte,
		[ExportValue("KII")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghVerfahrensartKompetenzfeststellung), typeof(ErvGerichtshoefeRes))]
		Kompetenzfeststellung,
		[ExportValue("KR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghVerfahrensartMeinungsverschiedenheitÜberZuständigkeitDesRH), typeof(ErvGerichtshoefeRes))]
		MeinungsverschiedenheitÜberZuständigkeitDesRH,
		[ExportValue("KV")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghVerfahrensartMeinungsverschiedenheitÜberZuständigkeitDerVA), typeof(ErvGerichtshoefeRes))]
		MeinungsverschiedenheitÜberZuständigkeitDerVA,
		[ExportValue("SV")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghVerfahrensartStaatsvertragsprüfungsverfahren), typeof(ErvGerichtshoefeRes))]
		Staatsvertragsprüfungsverfahren,
		/// <summary>
		/// The explicit 15 skips 14. Staatsvertragsprüfungsverfahren just above is 13, so no member
		/// has the value 14, and casting 14 to this enum gives a value that Enum.IsDefined rejects
		/// and that carries no attributes. The members after this one count on from 15:
		/// Wahlprüfungsverfahren is 16, and Untersuchungsausschuss ends the list at 21.
		/// </summary>
		[ExportValue("V")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghVerfahrensartVerordnungsprüfungsverfahren), typeof(ErvGerichtshoefeRes))]
		Verordnungsprüfungsverfahren = 15,
		[ExportValue("WI")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghVerfahrensartWahlprüfungsverfahren), typeof(ErvGerichtshoefeRes))]
		Wahlprüfungsverfahren,
		[ExportValue("WII")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghVerfahrensartMandatsaberkennungsverfahren), typeof(ErvGerichtshoefeRes))]
		Mandatsaberkennungsverfahren,
		[ExportValue("WIII")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghVerfahrensartVerfahrenZurAbstimmungskontrolle), typeof(ErvGerichtshoefeRes))]
		VerfahrenZurAbstimmungskontrolle,
		[ExportValue("WIV")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghVerfahrensartVerfahrenZurTest), typeof(ErvGerichtshoefeRes))]
		VerfahrenZurTest,
		[ExportValue("WV")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghVerfahrensartWiederverlautbarungsprüfungsverfahren), typeof(ErvGerichtshoefeRes))]
		Wiederverlautbarungsprüfungsverfahren,
		[ExportValue("UA")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghVerfahrensartUntersuchungsausschuss), typeof(ErvGerichtshoefeRes))]
		Untersuchungsausschuss,
	}
}
