/*
 * Builds the outgoing XBinder documents for three kinds of KG register requests: change, deletion
 * and new registration, each from one VivaFbAntrag. Change and deletion first call
 * GetAuszugAndOriginal to get the register extract and the original state, embed that extract, and
 * copy its FNR into the request. The change request writes only what differs from that original,
 * matching list entries by their keys. The deletion request writes only new company-level legal
 * facts, while the new registration writes every entry without any comparison. All three end by
 * attaching the Sachverhalt and the cumulated request, and each call builds a fresh document with
 * no state kept between calls.
 */
using System.Linq;
using Garnodex.Helpers.Extensions;
using Garnodex.Infrastructure;
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.Services.ERV.External.VIVA.V4.auszugResponse_v2;
using Garnodex.Services.ERV.External.VIVA.V4.FdbAntragKG;
using Garnodex.Services.ERV.External.VIVA.V4.FdbBegehrenKG;
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;
using FUN_Typ = Garnodex.Services.ERV.External.VIVA.V4.FdbAntragKG.FUN_Typ;
using FIRMA_Typ = Garnodex.Services.ERV.External.VIVA.V4.FdbAntragKG.FIRMA_Typ;
using RECHTSTATSACHE_Typ = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ;
using ZWL_Typ = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.ZWL_Typ;
using PER_Typ = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.PER_Typ;
using com.objsys.xbinder.runtime;

namespace Garnodex.ERV.Firmenbuch.VivaApp.V4
{
	/// <summary>
	/// Holds no state: every member is static, and each call returns its own newly built document.
	/// </summary>
	internal class KGSerializer
	{
		#region Endpoint KGAenderung
		/// <summary>
		/// Builds the change request. A company field is written only when it differs from the
		/// original. Persons, branches, functions and legal facts are handed to helper methods
		/// together with their matched original entry, and an entry is appended only when the
		/// helper returns true.
		/// </summary>
		internal static XBDocumentCodec KGAenderung(VivaFbAntrag antrag)
		{
			// The software name and version come from the LxApp singleton, so that instance must
			// be set up before any serializer is called.
			var document = new FBBegehrenKGAenderung_CC
			{
				FBBegehrenKGAenderung = new FBBegehrenKGAenderung_ELEM
				{
					FBAntrag = new FBAntrag_Typ(),
					SOFT = LxApp.Instance.SoftwareName,
					SOFT_VERS = LxApp.Instance.SoftwareVersion
				}
			};

			(var auszugResponseTyp, var original) = VivaFbAntragSerializerHelper.GetAuszugAndOriginal(antrag);
			// The fetched extract is sent along with the request, and its FNR is copied into
			// FBAntrag so that the change refers to the same register entry.
			document.FBBegehrenKGAenderung.FBAuszug = auszugResponseTyp;
			document.FBBegehrenKGAenderung.FBAntrag.FNR = auszugResponseTyp.FNR;

			// Wir brauchen einfachen Zugriff auf den inneren Teil (ohne diesen hunderte Male zu vergeben)
			var fbAntrag = document.FBBegehrenKGAenderung.FBAntrag;
			// Erstelle FUNKTION Teil bei fbAntrag bei bedarf
			void AttachFunktion()
			{
				// FUNKTION is created lazily, on the first function that actually has to be sent,
				// so a request with no function changes leaves FUNKTION unset.
				if (!fbAntrag.isSetFUNKTION())
				{
					// The check above keeps this from replacing a FUNKTION block that already
					// holds entries from earlier loop passes.
					fbAntrag.FUNKTION = new FUN_Typ();
				}
			}

			// One FIRMA instance collects every changed company field. It is assigned to
			// fbAntrag.FIRMA only inside a branch that found a difference, so FIRMA stays unset
			// when nothing about the company changed. Assigning it again in later branches just
			// stores the same instance.
			var firmaTyp = new FIRMA_Typ();

			// Firmenname
			if (antrag.Firmenwortlaut != original.Firmenwortlaut)
			{
				// The name text is split into an array before it is set on BEZEICHNUNG; the same
				// split helper is used for the other free-text fields below.
				firmaTyp.FIRMENNAME = new FI_DKZ02_E_Typ() // Firmenname
				{
					BEZEICHNUNG = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Firmenwortlaut, true)
				};
				fbAntrag.FIRMA = firmaTyp;
			}

