/*
 * Lists the subject areas a case can be filed under. Each member carries two attributes: an
 * ExportValue code string, and a LocalizableDescription that names a property on
 * ErvGerichtshoefeRes for the display text. The code and the localized text are therefore read
 * from these attributes, not from the member name or its integer. None comes first and 64 subject
 * areas follow it, mostly in alphabetical order of member name. No member is given an explicit
 * number, so each integer is simply the member's position counting from zero.
 */
using System.ComponentModel.Composition;
using Garnodex.ERV.Gerichtshoefe.Resources;
using Garnodex.Helpers.Attributes;

namespace Garnodex.ERV.Gerichtshoefe.Models {
	public enum VfghSachgebiet {
		/// <summary>
		/// None is first and gets 0 implicitly, so default(VfghSachgebiet) and any field never
		/// assigned read as None. Its export code is the empty string. Its description key,
		/// ErvGerichtshoefeRes.None, is the same key the proceedings and procedural-aid enums use
		/// for their own None.
		/// </summary>
		[ExportValue("")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.None), typeof(ErvGerichtshoefeRes))]
		None,
		/// <summary>
		/// Every member below follows one pattern: the resource key is the property named
		/// VfghSachgebiet followed by the member name, taken through nameof. Renaming a resource
		/// property without changing it here therefore breaks the build rather than leaving a
		/// missing text at run time. Abfallwirtschaftrecht is 1 and each later member is one
		/// higher, so Abgabenrecht is 2 and Agrarrecht is 3.
		/// </summary>
		[ExportValue("ABFWR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietAbfallwirtschaftrecht), typeof(ErvGerichtshoefeRes))]
		Abfallwirtschaftrecht,
		[ExportValue("ABGBR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietAbgabenrecht), typeof(ErvGerichtshoefeRes))]
		Abgabenrecht,
		[ExportValue("AGRR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietAgrarrecht), typeof(ErvGerichtshoefeRes))]
		Agrarrecht,
		[ExportValue("APOR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietApothekenrecht), typeof(ErvGerichtshoefeRes))]
		Apothekenrecht,
		[ExportValue("ARBR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietArbeitsrecht), typeof(ErvGerichtshoefeRes))]
		Arbeitsrecht,
		/// <summary>
		/// The list is sorted by member name, not by code: ANMR comes after ARBR above it. The
		/// codes themselves are in no sorted order, though each of them appears only once in this
		/// enum.
		/// </summary>
		[ExportValue("ANMR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietArzneimittelrecht), typeof(ErvGerichtshoefeRes))]
		Arzneimittelrecht,
		[ExportValue("ASLR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietAsylrecht), typeof(ErvGerichtshoefeRes))]
		Asylrecht,
		[ExportValue("BAR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietBaurecht), typeof(ErvGerichtshoefeRes))]
		Baurecht,
		[ExportValue("BDR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietBerufsUndDisziplinarrecht), typeof(ErvGerichtshoefeRes))]
		BerufsUndDisziplinarrecht,
		[ExportValue("DMS")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietDenkmalschutz), typeof(ErvGerichtshoefeRes))]
		Denkmalschutz,
		[ExportValue("DBPR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietDienstBesoldungsrechtUndPensionsrecht), typeof(ErvGerichtshoefeRes))]
		DienstBesoldungsrechtUndPensionsrecht,
		[ExportValue("EBHNR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietEisenbahnrecht), typeof(ErvGerichtshoefeRes))]
		Eisenbahnrecht,
		[ExportValue("ENGR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietEnergierecht), typeof(ErvGerichtshoefeRes))]
		Energierecht,
		[ExportValue("FAMAGL")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietFamilienlastenausgleich), typeof(ErvGerichtshoefeRes))]
		Familienlastenausgleich,
		[ExportValue("FIMAR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietFinanzmarktrecht), typeof(ErvGerichtshoefeRes))]
		Finanzmarktrecht,
		[ExportValue("FVFS")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietFinanzverfassung), typeof(ErvGerichtshoefeRes))]
		Finanzverfassung,
		[ExportValue("FOR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietForstrecht), typeof(ErvGerichtshoefeRes))]
		Forstrecht,
		[ExportValue("FRMDR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietFremdenrecht), typeof(ErvGerichtshoefeRes))]
		Fremdenrecht,
		[ExportValue("GWRR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietGewerberecht), typeof(ErvGerichtshoefeRes))]
		Gewerberecht,
		[ExportValue("GLBHR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietGleichbehandlungsrecht), typeof(ErvGerichtshoefeRes))]
		Gleichbehandlungsrecht,
		/// <summary>
		/// Glücksspielrecht, Straßenrecht, Veterinärrecht and a few other members contain umlauts
		/// or ß in their names, so Enum.ToString and name-based parsing work with those exact
		/// characters. Their export codes, like every code here, use only plain uppercase letters.
		/// </summary>
		[ExportValue("GLSPR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietGlücksspielrecht), typeof(ErvGerichtshoefeRes))]
		Glücksspielrecht,
		[ExportValue("GRVR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietGrundverkehrsrecht), typeof(ErvGerichtshoefeRes))]
		Grundverkehrsrecht,
		[ExportValue("IVTRR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietInteressenvertretungsrecht), typeof(ErvGerichtshoefeRes))]
		Interessenvertretungsrecht,
		[ExportValue("JAFIR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietJagdUndFischereirecht), typeof(ErvGerichtshoefeRes))]
		JagdUndFischereirecht,
		[ExportValue("JWF")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietJugendwohlfahrt), typeof(ErvGerichtshoefeRes))]
		Jugendwohlfahrt,
		[ExportValue("JUSR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietJustizrecht), typeof(ErvGerichtshoefeRes))]
		Justizrecht,
		[ExportValue("KRTR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietKartellrecht), typeof(ErvGerichtshoefeRes))]
		Kartellrecht,
		[ExportValue("KRAR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietKrankenanstaltenrecht), typeof(ErvGerichtshoefeRes))]
		Krankenanstaltenrecht,
		[ExportValue("LEMTLR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietLebensmittelrecht), typeof(ErvGerichtshoefeRes))]
		Lebensmittelrecht,
		[ExportValue("LUFHRTR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietLuftfahrtrecht), typeof(ErvGerichtshoefeRes))]
		Luftfahrtrecht,
		[ExportValue("MEDR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietMedienrecht), typeof(ErvGerichtshoefeRes))]
		Medienrecht,
		[ExportValue("MLDR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietMelderecht), typeof(ErvGerichtshoefeRes))]
		Melderecht,
		[ExportValue("MIWOR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietMietUndWohnungsrecht), typeof(ErvGerichtshoefeRes))]
		MietUndWohnungsrecht,
		[ExportValue("MRROSTR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietMineralrohstoffrecht), typeof(ErvGerichtshoefeRes))]
		Mineralrohstoffrecht,
		[ExportValue("NASR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietNaturschutzrecht), typeof(ErvGerichtshoefeRes))]
		Naturschutzrecht,
		[ExportValue("PAMAURR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietPatentMarkenUndUrheberrecht), typeof(ErvGerichtshoefeRes))]
		PatentMarkenUndUrheberrecht,
		[ExportValue("PSTNMR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietPersonenstandsUndNamensrecht), typeof(ErvGerichtshoefeRes))]
		PersonenstandsUndNamensrecht,
		[ExportValue("PFLSR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietPflanzenschutzrecht), typeof(ErvGerichtshoefeRes))]
		Pflanzenschutzrecht,
		/// <summary>
		/// RORDRPLR and VOGRMINR are the longest codes at eight letters, and BAR, DMS and others
		/// are the shortest at three. With None's empty code, anything that holds these codes must
		/// allow zero to eight characters.
		/// </summary>
		[ExportValue("RORDRPLR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietRaumordnungsUndRaumplanungsrecht), typeof(ErvGerichtshoefeRes))]
		RaumordnungsUndRaumplanungsrecht,
		[ExportValue("SFAR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietSchifffahrtsrecht), typeof(ErvGerichtshoefeRes))]
		Schifffahrtsrecht,
		[ExportValue("SLR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietSchulrecht), typeof(ErvGerichtshoefeRes))]
		Schulrecht,
		[ExportValue("SIPOR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietSicherheitsUndPolizeirecht), typeof(ErvGerichtshoefeRes))]
		SicherheitsUndPolizeirecht,
		/// <summary>
		/// Sonstiges sits at its alphabetical place between SicherheitsUndPolizeirecht and
		/// Sozialrecht rather than at the end, so its integer is 43, not the highest value.
		/// </summary>
		[ExportValue("SONST")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietSonstiges), typeof(ErvGerichtshoefeRes))]
		Sonstiges,
		[ExportValue("SOZR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietSozialrecht), typeof(ErvGerichtshoefeRes))]
		Sozialrecht,
		[ExportValue("STABRGR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietStaatsbürgerschaftsrecht), typeof(ErvGerichtshoefeRes))]
		Staatsbürgerschaftsrecht,
		[ExportValue("STKRR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietStaatskirchenrecht), typeof(ErvGerichtshoefeRes))]
		Staatskirchenrecht,
		[ExportValue("STRAFR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietStrafrecht), typeof(ErvGerichtshoefeRes))]
		Strafrecht,
		[ExportValue("STRR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietStraßenrecht), typeof(ErvGerichtshoefeRes))]
		Straßenrecht,
		[ExportValue("UHSCHLR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietUniversitätsUndHochschulrecht), typeof(ErvGerichtshoefeRes))]
		UniversitätsUndHochschulrecht,
		[ExportValue("VEVSR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietVereinsUndVersammlungsrecht), typeof(ErvGerichtshoefeRes))]
		VereinsUndVersammlungsrecht,
		[ExportValue("VGBR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietVergaberecht), typeof(ErvGerichtshoefeRes))]
		Vergaberecht,
		[ExportValue("VKR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietVerkehrsrecht), typeof(ErvGerichtshoefeRes))]
		Verkehrsrecht,
		[ExportValue("VTR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietVeterinärrecht), typeof(ErvGerichtshoefeRes))]
		Veterinärrecht,
		[ExportValue("VOGRMINR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietVolksgruppenMinderheitenrecht), typeof(ErvGerichtshoefeRes))]
		VolksgruppenMinderheitenrecht,
		[ExportValue("WHLR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietWahlrecht), typeof(ErvGerichtshoefeRes))]
		Wahlrecht,
		[ExportValue("WAR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietWasserrecht), typeof(ErvGerichtshoefeRes))]
		Wasserrecht,
		[ExportValue("WHRR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietWehrrecht), typeof(ErvGerichtshoefeRes))]
		Wehrrecht,
		[ExportValue("ZVR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietZivilrecht), typeof(ErvGerichtshoefeRes))]
		Zivilrecht,
		/// <summary>
		/// The six members from here on come after Zivilrecht, outside alphabetical order, and take
		/// the values 59 to 64. Adding a member at the end keeps every existing integer. Inserting
		/// one at its alphabetical place would shift each later member up by one, so anything that
		/// keeps the number rather than the export code would then read a different subject area.
		/// </summary>
		[ExportValue("EUVR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietEuRechtVölkerrecht), typeof(ErvGerichtshoefeRes))]
		EuRechtVölkerrecht,
		[ExportValue("GEMR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietGemeinderecht), typeof(ErvGerichtshoefeRes))]
		Gemeinderecht,
		[ExportValue("STTER")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietStatistikUndTechnikrecht), typeof(ErvGerichtshoefeRes))]
		StatistikUndTechnikrecht,
		[ExportValue("UNTR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietUnternehmensrecht), typeof(ErvGerichtshoefeRes))]
		Unternehmensrecht,
		[ExportValue("UVPR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietUvpRecht), typeof(ErvGerichtshoefeRes))]
		UvpRecht,
		[ExportValue("VEANR")]
		[LocalizableDescription(nameof(ErvGerichtshoefeRes.VfghSachgebietVeranstaltungsrecht), typeof(ErvGerichtshoefeRes))]
		Veranstaltungsrecht,
	}
}
