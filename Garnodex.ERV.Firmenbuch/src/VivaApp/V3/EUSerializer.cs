/*
 * Builds the XBinder request documents for three kinds of company register application from one
 * VivaFbAntrag: a deletion, a change and a new registration. Each static method creates its root
 * wrapper stamped with the software name and version from LxApp.Instance, fills the application
 * body, and finishes by attaching the Sachverhalt and the cumulative application through
 * VivaFbAntragSerializerHelper. The deletion and change paths first get an extract and an original
 * snapshot from GetAuszugAndOriginal. The change path compares the application with that original
 * and emits only what differs, while the new-registration path copies every part. Function entries
 * go into typed lists chosen by a two-letter code.
 */
using Garnodex.ERV.Firmenbuch.Logic;
using Garnodex.ERV.Firmenbuch.Models;
using Garnodex.ERV.Firmenbuch.Models.Viva;
using Garnodex.Infrastructure;
using Garnodex.Services.ERV.External.VIVA.V3;
using Garnodex.Services.ERV.External.VIVA.V3.FdbAntragEU;
using Garnodex.Services.ERV.External.VIVA.V3.FdbBegehrenEU;
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;
using System.Linq;

namespace Garnodex.ERV.Firmenbuch.VivaApp.V3
{
	/// <summary>
	/// Holds no fields; each method builds a fresh document from its argument, so the calls do not
	/// depend on each other or on their order.
	/// </summary>
	internal class EUSerializer
	{
		/// <summary>
		/// Builds the deletion request. It takes only firm-level legal facts that
		/// VivaRechtstatsacheLogic.IsListEntryNew reports as new, each converted by
		/// ToRechtstatsacheLoeschung.
		/// </summary>
		internal static com.objsys.xbinder.runtime.XBDocumentCodec EULoeschung(VivaFbAntrag antrag)
		{
			var result = new FBBegehrenEULoeschung_CC()
			{
				FBBegehrenEULoeschung = new FBBegehrenEULoeschung_ELEM()
				{
					FBAntrag = new FBAntrag_Loeschung_Typ(),
					SOFT = LxApp.Instance.SoftwareName,
					SOFT_VERS = LxApp.Instance.SoftwareVersion
				}
			};
			// The extract is stored in the request, and its FNR identifies the company inside the
			// application body.
			var (auszug, original) = VivaFbAntragSerializerHelper.GetAuszugAndOriginal(antrag);
			result.FBBegehrenEULoeschung.FBAuszug = auszug;
			result.FBBegehrenEULoeschung.FBAntrag.FNR = auszug.FNR;
			// The FIRMA object is attached only inside the loop, so when no new firm-level legal
			// fact exists the application carries no FIRMA element at all.
			var firma = new FIRMA_Loeschung_Typ();
			foreach (var rtStNeu in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
			{
				if (VivaRechtstatsacheLogic.IsListEntryNew(rtStNeu))
				{
					firma.RECHTSTATSACHE.Add(VivaFbAntragSerializerHelper.ToRechtstatsacheLoeschung(rtStNeu));
					// Re-assigning the same object on every match is harmless and keeps the
					// attach-on-first-use rule in one place.
					result.FBBegehrenEULoeschung.FBAntrag.FIRMA = firma;
				}
			}
			// Sachverhalt and cumulative application are attached last, after the body is
			// complete; all three methods end the same way.
			result.FBBegehrenEULoeschung.FBAntrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);
			result.FBBegehrenEULoeschung.FBAntrag.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);
			return result;
		}