			// Adresse der Firma
			if (VivaAdresseLogic.AdresseDiffers(antrag.Adresse.SubObject, original.Adresse.SubObject))
			{
				// Addresses are compared field by field through VivaAdresseLogic.AdresseDiffers
				// instead of with !=, which on the SubObject objects would not compare their
				// contents.
				firmaTyp.FIRMENADRESSE = VivaFbAntragSerializerHelper.ToAdresse(antrag.Adresse.SubObject); // Adresse
				fbAntrag.FIRMA = firmaTyp;
			}
			// Sitz der Firma
			if (antrag.Sitz != original.Sitz)
			{
				firmaTyp.FIRMENSITZ = VivaFbAntragSerializerHelper.ToFirmenSitz(antrag.Sitz);
				fbAntrag.FIRMA = firmaTyp;
			}
			// Geschaeftszweig der Firma
			if (antrag.Geschaeftszweig != original.Geschaeftszweig)
			{
				firmaTyp.GESCHAEFTSZWEIG = new FI_DKZ05_E_Typ // Geschaeftszweig
				{
					TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Geschaeftszweig, true)
				};
				fbAntrag.FIRMA = firmaTyp;
			}
			// Internetseite der Firma
			if (antrag.Homepage != original.Homepage)
			{
				firmaTyp.INTERNETSEITE = new FI_DKZ25_E_Typ // Homepage
					{
						HOMEPAGE = antrag.Homepage
					};
				fbAntrag.FIRMA = firmaTyp;
			}
			// Bilanzstichtag der Firma
			if (antrag.BilanzStichtag != original.BilanzStichtag)
			{
				// When the new balance-sheet date is null, isNilled is set to true, so the element
				// is sent as nil rather than left out. This lets a cleared value reach the
				// receiver as a change.
				firmaTyp.JAB_STICHTAG = new FI_DKZ31_E_Typ // Bilanzstichtag
				{
					JJBILANZ = new XBNillableElem<string>()
					{
						elemValue = antrag.BilanzStichtag,
						isNilled = antrag.BilanzStichtag == null
					}
				};
				fbAntrag.FIRMA = firmaTyp;
			}
			// Jahresabschluss
			if (antrag.JahresAbschluss != original.JahresAbschluss)
			{
				// Unlike the nillable date fields, a cleared JahresAbschluss yields a null JJZUM
				// through the ?. operator, not a nil element.
				firmaTyp.JAHRESABSCHLUSS = new FI_DKZ30_E_Typ
				{
					JJZUM = antrag.JahresAbschluss?.ToXmlDateString(false)
				};
				fbAntrag.FIRMA = firmaTyp;
			}
			// Konzernstickag der Firma
			if (antrag.KonzernStichtag != original.KonzernStichtag)
			{
				// This follows the same nil rule as JAB_STICHTAG: a null KonzernStichtag is sent
				// as a nilled KOBILANZ.
				firmaTyp.KAB_STICHTAG = new FI_DKZ33_E_Typ // Konzernabschlussstichtag (KS)
				{
					KOBILANZ = new XBNillableElem<string>()
					{
						elemValue = antrag.KonzernStichtag,
						isNilled = antrag.KonzernStichtag == null
					}
				};
				fbAntrag.FIRMA = firmaTyp;
			}
			// Konzernabschluss
			if (antrag.KonzernAbschluss != original.KonzernAbschluss)
			{
				firmaTyp.KONZERNABSCHLUSS = new FI_DKZ32_E_Typ
				{
					KOZUM = antrag.KonzernAbschluss?.ToXmlDateString(false)
				};
				fbAntrag.FIRMA = firmaTyp;
			}
			// Sonstige Bestimmungen
			if (antrag.SonstigeBestimmungen != original.SonstigeBestimmungen)
			{
				firmaTyp.SONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ // Sonstige Bestimmungen
				{
					TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.SonstigeBestimmungen, true)
				};
				fbAntrag.FIRMA = firmaTyp;
			}
			// Unternehmensdauer
			if (VivaUnternehmensdauerLogic.DauerDiffers(antrag.Dauer.SubObject, original.Dauer.SubObject))
			{
				// Duration is compared through VivaUnternehmensdauerLogic.DauerDiffers for the
				// same reason addresses are: the SubObject values need a content comparison.
				firmaTyp.UNTERNEHMENSDAUER = VivaFbAntragSerializerHelper.ToUnternehmensDauer(antrag.Dauer.SubObject, true);
				fbAntrag.FIRMA = firmaTyp;
			}

			// Rechtsstatsachen zur Firma
			foreach (var vivaRechtstatsache in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
			{
				// The original legal fact is matched on the company reference plus Kennung. It is
				// null for a fact that is new in the request, and ToRechtstatsache then decides
				// whether anything needs to be sent.
				var foundOriginalRecthstatsache = original.Rechtstatsache.FirstOrDefault(a => a.Bezug == BezugAuf.Firma && a.Kennung == vivaRechtstatsache.Kennung);

				if (VivaFbAntragSerializerHelper.ToRechtstatsache(vivaRechtstatsache, foundOriginalRecthstatsache, out RECHTSTATSACHE_Typ rechtsstachsacheTyp))
				{
					// FIRMA is attached here as well, so a changed company legal fact alone is
					// enough to include the FIRMA block even when no other field changed.
					firmaTyp.RECHTSTATSACHE.Add(rechtsstachsacheTyp);
					fbAntrag.FIRMA = firmaTyp;
				}
			}

			// Personen hinzufügen (neue und geänderte)
			foreach (VivaPerson person in antrag.Personen)
			{
				// Persons are matched by PersKennung. For a person with no counterpart in the
				// original, refPerson is null.
				var refPerson = original.Personen.FirstOrDefault(a => a.PersKennung == person.PersKennung);

				// ToPerson receives both complete requests, not just the two persons, and adds a
				// PERSON entry only when it returns true.
				if (VivaFbAntragSerializerHelper.ToPerson(person, refPerson, antrag, original, out var per_Typ))
				{
					fbAntrag.PERSON.Add(per_Typ);
				}
			}

			// Zweigniederlassungen hinzufügen (neue und geänderte)
			foreach (var zweigniederlassung in antrag.Zweigniederlassungen.Where(a => !a.IsHauptNiederlassung))
			{
				// The main branch is excluded from this loop, and branches are matched to the
				// original by Niederlassungskennung.
				var refZweigniederlassung = original.Zweigniederlassungen.FirstOrDefault(a =>a.Niederlassungskennung == zweigniederlassung.Niederlassungskennung);

				if (VivaFbAntragSerializerHelper.ToZweigniederlassung(zweigniederlassung, refZweigniederlassung, antrag, original, out var zwl_Typ))
				{
					fbAntrag.ZWEIGNIEDERLASSUNG.Add(zwl_Typ);
				}
			}

			// Funktionen hinzufügen (neue und geänderte)
			foreach (var funktion in antrag.Funktionen)
			{
				// First throws if a function points to a Person id that is missing from
				// antrag.Personen. Every function must therefore reference a person in the same
				// request.
				var refPerson = antrag.Personen.First(a => a.Id == funktion.Person);
				// A function is matched on its code plus the PersKennung of its person, each side
				// resolved through its own person list. For example, a "PR" entry whose person has
				// PersKennung K matches the original "PR" entry whose person also has PersKennung
				// K. Every original function must also reference a person in original.Personen, or
				// First throws.
				var foundFunktion = original.Funktionen.FirstOrDefault(a => a.Funktion == funktion.Funktion && original.Personen.First(b => b.Id == a.Person).PersKennung == refPerson.PersKennung);
				string TypOfFunktion = funktion.Funktion;
				// Each code selects the generic result type and the target list in FUNKTION. A
				// code that no case handles is skipped without an error, so it is never sent.
				switch (TypOfFunktion)
				{
					case "BW":
						// AttachFunktion runs only after ToFunktion has reported a change, so
						// FUNKTION is never created just to stay empty. The same pattern repeats
						// in every case below.
						if (VivaFbAntragSerializerHelper.ToFunktion<FUN_BW_Typ>(funktion, foundFunktion, antrag, original, out FUN_BW_Typ funBWTyp))
						{
							AttachFunktion();
							fbAntrag.FUNKTION.BESONDERERVERWALTER.Add(funBWTyp);
						}
						break;
					case "EW":
						if (VivaFbAntragSerializerHelper.ToFunktion<FUN_EW_Typ>(funktion, foundFunktion, antrag, original, out FUN_EW_Typ funEWTyp))
						{
							AttachFunktion();
							fbAntrag.FUNKTION.EINSTWEILIGERVERWALTER.Add(funEWTyp);
						}
						break;
					case "EV":
						if (VivaFbAntragSerializerHelper.ToFunktion<FUN_EV_Typ>(funktion, foundFunktion, antrag, original, out FUN_EV_Typ funEVTyp))
						{
							AttachFunktion();
							fbAntrag.FUNKTION.GERICHTLICHERERWACHSENERVERTRETER.Add(funEVTyp);
						}
						break;
						case "GV":
						if (VivaFbAntragSerializerHelper.ToFunktion<FUN_GV_Typ>(funktion, foundFunktion, antrag, original, out FUN_GV_Typ funGVTyp))
						{
							AttachFunktion();
							fbAntrag.FUNKTION.GESETZLICHERVERTRETER.Add(funGVTyp);
						}
						break;
					case "AB":
						if (VivaFbAntragSerializerHelper.ToFunktion<FUN_AB_Typ>(funktion, foundFunktion, antrag, original, out FUN_AB_Typ funABTyp))
						{
							AttachFunktion();
							fbAntrag.FUNKTION.ABWICKLER.Add(funABTyp);
						}
						break;
					case "IW":
						if (VivaFbAntragSerializerHelper.ToFunktion<FUN_IW_Typ>(funktion, foundFunktion, antrag, original, out FUN_IW_Typ funIWTyp))
						{
							AttachFunktion();
							fbAntrag.FUNKTION.INSOLVENZVERWALTER.Add(funIWTyp);
						}
						break;
					case "KK":
						if (VivaFbAntragSerializerHelper.ToFunktion<FUN_KK_Typ>(funktion, foundFunktion, antrag, original, out FUN_KK_Typ funKKTyp))
						{
							AttachFunktion();
							fbAntrag.FUNKTION.KAMMERKOMMISSAER.Add(funKKTyp);
						}
						break;
					case "MW":
						if (VivaFbAntragSerializerHelper.ToFunktion<FUN_MW_Typ>(funktion, foundFunktion, antrag, original, out FUN_MW_Typ funMWTyp))
						{
							AttachFunktion();
							fbAntrag.FUNKTION.MASSEVERWALTER.Add(funMWTyp);
						}
						break;
					case "KP":
						if (VivaFbAntragSerializerHelper.ToFunktion<FUN_KP_Typ>(funktion, foundFunktion, antrag, original, out FUN_KP_Typ funKPTyp))
						{
							AttachFunktion();
							fbAntrag.FUNKTION.UNBESCHRAENKTHAFTENDERGESELLSCHAFTER.Add(funKPTyp);
						}
						break;
					case "PR":
						if (VivaFbAntragSerializerHelper.ToFunktion<FUN_PR_Typ>(funktion, foundFunktion, antrag, original, out FUN_PR_Typ funPRTyp))
						{
							AttachFunktion();
							fbAntrag.FUNKTION.PROKURIST.Add(funPRTyp);
						}
						break;
					case "RK":
						if (VivaFbAntragSerializerHelper.ToFunktion<FUN_RK_Typ>(funktion, foundFunktion, antrag, original, out FUN_RK_Typ funRKTyp))
						{
							AttachFunktion();
							fbAntrag.FUNKTION.REGIERUNGSKOMMISSAER.Add(funRKTyp);
						}
						break;
					case "SW":
						if (VivaFbAntragSerializerHelper.ToFunktion<FUN_SW_Typ>(funktion, foundFunktion, antrag, original, out FUN_SW_Typ funSWTyp))
						{
							AttachFunktion();
							fbAntrag.FUNKTION.SACHWALTER.Add(funSWTyp);
						}
						break;
					case "SR":
						if (VivaFbAntragSerializerHelper.ToFunktion<FUN_SR_Typ>(funktion, foundFunktion, antrag, original, out FUN_SR_Typ funSRTyp))
						{
							AttachFunktion();
							fbAntrag.FUNKTION.SANIERUNGSVERWALTER.Add(funSRTyp);
						}
						break;
					case "TR":
						if (VivaFbAntragSerializerHelper.ToFunktion<FUN_TR_Typ>(funktion, foundFunktion, antrag, original, out FUN_TR_Typ funTRTyp))
						{
							AttachFunktion();
							fbAntrag.FUNKTION.TREUHAENDER.Add(funTRTyp);
						}
						break;
					case "KO":
						if (VivaFbAntragSerializerHelper.ToFunktion<FUN_KO_Typ>(funktion, foundFunktion, antrag, original, out FUN_KO_Typ funKOTyp))
						{
							AttachFunktion();
							fbAntrag.FUNKTION.KOMMANDITIST.Add(funKOTyp);
						}
						break;
					case "VW":
						if (VivaFbAntragSerializerHelper.ToFunktion<FUN_VW_Typ>(funktion, foundFunktion, antrag, original, out FUN_VW_Typ funVWTyp))
						{
							AttachFunktion();
							fbAntrag.FUNKTION.VORLAEUFIGERVERWALTER.Add(funVWTyp);
						}
						break;
					case "ZW":
						if (VivaFbAntragSerializerHelper.ToFunktion<FUN_ZW_Typ>(funktion, foundFunktion, antrag, original, out FUN_ZW_Typ funZFTyp))
						{
							AttachFunktion();
							fbAntrag.FUNKTION.ZWANGSVERWALTER.Add(funZFTyp);
						}
						break;
				}
			}

			// SACHVERHALT
			fbAntrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);

			// Kumulierten Antrag hinzufügen
			fbAntrag.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);

			// Sachverhalt and the cumulated request are attached in every case, even when no
			// difference was found above.
			return document;
		}
		#endregion


		#region Endpoint KGLoeschung
		/// <summary>
		/// Builds the deletion request from the same extract and original as the change request.
		/// Apart from Sachverhalt and the cumulated request, it carries only the company legal
		/// facts that are new in the request.
		/// </summary>
		internal static XBDocumentCodec KGLoeschung(VivaFbAntrag antrag)
		{
			var document = new FBBegehrenKGLoeschung_CC
			{
				FBBegehrenKGLoeschung = new FBBegehrenKGLoeschung_ELEM
				{
					FBAntrag = new FBAntrag_Loeschung_Typ(),
					SOFT = LxApp.Instance.SoftwareName,
					SOFT_VERS = LxApp.Instance.SoftwareVersion
				}
			};

			(var auszugResponseTyp, var original) = VivaFbAntragSerializerHelper.GetAuszugAndOriginal(antrag);
			document.FBBegehrenKGLoeschung.FBAuszug = auszugResponseTyp;
			document.FBBegehrenKGLoeschung.FBAntrag.FNR = auszugResponseTyp.FNR;

			// This FIRMA block is attached only once the first new legal fact is added, so it
			// stays unset when there are none.
			FIRMA_Loeschung_Typ firma_Loeschung_Typ = new FIRMA_Loeschung_Typ();

			// Rechtsstatsachen zur Firma
			foreach (var vivaRechtstatsache in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
			{
				// Only entries that IsListEntryNew accepts are sent. Changed or unchanged existing
				// facts are not compared here and are dropped.
				if (VivaRechtstatsacheLogic.IsListEntryNew(vivaRechtstatsache))
				{
					firma_Loeschung_Typ.RECHTSTATSACHE.Add(VivaFbAntragSerializerHelper.ToRechtstatsacheLoeschung(vivaRechtstatsache));
					document.FBBegehrenKGLoeschung.FBAntrag.FIRMA = firma_Loeschung_Typ;
				}
			}

			// SACHVERHALT
			document.FBBegehrenKGLoeschung.FBAntrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);

			// Kumulierten Antrag hinzufügen
			document.FBBegehrenKGLoeschung.FBAntrag.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);

			return document;
		}
		#endregion

		#region Endpoint KGNeuEintragung
		/// <summary>
		/// Builds the new-registration request. No original is fetched and no FNR is set: every
		/// person, function, branch and company legal fact in the request is written in full.
		/// </summary>
		internal static XBDocumentCodec KGNeuEintragung(VivaFbAntrag antrag)
		{
			var document = new FBBegehrenKGGruendung_CC
			{
				FBBegehrenKGGruendung = new FBBegehrenKGGruendung_ELEM
				{
					FBAntrag = new FBAntrag_Gruendung_Typ(),
					SOFT = LxApp.Instance.SoftwareName,
					SOFT_VERS = LxApp.Instance.SoftwareVersion
				}
			};

			var fbAntrag = document.FBBegehrenKGGruendung.FBAntrag;
			// Address, name, seat, line of business, website and duration are set unconditionally.
			// The optional fields that follow are added only when they hold a value.
			fbAntrag.FIRMA = new FIRMA_Gruendung_Typ()
			{
				FIRMENADRESSE = VivaFbAntragSerializerHelper.ToAdresse(antrag.Adresse.SubObject),
				FIRMENNAME = VivaFbAntragSerializerHelper.ToFirmenName(antrag),
				FIRMENSITZ = VivaFbAntragSerializerHelper.ToFirmenSitz(antrag.Sitz),
				GESCHAEFTSZWEIG = VivaFbAntragSerializerHelper.ToGeschäftszweig(antrag),
				INTERNETSEITE = VivaFbAntragSerializerHelper.ToInternetSeite(antrag),
				UNTERNEHMENSDAUER = VivaFbAntragSerializerHelper.ToUnternehmensDauer(antrag.Dauer.SubObject, true),
			};
			// Null, empty or whitespace-only text leaves SONSTIGE_BESTIMMUNGEN unset instead of
			// sending an empty element.
			if(!string.IsNullOrWhiteSpace(antrag.SonstigeBestimmungen))
				fbAntrag.FIRMA.SONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ // Sonstige Bestimmungen
				{
					TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.SonstigeBestimmungen, true)
				};

			// Blank values never reach this point because of the whitespace check, so isNilled can
			// be fixed to false.
			if (!string.IsNullOrWhiteSpace(antrag.BilanzStichtag))
				fbAntrag.FIRMA.JAB_STICHTAG = new FI_DKZ31_E_Typ // Bilanzstichtag
				{
					JJBILANZ = new XBNillableElem<string>()
					{
						elemValue = antrag.BilanzStichtag, // FNBE-2472
						isNilled = false
					}
				};
			// Only a date that has a value is written; an empty nullable leaves JAHRESABSCHLUSS
			// unset.
			if(antrag.JahresAbschluss.HasValue)
				fbAntrag.FIRMA.JAHRESABSCHLUSS = new FI_DKZ30_E_Typ
				{
					JJZUM = antrag.JahresAbschluss.Value.ToXmlDateString(false)
				};
			// This follows the same rule as the balance-sheet date: a blank group date omits
			// KAB_STICHTAG, and a present one is sent with isNilled set to false.
			if (!string.IsNullOrWhiteSpace(antrag.KonzernStichtag))
				fbAntrag.FIRMA.KAB_STICHTAG = new FI_DKZ33_E_Typ // Konzernabschlussstichtag (KS)
				{
					KOBILANZ = new XBNillableElem<string>()
					{
						elemValue = antrag.KonzernStichtag, // FNBE-2472
						isNilled = false
					}
				};
			// As with JahresAbschluss, an empty nullable leaves KONZERNABSCHLUSS unset.
			if (antrag.KonzernAbschluss.HasValue)
				fbAntrag.FIRMA.KONZERNABSCHLUSS = new FI_DKZ32_E_Typ
				{
					KOZUM = antrag.KonzernAbschluss.Value.ToXmlDateString(false)
				};

			// Rechtsstatsachen zur Firma
			foreach (var vivaRechtstatsache in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
			{
				// Every company-level legal fact is converted with the founding variant; there is
				// no original to check against.
				fbAntrag.FIRMA.RECHTSTATSACHE.Add(VivaFbAntragSerializerHelper.ToRechtstatsacheGruendung(vivaRechtstatsache));
			}

			// Personen hinzufügen (neue und geänderte)
			foreach (VivaPerson person in antrag.Personen)
			{
				// Every person in the request is added, with no comparison and no filter.
				fbAntrag.PERSON.Add(VivaFbAntragSerializerHelper.ToPersonGruendung(person, antrag));
			}

			// Unlike the change request, FUNKTION is always created here, even when the request
			// holds no functions.
			fbAntrag.FUNKTION = new FUN_Gruendung_Typ();

			// The count is read once before the loop, so the Funktionen list must not be changed
			// while this loop runs.
			for (int i = 0, funktionenCount = antrag.Funktionen.Count; i < funktionenCount; i++)
			{
				// The codes map to the same lists as in the change request, but here they use the
				// founding types. Unhandled codes are skipped without an error.
				VivaFunktion funktion = antrag.Funktionen[i];
				// Funktionen hinzufügen (neue und geänderte)
				switch (funktion.Funktion)
				{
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
					case "KP":
						fbAntrag.FUNKTION.UNBESCHRAENKTHAFTENDERGESELLSCHAFTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_KP_Gruendung_Typ>(funktion, antrag));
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
					case "KO":
						fbAntrag.FUNKTION.KOMMANDITIST.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_KO_Gruendung_Typ>(funktion, antrag));
						break;
					case "VW":
						fbAntrag.FUNKTION.VORLAEUFIGERVERWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_VW_Gruendung_Typ>(funktion, antrag));
						break;
					case "ZW":
						fbAntrag.FUNKTION.ZWANGSVERWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_ZW_Gruendung_Typ>(funktion, antrag));
						break;
				}
			}

			// Zweigniederlassungen hinzufügen (neue und geänderte)
			foreach (var zweigniederlassung in antrag.Zweigniederlassungen.Where(a => !a.IsHauptNiederlassung))
			{
				// The main branch is left out, and every other branch is added in full.
				fbAntrag.ZWEIGNIEDERLASSUNG.Add(VivaFbAntragSerializerHelper.ToZweigniederlassungGruendung(zweigniederlassung, antrag));
			}

			// SACHVERHALT
			fbAntrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);

			// Kumulierten Antrag hinzufügen
			fbAntrag.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);

			// The returned object is the codec wrapper, which holds the fully filled founding
			// element.
			return document;
		}
		#endregion
	}
}
