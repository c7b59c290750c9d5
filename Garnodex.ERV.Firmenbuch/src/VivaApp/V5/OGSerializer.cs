/*
 * Builds the XML request objects for the three OG register filings (change, deletion and new
 * registration) from a VivaFbAntrag. Each request is stamped with the software name and version
 * from LxApp.Instance. For change and deletion, the current register extract is fetched through
 * VivaFbAntragSerializerHelper.GetAuszugAndOriginal and embedded, and its FNR becomes the
 * request's register number. A change writes only the company fields, legal facts, persons,
 * branches and functions that differ from the original, while a new registration writes every
 * field that is present. All three methods attach the Sachverhalt and the cumulative application
 * last.
 */
using System.Linq;

using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;

using Garnodex.Helpers.Extensions;

using Garnodex.Infrastructure;

using Garnodex.Services.ERV.External.VIVA.V5.auszugResponse_v2;
using Garnodex.Services.ERV.External.VIVA.V5.FdbAntragOG;
using Garnodex.Services.ERV.External.VIVA.V5.FdbBegehrenOG;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;

namespace Garnodex.ERV.Firmenbuch.VivaApp.V5
{

	/// <summary>
	/// Holds no fields, so every call builds fresh request objects and shares no state between
	/// calls.
	/// </summary>
	internal class OGSerializer : IVivaSerializer
	{

		#region OG-Änderung... 