		/// <summary>
		/// Builds the change request by diffing the application against the original snapshot.
		/// Company fields, legal facts, persons, branches and functions are each matched to their
		/// original counterpart. A part is sent only when a comparison or a helper reports a
		/// change.
		/// </summary>
		internal static com.objsys.xbinder.runtime.XBDocumentCodec EUAenderung(VivaFbAntrag antrag)
		{
			var result = new FBBegehrenEUAenderung_CC()
			{
				FBBegehrenEUAenderung = new FBBegehrenEUAenderung_ELEM()
				{
					FBAntrag = new FBAntrag_Typ(),
					SOFT = LxApp.Instance.SoftwareName,
					SOFT_VERS = LxApp.Instance.SoftwareVersion
				}
			};
			var (auszug, original) = VivaFbAntragSerializerHelper.GetAuszugAndOriginal(antrag);
			result.FBBegehrenEUAenderung.FBAuszug = auszug;
			result.FBBegehrenEUAenderung.FBAntrag.FNR = auszug.FNR;
			var firma = new FIRMA_Typ();
			// A plain inequality test: any difference in the value triggers sending the full new
			// name rather than a delta.
			if (antrag.Firmenwortlaut != original.Firmenwortlaut)
			{
				firma.FIRMENNAME = new FI_DKZ02_E_Typ()
				{
					BEZEICHNUNG = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Firmenwortlaut, true)
				};
				// FIRMA is attached only when some field differs. Each branch below repeats this
				// assignment, so a request with no company-level change has no FIRMA element.
				result.FBBegehrenEUAenderung.FBAntrag.FIRMA = firma;
			}
			// Address and duration are compared through their Logic classes on SubObject rather
			// than by reference, so both snapshots must have these sub-objects present.
			if (VivaAdresseLogic.AdresseDiffers(antrag.Adresse.SubObject, original.Adresse.SubObject))
			{
				firma.FIRMENADRESSE = VivaFbAntragSerializerHelper.ToAdresse(antrag.Adresse.SubObject);
				result.FBBegehrenEUAenderung.FBAntrag.FIRMA = firma;
			}
			if (antrag.Sitz != original.Sitz)
			{
				firma.FIRMENSITZ = VivaFbAntragSerializerHelper.ToFirmenSitz(antrag.Sitz);
				result.FBBegehrenEUAenderung.FBAntrag.FIRMA = firma;
			}
			if (antrag.Geschaeftszweig != original.Geschaeftszweig)
			{
				firma.GESCHAEFTSZWEIG = new FI_DKZ05_E_Typ()
				{
					TEXT = VivaFbAntragSerializerHelper.SplitTextIntoArray(antrag.Geschaeftszweig, true)
				};
				result.FBBegehrenEUAenderung.FBAntrag.FIRMA = firma;
			}
			if (antrag.Homepage != original.Homepage)
			{
				firma.INTERNETSEITE = new FI_DKZ25_E_Typ()
				{
					HOMEPAGE = antrag.Homepage
				};
				result.FBBegehrenEUAenderung.FBAntrag.FIRMA = firma;
			}
			if (VivaUnternehmensdauerLogic.DauerDiffers(antrag.Dauer.SubObject, original.Dauer.SubObject))
			{
				firma.UNTERNEHMENSDAUER = VivaFbAntragSerializerHelper.ToUnternehmensDauer(antrag.Dauer.SubObject);
				result.FBBegehrenEUAenderung.FBAntrag.FIRMA = firma;
			}

