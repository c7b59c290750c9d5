/*
 * Supplies fixed sets of AnhangTyp values that mark which attachment types carry an optional
 * application or require extra data such as signatories, size group or statistics. It also tests a
 * type against raw integer codes, sets a report rule for the Unterzeichnende property and adds a
 * MaxLength on Bemerkung. The sets are iterator properties, so each read yields a fresh sequence
 * in declaration order and nothing is cached. AntragLogic.DoAreSignatoriesAllowed reads
 * TypesRequiringSignatory.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.Infrastructure.Attributes;
using Garnodex.Infrastructure.Logic;

namespace Garnodex.ERV.Firmenbuch.Logic
{
	[Model(typeof(FbAnhang))]
	public class FbAnhangLogic: Garnodex.ERV.Logic.AnhangLogic
	{

		#region TypesWithOptionalApplication

		/// <summary>
		/// Holds 22 types: all 15 of TypesRequiringSignatory plus both Bestaetigungsvermerk types,
		/// both Ergebnisverwendung types, ProtokollGeneralversammlung, ProtokollHauptversammlung
		/// and BerichtAufsichtsrat. The VorlaeufigUnvollstaendig types are not included, although
		/// several requirement sets below list them.
		/// </summary>
		public static IEnumerable<AnhangTyp> TypesWithOptionalApplication
		{
			get
			{
				yield return AnhangTyp.BestaetigungsvermerkJahresabschluss;
				yield return AnhangTyp.Ergebnisverwendungsbeschluss;
				yield return AnhangTyp.Ergebnisverwendungsvorschlag;
				yield return AnhangTyp.Jahresabschluss;
				yield return AnhangTyp.Konzernabschluss;
				yield return AnhangTyp.Lagebericht;
				yield return AnhangTyp.ProtokollGeneralversammlung;
				yield return AnhangTyp.ProtokollGeneralvJahresabschluss;
				yield return AnhangTyp.ProtokollHauptversammlung;
				yield return AnhangTyp.ProtokollHauptvJahresabschluss;
				yield return AnhangTyp.BerichtAufsichtsrat;
				yield return AnhangTyp.LageberichtKonzernabschluss;
				yield return AnhangTyp.ProtokollGeneralvKonzernabschluss;
				yield return AnhangTyp.ProtokollHauptvKonzernabschluss;
				yield return AnhangTyp.BestaetigungsvermerkKonzernabschluss;
				yield return AnhangTyp.CorporateGovernanceBericht;
				yield return AnhangTyp.CorporateGovernanceBerichtKonsolidiert;
				yield return AnhangTyp.ZahlungsberichtStaatlicheStellen;
				yield return AnhangTyp.ZahlungsberichtStaatlicheStellenKonsolidiert;
				yield return AnhangTyp.Liquidationsschlussbilanz;
				yield return AnhangTyp.JahresabschlussBerichtigt;
				yield return AnhangTyp.KonzernabschlussBerichtigt;
			}
		}

		#endregion



		#region TypesRequireSometing

		/// <summary>
		/// Nine types: Jahres- and Konzernabschluss, the four protocols tied to them,
		/// Liquidationsschlussbilanz and both Berichtigt types. The VorlaeufigUnvollstaendig types
		/// are left out here, unlike in TypesRequiringPublicInterest.
		/// </summary>
		public static IEnumerable<AnhangTyp> FinancialStatementTypes
		{
			get
			{
				yield return AnhangTyp.Jahresabschluss;
				yield return AnhangTyp.Konzernabschluss;
				yield return AnhangTyp.ProtokollGeneralvJahresabschluss;
				yield return AnhangTyp.ProtokollHauptvJahresabschluss;
				yield return AnhangTyp.ProtokollGeneralvKonzernabschluss;
				yield return AnhangTyp.ProtokollHauptvKonzernabschluss;
				yield return AnhangTyp.Liquidationsschlussbilanz;
				yield return AnhangTyp.JahresabschlussBerichtigt;
				yield return AnhangTyp.KonzernabschlussBerichtigt;
			}
		}

		/// <summary>
		/// Returns the FinancialStatementTypes sequence itself, so a change to that list changes
		/// this one too.
		/// </summary>
		public static IEnumerable<AnhangTyp> TypesRequiringSizeGroup
		{
			get
			{
				return FinancialStatementTypes;
			}
		}

		/// <summary>
		/// The nine FinancialStatementTypes plus both Lagebericht types, both CorporateGovernance
		/// types and both Zahlungsbericht types, fifteen in all.
		/// </summary>
		public static IEnumerable<AnhangTyp> TypesRequiringSignatory
		{
			get
			{
				yield return AnhangTyp.Jahresabschluss;
				yield return AnhangTyp.Konzernabschluss;
				yield return AnhangTyp.Lagebericht;
				yield return AnhangTyp.ProtokollGeneralvJahresabschluss;
				yield return AnhangTyp.ProtokollHauptvJahresabschluss;
				yield return AnhangTyp.ProtokollGeneralvKonzernabschluss;
				yield return AnhangTyp.ProtokollHauptvKonzernabschluss;
				yield return AnhangTyp.LageberichtKonzernabschluss;
				yield return AnhangTyp.CorporateGovernanceBericht;
				yield return AnhangTyp.CorporateGovernanceBerichtKonsolidiert;
				yield return AnhangTyp.ZahlungsberichtStaatlicheStellen;
				yield return AnhangTyp.ZahlungsberichtStaatlicheStellenKonsolidiert;
				yield return AnhangTyp.Liquidationsschlussbilanz;
				yield return AnhangTyp.JahresabschlussBerichtigt;
				yield return AnhangTyp.KonzernabschlussBerichtigt;
			}
		}

		/// <summary>
		/// Ten types: FinancialStatementTypes without Liquidationsschlussbilanz, plus both
		/// VorlaeufigUnvollstaendig types. TypesRequiringTypeOfSubmission,
		/// TypesRequiringVerificationOfOriginal, TypesRequiringStatisticalData and
		/// TypesRequiringParticipationOrInvestment list the same ten in the same order, but each is
		/// its own iterator, so each must be edited separately.
		/// </summary>
		public static IEnumerable<AnhangTyp> TypesRequiringPublicInterest
		{
			get
			{
				yield return AnhangTyp.Jahresabschluss;
				yield return AnhangTyp.Konzernabschluss;
				yield return AnhangTyp.ProtokollGeneralvJahresabschluss;
				yield return AnhangTyp.ProtokollHauptvJahresabschluss;
				yield return AnhangTyp.ProtokollGeneralvKonzernabschluss;
				yield return AnhangTyp.ProtokollHauptvKonzernabschluss;
				yield return AnhangTyp.JahresabschlussBerichtigt;
				yield return AnhangTyp.KonzernabschlussBerichtigt;
				yield return AnhangTyp.JahresabschlussVorlaeufigUnvollstaendig;
				yield return AnhangTyp.KonzernabschlussVorlaeufigUnvollstaendig;
			}
		}

		/// <summary>
		/// Four Jahresabschluss-side types. Unlike TypesRequiringAnnualFinancalStatement, it
		/// includes ProtokollGeneralvJahresabschluss but not ProtokollHauptvJahresabschluss, and no
		/// Konzernabschluss type.
		/// </summary>
		public static IEnumerable<AnhangTyp> TypesRequiringIncomeTaxInformation
		{
			get
			{
				yield return AnhangTyp.Jahresabschluss;
				yield return AnhangTyp.ProtokollGeneralvJahresabschluss;
				yield return AnhangTyp.JahresabschlussBerichtigt;
				yield return AnhangTyp.JahresabschlussVorlaeufigUnvollstaendig;
			}
		}

		/// <summary>
		/// Each type here has its Konzern counterpart at the same position in
		/// TypesRequiringCorporateFinancalStatement.
		/// </summary>
		public static IEnumerable<AnhangTyp> TypesRequiringAnnualFinancalStatement
		{
			get
			{
				yield return AnhangTyp.Jahresabschluss;
				yield return AnhangTyp.ProtokollGeneralvJahresabschluss;
				yield return AnhangTyp.ProtokollHauptvJahresabschluss;
				yield return AnhangTyp.JahresabschlussBerichtigt;
				yield return AnhangTyp.JahresabschlussVorlaeufigUnvollstaendig;
			}
		}

		public static IEnumerable<AnhangTyp> TypesRequiringCorporateFinancalStatement
		{
			get
			{
				yield return AnhangTyp.Konzernabschluss;
				yield return AnhangTyp.ProtokollGeneralvKonzernabschluss;
				yield return AnhangTyp.ProtokollHauptvKonzernabschluss;
				yield return AnhangTyp.KonzernabschlussBerichtigt;
				yield return AnhangTyp.KonzernabschlussVorlaeufigUnvollstaendig;
			}
		}

		public static IEnumerable<AnhangTyp> TypesRequiringTypeOfSubmission
		{
			get
			{
				yield return AnhangTyp.Jahresabschluss;
				yield return AnhangTyp.Konzernabschluss;
				yield return AnhangTyp.ProtokollGeneralvJahresabschluss;
				yield return AnhangTyp.ProtokollHauptvJahresabschluss;
				yield return AnhangTyp.ProtokollGeneralvKonzernabschluss;
				yield return AnhangTyp.ProtokollHauptvKonzernabschluss;
				yield return AnhangTyp.JahresabschlussBerichtigt;
				yield return AnhangTyp.KonzernabschlussBerichtigt;
				yield return AnhangTyp.JahresabschlussVorlaeufigUnvollstaendig;
				yield return AnhangTyp.KonzernabschlussVorlaeufigUnvollstaendig;
			}
		}

		public static IEnumerable<AnhangTyp> TypesRequiringVerificationOfOriginal
		{
			get
			{
				yield return AnhangTyp.Jahresabschluss;
				yield return AnhangTyp.Konzernabschluss;
				yield return AnhangTyp.ProtokollGeneralvJahresabschluss;
				yield return AnhangTyp.ProtokollHauptvJahresabschluss;
				yield return AnhangTyp.ProtokollGeneralvKonzernabschluss;
				yield return AnhangTyp.ProtokollHauptvKonzernabschluss;
				yield return AnhangTyp.JahresabschlussBerichtigt;
				yield return AnhangTyp.KonzernabschlussBerichtigt;
				yield return AnhangTyp.JahresabschlussVorlaeufigUnvollstaendig;
				yield return AnhangTyp.KonzernabschlussVorlaeufigUnvollstaendig;
			}
		}

		public static IEnumerable<AnhangTyp> TypesRequiringStatisticalData
		{
			get
			{
				yield return AnhangTyp.Jahresabschluss;
				yield return AnhangTyp.Konzernabschluss;
				yield return AnhangTyp.ProtokollGeneralvJahresabschluss;
				yield return AnhangTyp.ProtokollHauptvJahresabschluss;
				yield return AnhangTyp.ProtokollGeneralvKonzernabschluss;
				yield return AnhangTyp.ProtokollHauptvKonzernabschluss;
				yield return AnhangTyp.JahresabschlussBerichtigt;
				yield return AnhangTyp.KonzernabschlussBerichtigt;
				yield return AnhangTyp.JahresabschlussVorlaeufigUnvollstaendig;
				yield return AnhangTyp.KonzernabschlussVorlaeufigUnvollstaendig;
			}
		}

		public static IEnumerable<AnhangTyp> TypesRequiringParticipationOrInvestment
		{
			get
			{
				yield return AnhangTyp.Jahresabschluss;
				yield return AnhangTyp.Konzernabschluss;
				yield return AnhangTyp.ProtokollGeneralvJahresabschluss;
				yield return AnhangTyp.ProtokollHauptvJahresabschluss;
				yield return AnhangTyp.ProtokollGeneralvKonzernabschluss;
				yield return AnhangTyp.ProtokollHauptvKonzernabschluss;
				yield return AnhangTyp.JahresabschlussBerichtigt;
				yield return AnhangTyp.KonzernabschlussBerichtigt;
				yield return AnhangTyp.JahresabschlussVorlaeufigUnvollstaendig;
				yield return AnhangTyp.KonzernabschlussVorlaeufigUnvollstaendig;
			}
		}

		/// <summary>
		/// None of these ten general document types appears in any other set in this class.
		/// </summary>
		public static IEnumerable<AnhangTyp> TypesRequiringRemark
		{
			get
			{
				yield return AnhangTyp.Bericht;
				yield return AnhangTyp.Beschluss;
				yield return AnhangTyp.Liste;
				yield return AnhangTyp.Mitteilung;
				yield return AnhangTyp.Musterzeichnung;
				yield return AnhangTyp.Nachtrag;
				yield return AnhangTyp.Protokoll;
				yield return AnhangTyp.Ruecktrittserklaerung;
				yield return AnhangTyp.SonstigesDokument;
				yield return AnhangTyp.Titelnachweis;
			}
		}

		#endregion



		#region IsAnyOf

		/// <summary>
		/// Compares the enum's integer value with each code, so callers pass raw numbers:
		/// IsAnyOf(t, 3, 7) is true only when (int)t is 3 or 7. An empty codes array gives false,
		/// and duplicate codes do not change the result.
		/// </summary>
		public static bool IsAnyOf(AnhangTyp anhangTyp, params int[] codes)
		{
			return codes.Any(c => c == (int)anhangTyp);
		}

		#endregion


		#region Overridden methods

		/// <summary>
		/// Matches by exact, case-sensitive property name; only "Unterzeichnende" gets HiddenNames,
		/// and every other property keeps the base handling.
		/// </summary>
		protected override ReportPropertyHandling GetReportPropertyHandling(PropertyInfo pi)
		{
			if (pi.Name == "Unterzeichnende")
				return ReportPropertyHandling.HiddenNames;
			else
				return base.GetReportPropertyHandling(pi);
		}

		#endregion



		#region Constraints

		/// <summary>
		/// The inherited constraints are built first, then Bemerkung gets a MaxLength of 410.
		/// </summary>
		protected override void BuildFieldConstraints()
		{
			base.BuildFieldConstraints();
			AddFieldConstraints(new FieldConstraints("Bemerkung") { MaxLength = 410 });
		}

		#endregion

	}
}