		/// <summary>
		/// Returns a change request that holds the extract plus only the differences; the FIRMA
		/// element stays unset unless at least one company-level comparison finds a change.
		/// </summary>
		public com.objsys.xbinder.runtime.XBDocumentCodec Aenderung(VivaFbAntrag antrag)
		{
			FBBegehrenOGAenderung_CC objFbAenderungAntrag = new()
			{
				FBBegehrenOGAenderung = new()
				{
					FBAntrag = new(),

					SOFT = LxApp.Instance.SoftwareName,
					SOFT_VERS = LxApp.Instance.SoftwareVersion
				}
			};


			// um Unterschiede zum Auszug festlegen zu können, muss dieser geholt werden
			(AUSZUGRESPONSE_Typ objFbAuszug, VivaFbAntrag original) = VivaFbAntragSerializerHelper.GetAuszugAndOriginal(antrag);


			// The extract travels with the request, and the register number is taken from the
			// extract rather than from the application.
			objFbAenderungAntrag.FBBegehrenOGAenderung.FBAuszug = objFbAuszug;
			objFbAenderungAntrag.FBBegehrenOGAenderung.FBAntrag.FNR = objFbAuszug.FNR;


			FBAntrag_Typ objFbAntrag = objFbAenderungAntrag.FBBegehrenOGAenderung.FBAntrag;

			// One shared instance collects every changed company field; each branch below
			// re-assigns it to FIRMA, which is harmless, and an unchanged company never gets a
			// FIRMA element.
			FIRMA_Typ firma = new FIRMA_Typ();

			#region Firmenwortlaut

			if (antrag.Firmenwortlaut != original.Firmenwortlaut)
			{
				// Multi-line text is split by SplitTextIntoArray into the BEZEICHNUNG array.
				firma.FIRMENNAME = new FI_DKZ02_E_Typ
				{
					BEZEICHNUNG = antrag.Firmenwortlaut.SplitTextIntoArray()
				};

				objFbAntrag.FIRMA = firma;
			}

			#endregion

			#region Firmenadresse

			// Addresses are compared by VivaAdresseLogic.AdresseDiffers on the SubObject values
			// rather than with !=.
			if (VivaAdresseLogic.AdresseDiffers(antrag.Adresse.SubObject, original.Adresse.SubObject))
			{
				firma.FIRMENADRESSE = antrag.Adresse.SubObject.ToAdresse();
				objFbAntrag.FIRMA = firma;
			}

			#endregion

			#region Sitz

			if (antrag.Sitz != original.Sitz)
			{
				firma.FIRMENSITZ = antrag.Sitz.ToFirmenSitz();
				objFbAntrag.FIRMA = firma;
			}

			#endregion

			#region Geschäftszweig

			if (antrag.Geschaeftszweig != original.Geschaeftszweig)
			{
				firma.GESCHAEFTSZWEIG = new FI_DKZ05_E_Typ
				{
					TEXT = antrag.Geschaeftszweig.SplitTextIntoArray()
				};

				objFbAntrag.FIRMA = firma;
			}

			#endregion

			#region Internetadresse

			if (antrag.Homepage != original.Homepage)
			{
				firma.INTERNETSEITE = new FI_DKZ25_E_Typ
				{
					HOMEPAGE = antrag.Homepage
				};

				objFbAntrag.FIRMA = firma;
			}

			#endregion

			#region BilanzStichtag

			if (antrag.BilanzStichtag != original.BilanzStichtag)
			{
				// If the date was cleared, for example from a value in the original to null now,
				// the element is sent nilled so the deletion is transmitted.
				firma.JAB_STICHTAG = new FI_DKZ31_E_Typ
				{
					JJBILANZ = new com.objsys.xbinder.runtime.XBNillableElem<string>()
					{
						elemValue = antrag.BilanzStichtag,
						isNilled = antrag.BilanzStichtag == null
					}
				};

				objFbAntrag.FIRMA = firma;
			}

			#endregion


			// Unterschiede von und zu NULL beachten
			if (antrag.JahresAbschluss != original.JahresAbschluss)
			{
				// A cleared closing date yields a null JJZUM through the ?. operator instead of
				// throwing.
				firma.JAHRESABSCHLUSS = new FI_DKZ30_E_Typ
				{
					JJZUM = antrag.JahresAbschluss?.ToXmlDateString(false)
				};

				objFbAntrag.FIRMA = firma;
			}


			#region KonzernStichtag

			if (antrag.KonzernStichtag != original.KonzernStichtag)
			{
				// Uses the same nil rule as the balance-sheet date: a null group date is sent as a
				// nilled KOBILANZ.
				firma.KAB_STICHTAG = new FI_DKZ33_E_Typ
				{
					KOBILANZ = new com.objsys.xbinder.runtime.XBNillableElem<string>()
					{
						elemValue = antrag.KonzernStichtag,
						isNilled = antrag.KonzernStichtag == null
					}
				};

				objFbAntrag.FIRMA = firma;
			}

			#endregion


			// Unterschiede von und zu NULL beachten
			if (antrag.KonzernAbschluss != original.KonzernAbschluss)
			{
				firma.KONZERNABSCHLUSS = new FI_DKZ32_E_Typ
				{
					KOZUM = antrag.KonzernAbschluss?.ToXmlDateString(false)
				};

				objFbAntrag.FIRMA = firma;
			}


			#region Sonstige Bestimmungen

			if (antrag.SonstigeBestimmungen != original.SonstigeBestimmungen)
			{
				firma.SONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ
				{
					TEXT = antrag.SonstigeBestimmungen.SplitTextIntoArray()
				};

				objFbAntrag.FIRMA = firma;
			}

			#endregion

			#region Dauer

			// Duration is compared by VivaUnternehmensdauerLogic.DauerDiffers and written with
			// limited: true, as in the new registration.
			if (VivaUnternehmensdauerLogic.DauerDiffers(antrag.Dauer.SubObject, original.Dauer.SubObject))
			{
				firma.UNTERNEHMENSDAUER = antrag.Dauer.SubObject.ToUnternehmensDauer(limited: true);
				objFbAntrag.FIRMA = firma;
			}

			#endregion

			#region Rechtstatsachen

			foreach (VivaRechtstatsache tatsache in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
			{
				// The original fact is matched by Kennung among company facts; it is null for a
				// fact added in this application, and ToRechtstatsache decides what to emit.
				VivaRechtstatsache origTatsache = original.Rechtstatsache.FirstOrDefault(a => a.Bezug == BezugAuf.Firma && a.Kennung == tatsache.Kennung);

				if (tatsache.ToRechtstatsache(origTatsache, out RECHTSTATSACHE_Typ objFbRecht))
				{
					firma.RECHTSTATSACHE.Add(objFbRecht);
					objFbAntrag.FIRMA = firma;
				}
			}

			#endregion


			#region Person

			foreach (VivaPerson person in antrag.Personen)
			{
				// Persons are matched by PersKennung; a person absent from the original gets a
				// null origPerson.
				VivaPerson origPerson = original.Personen.FirstOrDefault(a => a.PersKennung == person.PersKennung);

				if (person.ToPerson(origPerson, antrag, original, out PER_Typ objFbPerson))
				{
					objFbAntrag.PERSON.Add(objFbPerson);
				}
			}

			#endregion

			#region Zweigniederlassung

			// The main branch is skipped and the remaining branches are matched to the original by
			// Niederlassungskennung.
			foreach (VivaZweigniederlassung zweigniederlassung in antrag.Zweigniederlassungen.Where(a => !a.IsHauptNiederlassung))
			{
				VivaZweigniederlassung origZweig = original.Zweigniederlassungen.FirstOrDefault(a => a.Niederlassungskennung == zweigniederlassung.Niederlassungskennung);

				if (zweigniederlassung.ToZweigniederlassung(origZweig, antrag, original, out ZWL_Typ objFbZweig))
				{
					objFbAntrag.ZWEIGNIEDERLASSUNG.Add(objFbZweig);
				}
			}

			#endregion

			#region Funktion

			foreach (VivaFunktion funktion in antrag.Funktionen)
			{
				VivaPerson refPerson = antrag.Personen.First(b => b.Id == funktion.Person);
				// A function is matched by its kind and by the PersKennung of its person, resolved
				// through Id in each application; First throws if a function refers to an Id
				// missing from Personen.
				VivaFunktion origFunktion = original.Funktionen.FirstOrDefault(a => a.Funktion == funktion.Funktion && original.Personen.First(b => b.Id == a.Person).PersKennung == refPerson.PersKennung);


				// The FUNKTION list is created on the first function only, so it stays unset when
				// there are no functions.
				if (!objFbAntrag.isSetFUNKTION())
				{
					objFbAntrag.FUNKTION = new();
				}


				VivaFbAntragSerializerHelper.AddFunktion(objFbAntrag.FUNKTION, funktion, origFunktion, antrag, original, ggz: false);
			}

			#endregion


			// Sachverhalt and the cumulative application are attached after all differences are
			// collected.
			objFbAntrag.SACHVERHALT = antrag.AttachSachverhalt();
			objFbAntrag.KUMULIERTER_ANTRAG = antrag.AttachKumulierterAntrag();


			return objFbAenderungAntrag;
		}

		#endregion


		#region OG-Löschung...

		/// <summary>
		/// The original state is discarded here because only the extract and the flagged legal
		/// facts are needed.
		/// </summary>
		public com.objsys.xbinder.runtime.XBDocumentCodec Loeschung(VivaFbAntrag antrag)
		{
			FBBegehrenOGLoeschung_CC objFbLoeschung = new()
			{
				FBBegehrenOGLoeschung = new()
				{
					FBAntrag = new(),

					SOFT = LxApp.Instance.SoftwareName,
					SOFT_VERS = LxApp.Instance.SoftwareVersion
				}
			};


			// um Unterschiede zum Auszug festlegen zu können, muss dieser geholt werden
			(AUSZUGRESPONSE_Typ objFbAuszug, _) = VivaFbAntragSerializerHelper.GetAuszugAndOriginal(antrag);


			objFbLoeschung.FBBegehrenOGLoeschung.FBAuszug = objFbAuszug;
			objFbLoeschung.FBBegehrenOGLoeschung.FBAntrag.FNR = objFbAuszug.FNR;


			FIRMA_Loeschung_Typ firma = new FIRMA_Loeschung_Typ();

			// Rechtstatsachen
			foreach (VivaRechtstatsache tatsache in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
			{
				// Only company facts for which IsListEntryNew is true become deletion entries, and
				// FIRMA is set only when at least one exists.
				if (tatsache.IsListEntryNew())
				{
					firma.RECHTSTATSACHE.Add(tatsache.ToRechtstatsacheLoeschung());
					objFbLoeschung.FBBegehrenOGLoeschung.FBAntrag.FIRMA = firma;
				}
			}


			objFbLoeschung.FBBegehrenOGLoeschung.FBAntrag.SACHVERHALT = antrag.AttachSachverhalt();
			objFbLoeschung.FBBegehrenOGLoeschung.FBAntrag.KUMULIERTER_ANTRAG = antrag.AttachKumulierterAntrag();


			return objFbLoeschung;
		}

		#endregion


		#region OG-Neueintragung...

		/// <summary>
		/// No extract is fetched and no FNR is set; address, name, seat, business line, website and
		/// duration are always written.
		/// </summary>
		public com.objsys.xbinder.runtime.XBDocumentCodec NeuEintragung(VivaFbAntrag antrag)
		{
			FBBegehrenOGGruendung_CC objFbGruendung = new()
			{
				FBBegehrenOGGruendung = new()
				{
					FBAntrag = new(),

					SOFT = LxApp.Instance.SoftwareName,
					SOFT_VERS = LxApp.Instance.SoftwareVersion
				}
			};

			FBAntrag_Gruendung_Typ fbAntrag = objFbGruendung.FBBegehrenOGGruendung.FBAntrag;

			fbAntrag.FIRMA = new FIRMA_Gruendung_Typ
			{
				FIRMENADRESSE = antrag.Adresse.SubObject.ToAdresse(),
				FIRMENNAME = antrag.ToFirmenName(),
				FIRMENSITZ = antrag.Sitz.ToFirmenSitz(),
				GESCHAEFTSZWEIG = antrag.ToGeschäftszweig(),
				INTERNETSEITE = antrag.ToInternetSeite(),
				UNTERNEHMENSDAUER = antrag.Dauer.SubObject.ToUnternehmensDauer(limited: true)
			};

			// optionale Felder werden nur dazugefügt, falls angegeben

			if (!string.IsNullOrWhiteSpace(antrag.SonstigeBestimmungen))
			{
				// A whitespace-only value counts as absent, so the element is left out rather than
				// sent empty.
				fbAntrag.FIRMA.SONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ
				{
					TEXT = antrag.SonstigeBestimmungen.SplitTextIntoArray()
				};
			}


			if (!string.IsNullOrWhiteSpace(antrag.BilanzStichtag))
			{
				// Unlike the change request, a missing date is expressed by omitting the element,
				// never by a nilled one.
				fbAntrag.FIRMA.JAB_STICHTAG = new FI_DKZ31_E_Typ
				{
					JJBILANZ = new com.objsys.xbinder.runtime.XBNillableElem<string>()
					{
						elemValue = antrag.BilanzStichtag,
						isNilled = false // nie auf nil setzen, da dann KEINE FUNKTION übermittelt wird!!!
					}
				};
			}

			// Nullable dates are added only when they have a value and are formatted by
			// ToXmlDateString(false).
			if (antrag.JahresAbschluss.HasValue)
			{
				fbAntrag.FIRMA.JAHRESABSCHLUSS = new FI_DKZ30_E_Typ
				{
					JJZUM = antrag.JahresAbschluss.Value.ToXmlDateString(false)
				};
			}

			if (!string.IsNullOrWhiteSpace(antrag.KonzernStichtag))
			{
				fbAntrag.FIRMA.KAB_STICHTAG = new FI_DKZ33_E_Typ
				{
					KOBILANZ = new com.objsys.xbinder.runtime.XBNillableElem<string>()
					{
						elemValue = antrag.KonzernStichtag,
						isNilled = false // nie auf nil setzen, da dann KEINE FUNKTION übermittelt wird!!!
					}
				};
			}

			if (antrag.KonzernAbschluss.HasValue)
			{
				fbAntrag.FIRMA.KONZERNABSCHLUSS = new FI_DKZ32_E_Typ
				{
					KOZUM = antrag.KonzernAbschluss.Value.ToXmlDateString(false)
				};
			}


			#region Rechtstatsachen

			// Every company fact is sent as a founding entry without any comparison.
			foreach (VivaRechtstatsache tatsache in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
			{
				fbAntrag.FIRMA.RECHTSTATSACHE.Add(tatsache.ToRechtstatsacheGruendung());
			}

			#endregion

			#region Personen

			foreach (VivaPerson person in antrag.Personen)
			{
				fbAntrag.PERSON.Add(person.ToPersonGruendung(antrag));
			}

			#endregion

			#region Funktionen

			// Here the function list is always created, even when Funktionen is empty.
			fbAntrag.FUNKTION = new();

			foreach (VivaFunktion funktion in antrag.Funktionen)
			{
				// Null is passed for the original function and the original application because
				// nothing is registered yet, and ggz is true, unlike in the change request.
				VivaFbAntragSerializerHelper.AddFunktion(fbAntrag.FUNKTION, funktion, null, antrag, null, ggz: true);
			}

			#endregion

			#region Zweigniederlassungen

			foreach (VivaZweigniederlassung zweigniederlassung in antrag.Zweigniederlassungen.Where(a => !a.IsHauptNiederlassung))
			{
				// As in the change request, the main branch is excluded from the branch list.
				fbAntrag.ZWEIGNIEDERLASSUNG.Add(zweigniederlassung.ToZweigniederlassungGruendung(antrag));
			}

			#endregion


			fbAntrag.SACHVERHALT = antrag.AttachSachverhalt();
			fbAntrag.KUMULIERTER_ANTRAG = antrag.AttachKumulierterAntrag();


			return objFbGruendung;
		}

		#endregion

	}

}
