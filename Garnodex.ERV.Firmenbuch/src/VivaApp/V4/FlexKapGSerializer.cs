/*
 * Builds the three kinds of VIVA V4 Firmenbuch request for a flexible capital company from a
 * VivaFbAntrag: an amendment, a deletion and a new registration. The amendment and the deletion
 * first get the register extract and an original copy of the application from
 * VivaFbAntragSerializerHelper.GetAuszugAndOriginal. The amendment writes only the sections whose
 * value differs from that original. The deletion writes only the company-level Rechtstatsachen
 * that VivaRechtstatsacheLogic.IsListEntryNew accepts, and the registration writes every section
 * that is present. Each path stamps the software name and version, ends by attaching Sachverhalt
 * and kumulierter Antrag, and returns the tree as an XBDocumentCodec.
 */
using System.Linq;

using com.objsys.xbinder.runtime;

using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2;
using Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenFlexKapG;
using Garnodex.Services.ERV.External.VIVA.V4.FdbAntragFlexKapG;
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;
using FUN_Typ = Garnodex.Services.ERV.External.VIVA.V4.FdbAntragFlexKapG.FUN_Typ;
using FIRMA_Typ = Garnodex.Services.ERV.External.VIVA.V4.FdbAntragFlexKapG.FIRMA_Typ;
using RECHTSTATSACHE_Typ = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ;
using ZWL_Typ = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Typ;
using PER_Typ = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Typ;

namespace Garnodex.ERV.Firmenbuch.VivaApp.V4
{
	/// <summary>
	/// Has no fields of its own; each method builds a new document tree per call and reads shared
	/// data only from LxApp.Instance and the helper classes.
	/// </summary>
	internal class FlexKapGSerializer
	{
		/// <summary>
		/// Builds an amendment request that carries only what changed against the original. Each
		/// section is written only when its value differs. FIRMA, FUNKTION and the PERSON and
		/// ZWEIGNIEDERLASSUNG lists therefore stay unset or empty when nothing of theirs changed.
		/// If no change is found at all, the request holds just the extract, the register number
		/// and the attachments.
		/// </summary>
		internal static XBDocumentCodec FLexKapGAenderung(VivaFbAntrag antrag)
		{
			FBBegehrenFlexKapGAenderung_CC begehren = new FBBegehrenFlexKapGAenderung_CC {
				FBBegehrenFlexKapGAenderung = new FBBegehrenFlexKapGAenderung_ELEM {
					FBAntrag = new FBAntrag_Typ()
				}
			};

			// Identifies the sending software in the request; the same two values are set on all
			// three request kinds.
			begehren.FBBegehrenFlexKapGAenderung.SOFT = LxApp.Instance.SoftwareName;
			begehren.FBBegehrenFlexKapGAenderung.SOFT_VERS = LxApp.Instance.SoftwareVersion;

			(AUSZUGRESPONSE_Typ auszug, VivaFbAntrag original) = VivaFbAntragSerializerHelper.GetAuszugAndOriginal(antrag);

			// The extract is embedded in the request and also supplies the register number, while
			// original is the baseline for every comparison below.
			begehren.FBBegehrenFlexKapGAenderung.FBAuszug = auszug;
			begehren.FBBegehrenFlexKapGAenderung.FBAntrag.FNR = auszug.FNR;
			// Later writes go through this local reference to the request's FBAntrag.
			FBAntrag_Typ fbAntrag = begehren.FBBegehrenFlexKapGAenderung.FBAntrag;

			// Created up front but attached to fbAntrag only inside a branch that found a change.
			// Assigning the same instance again in later branches has no further effect, and if no
			// branch fires, the company section is left out of the request.
			FIRMA_Typ firma = new FIRMA_Typ();

			// String fields are compared by value, so any difference counts, even a trailing space
			// ("X GmbH" against "X GmbH ") or null against an empty string.
			if (antrag.Firmenwortlaut != original.Firmenwortlaut) {
				firma.FIRMENNAME = new FI_DKZ02_E_Typ { BEZEICHNUNG = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Firmenwortlaut) };
				fbAntrag.FIRMA = firma;
			}

