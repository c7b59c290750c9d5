/*
 * Maps one XML complex type onto nineteen ordered lists of child items and converts it both ways
 * through the runtime's reader, encoder and context objects. decode reads namespaces, records
 * whether the element is empty and offers each attribute to decodeAttr. It then lets decodeContent
 * fill the lists in the fixed order given by particleInfo. encodeContent writes the lists back in
 * that same order, so a decoded object encodes again with its children in schema order. The
 * elementEmpty field carries state from decode into decodeContent, so decode has to set it first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragAG
{
	/// <summary>
	/// Declares no attributes of its own: the three attribute hooks below are empty or return
	/// false, so decode accepts any attribute without storing it unless a subclass overrides
	/// decodeAttr.
	/// </summary>
	public class FUN_Typ : XBComplexType 
	{
		/// <summary>
		/// Schema type name of this class; encode compares it with the declared element type to
		/// decide whether an xsi:type attribute has to be written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "FUN_Typ");

		/// <summary>
		/// Set by decode from checkEmptyElement before any attribute is visited, then read by
		/// decodeContent. When true, decodeContent does not move the reader and leaves every list
		/// as it was. A new instance starts with false.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// Each list field stays null until its getter, its property or decodeContent assigns it.
		/// Null and empty both encode to no elements, but only null makes the matching isSet method
		/// return false.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Typ> aBWICKLER;
		protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AK_Typ> aLLEINAKTIONAER;
		protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AM_Typ> aUFSICHTSRATSMITGLIED;
		protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AU_Typ> aUFSICHTSPERSON;
		protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Typ> bESONDERERVERWALTER;
		protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Typ> gERICHTLICHERERWACHSENERVERTRETER;
		protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Typ> eINSTWEILIGERVERWALTER;
		protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GL_Typ> gESCHAEFTSLEITER;
		protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Typ> iNSOLVENZVERWALTER;
		protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Typ> kAMMERKOMMISSAER;
		protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Typ> mASSEVERWALTER;
		protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Typ> pROKURIST;
		protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Typ> rEGIERUNGSKOMMISSAER;
		protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Typ> sANIERUNGSVERWALTER;
		protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SW_Typ> sACHWALTER;
		protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Typ> tREUHAENDER;
		protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VM_Typ> vORSTAND;
		protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Typ> vORLAEUFIGERVERWALTER;
		protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Typ> zWANGSVERWALTER;

		/// <summary>
		/// Returns the same list as the ABWICKLER property and creates an empty one on the first
		/// call; callers add items to the returned list directly. Because the list is created here,
		/// calling this alone makes isSetABWICKLER true. These items are group 0 in particleInfo,
		/// so when decoded they must come before every other child, and encodeContent writes them
		/// first.
		/// </summary>
		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Typ> getABWICKLER() {
			if (this.aBWICKLER == null) {
				this.aBWICKLER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Typ>();
			}
	
			return this.aBWICKLER;
		}

		/// <summary>
		/// True once the list exists, even when it is empty. After decodeContent has read an
		/// element with at least one child, all nineteen lists exist, so every isSet method then
		/// returns true, including for groups that had no items.
		/// </summary>
		public bool isSetABWICKLER() {
			return this.aBWICKLER != null;
		}

		/// <summary>
		/// Drops the list, so nothing is encoded for this group and isSetABWICKLER returns false. A
		/// list a caller obtained earlier stays with that caller, and items added to it later no
		/// longer reach this object, because the next getter call creates a new list.
		/// </summary>
		public void unsetABWICKLER() {
			this.aBWICKLER = null;
		}

		/// <summary>
		/// Property form of getABWICKLER with the same lazy creation. Both hand out one instance
		/// until unsetABWICKLER or a decode with children replaces it.
		/// </summary>
		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Typ> ABWICKLER {
			get {
				if (this.aBWICKLER == null) {
					this.aBWICKLER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Typ>();
				}
	
				return this.aBWICKLER;
			}
		}

		/// <summary>
		/// Lazy list for particleInfo[1]. In the input these items must follow any ABWICKLER items
		/// and come before AUFSICHTSRATSMITGLIED items, and encodeContent writes them in that same
		/// position.
		/// </summary>
		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AK_Typ> getALLEINAKTIONAER() {
			if (this.aLLEINAKTIONAER == null) {
				this.aLLEINAKTIONAER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AK_Typ>();
			}
	
			return this.aLLEINAKTIONAER;
		}

		public bool isSetALLEINAKTIONAER() {
			return this.aLLEINAKTIONAER != null;
		}

		public void unsetALLEINAKTIONAER() {
			this.aLLEINAKTIONAER = null;
		}

		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AK_Typ> ALLEINAKTIONAER {
			get {
				if (this.aLLEINAKTIONAER == null) {
					this.aLLEINAKTIONAER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AK_Typ>();
				}
	
				return this.aLLEINAKTIONAER;
			}
		}

		/// <summary>
		/// Lazy list for particleInfo[2]. The group order is fixed by particleInfo, not by the
		/// alphabet: these items are read and written before the AUFSICHTSPERSON group. So an input
		/// with AUFSICHTSPERSON first and AUFSICHTSRATSMITGLIED after it fails to decode in full.
		/// </summary>
		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AM_Typ> getAUFSICHTSRATSMITGLIED() {
			if (this.aUFSICHTSRATSMITGLIED == null) {
				this.aUFSICHTSRATSMITGLIED = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AM_Typ>();
			}
	
			return this.aUFSICHTSRATSMITGLIED;
		}

		public bool isSetAUFSICHTSRATSMITGLIED() {
			return this.aUFSICHTSRATSMITGLIED != null;
		}

		public void unsetAUFSICHTSRATSMITGLIED() {
			this.aUFSICHTSRATSMITGLIED = null;
		}

		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AM_Typ> AUFSICHTSRATSMITGLIED {
			get {
				if (this.aUFSICHTSRATSMITGLIED == null) {
					this.aUFSICHTSRATSMITGLIED = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AM_Typ>();
				}
	
				return this.aUFSICHTSRATSMITGLIED;
			}
		}

		/// <summary>
		/// Lazy list for particleInfo[3]. Its items sit after the AUFSICHTSRATSMITGLIED group and
		/// before the BESONDERERVERWALTER group in both directions.
		/// </summary>
		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AU_Typ> getAUFSICHTSPERSON() {
			if (this.aUFSICHTSPERSON == null) {
				this.aUFSICHTSPERSON = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AU_Typ>();
			}
	
			return this.aUFSICHTSPERSON;
		}

		public bool isSetAUFSICHTSPERSON() {
			return this.aUFSICHTSPERSON != null;
		}

		public void unsetAUFSICHTSPERSON() {
			this.aUFSICHTSPERSON = null;
		}

		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AU_Typ> AUFSICHTSPERSON {
			get {
				if (this.aUFSICHTSPERSON == null) {
					this.aUFSICHTSPERSON = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AU_Typ>();
				}
	
				return this.aUFSICHTSPERSON;
			}
		}

		/// <summary>
		/// Lazy list for particleInfo[4], read and written between the AUFSICHTSPERSON and
		/// GERICHTLICHERERWACHSENERVERTRETER groups.
		/// </summary>
		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Typ> getBESONDERERVERWALTER() {
			if (this.bESONDERERVERWALTER == null) {
				this.bESONDERERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Typ>();
			}
	
			return this.bESONDERERVERWALTER;
		}

		public bool isSetBESONDERERVERWALTER() {
			return this.bESONDERERVERWALTER != null;
		}

		public void unsetBESONDERERVERWALTER() {
			this.bESONDERERVERWALTER = null;
		}

		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Typ> BESONDERERVERWALTER {
			get {
				if (this.bESONDERERVERWALTER == null) {
					this.bESONDERERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Typ>();
				}
	
				return this.bESONDERERVERWALTER;
			}
		}

		/// <summary>
		/// Lazy list for particleInfo[5]. It comes before EINSTWEILIGERVERWALTER even though that
		/// name sorts earlier, so a maintainer reordering fields must follow particleInfo, not the
		/// alphabet.
		/// </summary>
		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Typ> getGERICHTLICHERERWACHSENERVERTRETER() {
			if (this.gERICHTLICHERERWACHSENERVERTRETER == null) {
				this.gERICHTLICHERERWACHSENERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Typ>();
			}
	
			return this.gERICHTLICHERERWACHSENERVERTRETER;
		}

		public bool isSetGERICHTLICHERERWACHSENERVERTRETER() {
			return this.gERICHTLICHERERWACHSENERVERTRETER != null;
		}

		public void unsetGERICHTLICHERERWACHSENERVERTRETER() {
			this.gERICHTLICHERERWACHSENERVERTRETER = null;
		}

		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Typ> GERICHTLICHERERWACHSENERVERTRETER {
			get {
				if (this.gERICHTLICHERERWACHSENERVERTRETER == null) {
					this.gERICHTLICHERERWACHSENERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Typ>();
				}
	
				return this.gERICHTLICHERERWACHSENERVERTRETER;
			}
		}

		/// <summary>
		/// Lazy list for particleInfo[6], read and written between the
		/// GERICHTLICHERERWACHSENERVERTRETER and GESCHAEFTSLEITER groups.
		/// </summary>
		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Typ> getEINSTWEILIGERVERWALTER() {
			if (this.eINSTWEILIGERVERWALTER == null) {
				this.eINSTWEILIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Typ>();
			}
	
			return this.eINSTWEILIGERVERWALTER;
		}

		public bool isSetEINSTWEILIGERVERWALTER() {
			return this.eINSTWEILIGERVERWALTER != null;
		}

		public void unsetEINSTWEILIGERVERWALTER() {
			this.eINSTWEILIGERVERWALTER = null;
		}

		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Typ> EINSTWEILIGERVERWALTER {
			get {
				if (this.eINSTWEILIGERVERWALTER == null) {
					this.eINSTWEILIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Typ>();
				}
	
				return this.eINSTWEILIGERVERWALTER;
			}
		}

		/// <summary>
		/// Lazy list for particleInfo[7], read and written between the EINSTWEILIGERVERWALTER and
		/// INSOLVENZVERWALTER groups.
		/// </summary>
		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GL_Typ> getGESCHAEFTSLEITER() {
			if (this.gESCHAEFTSLEITER == null) {
				this.gESCHAEFTSLEITER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GL_Typ>();
			}
	
			return this.gESCHAEFTSLEITER;
		}

		public bool isSetGESCHAEFTSLEITER() {
			return this.gESCHAEFTSLEITER != null;
		}

		public void unsetGESCHAEFTSLEITER() {
			this.gESCHAEFTSLEITER = null;
		}

		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GL_Typ> GESCHAEFTSLEITER {
			get {
				if (this.gESCHAEFTSLEITER == null) {
					this.gESCHAEFTSLEITER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GL_Typ>();
				}
	
				return this.gESCHAEFTSLEITER;
			}
		}

		/// <summary>
		/// Lazy list for particleInfo[8], read and written between the GESCHAEFTSLEITER and
		/// KAMMERKOMMISSAER groups.
		/// </summary>
		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Typ> getINSOLVENZVERWALTER() {
			if (this.iNSOLVENZVERWALTER == null) {
				this.iNSOLVENZVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Typ>();
			}
	
			return this.iNSOLVENZVERWALTER;
		}

		public bool isSetINSOLVENZVERWALTER() {
			return this.iNSOLVENZVERWALTER != null;
		}

		public void unsetINSOLVENZVERWALTER() {
			this.iNSOLVENZVERWALTER = null;
		}

		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Typ> INSOLVENZVERWALTER {
			get {
				if (this.iNSOLVENZVERWALTER == null) {
					this.iNSOLVENZVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Typ>();
				}
	
				return this.iNSOLVENZVERWALTER;
			}
		}

		/// <summary>
		/// Lazy list for particleInfo[9], read and written between the INSOLVENZVERWALTER and
		/// MASSEVERWALTER groups.
		/// </summary>
		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Typ> getKAMMERKOMMISSAER() {
			if (this.kAMMERKOMMISSAER == null) {
				this.kAMMERKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Typ>();
			}
	
			return this.kAMMERKOMMISSAER;
		}

		public bool isSetKAMMERKOMMISSAER() {
			return this.kAMMERKOMMISSAER != null;
		}

		public void unsetKAMMERKOMMISSAER() {
			this.kAMMERKOMMISSAER = null;
		}

		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Typ> KAMMERKOMMISSAER {
			get {
				if (this.kAMMERKOMMISSAER == null) {
					this.kAMMERKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Typ>();
				}
	
				return this.kAMMERKOMMISSAER;
			}
		}

		/// <summary>
		/// Lazy list for particleInfo[10], read and written between the KAMMERKOMMISSAER and
		/// PROKURIST groups.
		/// </summary>
		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Typ> getMASSEVERWALTER() {
			if (this.mASSEVERWALTER == null) {
				this.mASSEVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Typ>();
			}
	
			return this.mASSEVERWALTER;
		}

		public bool isSetMASSEVERWALTER() {
			return this.mASSEVERWALTER != null;
		}

		public void unsetMASSEVERWALTER() {
			this.mASSEVERWALTER = null;
		}

		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Typ> MASSEVERWALTER {
			get {
				if (this.mASSEVERWALTER == null) {
					this.mASSEVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Typ>();
				}
	
				return this.mASSEVERWALTER;
			}
		}

		/// <summary>
		/// Lazy list for particleInfo[11], read and written between the MASSEVERWALTER and
		/// REGIERUNGSKOMMISSAER groups.
		/// </summary>
		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Typ> getPROKURIST() {
			if (this.pROKURIST == null) {
				this.pROKURIST = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Typ>();
			}
	
			return this.pROKURIST;
		}

		public bool isSetPROKURIST() {
			return this.pROKURIST != null;
		}

		public void unsetPROKURIST() {
			this.pROKURIST = null;
		}

		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Typ> PROKURIST {
			get {
				if (this.pROKURIST == null) {
					this.pROKURIST = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Typ>();
				}
	
				return this.pROKURIST;
			}
		}

		/// <summary>
		/// Lazy list for particleInfo[12], read and written between the PROKURIST and
		/// SANIERUNGSVERWALTER groups.
		/// </summary>
		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Typ> getREGIERUNGSKOMMISSAER() {
			if (this.rEGIERUNGSKOMMISSAER == null) {
				this.rEGIERUNGSKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Typ>();
			}
	
			return this.rEGIERUNGSKOMMISSAER;
		}

		public bool isSetREGIERUNGSKOMMISSAER() {
			return this.rEGIERUNGSKOMMISSAER != null;
		}

		public void unsetREGIERUNGSKOMMISSAER() {
			this.rEGIERUNGSKOMMISSAER = null;
		}

		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Typ> REGIERUNGSKOMMISSAER {
			get {
				if (this.rEGIERUNGSKOMMISSAER == null) {
					this.rEGIERUNGSKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Typ>();
				}
	
				return this.rEGIERUNGSKOMMISSAER;
			}
		}

		/// <summary>
		/// Lazy list for particleInfo[13]. It precedes the SACHWALTER group although that name
		/// sorts earlier, so SACHWALTER items followed by SANIERUNGSVERWALTER items do not decode
		/// in full.
		/// </summary>
		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Typ> getSANIERUNGSVERWALTER() {
			if (this.sANIERUNGSVERWALTER == null) {
				this.sANIERUNGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Typ>();
			}
	
			return this.sANIERUNGSVERWALTER;
		}

		public bool isSetSANIERUNGSVERWALTER() {
			return this.sANIERUNGSVERWALTER != null;
		}

		public void unsetSANIERUNGSVERWALTER() {
			this.sANIERUNGSVERWALTER = null;
		}

		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Typ> SANIERUNGSVERWALTER {
			get {
				if (this.sANIERUNGSVERWALTER == null) {
					this.sANIERUNGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Typ>();
				}
	
				return this.sANIERUNGSVERWALTER;
			}
		}

		/// <summary>
		/// Lazy list for particleInfo[14], read and written between the SANIERUNGSVERWALTER and
		/// TREUHAENDER groups.
		/// </summary>
		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SW_Typ> getSACHWALTER() {
			if (this.sACHWALTER == null) {
				this.sACHWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SW_Typ>();
			}
	
			return this.sACHWALTER;
		}

		public bool isSetSACHWALTER() {
			return this.sACHWALTER != null;
		}

		public void unsetSACHWALTER() {
			this.sACHWALTER = null;
		}

		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SW_Typ> SACHWALTER {
			get {
				if (this.sACHWALTER == null) {
					this.sACHWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SW_Typ>();
				}
	
				return this.sACHWALTER;
			}
		}

		/// <summary>
		/// Lazy list for particleInfo[15], read and written between the SACHWALTER and VORSTAND
		/// groups.
		/// </summary>
		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Typ> getTREUHAENDER() {
			if (this.tREUHAENDER == null) {
				this.tREUHAENDER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Typ>();
			}
	
			return this.tREUHAENDER;
		}

		public bool isSetTREUHAENDER() {
			return this.tREUHAENDER != null;
		}

		public void unsetTREUHAENDER() {
			this.tREUHAENDER = null;
		}

		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Typ> TREUHAENDER {
			get {
				if (this.tREUHAENDER == null) {
					this.tREUHAENDER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Typ>();
				}
	
				return this.tREUHAENDER;
			}
		}

		/// <summary>
		/// Lazy list for particleInfo[16]. It comes before VORLAEUFIGERVERWALTER even though that
		/// name sorts earlier, which is the order both decodeContent and encodeContent use.
		/// </summary>
		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VM_Typ> getVORSTAND() {
			if (this.vORSTAND == null) {
				this.vORSTAND = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VM_Typ>();
			}
	
			return this.vORSTAND;
		}

		public bool isSetVORSTAND() {
			return this.vORSTAND != null;
		}

		public void unsetVORSTAND() {
			this.vORSTAND = null;
		}

		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VM_Typ> VORSTAND {
			get {
				if (this.vORSTAND == null) {
					this.vORSTAND = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VM_Typ>();
				}
	
				return this.vORSTAND;
			}
		}

		/// <summary>
		/// Lazy list for particleInfo[17], read and written between the VORSTAND and
		/// ZWANGSVERWALTER groups.
		/// </summary>
		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Typ> getVORLAEUFIGERVERWALTER() {
			if (this.vORLAEUFIGERVERWALTER == null) {
				this.vORLAEUFIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Typ>();
			}
	
			return this.vORLAEUFIGERVERWALTER;
		}

		public bool isSetVORLAEUFIGERVERWALTER() {
			return this.vORLAEUFIGERVERWALTER != null;
		}

		public void unsetVORLAEUFIGERVERWALTER() {
			this.vORLAEUFIGERVERWALTER = null;
		}

		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Typ> VORLAEUFIGERVERWALTER {
			get {
				if (this.vORLAEUFIGERVERWALTER == null) {
					this.vORLAEUFIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Typ>();
				}
	
				return this.vORLAEUFIGERVERWALTER;
			}
		}

		/// <summary>
		/// Lazy list for the last group, particleInfo[18]. Its items are written after every other
		/// child and must come last in the input.
		/// </summary>
		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Typ> getZWANGSVERWALTER() {
			if (this.zWANGSVERWALTER == null) {
				this.zWANGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Typ>();
			}
	
			return this.zWANGSVERWALTER;
		}

		/// <summary>
		/// Like the other isSet methods, this reports whether the field is non-null, not whether
		/// any ZWANGSVERWALTER item exists.
		/// </summary>
		public bool isSetZWANGSVERWALTER() {
			return this.zWANGSVERWALTER != null;
		}

		/// <summary>
		/// Clearing to null means encodeContent skips this group; the next access through the
		/// getter or the property starts a new empty list.
		/// </summary>
		public void unsetZWANGSVERWALTER() {
			this.zWANGSVERWALTER = null;
		}

		public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Typ> ZWANGSVERWALTER {
			get {
				if (this.zWANGSVERWALTER == null) {
					this.zWANGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Typ>();
				}
	
				return this.zWANGSVERWALTER;
			}
		}

		/// <summary>
		/// Nothing to check because no attributes are declared. decode passes null here, so an
		/// override cannot count on presence flags being supplied.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		/// <summary>
		/// Returns false for every attribute, so none is recognised. decode discards the result,
		/// which means unknown attributes are passed over rather than rejected.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
			return false;
		}

		/// <summary>
		/// Writes no attributes, so the start element carries only what encodeNamespaces and encode
		/// itself add.
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}

		/// <summary>
		/// Element names of the nineteen child groups, in the order decodeContent tests them: entry
		/// n is matched by the nth loop there. Reordering entries changes which list an element
		/// lands in. encodeContent uses its own string literals, which must name the same elements
		/// in the same order for its output to decode again.
		/// </summary>
		protected static object[] particleInfo = new object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "ABWICKLER"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "ALLEINAKTIONAER"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "AUFSICHTSRATSMITGLIED"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "AUFSICHTSPERSON"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "BESONDERERVERWALTER"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "GERICHTLICHERERWACHSENERVERTRETER"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "EINSTWEILIGERVERWALTER"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "GESCHAEFTSLEITER"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "INSOLVENZVERWALTER"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "KAMMERKOMMISSAER"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "MASSEVERWALTER"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "PROKURIST"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "REGIERUNGSKOMMISSAER"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "SANIERUNGSVERWALTER"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "SACHWALTER"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "TREUHAENDER"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "VORSTAND"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "VORLAEUFIGERVERWALTER"), 
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "ZWANGSVERWALTER")
		};

		/// <summary>
		/// Reads the children as one sequence of nineteen optional, repeating groups. Each loop
		/// takes consecutive elements that match its particleInfo entry and stops at the first one
		/// that does not, leaving the reader on it for the next loop. The loops never go back, so
		/// an element of a group that appears after a later group is never matched. Returns true
		/// when an unconsumed child element remains and false when the content is used up.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			try {
				String localName = (String)null;
				String namespaceURI = (String)null;
				bool contentTypeElement = true;
				int numOccurrences = 0;
				// For an empty element the reader is not moved at all, and every group loop below
				// is skipped.
				if (!elementEmpty) {
					// After this call, true means the reader rests on a child element whose name
					// the loops can test.
					contentTypeElement = XMLStreamHelper.moveToContentElement(reader);
				} else {
					contentTypeElement = false;
				}

				// The lists are replaced only when at least one child element exists. For an empty
				// element, or one with no child elements, the fields keep their previous values,
				// including items added before decode was called.
				if (contentTypeElement) {
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;

					// Replaced rather than cleared, so a list handed out earlier by getABWICKLER
					// keeps its old items and is no longer attached to this object.
					this.aBWICKLER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Typ>();
					if (contentTypeElement) {
						// Example with the children ABWICKLER, ABWICKLER, VORSTAND: this loop
						// decodes two items and stops on VORSTAND. Loops 1 to 15 find no match and
						// only create empty lists, and loop 16 takes VORSTAND.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
							Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Typ aBWICKLERItem = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Typ();
							// Runs before the item's own decode, while the reader still sits on
							// that item's start element.
							xbContext.decodeSchemaLocationAttrs(reader);
							// The item reads its own attributes and content. The loop relies on
							// the reader being past that item afterwards, so the next move finds
							// the following sibling.
							aBWICKLERItem.decode(reader, xbContext, false, false);
							this.aBWICKLER.Add(aBWICKLERItem);
							numOccurrences++;

							// Advances to the next child. When none is left, the flag turns false
							// and the break ends this loop. Every later group's if-test then skips
							// its loop, so those lists stay new and empty.
							contentTypeElement = XMLStreamHelper.moveToContentElement(reader);
							if (!contentTypeElement) break;

							// Names are taken again only after a successful move, so the while
							// condition always tests the element the reader is on.
							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					numOccurrences = 0;
					// This loop starts on the element that stopped the ABWICKLER loop, or does not
					// run if the content ran out there.
					this.aLLEINAKTIONAER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AK_Typ>();
					if (contentTypeElement) {
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
							Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AK_Typ aLLEINAKTIONAERItem = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AK_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							aLLEINAKTIONAERItem.decode(reader, xbContext, false, false);
							this.aLLEINAKTIONAER.Add(aLLEINAKTIONAERItem);
							numOccurrences++;

							contentTypeElement = XMLStreamHelper.moveToContentElement(reader);
							if (!contentTypeElement) break;

							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					numOccurrences = 0;
					// The group's list is created even when no matching element follows. That is
					// why a decoded element with any children leaves all nineteen fields non-null.
					this.aUFSICHTSRATSMITGLIED = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AM_Typ>();
					if (contentTypeElement) {
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName)) {
							Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AM_Typ aUFSICHTSRATSMITGLIEDItem = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AM_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							aUFSICHTSRATSMITGLIEDItem.decode(reader, xbContext, false, false);
							this.aUFSICHTSRATSMITGLIED.Add(aUFSICHTSRATSMITGLIEDItem);
							numOccurrences++;

							contentTypeElement = XMLStreamHelper.moveToContentElement(reader);
							if (!contentTypeElement) break;

							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					numOccurrences = 0;
					this.aUFSICHTSPERSON = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AU_Typ>();
					if (contentTypeElement) {
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], namespaceURI, localName)) {
							Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AU_Typ aUFSICHTSPERSONItem = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AU_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							aUFSICHTSPERSONItem.decode(reader, xbContext, false, false);
							this.aUFSICHTSPERSON.Add(aUFSICHTSPERSONItem);
							numOccurrences++;

							contentTypeElement = XMLStreamHelper.moveToContentElement(reader);
							if (!contentTypeElement) break;

							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					numOccurrences = 0;
					// If the reader is on an element that belongs to an earlier group, for example
					// a second AUFSICHTSPERSON after a BESONDERERVERWALTER, this and every later
					// loop fail to match it. It is then left over for the final check.
					this.bESONDERERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Typ>();
					if (contentTypeElement) {
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], namespaceURI, localName)) {
							Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Typ bESONDERERVERWALTERItem = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							bESONDERERVERWALTERItem.decode(reader, xbContext, false, false);
							this.bESONDERERVERWALTER.Add(bESONDERERVERWALTERItem);
							numOccurrences++;

							contentTypeElement = XMLStreamHelper.moveToContentElement(reader);
							if (!contentTypeElement) break;

							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					numOccurrences = 0;
					this.gERICHTLICHERERWACHSENERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Typ>();
					if (contentTypeElement) {
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], namespaceURI, localName)) {
							Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Typ gERICHTLICHERERWACHSENERVERTRETERItem = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							gERICHTLICHERERWACHSENERVERTRETERItem.decode(reader, xbContext, false, false);
							this.gERICHTLICHERERWACHSENERVERTRETER.Add(gERICHTLICHERERWACHSENERVERTRETERItem);
							numOccurrences++;

							contentTypeElement = XMLStreamHelper.moveToContentElement(reader);
							if (!contentTypeElement) break;

							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					numOccurrences = 0;
					this.eINSTWEILIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Typ>();
					if (contentTypeElement) {
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], namespaceURI, localName)) {
							Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Typ eINSTWEILIGERVERWALTERItem = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							eINSTWEILIGERVERWALTERItem.decode(reader, xbContext, false, false);
							this.eINSTWEILIGERVERWALTER.Add(eINSTWEILIGERVERWALTERItem);
							numOccurrences++;

							contentTypeElement = XMLStreamHelper.moveToContentElement(reader);
							if (!contentTypeElement) break;

							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					numOccurrences = 0;
					// The group's matching is the same as in the loops above; only the
					// particleInfo index and target list change from loop to loop.
					this.gESCHAEFTSLEITER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GL_Typ>();
					if (contentTypeElement) {
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], namespaceURI, localName)) {
							Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GL_Typ gESCHAEFTSLEITERItem = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GL_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							gESCHAEFTSLEITERItem.decode(reader, xbContext, false, false);
							this.gESCHAEFTSLEITER.Add(gESCHAEFTSLEITERItem);
							numOccurrences++;

							contentTypeElement = XMLStreamHelper.moveToContentElement(reader);
							if (!contentTypeElement) break;

							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					numOccurrences = 0;
					this.iNSOLVENZVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Typ>();
					if (contentTypeElement) {
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], namespaceURI, localName)) {
							Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Typ iNSOLVENZVERWALTERItem = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							iNSOLVENZVERWALTERItem.decode(reader, xbContext, false, false);
							this.iNSOLVENZVERWALTER.Add(iNSOLVENZVERWALTERItem);
							numOccurrences++;

							contentTypeElement = XMLStreamHelper.moveToContentElement(reader);
							if (!contentTypeElement) break;

							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					numOccurrences = 0;
					this.kAMMERKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Typ>();
					if (contentTypeElement) {
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], namespaceURI, localName)) {
							Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Typ kAMMERKOMMISSAERItem = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							kAMMERKOMMISSAERItem.decode(reader, xbContext, false, false);
							this.kAMMERKOMMISSAER.Add(kAMMERKOMMISSAERItem);
							numOccurrences++;

							contentTypeElement = XMLStreamHelper.moveToContentElement(reader);
							if (!contentTypeElement) break;

							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					numOccurrences = 0;
					this.mASSEVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Typ>();
					if (contentTypeElement) {
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], namespaceURI, localName)) {
							Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Typ mASSEVERWALTERItem = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							mASSEVERWALTERItem.decode(reader, xbContext, false, false);
							this.mASSEVERWALTER.Add(mASSEVERWALTERItem);
							numOccurrences++;

							contentTypeElement = XMLStreamHelper.moveToContentElement(reader);
							if (!contentTypeElement) break;

							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					numOccurrences = 0;
					// Reached with the reader on the first child that loops 0 to 10 did not claim.
					this.pROKURIST = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Typ>();
					if (contentTypeElement) {
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], namespaceURI, localName)) {
							Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Typ pROKURISTItem = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							pROKURISTItem.decode(reader, xbContext, false, false);
							this.pROKURIST.Add(pROKURISTItem);
							numOccurrences++;

							contentTypeElement = XMLStreamHelper.moveToContentElement(reader);
							if (!contentTypeElement) break;

							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					numOccurrences = 0;
					this.rEGIERUNGSKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Typ>();
					if (contentTypeElement) {
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], namespaceURI, localName)) {
							Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Typ rEGIERUNGSKOMMISSAERItem = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							rEGIERUNGSKOMMISSAERItem.decode(reader, xbContext, false, false);
							this.rEGIERUNGSKOMMISSAER.Add(rEGIERUNGSKOMMISSAERItem);
							numOccurrences++;

							contentTypeElement = XMLStreamHelper.moveToContentElement(reader);
							if (!contentTypeElement) break;

							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					numOccurrences = 0;
					this.sANIERUNGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Typ>();
					if (contentTypeElement) {
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13], namespaceURI, localName)) {
							Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Typ sANIERUNGSVERWALTERItem = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							sANIERUNGSVERWALTERItem.decode(reader, xbContext, false, false);
							this.sANIERUNGSVERWALTER.Add(sANIERUNGSVERWALTERItem);
							numOccurrences++;

							contentTypeElement = XMLStreamHelper.moveToContentElement(reader);
							if (!contentTypeElement) break;

							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					numOccurrences = 0;
					this.sACHWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SW_Typ>();
					if (contentTypeElement) {
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[14], namespaceURI, localName)) {
							Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SW_Typ sACHWALTERItem = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SW_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							sACHWALTERItem.decode(reader, xbContext, false, false);
							this.sACHWALTER.Add(sACHWALTERItem);
							numOccurrences++;

							contentTypeElement = XMLStreamHelper.moveToContentElement(reader);
							if (!contentTypeElement) break;

							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					numOccurrences = 0;
					this.tREUHAENDER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Typ>();
					if (contentTypeElement) {
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[15], namespaceURI, localName)) {
							Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Typ tREUHAENDERItem = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							tREUHAENDERItem.decode(reader, xbContext, false, false);
							this.tREUHAENDER.Add(tREUHAENDERItem);
							numOccurrences++;

							contentTypeElement = XMLStreamHelper.moveToContentElement(reader);
							if (!contentTypeElement) break;

							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					numOccurrences = 0;
					// A VORSTAND element placed before any group of index 0 to 15 stops those
					// loops at once, so their lists stay empty, and the later elements can then
					// only fill groups 16 to 18.
					this.vORSTAND = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VM_Typ>();
					if (contentTypeElement) {
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[16], namespaceURI, localName)) {
							Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VM_Typ vORSTANDItem = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VM_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							vORSTANDItem.decode(reader, xbContext, false, false);
							this.vORSTAND.Add(vORSTANDItem);
							numOccurrences++;

							contentTypeElement = XMLStreamHelper.moveToContentElement(reader);
							if (!contentTypeElement) break;

							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					numOccurrences = 0;
					this.vORLAEUFIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Typ>();
					if (contentTypeElement) {
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[17], namespaceURI, localName)) {
							Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Typ vORLAEUFIGERVERWALTERItem = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							vORLAEUFIGERVERWALTERItem.decode(reader, xbContext, false, false);
							this.vORLAEUFIGERVERWALTER.Add(vORLAEUFIGERVERWALTERItem);
							numOccurrences++;

							contentTypeElement = XMLStreamHelper.moveToContentElement(reader);
							if (!contentTypeElement) break;

							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}
					numOccurrences = 0;
					// Last group. After it, any child element still under the reader belongs to no
					// group at this position.
					this.zWANGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Typ>();
					if (contentTypeElement) {
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[18], namespaceURI, localName)) {
							Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Typ zWANGSVERWALTERItem = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							zWANGSVERWALTERItem.decode(reader, xbContext, false, false);
							this.zWANGSVERWALTER.Add(zWANGSVERWALTERItem);
							numOccurrences++;

							contentTypeElement = XMLStreamHelper.moveToContentElement(reader);
							if (!contentTypeElement) break;

							localName = reader.LocalName;
							namespaceURI = reader.NamespaceURI;
						}
					}

					// With decodeAllContent true, as decode passes it, a leftover child is an
					// error: an ABWICKLER after a VORSTAND, or an element name not in
					// particleInfo, raises XBUnexpectedElementException naming that element. With
					// false, the caller gets true back and the reader stays on that element.
					if (decodeAllContent && contentTypeElement) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				// False when every child was consumed or there were none, and also when the
				// element was empty.
				return contentTypeElement;
			}
			catch (XmlException xe) {
				// Only XmlException is caught; it is rethrown as XBException with its text and the
				// original exception attached.
				throw new XBException(xe.ToString (), (Exception)xe);
			}
		}

		/// <summary>
		/// Writes each list's items as sibling elements, group by group in particleInfo order, so
		/// the output meets the order decodeContent demands. Null and empty lists produce nothing.
		/// Each item gets a start element using this file's namespace constants, then writes its
		/// own attributes and content, then the end element is written.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			if (this.aBWICKLER != null) {
				foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Typ aBWICKLERItem in this.aBWICKLER) {
					encoder.encodeStartElement("ABWICKLER", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					// Every item is encoded with a null declared type and with ignoreContent
					// false.
					aBWICKLERItem.encode(encoder, xbContext, (XBQualifiedName)null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.aLLEINAKTIONAER != null) {
				foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AK_Typ aLLEINAKTIONAERItem in this.aLLEINAKTIONAER) {
					encoder.encodeStartElement("ALLEINAKTIONAER", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					aLLEINAKTIONAERItem.encode(encoder, xbContext, (XBQualifiedName)null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.aUFSICHTSRATSMITGLIED != null) {
				foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AM_Typ aUFSICHTSRATSMITGLIEDItem in this.aUFSICHTSRATSMITGLIED) {
					encoder.encodeStartElement("AUFSICHTSRATSMITGLIED", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					aUFSICHTSRATSMITGLIEDItem.encode(encoder, xbContext, (XBQualifiedName)null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.aUFSICHTSPERSON != null) {
				foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AU_Typ aUFSICHTSPERSONItem in this.aUFSICHTSPERSON) {
					encoder.encodeStartElement("AUFSICHTSPERSON", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					aUFSICHTSPERSONItem.encode(encoder, xbContext, (XBQualifiedName)null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.bESONDERERVERWALTER != null) {
				foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Typ bESONDERERVERWALTERItem in this.bESONDERERVERWALTER) {
					encoder.encodeStartElement("BESONDERERVERWALTER", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					bESONDERERVERWALTERItem.encode(encoder, xbContext, (XBQualifiedName)null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.gERICHTLICHERERWACHSENERVERTRETER != null) {
				foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Typ gERICHTLICHERERWACHSENERVERTRETERItem in this.gERICHTLICHERERWACHSENERVERTRETER) {
					encoder.encodeStartElement("GERICHTLICHERERWACHSENERVERTRETER", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					gERICHTLICHERERWACHSENERVERTRETERItem.encode(encoder, xbContext, (XBQualifiedName)null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.eINSTWEILIGERVERWALTER != null) {
				foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Typ eINSTWEILIGERVERWALTERItem in this.eINSTWEILIGERVERWALTER) {
					encoder.encodeStartElement("EINSTWEILIGERVERWALTER", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					eINSTWEILIGERVERWALTERItem.encode(encoder, xbContext, (XBQualifiedName)null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.gESCHAEFTSLEITER != null) {
				foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GL_Typ gESCHAEFTSLEITERItem in this.gESCHAEFTSLEITER) {
					encoder.encodeStartElement("GESCHAEFTSLEITER", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					gESCHAEFTSLEITERItem.encode(encoder, xbContext, (XBQualifiedName)null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.iNSOLVENZVERWALTER != null) {
				foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Typ iNSOLVENZVERWALTERItem in this.iNSOLVENZVERWALTER) {
					encoder.encodeStartElement("INSOLVENZVERWALTER", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					iNSOLVENZVERWALTERItem.encode(encoder, xbContext, (XBQualifiedName)null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.kAMMERKOMMISSAER != null) {
				foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Typ kAMMERKOMMISSAERItem in this.kAMMERKOMMISSAER) {
					encoder.encodeStartElement("KAMMERKOMMISSAER", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					kAMMERKOMMISSAERItem.encode(encoder, xbContext, (XBQualifiedName)null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.mASSEVERWALTER != null) {
				foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Typ mASSEVERWALTERItem in this.mASSEVERWALTER) {
					encoder.encodeStartElement("MASSEVERWALTER", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					mASSEVERWALTERItem.encode(encoder, xbContext, (XBQualifiedName)null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.pROKURIST != null) {
				foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Typ pROKURISTItem in this.pROKURIST) {
					encoder.encodeStartElement("PROKURIST", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					pROKURISTItem.encode(encoder, xbContext, (XBQualifiedName)null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.rEGIERUNGSKOMMISSAER != null) {
				foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Typ rEGIERUNGSKOMMISSAERItem in this.rEGIERUNGSKOMMISSAER) {
					encoder.encodeStartElement("REGIERUNGSKOMMISSAER", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					rEGIERUNGSKOMMISSAERItem.encode(encoder, xbContext, (XBQualifiedName)null, false);
					encoder.encodeEndElement();
				}
			}
			// SANIERUNGSVERWALTER items go out before SACHWALTER items, matching particleInfo[13]
			// and particleInfo[14].
			if (this.sANIERUNGSVERWALTER != null) {
				foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Typ sANIERUNGSVERWALTERItem in this.sANIERUNGSVERWALTER) {
					encoder.encodeStartElement("SANIERUNGSVERWALTER", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					sANIERUNGSVERWALTERItem.encode(encoder, xbContext, (XBQualifiedName)null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.sACHWALTER != null) {
				foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SW_Typ sACHWALTERItem in this.sACHWALTER) {
					encoder.encodeStartElement("SACHWALTER", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					sACHWALTERItem.encode(encoder, xbContext, (XBQualifiedName)null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.tREUHAENDER != null) {
				foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Typ tREUHAENDERItem in this.tREUHAENDER) {
					encoder.encodeStartElement("TREUHAENDER", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					tREUHAENDERItem.encode(encoder, xbContext, (XBQualifiedName)null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.vORSTAND != null) {
				foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VM_Typ vORSTANDItem in this.vORSTAND) {
					encoder.encodeStartElement("VORSTAND", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					vORSTANDItem.encode(encoder, xbContext, (XBQualifiedName)null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.vORLAEUFIGERVERWALTER != null) {
				foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Typ vORLAEUFIGERVERWALTERItem in this.vORLAEUFIGERVERWALTER) {
					encoder.encodeStartElement("VORLAEUFIGERVERWALTER", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					vORLAEUFIGERVERWALTERItem.encode(encoder, xbContext, (XBQualifiedName)null, false);
					encoder.encodeEndElement();
				}
			}
			// Last group written. It matches the final decode loop, so encoded output read back by
			// decode fills the same lists.
			if (this.zWANGSVERWALTER != null) {
				foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Typ zWANGSVERWALTERItem in this.zWANGSVERWALTER) {
					encoder.encodeStartElement("ZWANGSVERWALTER", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					zWANGSVERWALTERItem.encode(encoder, xbContext, (XBQualifiedName)null, false);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Reads one element of this type; the reader must be on its start element. The order
		/// matters: namespaces and the empty check are taken before the attribute walk moves the
		/// reader onto attributes, and the content comes last. isNilled makes the element
		/// content-free, and hasDefault is not used here.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			decodeNamespaces(reader);
			// Recorded before the attribute loop, while the reader is still on the element;
			// decodeContent uses it to skip the children of an empty element.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			// Visits every attribute in turn; the reader is left on the last one when the loop
			// ends.
			for (bool hasMoreAttrs = reader.MoveToFirstAttribute (); hasMoreAttrs; hasMoreAttrs = reader.MoveToNextAttribute ()) {
				String attrText = reader.Value;
				String attrNS = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;

				// Attributes in the XML Schema instance namespace and namespace declarations are
				// skipped; all others go to decodeAttr.
				if (attrNS.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") == 0 || attrNS.CompareTo ("http://www.w3.org/2000/xmlns/") == 0) {
					continue;
				}
				// The boolean result is discarded, so an attribute decodeAttr does not recognise
				// is accepted without effect.
				decodeAttr(attrName, attrNS, attrPrefix, attrText, (bool[])null, xbContext);
			}

			// Called with null because this class tracks no attribute presence.
			validateAttrs((bool[])null);

			// A nilled element must be empty, and the content step is skipped, so the lists keep
			// whatever values they had.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement (reader);
				return;
			}

			// Passing true makes decodeContent reject any child it cannot place, so the whole
			// content is read or an exception is thrown.
			decodeContent(reader, xbContext, true); 
		}

		/// <summary>
		/// Writes this object's part of an element whose start tag the caller has already opened
		/// and will close, as encodeContent does around each item. The steps go in this order:
		/// namespaces, an optional xsi:type, attributes, and then either xsi:nil or the children.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);
			// xsi:type is added only when a declared type is passed and it differs from XSD_TYPE.
			// A null declared type, as encodeContent passes for items, or XSD_TYPE itself adds
			// nothing.
			if ((XmlQualifiedName)elemDeclType != (XmlQualifiedName)null && !XSD_TYPE.equals (elemDeclType)) {
				encoder.encodeXsiType (XSD_TYPE);
			}
			encodeAttrs (encoder, xbContext);
			// ignoreContent writes xsi:nil="true" and skips all children, so the lists are not
			// written even when they hold items.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				encodeContent (encoder, xbContext);
			}
		}
	}
}
