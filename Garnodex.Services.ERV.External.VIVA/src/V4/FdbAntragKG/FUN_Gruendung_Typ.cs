/*
 * Maps one XML complex type, made of nineteen repeatable child elements in a fixed sequence, to
 * and from nineteen typed lists, one list per child element name. Callers fill or read the lists
 * through getters and properties that create the list on first use. decode rebuilds every list
 * from an XmlTextReader, and encode writes the lists back through an XBXmlEncoder in the same
 * order. The static particleInfo array holds the qualified child names in that order, and
 * decodeContent indexes it from 0 to 18, so the array, the field order and both content methods
 * must stay aligned. KOMMANDITIST and UNBESCHRAENKTHAFTENDERGESELLSCHAFTER must each occur at
 * least once, and both decoding and encoding reject an instance where either is missing; every
 * other list may be empty or absent.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;
using Garnodex.Services.ERV.External.VIVA.V4.FdbAntragKG;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragKG { 
	// Definition of type FUN_Gruendung_Typ

	public class FUN_Gruendung_Typ : XBComplexType {

		// Element definitions

		protected bool elementEmpty;
		/// <summary>
		/// Each list field stays null until its getter, its property or decodeContent creates it,
		/// and null means not set. encodeContent skips a null optional list just as it skips an
		/// empty one. The field holds the caller's live list, so items added to a returned IList
		/// change what is later encoded. This one is matched against particleInfo[0].
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Gruendung_Typ> aBWICKLER;
		/// <summary>
		/// Optional list, matched during decoding against particleInfo[1]; null and empty both
		/// encode to no elements.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Gruendung_Typ> bESONDERERVERWALTER;
		/// <summary>
		/// Optional list, matched against particleInfo[2].
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Gruendung_Typ> eINSTWEILIGERVERWALTER;
		/// <summary>
		/// Optional list, matched against particleInfo[3].
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Gruendung_Typ> gERICHTLICHERERWACHSENERVERTRETER;
		/// <summary>
		/// Optional list, matched against particleInfo[4].
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Gruendung_Typ> gESETZLICHERVERTRETER;
		/// <summary>
		/// Optional list, matched against particleInfo[5].
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Gruendung_Typ> iNSOLVENZVERWALTER;
		/// <summary>
		/// Optional list, matched against particleInfo[6].
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Gruendung_Typ> kAMMERKOMMISSAER;
		/// <summary>
		/// Required list, matched against particleInfo[7]. decodeContent throws when it reads no
		/// KOMMANDITIST element, and encodeContent throws when this field is null or empty.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KO_Gruendung_Typ> kOMMANDITIST;
		/// <summary>
		/// Optional list, matched against particleInfo[8].
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Gruendung_Typ> mASSEVERWALTER;
		/// <summary>
		/// Optional list, matched against particleInfo[9].
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Gruendung_Typ> pROKURIST;
		/// <summary>
		/// Optional list, matched against particleInfo[10].
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PA_Gruendung_Typ> pAECHTER;
		/// <summary>
		/// Optional list, matched against particleInfo[11].
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Gruendung_Typ> rEGIERUNGSKOMMISSAER;
		/// <summary>
		/// Optional list, matched against particleInfo[12].
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Gruendung_Typ> sACHWALTER;
		/// <summary>
		/// Optional list, matched against particleInfo[13].
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Gruendung_Typ> sANIERUNGSVERWALTER;
		/// <summary>
		/// Optional list, matched against particleInfo[14].
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Gruendung_Typ> tREUHAENDER;
		/// <summary>
		/// Required list, matched against particleInfo[15]. Like kOMMANDITIST, it needs at least
		/// one item both to decode and to encode.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KP_Gruendung_Typ> uNBESCHRAENKTHAFTENDERGESELLSCHAFTER;
		/// <summary>
		/// Optional list, matched against particleInfo[16].
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VN_Gruendung_Typ> vERTRETERDESRUHENDENNACHLASSES;
		/// <summary>
		/// Optional list, matched against particleInfo[17].
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Gruendung_Typ> vORLAEUFIGERVERWALTER;
		/// <summary>
		/// Optional list, matched against particleInfo[18], the last child in the sequence.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Gruendung_Typ> zWANGSVERWALTER;




		/// <summary>
		/// ABWICKLER
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Gruendung_Typ> getABWICKLER() {
			// The list is created on the first call. After that, isSetABWICKLER returns true even
			// if nothing was ever added, so calling the getter only to inspect the list turns an
			// unset field into a set, empty one.
			if (this.aBWICKLER == null) {
				this.aBWICKLER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Gruendung_Typ>();
			}
			// Returns the stored list itself, so Add or Remove calls on the result act directly on
			// this object's data.
			return this.aBWICKLER;
		}
		/// <summary>
		/// True whenever the field is non-null, an empty list included. It says nothing about
		/// whether any ABWICKLER item exists.
		/// </summary>
		public bool isSetABWICKLER() {
			return aBWICKLER != null;
		}
		/// <summary>
		/// After this, encodeContent writes no ABWICKLER elements, and the next getter or property
		/// access starts a fresh empty list.
		/// </summary>
		public void unsetABWICKLER() {
			aBWICKLER = null;
		}
		/// <summary>
		/// ABWICKLER
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Gruendung_Typ> ABWICKLER {
			// The property and getABWICKLER share one field and the same lazy creation, so both
			// hand out the same list instance.
			get {
				if (this.aBWICKLER == null) {
					this.aBWICKLER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Gruendung_Typ>();
				}
				return this.aBWICKLER;
			}
		}
		/// <summary>
		/// BESONDERERVERWALTER
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Gruendung_Typ> getBESONDERERVERWALTER() {
			// Creates the list on first access; from then on isSetBESONDERERVERWALTER reports true
			// even while it is empty.
			if (this.bESONDERERVERWALTER == null) {
				this.bESONDERERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Gruendung_Typ>();
			}
			return this.bESONDERERVERWALTER;
		}
		/// <summary>
		/// Checks only for non-null, not for content.
		/// </summary>
		public bool isSetBESONDERERVERWALTER() {
			return bESONDERERVERWALTER != null;
		}
		/// <summary>
		/// Clearing leaves no BESONDERERVERWALTER output on encoding; a later get starts an empty
		/// list.
		/// </summary>
		public void unsetBESONDERERVERWALTER() {
			bESONDERERVERWALTER = null;
		}
		/// <summary>
		/// BESONDERERVERWALTER
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Gruendung_Typ> BESONDERERVERWALTER {
			// Shares the field and the lazy creation with getBESONDERERVERWALTER.
			get {
				if (this.bESONDERERVERWALTER == null) {
					this.bESONDERERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Gruendung_Typ>();
				}
				return this.bESONDERERVERWALTER;
			}
		}
		/// <summary>
		/// EINSTWEILIGERVERWALTER
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Gruendung_Typ> getEINSTWEILIGERVERWALTER() {
			// Lazy creation, as for the other lists, marks EINSTWEILIGERVERWALTER as set from the
			// first call on.
			if (this.eINSTWEILIGERVERWALTER == null) {
				this.eINSTWEILIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Gruendung_Typ>();
			}
			return this.eINSTWEILIGERVERWALTER;
		}
		public bool isSetEINSTWEILIGERVERWALTER() {
			return eINSTWEILIGERVERWALTER != null;
		}
		/// <summary>
		/// Optional element, so unsetting only removes these elements from the encoded output.
		/// </summary>
		public void unsetEINSTWEILIGERVERWALTER() {
			eINSTWEILIGERVERWALTER = null;
		}
		/// <summary>
		/// EINSTWEILIGERVERWALTER
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Gruendung_Typ> EINSTWEILIGERVERWALTER {
			// Returns the same instance as getEINSTWEILIGERVERWALTER.
			get {
				if (this.eINSTWEILIGERVERWALTER == null) {
					this.eINSTWEILIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Gruendung_Typ>();
				}
				return this.eINSTWEILIGERVERWALTER;
			}
		}
		/// <summary>
		/// GERICHTLICHERERWACHSENERVERTRETER
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Gruendung_Typ> getGERICHTLICHERERWACHSENERVERTRETER() {
			// First call stores a new empty list, which also makes
			// isSetGERICHTLICHERERWACHSENERVERTRETER true.
			if (this.gERICHTLICHERERWACHSENERVERTRETER == null) {
				this.gERICHTLICHERERWACHSENERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Gruendung_Typ>();
			}
			return this.gERICHTLICHERERWACHSENERVERTRETER;
		}
		public bool isSetGERICHTLICHERERWACHSENERVERTRETER() {
			return gERICHTLICHERERWACHSENERVERTRETER != null;
		}
		/// <summary>
		/// Nulling the field drops every stored item; encoding then omits this element.
		/// </summary>
		public void unsetGERICHTLICHERERWACHSENERVERTRETER() {
			gERICHTLICHERERWACHSENERVERTRETER = null;
		}
		/// <summary>
		/// GERICHTLICHERERWACHSENERVERTRETER
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Gruendung_Typ> GERICHTLICHERERWACHSENERVERTRETER {
			// Same list instance as the get method returns.
			get {
				if (this.gERICHTLICHERERWACHSENERVERTRETER == null) {
					this.gERICHTLICHERERWACHSENERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Gruendung_Typ>();
				}
				return this.gERICHTLICHERERWACHSENERVERTRETER;
			}
		}
		/// <summary>
		/// GESETZLICHERVERTRETER
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Gruendung_Typ> getGESETZLICHERVERTRETER() {
			// Created on demand, so reading through this getter never yields null.
			if (this.gESETZLICHERVERTRETER == null) {
				this.gESETZLICHERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Gruendung_Typ>();
			}
			return this.gESETZLICHERVERTRETER;
		}
		public bool isSetGESETZLICHERVERTRETER() {
			return gESETZLICHERVERTRETER != null;
		}
		/// <summary>
		/// Optional, so encoding simply skips the element once the field is null.
		/// </summary>
		public void unsetGESETZLICHERVERTRETER() {
			gESETZLICHERVERTRETER = null;
		}
		/// <summary>
		/// GESETZLICHERVERTRETER
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Gruendung_Typ> GESETZLICHERVERTRETER {
			// Mirrors getGESETZLICHERVERTRETER on the same field.
			get {
				if (this.gESETZLICHERVERTRETER == null) {
					this.gESETZLICHERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Gruendung_Typ>();
				}
				return this.gESETZLICHERVERTRETER;
			}
		}
		/// <summary>
		/// INSOLVENZVERWALTER
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Gruendung_Typ> getINSOLVENZVERWALTER() {
			// On-demand creation, as for every list in this type.
			if (this.iNSOLVENZVERWALTER == null) {
				this.iNSOLVENZVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Gruendung_Typ>();
			}
			return this.iNSOLVENZVERWALTER;
		}
		public bool isSetINSOLVENZVERWALTER() {
			return iNSOLVENZVERWALTER != null;
		}
		/// <summary>
		/// After unsetting, isSetINSOLVENZVERWALTER is false until the next get.
		/// </summary>
		public void unsetINSOLVENZVERWALTER() {
			iNSOLVENZVERWALTER = null;
		}
		/// <summary>
		/// INSOLVENZVERWALTER
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Gruendung_Typ> INSOLVENZVERWALTER {
			// Same backing field as getINSOLVENZVERWALTER.
			get {
				if (this.iNSOLVENZVERWALTER == null) {
					this.iNSOLVENZVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Gruendung_Typ>();
				}
				return this.iNSOLVENZVERWALTER;
			}
		}
		/// <summary>
		/// KAMMERKOMMISSAER
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Gruendung_Typ> getKAMMERKOMMISSAER() {
			// Returns the live list; the first call creates it.
			if (this.kAMMERKOMMISSAER == null) {
				this.kAMMERKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Gruendung_Typ>();
			}
			return this.kAMMERKOMMISSAER;
		}
		public bool isSetKAMMERKOMMISSAER() {
			return kAMMERKOMMISSAER != null;
		}
		/// <summary>
		/// Removes all KAMMERKOMMISSAER items from later encoding.
		/// </summary>
		public void unsetKAMMERKOMMISSAER() {
			kAMMERKOMMISSAER = null;
		}
		/// <summary>
		/// KAMMERKOMMISSAER
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Gruendung_Typ> KAMMERKOMMISSAER {
			// Shares lazy creation with getKAMMERKOMMISSAER.
			get {
				if (this.kAMMERKOMMISSAER == null) {
					this.kAMMERKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Gruendung_Typ>();
				}
				return this.kAMMERKOMMISSAER;
			}
		}
		/// <summary>
		/// KOMMANDITIST
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KO_Gruendung_Typ> getKOMMANDITIST() {
			// Callers must add at least one item to this list before encode, or encodeContent
			// throws XBOccurrencesException.
			if (this.kOMMANDITIST == null) {
				this.kOMMANDITIST = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KO_Gruendung_Typ>();
			}
			return this.kOMMANDITIST;
		}
		/// <summary>
		/// True even for an empty list, so it does not show that the one-or-more rule for
		/// KOMMANDITIST is met.
		/// </summary>
		public bool isSetKOMMANDITIST() {
			return kOMMANDITIST != null;
		}
		/// <summary>
		/// Unsetting this required list makes every later encode throw until the field is recreated
		/// and filled again.
		/// </summary>
		public void unsetKOMMANDITIST() {
			kOMMANDITIST = null;
		}
		/// <summary>
		/// KOMMANDITIST
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KO_Gruendung_Typ> KOMMANDITIST {
			// Same live list as getKOMMANDITIST; adding items here satisfies the required count.
			get {
				if (this.kOMMANDITIST == null) {
					this.kOMMANDITIST = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KO_Gruendung_Typ>();
				}
				return this.kOMMANDITIST;
			}
		}
		/// <summary>
		/// MASSEVERWALTER
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Gruendung_Typ> getMASSEVERWALTER() {
			// Created on first use, then returned as the live list.
			if (this.mASSEVERWALTER == null) {
				this.mASSEVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Gruendung_Typ>();
			}
			return this.mASSEVERWALTER;
		}
		public bool isSetMASSEVERWALTER() {
			return mASSEVERWALTER != null;
		}
		/// <summary>
		/// Optional, so null simply leaves the element out.
		/// </summary>
		public void unsetMASSEVERWALTER() {
			mASSEVERWALTER = null;
		}
		/// <summary>
		/// MASSEVERWALTER
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Gruendung_Typ> MASSEVERWALTER {
			// Same instance as getMASSEVERWALTER.
			get {
				if (this.mASSEVERWALTER == null) {
					this.mASSEVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Gruendung_Typ>();
				}
				return this.mASSEVERWALTER;
			}
		}
		/// <summary>
		/// PROKURIST
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Gruendung_Typ> getPROKURIST() {
			// First call creates the list and marks it set.
			if (this.pROKURIST == null) {
				this.pROKURIST = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Gruendung_Typ>();
			}
			return this.pROKURIST;
		}
		public bool isSetPROKURIST() {
			return pROKURIST != null;
		}
		/// <summary>
		/// Optional element; clearing only suppresses its output.
		/// </summary>
		public void unsetPROKURIST() {
			pROKURIST = null;
		}
		/// <summary>
		/// PROKURIST
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Gruendung_Typ> PROKURIST {
			// Backed by the same field as getPROKURIST.
			get {
				if (this.pROKURIST == null) {
					this.pROKURIST = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Gruendung_Typ>();
				}
				return this.pROKURIST;
			}
		}
		/// <summary>
		/// PAECHTER
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PA_Gruendung_Typ> getPAECHTER() {
			// Lazy creation; the result is never null.
			if (this.pAECHTER == null) {
				this.pAECHTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PA_Gruendung_Typ>();
			}
			return this.pAECHTER;
		}
		public bool isSetPAECHTER() {
			return pAECHTER != null;
		}
		/// <summary>
		/// Drops all PAECHTER items from encoding.
		/// </summary>
		public void unsetPAECHTER() {
			pAECHTER = null;
		}
		/// <summary>
		/// PAECHTER
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PA_Gruendung_Typ> PAECHTER {
			// Shares the field with getPAECHTER.
			get {
				if (this.pAECHTER == null) {
					this.pAECHTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PA_Gruendung_Typ>();
				}
				return this.pAECHTER;
			}
		}
		/// <summary>
		/// REGIERUNGSKOMMISSAER
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Gruendung_Typ> getREGIERUNGSKOMMISSAER() {
			// Creates the list if needed and returns it uncopied.
			if (this.rEGIERUNGSKOMMISSAER == null) {
				this.rEGIERUNGSKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Gruendung_Typ>();
			}
			return this.rEGIERUNGSKOMMISSAER;
		}
		public bool isSetREGIERUNGSKOMMISSAER() {
			return rEGIERUNGSKOMMISSAER != null;
		}
		/// <summary>
		/// Optional; unsetting removes only this element from output.
		/// </summary>
		public void unsetREGIERUNGSKOMMISSAER() {
			rEGIERUNGSKOMMISSAER = null;
		}
		/// <summary>
		/// REGIERUNGSKOMMISSAER
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Gruendung_Typ> REGIERUNGSKOMMISSAER {
			// Same instance as getREGIERUNGSKOMMISSAER.
			get {
				if (this.rEGIERUNGSKOMMISSAER == null) {
					this.rEGIERUNGSKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Gruendung_Typ>();
				}
				return this.rEGIERUNGSKOMMISSAER;
			}
		}
		/// <summary>
		/// SACHWALTER
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Gruendung_Typ> getSACHWALTER() {
			// First call creates and stores the list.
			if (this.sACHWALTER == null) {
				this.sACHWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Gruendung_Typ>();
			}
			return this.sACHWALTER;
		}
		public bool isSetSACHWALTER() {
			return sACHWALTER != null;
		}
		/// <summary>
		/// Optional, so encoding just skips it afterwards.
		/// </summary>
		public void unsetSACHWALTER() {
			sACHWALTER = null;
		}
		/// <summary>
		/// SACHWALTER
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Gruendung_Typ> SACHWALTER {
			// Same list as getSACHWALTER.
			get {
				if (this.sACHWALTER == null) {
					this.sACHWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Gruendung_Typ>();
				}
				return this.sACHWALTER;
			}
		}
		/// <summary>
		/// SANIERUNGSVERWALTER
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Gruendung_Typ> getSANIERUNGSVERWALTER() {
			// Returns the live list, creating it once.
			if (this.sANIERUNGSVERWALTER == null) {
				this.sANIERUNGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Gruendung_Typ>();
			}
			return this.sANIERUNGSVERWALTER;
		}
		public bool isSetSANIERUNGSVERWALTER() {
			return sANIERUNGSVERWALTER != null;
		}
		/// <summary>
		/// Unsetting only removes SANIERUNGSVERWALTER output.
		/// </summary>
		public void unsetSANIERUNGSVERWALTER() {
			sANIERUNGSVERWALTER = null;
		}
		/// <summary>
		/// SANIERUNGSVERWALTER
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Gruendung_Typ> SANIERUNGSVERWALTER {
			// Same backing field as getSANIERUNGSVERWALTER.
			get {
				if (this.sANIERUNGSVERWALTER == null) {
					this.sANIERUNGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Gruendung_Typ>();
				}
				return this.sANIERUNGSVERWALTER;
			}
		}
		/// <summary>
		/// TREUHAENDER
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Gruendung_Typ> getTREUHAENDER() {
			// On-demand creation, marks the field as set.
			if (this.tREUHAENDER == null) {
				this.tREUHAENDER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Gruendung_Typ>();
			}
			return this.tREUHAENDER;
		}
		public bool isSetTREUHAENDER() {
			return tREUHAENDER != null;
		}
		/// <summary>
		/// Optional; null means no TREUHAENDER elements are written.
		/// </summary>
		public void unsetTREUHAENDER() {
			tREUHAENDER = null;
		}
		/// <summary>
		/// TREUHAENDER
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Gruendung_Typ> TREUHAENDER {
			// Same instance as getTREUHAENDER.
			get {
				if (this.tREUHAENDER == null) {
					this.tREUHAENDER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Gruendung_Typ>();
				}
				return this.tREUHAENDER;
			}
		}
		/// <summary>
		/// UNBESCHRAENKTHAFTENDERGESELLSCHAFTER
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KP_Gruendung_Typ> getUNBESCHRAENKTHAFTENDERGESELLSCHAFTER() {
			// This list must hold at least one item before encode, otherwise encodeContent throws
			// XBOccurrencesException.
			if (this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER == null) {
				this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KP_Gruendung_Typ>();
			}
			return this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER;
		}
		/// <summary>
		/// Non-null does not mean the one-or-more rule is met; an empty list still fails encoding.
		/// </summary>
		public bool isSetUNBESCHRAENKTHAFTENDERGESELLSCHAFTER() {
			return uNBESCHRAENKTHAFTENDERGESELLSCHAFTER != null;
		}
		/// <summary>
		/// For this required list, unsetting makes encode throw until at least one item is added
		/// again.
		/// </summary>
		public void unsetUNBESCHRAENKTHAFTENDERGESELLSCHAFTER() {
			uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = null;
		}
		/// <summary>
		/// UNBESCHRAENKTHAFTENDERGESELLSCHAFTER
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KP_Gruendung_Typ> UNBESCHRAENKTHAFTENDERGESELLSCHAFTER {
			// Same live list as the get method; items added here count toward the required
			// minimum.
			get {
				if (this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER == null) {
					this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KP_Gruendung_Typ>();
				}
				return this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER;
			}
		}
		/// <summary>
		/// VERTRETERDESRUHENDENNACHLASSES
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VN_Gruendung_Typ> getVERTRETERDESRUHENDENNACHLASSES() {
			// Lazily created like the other optional lists.
			if (this.vERTRETERDESRUHENDENNACHLASSES == null) {
				this.vERTRETERDESRUHENDENNACHLASSES = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VN_Gruendung_Typ>();
			}
			return this.vERTRETERDESRUHENDENNACHLASSES;
		}
		public bool isSetVERTRETERDESRUHENDENNACHLASSES() {
			return vERTRETERDESRUHENDENNACHLASSES != null;
		}
		/// <summary>
		/// Optional; clearing suppresses this element on output.
		/// </summary>
		public void unsetVERTRETERDESRUHENDENNACHLASSES() {
			vERTRETERDESRUHENDENNACHLASSES = null;
		}
		/// <summary>
		/// VERTRETERDESRUHENDENNACHLASSES
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VN_Gruendung_Typ> VERTRETERDESRUHENDENNACHLASSES {
			// Shares the field with getVERTRETERDESRUHENDENNACHLASSES.
			get {
				if (this.vERTRETERDESRUHENDENNACHLASSES == null) {
					this.vERTRETERDESRUHENDENNACHLASSES = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VN_Gruendung_Typ>();
				}
				return this.vERTRETERDESRUHENDENNACHLASSES;
			}
		}
		/// <summary>
		/// VORLAEUFIGERVERWALTER
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Gruendung_Typ> getVORLAEUFIGERVERWALTER() {
			// Creates the list once and returns it as is.
			if (this.vORLAEUFIGERVERWALTER == null) {
				this.vORLAEUFIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Gruendung_Typ>();
			}
			return this.vORLAEUFIGERVERWALTER;
		}
		public bool isSetVORLAEUFIGERVERWALTER() {
			return vORLAEUFIGERVERWALTER != null;
		}
		/// <summary>
		/// Optional, so null leaves the element out.
		/// </summary>
		public void unsetVORLAEUFIGERVERWALTER() {
			vORLAEUFIGERVERWALTER = null;
		}
		/// <summary>
		/// VORLAEUFIGERVERWALTER
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Gruendung_Typ> VORLAEUFIGERVERWALTER {
			// Same instance as getVORLAEUFIGERVERWALTER.
			get {
				if (this.vORLAEUFIGERVERWALTER == null) {
					this.vORLAEUFIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Gruendung_Typ>();
				}
				return this.vORLAEUFIGERVERWALTER;
			}
		}
		/// <summary>
		/// ZWANGSVERWALTER
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Gruendung_Typ> getZWANGSVERWALTER() {
			// First call creates the list; it is the last one written by encodeContent.
			if (this.zWANGSVERWALTER == null) {
				this.zWANGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Gruendung_Typ>();
			}
			return this.zWANGSVERWALTER;
		}
		public bool isSetZWANGSVERWALTER() {
			return zWANGSVERWALTER != null;
		}
		/// <summary>
		/// Optional; unsetting removes only the trailing ZWANGSVERWALTER elements.
		/// </summary>
		public void unsetZWANGSVERWALTER() {
			zWANGSVERWALTER = null;
		}
		/// <summary>
		/// ZWANGSVERWALTER
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Gruendung_Typ> ZWANGSVERWALTER {
			// Same live list as getZWANGSVERWALTER.
			get {
				if (this.zWANGSVERWALTER == null) {
					this.zWANGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Gruendung_Typ>();
				}
				return this.zWANGSVERWALTER;
			}
		}

		/// <summary>
		/// Empty hook: this type declares no attributes to validate.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		/// <summary>
		/// No attribute is handled here. decode ignores the returned value, so attributes outside
		/// the xsi and xmlns namespaces are dropped without error.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
			return false;
		}

		/// <summary>
		/// Writes nothing because this type has no attributes of its own.
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}

		/// <summary>
		/// Qualified name of this schema type. encode compares the caller's declared type against
		/// it to decide whether to write xsi:type.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "FUN_Gruendung_Typ");
		/// <summary>
		/// Child element names by position: decodeContent uses index 0 for ABWICKLER through 18 for
		/// ZWANGSVERWALTER, so inserting or reordering an entry shifts every later index. Matching
		/// uses the literal namespace here, while encodeContent writes _FdbAntragKG.NS_URI, so both
		/// must name the same namespace for encoded output to decode again.
		/// </summary>
		protected static object[] particleInfo = new object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "ABWICKLER"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "BESONDERERVERWALTER"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "EINSTWEILIGERVERWALTER"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "GERICHTLICHERERWACHSENERVERTRETER"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "GESETZLICHERVERTRETER"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "INSOLVENZVERWALTER"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "KAMMERKOMMISSAER"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "KOMMANDITIST"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "MASSEVERWALTER"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "PROKURIST"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "PAECHTER"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "REGIERUNGSKOMMISSAER"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "SACHWALTER"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "SANIERUNGSVERWALTER"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "TREUHAENDER"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "UNBESCHRAENKTHAFTENDERGESELLSCHAFTER"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "VERTRETERDESRUHENDENNACHLASSES"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "VORLAEUFIGERVERWALTER"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "ZWANGSVERWALTER")
		};

		/// <summary>
		/// Reads the children strictly in particleInfo order and replaces every list with what it
		/// finds. The result tells whether the reader still stands on an element after the last
		/// list. With decodeAllContent true the result can only be false, because leftover elements
		/// throw before the return.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				bool xbMoreElements;
				// An element that decode found to be empty has no children to move to, so the
				// reader is not advanced and the no-content branch below is taken.
				if (this.elementEmpty) {
					xbMoreElements = false;
				}
				else {
					// Positions the reader on the next child start element; false means the parent
					// holds no further element content.
					xbMoreElements = XMLStreamHelper.moveToContentElement(reader);
				}
				if (xbMoreElements) {
					string xbLocalName = null;
					string xbNsUri = null;
					xbLocalName = reader.LocalName;
					xbNsUri = reader.NamespaceURI;
    
					// Counts the items of the current list only and is reset before each list.
					// Only the two required lists act on it.
					int xbElementCount = 0;
					// Each list is replaced, not appended to, so decoding into a reused instance
					// discards earlier items. Once content exists, all nineteen fields become
					// non-null even if no matching element appears.
					this.aBWICKLER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Gruendung_Typ>();
					if (xbMoreElements) {
						// Takes consecutive ABWICKLER elements and stops at the first child with
						// another name, which stays current for the next list. Example: children
						// ABWICKLER, ABWICKLER, KOMMANDITIST, UNBESCHRAENKTHAFTENDERGESELLSCHAFTER
						// add two items here and stop with KOMMANDITIST current.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], xbNsUri, xbLocalName)) {
							Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Gruendung_Typ xbListItem = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Gruendung_Typ();
							// Schema-location attributes on the child go to the shared context
							// before the child decodes itself.
							xbContext.decodeSchemaLocationAttrs(reader);
							// The child is decoded with isNilled and hasDefault both false.
							xbListItem.decode(reader, xbContext, false, false);
							this.aBWICKLER.Add(xbListItem);
							xbElementCount++;
							// Advancing here lets the while condition see the next sibling. When
							// no element remains, the break ends this list, and because
							// xbMoreElements stays false, every later list is created empty
							// without reading.
							xbMoreElements = XMLStreamHelper.moveToContentElement(reader);
							if (!xbMoreElements) {
								break;
							}
							// Name and namespace are refreshed only when another element exists,
							// so after a break they still hold the last consumed element.
							xbLocalName = reader.LocalName;
							xbNsUri = reader.NamespaceURI;
						}
					}
					xbElementCount = 0;
					this.bESONDERERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Gruendung_Typ>();
					if (xbMoreElements) {
						// Same pattern for particleInfo[1]. An ABWICKLER appearing after this
						// point matches no later loop and ends as an unexpected element.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], xbNsUri, xbLocalName)) {
							Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Gruendung_Typ xbListItem = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							xbListItem.decode(reader, xbContext, false, false);
							this.bESONDERERVERWALTER.Add(xbListItem);
							xbElementCount++;
							xbMoreElements = XMLStreamHelper.moveToContentElement(reader);
							if (!xbMoreElements) {
								break;
							}
							xbLocalName = reader.LocalName;
							xbNsUri = reader.NamespaceURI;
						}
					}
					xbElementCount = 0;
					this.eINSTWEILIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Gruendung_Typ>();
					if (xbMoreElements) {
						// EINSTWEILIGERVERWALTER elements, particleInfo[2], may only follow the
						// first two groups.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], xbNsUri, xbLocalName)) {
							Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Gruendung_Typ xbListItem = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							xbListItem.decode(reader, xbContext, false, false);
							this.eINSTWEILIGERVERWALTER.Add(xbListItem);
							xbElementCount++;
							xbMoreElements = XMLStreamHelper.moveToContentElement(reader);
							if (!xbMoreElements) {
								break;
							}
							xbLocalName = reader.LocalName;
							xbNsUri = reader.NamespaceURI;
						}
					}
					xbElementCount = 0;
					this.gERICHTLICHERERWACHSENERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Gruendung_Typ>();
					if (xbMoreElements) {
						// GERICHTLICHERERWACHSENERVERTRETER, particleInfo[3]; zero occurrences are
						// accepted.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], xbNsUri, xbLocalName)) {
							Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Gruendung_Typ xbListItem = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							xbListItem.decode(reader, xbContext, false, false);
							this.gERICHTLICHERERWACHSENERVERTRETER.Add(xbListItem);
							xbElementCount++;
							xbMoreElements = XMLStreamHelper.moveToContentElement(reader);
							if (!xbMoreElements) {
								break;
							}
							xbLocalName = reader.LocalName;
							xbNsUri = reader.NamespaceURI;
						}
					}
					xbElementCount = 0;
					this.gESETZLICHERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Gruendung_Typ>();
					if (xbMoreElements) {
						// GESETZLICHERVERTRETER, particleInfo[4], read in the same loop form.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], xbNsUri, xbLocalName)) {
							Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Gruendung_Typ xbListItem = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							xbListItem.decode(reader, xbContext, false, false);
							this.gESETZLICHERVERTRETER.Add(xbListItem);
							xbElementCount++;
							xbMoreElements = XMLStreamHelper.moveToContentElement(reader);
							if (!xbMoreElements) {
								break;
							}
							xbLocalName = reader.LocalName;
							xbNsUri = reader.NamespaceURI;
						}
					}
					xbElementCount = 0;
					this.iNSOLVENZVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Gruendung_Typ>();
					if (xbMoreElements) {
						// INSOLVENZVERWALTER, particleInfo[5]; its count is never checked.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], xbNsUri, xbLocalName)) {
							Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Gruendung_Typ xbListItem = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							xbListItem.decode(reader, xbContext, false, false);
							this.iNSOLVENZVERWALTER.Add(xbListItem);
							xbElementCount++;
							xbMoreElements = XMLStreamHelper.moveToContentElement(reader);
							if (!xbMoreElements) {
								break;
							}
							xbLocalName = reader.LocalName;
							xbNsUri = reader.NamespaceURI;
						}
					}
					xbElementCount = 0;
					this.kAMMERKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Gruendung_Typ>();
					if (xbMoreElements) {
						// KAMMERKOMMISSAER, particleInfo[6], is the last optional group before the
						// first required one.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], xbNsUri, xbLocalName)) {
							Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Gruendung_Typ xbListItem = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							xbListItem.decode(reader, xbContext, false, false);
							this.kAMMERKOMMISSAER.Add(xbListItem);
							xbElementCount++;
							xbMoreElements = XMLStreamHelper.moveToContentElement(reader);
							if (!xbMoreElements) {
								break;
							}
							xbLocalName = reader.LocalName;
							xbNsUri = reader.NamespaceURI;
						}
					}
					xbElementCount = 0;
					this.kOMMANDITIST = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KO_Gruendung_Typ>();
					if (xbMoreElements) {
						// KOMMANDITIST, particleInfo[7], is the first list whose count is tested
						// after the loop.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], xbNsUri, xbLocalName)) {
							Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KO_Gruendung_Typ xbListItem = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KO_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							xbListItem.decode(reader, xbContext, false, false);
							this.kOMMANDITIST.Add(xbListItem);
							xbElementCount++;
							xbMoreElements = XMLStreamHelper.moveToContentElement(reader);
							if (!xbMoreElements) {
								break;
							}
							xbLocalName = reader.LocalName;
							xbNsUri = reader.NamespaceURI;
						}
					}
					// KOMMANDITIST is required. With no item read and no element left, this
					// reports the occurrence count 0 under the field name.
					if (xbElementCount < 1) if (!xbMoreElements) throw new XBOccurrencesException(xbElementCount, "kOMMANDITIST");
					// With no item read but another element current, that element is out of place.
					// Example: a PROKURIST before any KOMMANDITIST fails every earlier loop and is
					// reported here.
					if (xbElementCount == 0 && xbMoreElements) throw new XBUnexpectedElementException(xbNsUri, xbLocalName);
    
					xbElementCount = 0;
					this.mASSEVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Gruendung_Typ>();
					if (xbMoreElements) {
						// Optional lists resume with MASSEVERWALTER, particleInfo[8].
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], xbNsUri, xbLocalName)) {
							Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Gruendung_Typ xbListItem = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							xbListItem.decode(reader, xbContext, false, false);
							this.mASSEVERWALTER.Add(xbListItem);
							xbElementCount++;
							xbMoreElements = XMLStreamHelper.moveToContentElement(reader);
							if (!xbMoreElements) {
								break;
							}
							xbLocalName = reader.LocalName;
							xbNsUri = reader.NamespaceURI;
						}
					}
					xbElementCount = 0;
					this.pROKURIST = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Gruendung_Typ>();
					if (xbMoreElements) {
						// PROKURIST, particleInfo[9].
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], xbNsUri, xbLocalName)) {
							Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Gruendung_Typ xbListItem = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							xbListItem.decode(reader, xbContext, false, false);
							this.pROKURIST.Add(xbListItem);
							xbElementCount++;
							xbMoreElements = XMLStreamHelper.moveToContentElement(reader);
							if (!xbMoreElements) {
								break;
							}
							xbLocalName = reader.LocalName;
							xbNsUri = reader.NamespaceURI;
						}
					}
					xbElementCount = 0;
					this.pAECHTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PA_Gruendung_Typ>();
					if (xbMoreElements) {
						// PAECHTER, particleInfo[10].
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], xbNsUri, xbLocalName)) {
							Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PA_Gruendung_Typ xbListItem = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PA_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							xbListItem.decode(reader, xbContext, false, false);
							this.pAECHTER.Add(xbListItem);
							xbElementCount++;
							xbMoreElements = XMLStreamHelper.moveToContentElement(reader);
							if (!xbMoreElements) {
								break;
							}
							xbLocalName = reader.LocalName;
							xbNsUri = reader.NamespaceURI;
						}
					}
					xbElementCount = 0;
					this.rEGIERUNGSKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Gruendung_Typ>();
					if (xbMoreElements) {
						// REGIERUNGSKOMMISSAER, particleInfo[11].
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], xbNsUri, xbLocalName)) {
							Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Gruendung_Typ xbListItem = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							xbListItem.decode(reader, xbContext, false, false);
							this.rEGIERUNGSKOMMISSAER.Add(xbListItem);
							xbElementCount++;
							xbMoreElements = XMLStreamHelper.moveToContentElement(reader);
							if (!xbMoreElements) {
								break;
							}
							xbLocalName = reader.LocalName;
							xbNsUri = reader.NamespaceURI;
						}
					}
					xbElementCount = 0;
					this.sACHWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Gruendung_Typ>();
					if (xbMoreElements) {
						// SACHWALTER, particleInfo[12].
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], xbNsUri, xbLocalName)) {
							Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Gruendung_Typ xbListItem = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							xbListItem.decode(reader, xbContext, false, false);
							this.sACHWALTER.Add(xbListItem);
							xbElementCount++;
							xbMoreElements = XMLStreamHelper.moveToContentElement(reader);
							if (!xbMoreElements) {
								break;
							}
							xbLocalName = reader.LocalName;
							xbNsUri = reader.NamespaceURI;
						}
					}
					xbElementCount = 0;
					this.sANIERUNGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Gruendung_Typ>();
					if (xbMoreElements) {
						// SANIERUNGSVERWALTER, particleInfo[13].
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13], xbNsUri, xbLocalName)) {
							Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Gruendung_Typ xbListItem = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							xbListItem.decode(reader, xbContext, false, false);
							this.sANIERUNGSVERWALTER.Add(xbListItem);
							xbElementCount++;
							xbMoreElements = XMLStreamHelper.moveToContentElement(reader);
							if (!xbMoreElements) {
								break;
							}
							xbLocalName = reader.LocalName;
							xbNsUri = reader.NamespaceURI;
						}
					}
					xbElementCount = 0;
					this.tREUHAENDER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Gruendung_Typ>();
					if (xbMoreElements) {
						// TREUHAENDER, particleInfo[14], is the last optional group before the
						// second required list.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[14], xbNsUri, xbLocalName)) {
							Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Gruendung_Typ xbListItem = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							xbListItem.decode(reader, xbContext, false, false);
							this.tREUHAENDER.Add(xbListItem);
							xbElementCount++;
							xbMoreElements = XMLStreamHelper.moveToContentElement(reader);
							if (!xbMoreElements) {
								break;
							}
							xbLocalName = reader.LocalName;
							xbNsUri = reader.NamespaceURI;
						}
					}
					xbElementCount = 0;
					this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KP_Gruendung_Typ>();
					if (xbMoreElements) {
						// UNBESCHRAENKTHAFTENDERGESELLSCHAFTER, particleInfo[15], is counted like
						// KOMMANDITIST.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[15], xbNsUri, xbLocalName)) {
							Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KP_Gruendung_Typ xbListItem = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KP_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							xbListItem.decode(reader, xbContext, false, false);
							this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER.Add(xbListItem);
							xbElementCount++;
							xbMoreElements = XMLStreamHelper.moveToContentElement(reader);
							if (!xbMoreElements) {
								break;
							}
							xbLocalName = reader.LocalName;
							xbNsUri = reader.NamespaceURI;
						}
					}
					// Second required list: reaching the end of the children without one item
					// raises the occurrence error.
					if (xbElementCount < 1) if (!xbMoreElements) throw new XBOccurrencesException(xbElementCount, "uNBESCHRAENKTHAFTENDERGESELLSCHAFTER");
					// Example: children KOMMANDITIST, TREUHAENDER, SACHWALTER read KOMMANDITIST
					// and TREUHAENDER, then stop here with SACHWALTER current and zero items, so
					// SACHWALTER is reported as unexpected.
					if (xbElementCount == 0 && xbMoreElements) throw new XBUnexpectedElementException(xbNsUri, xbLocalName);
    
					xbElementCount = 0;
					this.vERTRETERDESRUHENDENNACHLASSES = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VN_Gruendung_Typ>();
					if (xbMoreElements) {
						// VERTRETERDESRUHENDENNACHLASSES, particleInfo[16], optional.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[16], xbNsUri, xbLocalName)) {
							Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VN_Gruendung_Typ xbListItem = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VN_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							xbListItem.decode(reader, xbContext, false, false);
							this.vERTRETERDESRUHENDENNACHLASSES.Add(xbListItem);
							xbElementCount++;
							xbMoreElements = XMLStreamHelper.moveToContentElement(reader);
							if (!xbMoreElements) {
								break;
							}
							xbLocalName = reader.LocalName;
							xbNsUri = reader.NamespaceURI;
						}
					}
					xbElementCount = 0;
					this.vORLAEUFIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Gruendung_Typ>();
					if (xbMoreElements) {
						// VORLAEUFIGERVERWALTER, particleInfo[17], optional.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[17], xbNsUri, xbLocalName)) {
							Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Gruendung_Typ xbListItem = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							xbListItem.decode(reader, xbContext, false, false);
							this.vORLAEUFIGERVERWALTER.Add(xbListItem);
							xbElementCount++;
							xbMoreElements = XMLStreamHelper.moveToContentElement(reader);
							if (!xbMoreElements) {
								break;
							}
							xbLocalName = reader.LocalName;
							xbNsUri = reader.NamespaceURI;
						}
					}
					xbElementCount = 0;
					this.zWANGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Gruendung_Typ>();
					if (xbMoreElements) {
						// ZWANGSVERWALTER, particleInfo[18], is the final list in the sequence.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[18], xbNsUri, xbLocalName)) {
							Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Gruendung_Typ xbListItem = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							xbListItem.decode(reader, xbContext, false, false);
							this.zWANGSVERWALTER.Add(xbListItem);
							xbElementCount++;
							xbMoreElements = XMLStreamHelper.moveToContentElement(reader);
							if (!xbMoreElements) {
								break;
							}
							xbLocalName = reader.LocalName;
							xbNsUri = reader.NamespaceURI;
						}
					}
					// Any child still current here matched none of the loops in their order.
					// decode passes true, so such a child is reported; a caller passing false
					// instead gets true back and handles the rest itself.
					if (decodeAllContent && xbMoreElements) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				else {
					// An empty or childless element can never satisfy the two required lists, so
					// it fails with a count of 0.
					throw new XBOccurrencesException(0);
				}
				return xbMoreElements;
			}
			catch (XmlException xbExcp) {
				// Reader-level XML errors are rethrown as XBException, with the original kept as
				// the inner exception.
				throw new XBException(xbExcp.ToString(), xbExcp);
			}
		}

		/// <summary>
		/// Writes the lists in the order decodeContent reads them, one element per item, each in
		/// the _FdbAntragKG namespace and prefix. A null optional list writes nothing.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			if (this.aBWICKLER != null) {
				foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Gruendung_Typ item in this.aBWICKLER) {
					// Start tag, item content and end tag must stay in this order so each item
					// nests inside its own element.
					encoder.encodeStartElement("ABWICKLER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					// Passes null as the declared type and false for ignoreContent.
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.bESONDERERVERWALTER != null) {
				foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Gruendung_Typ item in this.bESONDERERVERWALTER) {
					encoder.encodeStartElement("BESONDERERVERWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.eINSTWEILIGERVERWALTER != null) {
				foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Gruendung_Typ item in this.eINSTWEILIGERVERWALTER) {
					encoder.encodeStartElement("EINSTWEILIGERVERWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.gERICHTLICHERERWACHSENERVERTRETER != null) {
				foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Gruendung_Typ item in this.gERICHTLICHERERWACHSENERVERTRETER) {
					encoder.encodeStartElement("GERICHTLICHERERWACHSENERVERTRETER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.gESETZLICHERVERTRETER != null) {
				foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Gruendung_Typ item in this.gESETZLICHERVERTRETER) {
					encoder.encodeStartElement("GESETZLICHERVERTRETER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.iNSOLVENZVERWALTER != null) {
				foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Gruendung_Typ item in this.iNSOLVENZVERWALTER) {
					encoder.encodeStartElement("INSOLVENZVERWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.kAMMERKOMMISSAER != null) {
				foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Gruendung_Typ item in this.kAMMERKOMMISSAER) {
					encoder.encodeStartElement("KAMMERKOMMISSAER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			// KOMMANDITIST must hold at least one item. By this point the optional elements before
			// it have already gone to the encoder, so a caller that catches this exception is left
			// with partial output.
			if (this.kOMMANDITIST == null || this.kOMMANDITIST.Count < 1) {
				// The exception carries the actual count, which is 0 for both a null and an empty
				// list.
				throw new XBOccurrencesException(this.kOMMANDITIST == null ? 0 : this.kOMMANDITIST.Count);
			}
			if (this.kOMMANDITIST != null) {
				foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KO_Gruendung_Typ item in this.kOMMANDITIST) {
					encoder.encodeStartElement("KOMMANDITIST", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			// Optional lists after the first required one follow the same skip-if-null form.
			if (this.mASSEVERWALTER != null) {
				foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Gruendung_Typ item in this.mASSEVERWALTER) {
					encoder.encodeStartElement("MASSEVERWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.pROKURIST != null) {
				foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Gruendung_Typ item in this.pROKURIST) {
					encoder.encodeStartElement("PROKURIST", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.pAECHTER != null) {
				foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PA_Gruendung_Typ item in this.pAECHTER) {
					encoder.encodeStartElement("PAECHTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.rEGIERUNGSKOMMISSAER != null) {
				foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Gruendung_Typ item in this.rEGIERUNGSKOMMISSAER) {
					encoder.encodeStartElement("REGIERUNGSKOMMISSAER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.sACHWALTER != null) {
				foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Gruendung_Typ item in this.sACHWALTER) {
					encoder.encodeStartElement("SACHWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.sANIERUNGSVERWALTER != null) {
				foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Gruendung_Typ item in this.sANIERUNGSVERWALTER) {
					encoder.encodeStartElement("SANIERUNGSVERWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.tREUHAENDER != null) {
				foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Gruendung_Typ item in this.tREUHAENDER) {
					encoder.encodeStartElement("TREUHAENDER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			// Same one-or-more rule for UNBESCHRAENKTHAFTENDERGESELLSCHAFTER; everything up to
			// TREUHAENDER has already been written when it fails.
			if (this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER == null || this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER.Count < 1) {
				throw new XBOccurrencesException(this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER == null ? 0 : this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER.Count);
			}
			if (this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER != null) {
				foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KP_Gruendung_Typ item in this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER) {
					encoder.encodeStartElement("UNBESCHRAENKTHAFTENDERGESELLSCHAFTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			// The remaining three lists are optional and trail the sequence.
			if (this.vERTRETERDESRUHENDENNACHLASSES != null) {
				foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VN_Gruendung_Typ item in this.vERTRETERDESRUHENDENNACHLASSES) {
					encoder.encodeStartElement("VERTRETERDESRUHENDENNACHLASSES", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.vORLAEUFIGERVERWALTER != null) {
				foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Gruendung_Typ item in this.vORLAEUFIGERVERWALTER) {
					encoder.encodeStartElement("VORLAEUFIGERVERWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			// ZWANGSVERWALTER is written last, matching particleInfo[18], the last list
			// decodeContent reads.
			if (this.zWANGSVERWALTER != null) {
				foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Gruendung_Typ item in this.zWANGSVERWALTER) {
					encoder.encodeStartElement("ZWANGSVERWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Reads this type from a reader standing on its element. It handles namespaces and
		/// attributes, then either checks that a nilled element is empty or decodes the children
		/// with decodeAllContent set to true.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			decodeNamespaces(reader);
			// Taken while the reader is still on the element itself, before the attribute loop
			// moves it onto attribute nodes; decodeContent relies on this flag.
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			// Visits every attribute. Those in the xsi and xmlns namespaces are skipped, and the
			// rest go to decodeAttr, which accepts none in this type.
			for (bool xbMoreAttr = reader.MoveToFirstAttribute(); xbMoreAttr; xbMoreAttr = reader.MoveToNextAttribute()) {
				string xbText = reader.Value;
				string xbNsUri = reader.NamespaceURI;
				string xbName = reader.LocalName;
				string xbPrefix = reader.Prefix;
				if (!(xbNsUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0)) {
					if (!(xbNsUri.CompareTo("http://www.w3.org/2000/xmlns/") == 0)) {
						decodeAttr(xbName, xbNsUri, xbPrefix, xbText, null, xbContext);
					}
				}
			}
			// Null flags match the null passed to decodeAttr above; the validateAttrs shown here
			// does nothing with them.
			validateAttrs(null);

			// For a nilled element only emptiness is checked and no list is rebuilt, so the lists
			// keep whatever they held before the call.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else {
				// With decodeAllContent true, any child left after ZWANGSVERWALTER is an error;
				// the returned bool is not used.
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// Writes namespace declarations, an optional xsi:type and the attributes, then either
		/// xsi:nil or the child elements. encodeContent shows the calling pattern: start tag,
		/// encode, end tag.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);

			// xsi:type is written only when the caller passes a declared type different from
			// XSD_TYPE; a null or equal declared type adds nothing.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}

			encodeAttrs(encoder, xbContext);

			// With ignoreContent the element is marked xsi:nil="true" and no child is written, so
			// the two required-list checks in encodeContent are not applied.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}

			// Runs last, after all attributes, because encodeContent writes child elements.
			encodeContent(encoder, xbContext);
		}
	}
}