			if (antrag.ArtDerBekanntmachung != original.ArtDerBekanntmachung) {
				firma.ART_DER_BEKANNTMACHUNG = new FI_DKZ41_E_Typ { TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.ArtDerBekanntmachung) };
				fbAntrag.FIRMA = firma;
			}

			// Addresses are not compared with != here; AdresseDiffers alone decides what counts as
			// a changed address.
			if (VivaAdresseLogic.AdresseDiffers(antrag.Adresse.SubObject, original.Adresse.SubObject)) {
				firma.FIRMENADRESSE = VivaFbAntragSerializerHelper.ToAdresse(antrag.Adresse.SubObject);
				fbAntrag.FIRMA = firma;
			}

			if (antrag.Sitz != original.Sitz) {
				firma.FIRMENSITZ = VivaFbAntragSerializerHelper.ToFirmenSitz(antrag.Sitz);
				fbAntrag.FIRMA = firma;
			}

			if (antrag.Geschaeftszweig != original.Geschaeftszweig) {
				firma.GESCHAEFTSZWEIG = new FI_DKZ05_E_Typ { TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Geschaeftszweig) };
				fbAntrag.FIRMA = firma;
			}

			if (antrag.Homepage != original.Homepage) {
				firma.INTERNETSEITE = new FI_DKZ25_E_Typ { HOMEPAGE = antrag.Homepage };
				fbAntrag.FIRMA = firma;
			}

			if (antrag.BilanzStichtag != original.BilanzStichtag) {
				// When the balance-sheet date was cleared to null, the element is marked nilled,
				// so the removal is sent explicitly rather than the element being dropped.
				firma.JAB_STICHTAG = new FI_DKZ31_E_Typ { JJBILANZ = new XBNillableElem<string> { elemValue = antrag.BilanzStichtag, isNilled = antrag.BilanzStichtag == null } };
				fbAntrag.FIRMA = firma;
			}

			// JahresAbschluss is nullable, and a change to null still produces the section, with a
			// null JJZUM.
			if (antrag.JahresAbschluss != original.JahresAbschluss) {
				// If JahresAbschluss was cleared to null, JJZUM is passed on as null.
				firma.JAHRESABSCHLUSS = new FI_DKZ30_E_Typ { JJZUM = antrag.JahresAbschluss?.ToXmlDateString() };
				fbAntrag.FIRMA = firma;
			}

			if (antrag.KonzernStichtag != original.KonzernStichtag) {
				// KOBILANZ follows the same nil handling as JJBILANZ above: a cleared
				// KonzernStichtag is sent as a nilled element.
				firma.KAB_STICHTAG = new FI_DKZ33_E_Typ { KOBILANZ = new XBNillableElem<string> { elemValue = antrag.KonzernStichtag, isNilled = antrag.KonzernStichtag == null } };
				fbAntrag.FIRMA = firma;
			}

			// Amount, privilege and currency share one KAPITAL block, so a change to any one of
			// them resends all three. For example, if only KapitalPrivileg changed, the current
			// Kapital and Waehrung go along unchanged. A Kapital cleared to null is sent as 0, not
			// as nil, and GSMIN, TEXT and ZAHLBAR are filled with empty strings.
			if (antrag.Kapital != original.Kapital || antrag.KapitalPrivileg != original.KapitalPrivileg || antrag.Waehrung != original.Waehrung) {
				firma.KAPITAL = new DKZ20_E_Typ { KAPITAL = antrag.Kapital.GetValueOrDefault(), PRIVILEG = antrag.KapitalPrivileg, WHR = antrag.Waehrung, GSMIN = string.Empty, TEXT = new[] { string.Empty }, ZAHLBAR = new[] { string.Empty } };
				fbAntrag.FIRMA = firma;
			}

			if (antrag.KonzernAbschluss != original.KonzernAbschluss) {
				// Like JahresAbschluss, KOZUM is passed on as null when KonzernAbschluss became
				// null.
				firma.KONZERNABSCHLUSS = new FI_DKZ32_E_Typ { KOZUM = antrag.KonzernAbschluss?.ToXmlDateString() };
				fbAntrag.FIRMA = firma;
			}

			if (antrag.SonstigeBestimmungen != original.SonstigeBestimmungen) {
				firma.SONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ { TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.SonstigeBestimmungen) };
				fbAntrag.FIRMA = firma;
			}

			// As with the address, the comparison of the company's duration is left to
			// DauerDiffers.
			if (VivaUnternehmensdauerLogic.DauerDiffers(antrag.Dauer.SubObject, original.Dauer.SubObject)) {
				firma.UNTERNEHMENSDAUER = VivaFbAntragSerializerHelper.ToUnternehmensDauer(antrag.Dauer.SubObject);
				fbAntrag.FIRMA = firma;
			}

			if (antrag.Vertretungsbefugnis != original.Vertretungsbefugnis) {
				firma.VERTRETUNGSBEFUGNIS = new FI_DKZ40_E_Typ { TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Vertretungsbefugnis) };
				fbAntrag.FIRMA = firma;
			}

			// Company-level Rechtstatsachen are paired with the first original entry that has the
			// same Kennung, and a new entry gets null as its original. ToRechtstatsache decides
			// whether anything is emitted, and only an emitted entry attaches the company section.
			foreach (VivaRechtstatsache vivaRechtstatsache in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma)) {
				VivaRechtstatsache originalRechtstatsache = original.Rechtstatsache.FirstOrDefault(a => a.Bezug == BezugAuf.Firma && a.Kennung == vivaRechtstatsache.Kennung);
				if (VivaFbAntragSerializerHelper.ToRechtstatsache(vivaRechtstatsache, originalRechtstatsache, out RECHTSTATSACHE_Typ rechtstatsache)) {
					firma.RECHTSTATSACHE.Add(rechtstatsache);
					fbAntrag.FIRMA = firma;
				}
			}

			// Persons are paired with the original by PersKennung, not by Id. Converted persons go
			// straight into the PERSON list, which needs no separate attach step.
			foreach (VivaPerson person in antrag.Personen) {
				VivaPerson originalPerson = original.Personen.FirstOrDefault(a => a.PersKennung == person.PersKennung);
				if (VivaFbAntragSerializerHelper.ToPerson(person, originalPerson, antrag, original, out PER_Typ per)) {
					fbAntrag.PERSON.Add(per);
				}
			}

			// The main branch is skipped, and the remaining branches are paired with the original
			// by Niederlassungskennung.
			foreach (VivaZweigniederlassung zweigniederlassung in antrag.Zweigniederlassungen.Where(a => !a.IsHauptNiederlassung)) {
				VivaZweigniederlassung originalZweigniederlassung = original.Zweigniederlassungen.FirstOrDefault(a => a.Niederlassungskennung == zweigniederlassung.Niederlassungskennung);
				if (VivaFbAntragSerializerHelper.ToZweigniederlassung(zweigniederlassung, originalZweigniederlassung, antrag, original, out ZWL_Typ zwl)) {
					fbAntrag.ZWEIGNIEDERLASSUNG.Add(zwl);
				}
			}

			// A function points at a person by Id, and that Id is looked up separately in each
			// application. The match therefore rests on PersKennung. For example, a GF whose
			// Person is Id 7, with PersKennung K1 in antrag, matches an original GF whose Person
			// is Id 3, where Id 3 in original has PersKennung K1. The function code must match as
			// well.
			foreach (VivaFunktion funktion in antrag.Funktionen) {
				VivaPerson refPerson = antrag.Personen.FirstOrDefault(b => b.Id == funktion.Person);
				VivaFunktion originalFunktion = null;

				if (refPerson != null) {
					originalFunktion = original.Funktionen.FirstOrDefault(a => a.Funktion == funktion.Funktion && original.Personen.FirstOrDefault(b => b.Id == a.Person) is VivaPerson refPerson2 && refPerson2.PersKennung == refPerson.PersKennung);
				}
				else {
					// This branch is also taken when funktion.Person is set but names no person in
					// antrag; in both cases only an original function of the same code without a
					// person can match.
					originalFunktion = original.Funktionen.FirstOrDefault(a => a.Funktion == funktion.Funktion && a.Person == null);
				}

				// Each code maps to its own typed list through the generic ToFunktion, whose
				// result decides whether anything is added. A code not listed here is skipped
				// without a message.
				switch (funktion.Funktion) {
					case "BW":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_BW_Typ funBw)) {
							EnsureFunktionIsSet();
							fbAntrag.FUNKTION.BESONDERERVERWALTER.Add(funBw);
						}

						break;
					case "EW":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_EW_Typ funEw)) {
							EnsureFunktionIsSet();
							fbAntrag.FUNKTION.EINSTWEILIGERVERWALTER.Add(funEw);
						}

						break;
					case "EV":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_EV_Typ funEv)) {
							EnsureFunktionIsSet();
							fbAntrag.FUNKTION.GERICHTLICHERERWACHSENERVERTRETER.Add(funEv);
						}

						break;
					case "GV":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_GV_Typ funGv)) {
							EnsureFunktionIsSet();
							fbAntrag.FUNKTION.GESETZLICHERVERTRETER.Add(funGv);
						}

						break;
					case "AB":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_AB_Typ funAb)) {
							EnsureFunktionIsSet();
							fbAntrag.FUNKTION.ABWICKLER.Add(funAb);
						}

						break;
					case "IW":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_IW_Typ funIw)) {
							EnsureFunktionIsSet();
							fbAntrag.FUNKTION.INSOLVENZVERWALTER.Add(funIw);
						}

						break;
					case "KK":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_KK_Typ funKk)) {
							EnsureFunktionIsSet();
							fbAntrag.FUNKTION.KAMMERKOMMISSAER.Add(funKk);
						}

						break;
					case "MW":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_MW_Typ funMw)) {
							EnsureFunktionIsSet();
							fbAntrag.FUNKTION.MASSEVERWALTER.Add(funMw);
						}

						break;
					case "AU":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_AU_Typ funAu)) {
							EnsureFunktionIsSet();
							fbAntrag.FUNKTION.AUFSICHTSPERSON.Add(funAu);
						}

						break;
					case "PR":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_PR_Typ funPr)) {
							EnsureFunktionIsSet();
							fbAntrag.FUNKTION.PROKURIST.Add(funPr);
						}

						break;
					case "RK":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_RK_Typ funRk)) {
							EnsureFunktionIsSet();
							fbAntrag.FUNKTION.REGIERUNGSKOMMISSAER.Add(funRk);
						}

						break;
					case "SW":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_SW_Typ funSw)) {
							EnsureFunktionIsSet();
							fbAntrag.FUNKTION.SACHWALTER.Add(funSw);
						}

						break;
					case "SR":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_SR_Typ funSr)) {
							EnsureFunktionIsSet();
							fbAntrag.FUNKTION.SANIERUNGSVERWALTER.Add(funSr);
						}

						break;
					case "TR":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_TR_Typ funTr)) {
							EnsureFunktionIsSet();
							fbAntrag.FUNKTION.TREUHAENDER.Add(funTr);
						}

						break;
					case "AM":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_AM_Typ funAm)) {
							EnsureFunktionIsSet();
							fbAntrag.FUNKTION.AUFSICHTSRATSMITGLIED.Add(funAm);
						}

						break;
					case "VW":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_VW_Typ funVw)) {
							EnsureFunktionIsSet();
							fbAntrag.FUNKTION.VORLAEUFIGERVERWALTER.Add(funVw);
						}

						break;
					case "ZW":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_ZW_Typ funZw)) {
							EnsureFunktionIsSet();
							fbAntrag.FUNKTION.ZWANGSVERWALTER.Add(funZw);
						}

						break;
					case "GF":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_GF_Typ funGf)) {
							EnsureFunktionIsSet();
							fbAntrag.FUNKTION.GESCHAEFTSFUEHRER.Add(funGf);
						}

						break;
					case "GS":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, originalFunktion, antrag, original, out FUN_GS_Typ funGs)) {
							EnsureFunktionIsSet();
							fbAntrag.FUNKTION.GESELLSCHAFTER.Add(funGs);
						}

						break;
				}

				// Creates the FUNKTION container on the first emitted function only, so an
				// amendment without changed functions sends no FUNKTION element. The isSetFUNKTION
				// check keeps later functions in the same container instead of replacing it.
				void EnsureFunktionIsSet()
				{
					if (!fbAntrag.isSetFUNKTION()) {
						fbAntrag.FUNKTION = new FUN_Typ();
					}
				}
			}

			// Attached unconditionally, after all sections, whether or not any change was found.
			fbAntrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);
			fbAntrag.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);

			return begehren;
		}

		/// <summary>
		/// Builds a deletion request. The company part holds only the company-level Rechtstatsachen
		/// that IsListEntryNew accepts, converted without any comparison against the original.
		/// FIRMA is attached only once at least one such entry was added, so with none the request
		/// holds the extract, the register number and the attachments.
		/// </summary>
		internal static XBDocumentCodec FlexKapGLoeschung(VivaFbAntrag antrag)
		{
			FBBegehrenFlexKapGLoeschung_CC begehren = new FBBegehrenFlexKapGLoeschung_CC {
				FBBegehrenFlexKapGLoeschung = new FBBegehrenFlexKapGLoeschung_ELEM {
					FBAntrag = new FBAntrag_Loeschung_Typ()
				}
			};

			begehren.FBBegehrenFlexKapGLoeschung.SOFT = LxApp.Instance.SoftwareName;
			begehren.FBBegehrenFlexKapGLoeschung.SOFT_VERS = LxApp.Instance.SoftwareVersion;

			(AUSZUGRESPONSE_Typ auszug, VivaFbAntrag original) = VivaFbAntragSerializerHelper.GetAuszugAndOriginal(antrag);

			// As in the amendment, the extract is embedded and supplies the register number.
			begehren.FBBegehrenFlexKapGLoeschung.FBAuszug = auszug;
			begehren.FBBegehrenFlexKapGLoeschung.FBAntrag.FNR = auszug.FNR;

			FIRMA_Loeschung_Typ firma = new FIRMA_Loeschung_Typ();

			foreach (VivaRechtstatsache vivaRechtstatsache in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma)) {
				if (VivaRechtstatsacheLogic.IsListEntryNew(vivaRechtstatsache)) {
					firma.RECHTSTATSACHE.Add(VivaFbAntragSerializerHelper.ToRechtstatsacheLoeschung(vivaRechtstatsache));
					begehren.FBBegehrenFlexKapGLoeschung.FBAntrag.FIRMA = firma;
				}
			}

			// Sachverhalt and kumulierter Antrag are attached regardless of how many
			// Rechtstatsachen were added.
			begehren.FBBegehrenFlexKapGLoeschung.FBAntrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);
			begehren.FBBegehrenFlexKapGLoeschung.FBAntrag.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);

			return begehren;
		}

		/// <summary>
		/// Builds a registration request from the application alone: no extract and no original are
		/// fetched, and no comparison is made. The address, name, seat, business line, website,
		/// duration and capital are always written. Optional sections are written only when they
		/// have content, and every person, function, branch and company-level Rechtstatsache is
		/// converted in full.
		/// </summary>
		internal static XBDocumentCodec FlexKapGNeuEintragung(VivaFbAntrag antrag)
		{
			FBBegehrenFlexKapGGruendung_CC begehren = new FBBegehrenFlexKapGGruendung_CC {
				FBBegehrenFlexKapGGruendung = new FBBegehrenFlexKapGGruendung_ELEM {
					FBAntrag = new FBAntrag_Gruendung_Typ()
				}
			};

			begehren.FBBegehrenFlexKapGGruendung.SOFT = LxApp.Instance.SoftwareName;
			begehren.FBBegehrenFlexKapGGruendung.SOFT_VERS = LxApp.Instance.SoftwareVersion;

			FBAntrag_Gruendung_Typ fbAntrag = begehren.FBBegehrenFlexKapGGruendung.FBAntrag;

			FIRMA_Gruendung_Typ firma = new FIRMA_Gruendung_Typ();

			// Address and duration are read from SubObject directly, as the amendment does when
			// comparing them.
			firma.FIRMENADRESSE = VivaFbAntragSerializerHelper.ToAdresse(antrag.Adresse.SubObject);
			firma.FIRMENNAME = VivaFbAntragSerializerHelper.ToFirmenName(antrag);
			firma.FIRMENSITZ = VivaFbAntragSerializerHelper.ToFirmenSitz(antrag.Sitz);
			firma.GESCHAEFTSZWEIG = VivaFbAntragSerializerHelper.ToGeschäftszweig(antrag);
			firma.INTERNETSEITE = VivaFbAntragSerializerHelper.ToInternetSeite(antrag);
			firma.UNTERNEHMENSDAUER = VivaFbAntragSerializerHelper.ToUnternehmensDauer(antrag.Dauer.SubObject);
			// A missing Kapital becomes 0, the same result GetValueOrDefault gives in the
			// amendment, and the three filler fields are set to empty strings there as well.
			firma.KAPITAL = new DKZ20_E_Typ { KAPITAL = antrag.Kapital ?? decimal.Zero, PRIVILEG = antrag.KapitalPrivileg, WHR = antrag.Waehrung, GSMIN = string.Empty, TEXT = new[] { string.Empty }, ZAHLBAR = new[] { string.Empty } };
			fbAntrag.FIRMA = firma;

			// Text sections are left out for null, empty or whitespace-only values, so a Sonstige
			// Bestimmungen of "   " sends no element.
			if (!string.IsNullOrWhiteSpace(antrag.SonstigeBestimmungen)) {
				fbAntrag.FIRMA.SONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ { TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.SonstigeBestimmungen) };
			}

			if (!string.IsNullOrWhiteSpace(antrag.ArtDerBekanntmachung)) {
				fbAntrag.FIRMA.ART_DER_BEKANNTMACHUNG = new FI_DKZ41_E_Typ { TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.ArtDerBekanntmachung) };
			}

			if (!string.IsNullOrWhiteSpace(antrag.Vertretungsbefugnis)) {
				fbAntrag.FIRMA.VERTRETUNGSBEFUGNIS = new FI_DKZ40_E_Typ { TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Vertretungsbefugnis) };
			}

			// isNilled is always false here because this branch runs only for a non-blank value; a
			// blank balance-sheet date leaves the element out instead.
			if (!string.IsNullOrWhiteSpace(antrag.BilanzStichtag)) {
				fbAntrag.FIRMA.JAB_STICHTAG = new FI_DKZ31_E_Typ { JJBILANZ = new XBNillableElem<string> { elemValue = antrag.BilanzStichtag, isNilled = false } };
			}

			// Nullable dates are written only when set, and .Value is read only after the null
			// check.
			if (antrag.JahresAbschluss != null) {
				fbAntrag.FIRMA.JAHRESABSCHLUSS = new FI_DKZ30_E_Typ { JJZUM = antrag.JahresAbschluss.Value.ToXmlDateString() };
			}

			if (!string.IsNullOrWhiteSpace(antrag.KonzernStichtag)) {
				fbAntrag.FIRMA.KAB_STICHTAG = new FI_DKZ33_E_Typ { KOBILANZ = new XBNillableElem<string> { elemValue = antrag.KonzernStichtag, isNilled = false } };
			}

			if (antrag.KonzernAbschluss != null) {
				fbAntrag.FIRMA.KONZERNABSCHLUSS = new FI_DKZ32_E_Typ { KOZUM = antrag.KonzernAbschluss.Value.ToXmlDateString() };
			}

			// Every company-level Rechtstatsache is included, with no IsListEntryNew filter as in
			// the deletion.
			foreach (VivaRechtstatsache rechtstatsache in antrag.Rechtstatsache.Where(c => c.Bezug == BezugAuf.Firma)) {
				fbAntrag.FIRMA.RECHTSTATSACHE.Add(VivaFbAntragSerializerHelper.ToRechtstatsacheGruendung(rechtstatsache));
			}

			// Every person is converted; unlike the amendment, no pairing or change check decides
			// inclusion.
			foreach (VivaPerson person in antrag.Personen) {
				fbAntrag.PERSON.Add(VivaFbAntragSerializerHelper.ToPersonGruendung(person, antrag));
			}

			// Set before the loop, so the registration always carries a FUNKTION element, empty
			// when the application has no functions.
			fbAntrag.FUNKTION = new FUN_Gruendung_Typ();

			// Uses the same code table as the amendment, and an unknown code is again skipped
			// without a message.
			foreach (VivaFunktion funktion in antrag.Funktionen) {
				switch (funktion.Funktion) {
					case "BW":
						fbAntrag.FUNKTION.BESONDERERVERWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_BW_Gruendung_Typ>(funktion, antrag));
						break;
					case "EW":
						fbAntrag.FUNKTION.EINSTWEILIGERVERWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_EW_Gruendung_Typ>(funktion, antrag));
						break;
					case "EV":
						fbAntrag.FUNKTION.GERICHTLICHERERWACHSENERVERTRETER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_EV_Gruendung_Typ>(funktion, antrag));
						break;
					case "GV":
						fbAntrag.FUNKTION.GESETZLICHERVERTRETER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_GV_Gruendung_Typ>(funktion, antrag));
						break;
					case "AB":
						fbAntrag.FUNKTION.ABWICKLER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_AB_Gruendung_Typ>(funktion, antrag));
						break;
					case "IW":
						fbAntrag.FUNKTION.INSOLVENZVERWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_IW_Gruendung_Typ>(funktion, antrag));
						break;
					case "KK":
						fbAntrag.FUNKTION.KAMMERKOMMISSAER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_KK_Gruendung_Typ>(funktion, antrag));
						break;
					case "MW":
						fbAntrag.FUNKTION.MASSEVERWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_MW_Gruendung_Typ>(funktion, antrag));
						break;
					case "AU":
						fbAntrag.FUNKTION.AUFSICHTSPERSON.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_AU_Gruendung_Typ>(funktion, antrag));
						break;
					case "PR":
						fbAntrag.FUNKTION.PROKURIST.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_PR_Gruendung_Typ>(funktion, antrag));
						break;
					case "RK":
						fbAntrag.FUNKTION.REGIERUNGSKOMMISSAER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_RK_Gruendung_Typ>(funktion, antrag));
						break;
					case "SW":
						fbAntrag.FUNKTION.SACHWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_SW_Gruendung_Typ>(funktion, antrag));
						break;
					case "SR":
						fbAntrag.FUNKTION.SANIERUNGSVERWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_SR_Gruendung_Typ>(funktion, antrag));
						break;
					case "TR":
						fbAntrag.FUNKTION.TREUHAENDER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_TR_Gruendung_Typ>(funktion, antrag));
						break;
					case "AM":
						fbAntrag.FUNKTION.AUFSICHTSRATSMITGLIED.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_AM_Gruendung_Typ>(funktion, antrag));
						break;
					case "VW":
						fbAntrag.FUNKTION.VORLAEUFIGERVERWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_VW_Gruendung_Typ>(funktion, antrag));
						break;
					case "ZW":
						fbAntrag.FUNKTION.ZWANGSVERWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_ZW_Gruendung_Typ>(funktion, antrag));
						break;
					case "GF":
						fbAntrag.FUNKTION.GESCHAEFTSFUEHRER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_GF_Gruendung_Typ>(funktion, antrag));
						break;
					case "GS":
						fbAntrag.FUNKTION.GESELLSCHAFTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_GS_Gruendung_Typ>(funktion, antrag));
						break;
				}
			}

			// The main branch is excluded here as in the amendment; all other branches are
			// converted in full.
			foreach (VivaZweigniederlassung zweigniederlassung in antrag.Zweigniederlassungen.Where(a => !a.IsHauptNiederlassung)) {
				fbAntrag.ZWEIGNIEDERLASSUNG.Add(VivaFbAntragSerializerHelper.ToZweigniederlassungGruendung(zweigniederlassung, antrag));
			}

			// Attachments are added last, as in the other two request kinds.
			fbAntrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);
			fbAntrag.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);

			return begehren;
		}
	}
}