			// Firm-level legal facts are matched to the original by Kennung. rtStOrig is null for
			// a fact that has no counterpart, and ToRechtstatsache's return value alone decides
			// whether rtSt is added.
			foreach (var rtStNeu in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
			{
				var rtStOrig = original.Rechtstatsache.FirstOrDefault(a => a.Bezug == BezugAuf.Firma && a.Kennung == rtStNeu.Kennung);
				if (VivaFbAntragSerializerHelper.ToRechtstatsache(rtStNeu, rtStOrig, out RECHTSTATSACHE_Typ rtSt))
				{
					firma.RECHTSTATSACHE.Add(rtSt);
					result.FBBegehrenEUAenderung.FBAntrag.FIRMA = firma;
				}
			}
			// Creates the FUNKTION container lazily on the first function that is actually added,
			// so a request without function changes has no FUNKTION element. The isSet check stops
			// a later call from replacing the container and losing entries already added.
			void FuerFunktionSicherstellen()
			{
				if (!result.FBBegehrenEUAenderung.FBAntrag.isSetFUNKTION())
				{
					result.FBBegehrenEUAenderung.FBAntrag.FUNKTION = new FUN_Typ();
				}
			}
			foreach (var person in antrag.Personen)
			{
				// Persons are matched by PersKennung. refPerson is null for a person not in the
				// original, and ToPerson returns false when there is nothing to send.
				VivaPerson refPerson = original.Personen.FirstOrDefault(a => a.PersKennung == person.PersKennung);
				if (VivaFbAntragSerializerHelper.ToPerson(person, refPerson, antrag, original, out PER_Typ per))
				{
					result.FBBegehrenEUAenderung.FBAntrag.PERSON.Add(per);
				}
			}
			foreach (var zwln in antrag.Zweigniederlassungen)
			{
				// Branches follow the same pattern, matched by Niederlassungskennung;
				// ToZweigniederlassung decides whether zwl is added.
				VivaZweigniederlassung zwlnRef = original.Zweigniederlassungen.FirstOrDefault(a => a.Niederlassungskennung == zwln.Niederlassungskennung);
				if (VivaFbAntragSerializerHelper.ToZweigniederlassung(zwln, zwlnRef, antrag, original, out ZWL_Typ zwl))
				{
					result.FBBegehrenEUAenderung.FBAntrag.ZWEIGNIEDERLASSUNG.Add(zwl);
				}
			}
			foreach (var funktion in antrag.Funktionen)
			{
				// A function refers to its person by Id, which belongs to one snapshot, so the
				// match goes through PersKennung. Example: a "PR" function with Person 7 resolves
				// to the person in antrag with Id 7, say with PersKennung K. funRef is then the
				// original "PR" function whose person, resolved within original, also has
				// PersKennung K. First throws when an Id has no matching person in its snapshot.
				VivaPerson refPerson = antrag.Personen.First(b => b.Id == funktion.Person);
				VivaFunktion funRef = original.Funktionen.FirstOrDefault(a => a.Funktion == funktion.Funktion && original.Personen.First(b => b.Id == a.Person).PersKennung == refPerson.PersKennung);
				// Each case calls the ToFunktion overload for its own out type and adds to the
				// matching list. A code not listed here matches no case, so nothing is added for
				// it.
				switch (funktion.Funktion)
				{
					case "BW":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, funRef, antrag, original, out FUN_BW_Typ bw))
						{
							FuerFunktionSicherstellen();
							result.FBBegehrenEUAenderung.FBAntrag.FUNKTION.BESONDERERVERWALTER.Add(bw);
						}
						break;
					case "EW":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, funRef, antrag, original, out FUN_EW_Typ ew))
						{
							FuerFunktionSicherstellen();
							result.FBBegehrenEUAenderung.FBAntrag.FUNKTION.EINSTWEILIGERVERWALTER.Add(ew);
						}
						break;
					case "EV":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, funRef, antrag, original, out FUN_EV_Typ ev))
						{
							FuerFunktionSicherstellen();
							result.FBBegehrenEUAenderung.FBAntrag.FUNKTION.GERICHTLICHERERWACHSENERVERTRETER.Add(ev);
						}
						break;
					case "GV":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, funRef, antrag, original, out FUN_GV_Typ gv))
						{
							FuerFunktionSicherstellen();
							result.FBBegehrenEUAenderung.FBAntrag.FUNKTION.GESETZLICHERVERTRETER.Add(gv);
						}
						break;
					case "IN":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, funRef, antrag, original, out FUN_IN_Typ inh))
						{
							FuerFunktionSicherstellen();
							result.FBBegehrenEUAenderung.FBAntrag.FUNKTION.INHABER.Add(inh);
						}
						break;
					case "IW":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, funRef, antrag, original, out FUN_IW_Typ iw))
						{
							FuerFunktionSicherstellen();
							result.FBBegehrenEUAenderung.FBAntrag.FUNKTION.INSOLVENZVERWALTER.Add(iw);
						}
						break;
					case "KK":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, funRef, antrag, original, out FUN_KK_Typ kk))
						{
							FuerFunktionSicherstellen();
							result.FBBegehrenEUAenderung.FBAntrag.FUNKTION.KAMMERKOMMISSAER.Add(kk);
						}
						break;
					case "MW":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, funRef, antrag, original, out FUN_MW_Typ mw))
						{
							FuerFunktionSicherstellen();
							result.FBBegehrenEUAenderung.FBAntrag.FUNKTION.MASSEVERWALTER.Add(mw);
						}
						break;
					case "PA":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, funRef, antrag, original, out FUN_PA_Typ pa))
						{
							FuerFunktionSicherstellen();
							result.FBBegehrenEUAenderung.FBAntrag.FUNKTION.PAECHTER.Add(pa);
						}
						break;
					case "PR":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, funRef, antrag, original, out FUN_PR_Typ pr))
						{
							FuerFunktionSicherstellen();
							result.FBBegehrenEUAenderung.FBAntrag.FUNKTION.PROKURIST.Add(pr);
						}
						break;
					case "RK":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, funRef, antrag, original, out FUN_RK_Typ rk))
						{
							FuerFunktionSicherstellen();
							result.FBBegehrenEUAenderung.FBAntrag.FUNKTION.REGIERUNGSKOMMISSAER.Add(rk);
						}
						break;
					case "SW":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, funRef, antrag, original, out FUN_SW_Typ sw))
						{
							FuerFunktionSicherstellen();
							result.FBBegehrenEUAenderung.FBAntrag.FUNKTION.SACHWALTER.Add(sw);
						}
						break;
					case "SR":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, funRef, antrag, original, out FUN_SR_Typ sr))
						{
							FuerFunktionSicherstellen();
							result.FBBegehrenEUAenderung.FBAntrag.FUNKTION.SANIERUNGSVERWALTER.Add(sr);
						}
						break;
					case "TR":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, funRef, antrag, original, out FUN_TR_Typ tr))
						{
							FuerFunktionSicherstellen();
							result.FBBegehrenEUAenderung.FBAntrag.FUNKTION.TREUHAENDER.Add(tr);
						}
						break;
					case "VN":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, funRef, antrag, original, out FUN_VN_Typ vn))
						{
							FuerFunktionSicherstellen();
							result.FBBegehrenEUAenderung.FBAntrag.FUNKTION.VERTRETERDESRUHENDENNACHLASSES.Add(vn);
						}
						break;
					case "VW":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, funRef, antrag, original, out FUN_VW_Typ vw))
						{
							FuerFunktionSicherstellen();
							result.FBBegehrenEUAenderung.FBAntrag.FUNKTION.VORLAEUFIGERVERWALTER.Add(vw);
						}
						break;
					case "ZW":
						if (VivaFbAntragSerializerHelper.ToFunktion(funktion, funRef, antrag, original, out FUN_ZW_Typ zw))
						{
							FuerFunktionSicherstellen();
							result.FBBegehrenEUAenderung.FBAntrag.FUNKTION.ZWANGSVERWALTER.Add(zw);
						}
						break;
				}
			}

			result.FBBegehrenEUAenderung.FBAntrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);
			result.FBBegehrenEUAenderung.FBAntrag.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);
			return result;
		}

		/// <summary>
		/// Builds the new-registration request. There is no original to compare against, so every
		/// part of the application is converted and included.
		/// </summary>
		internal static com.objsys.xbinder.runtime.XBDocumentCodec EUNeuEintragung(VivaFbAntrag antrag)
		{
			var result = new FBBegehrenEUGruendung_CC()
			{
				FBBegehrenEUGruendung = new FBBegehrenEUGruendung_ELEM()
				{
					FBAntrag = new FBAntrag_Gruendung_Typ(),
					SOFT = LxApp.Instance.SoftwareName,
					SOFT_VERS = LxApp.Instance.SoftwareVersion
				}
			};
			// Local alias for the body; the assignments below go through it into result.
			FBAntrag_Gruendung_Typ fbAntrag = result.FBBegehrenEUGruendung.FBAntrag;

			// FIRMA is always set here, with all six company parts built from the application.
			fbAntrag.FIRMA = new FIRMA_Gruendung_Typ()
			{
				FIRMENADRESSE = VivaFbAntragSerializerHelper.ToAdresse(antrag.Adresse.SubObject),
				FIRMENNAME = VivaFbAntragSerializerHelper.ToFirmenName(antrag),
				FIRMENSITZ = VivaFbAntragSerializerHelper.ToFirmenSitz(antrag.Sitz),
				GESCHAEFTSZWEIG = VivaFbAntragSerializerHelper.ToGeschäftszweig(antrag),
				INTERNETSEITE = VivaFbAntragSerializerHelper.ToInternetSeite(antrag),
				UNTERNEHMENSDAUER = VivaFbAntragSerializerHelper.ToUnternehmensDauer(antrag.Dauer.SubObject)
			};

			// Every firm-level legal fact is included, without the newness check the deletion path
			// applies.
			foreach (var rt in antrag.Rechtstatsache.Where(a => a.Bezug == BezugAuf.Firma))
			{
				fbAntrag.FIRMA.RECHTSTATSACHE.Add(VivaFbAntragSerializerHelper.ToRechtstatsacheGruendung(rt));
			}

			foreach (var person in antrag.Personen)
			{
				fbAntrag.PERSON.Add(VivaFbAntragSerializerHelper.ToPersonGruendung(person, antrag));
			}

			// The container is created only when functions exist, which also guarantees it is
			// non-null inside the loop below. Unlike the change path, it stays present even if no
			// code matches a case.
			if (antrag.Funktionen.Count > 0)
				fbAntrag.FUNKTION = new FUN_Gruendung_Typ();

			foreach (var funktion in antrag.Funktionen)
			{
				// The generic type argument of ToFunktionGruendung picks the typed element for
				// each code. A code not listed matches no case and adds nothing.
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
					case "IN":
						fbAntrag.FUNKTION.INHABER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_IN_Gruendung_Typ>(funktion, antrag));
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
					case "PA":
						fbAntrag.FUNKTION.PAECHTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_PA_Gruendung_Typ>(funktion, antrag));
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
					case "VN":
						fbAntrag.FUNKTION.VERTRETERDESRUHENDENNACHLASSES.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_VN_Gruendung_Typ>(funktion, antrag));
						break;
					case "VW":
						fbAntrag.FUNKTION.VORLAEUFIGERVERWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_VW_Gruendung_Typ>(funktion, antrag));
						break;
					case "ZW":
						fbAntrag.FUNKTION.ZWANGSVERWALTER.Add(VivaFbAntragSerializerHelper.ToFunktionGruendung<FUN_ZW_Gruendung_Typ>(funktion, antrag));
						break;
				}
			}

			// Branches are converted with the whole application passed along, as persons and
			// functions are above.
			foreach (var zwln in antrag.Zweigniederlassungen)
			{
				fbAntrag.ZWEIGNIEDERLASSUNG.Add(VivaFbAntragSerializerHelper.ToZweigniederlassungGruendung(zwln, antrag));
			}

			fbAntrag.SACHVERHALT = VivaFbAntragSerializerHelper.AttachSachverhalt(antrag);
			fbAntrag.KUMULIERTER_ANTRAG = VivaFbAntragSerializerHelper.AttachKumulierterAntrag(antrag);
			return result;
		}
	}
}
