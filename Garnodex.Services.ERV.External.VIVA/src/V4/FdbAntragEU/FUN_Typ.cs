using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;


namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragEU
{
	using System;
	using System.Collections.Generic;
	using System.Xml;
	using com.objsys.xbinder.runtime;
	
	
	/// <summary>
	/// Holds seventeen repeatable child lists, each for one kind of officer or representative. Each
	/// list is null until it is set, and a null list is written as no elements at all. Decoding
	/// fills the lists in the fixed particleInfo order, and encoding writes them in that same
	/// order.
	/// </summary>
	public class FUN_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
		
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "FUN_Typ");
		
		/// <summary>
		/// Set by decode before the content is read. It stays true for a self-closing element, so
		/// decodeContent reads no children.
		/// </summary>
		protected bool elementEmpty;

		protected IList<FUN_BW_Typ> bESONDERERVERWALTER;
		
		protected IList<FUN_EV_Typ> gERICHTLICHERERWACHSENERVERTRETER;
		
		protected IList<FUN_EW_Typ> eINSTWEILIGERVERWALTER;
		
		protected IList<FUN_GV_Typ> gESETZLICHERVERTRETER;
		
		protected IList<FUN_IN_Typ> iNHABER;
		
		protected IList<FUN_IW_Typ> iNSOLVENZVERWALTER;
		
		protected IList<FUN_KK_Typ> kAMMERKOMMISSAER;
		
		protected IList<FUN_MW_Typ> mASSEVERWALTER;
		
		protected IList<FUN_PA_Typ> pAECHTER;
		
		protected IList<FUN_PR_Typ> pROKURIST;
		
		protected IList<FUN_RK_Typ> rEGIERUNGSKOMMISSAER;
		
		protected IList<FUN_SR_Typ> sANIERUNGSVERWALTER;
		
		protected IList<FUN_SW_Typ> sACHWALTER;
		
		protected IList<FUN_TR_Typ> tREUHAENDER;
		
		protected IList<FUN_VN_Typ> vERTRETERDESRUHENDENNACHLASSES;
		
		protected IList<FUN_VW_Typ> vORLAEUFIGERVERWALTER;
		
		protected IList<FUN_ZW_Typ> zWANGSVERWALTER;
		
		/// <summary>
		/// Qualified names of the child elements, in the exact order decodeContent expects them and
		/// encodeContent writes them. decodeContent reaches each entry by a fixed index from 0 to
		/// 16, so inserting or reordering entries shifts every later group onto the wrong list.
		/// </summary>
		protected static object[] particleInfo = new object[] {
				new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "BESONDERERVERWALTER"),
				new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "GERICHTLICHERERWACHSENERVERTRETER"),
				new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "EINSTWEILIGERVERWALTER"),
				new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "GESETZLICHERVERTRETER"),
				new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "INHABER"),
				new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "INSOLVENZVERWALTER"),
				new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "KAMMERKOMMISSAER"),
				new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "MASSEVERWALTER"),
				new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "PAECHTER"),
				new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "PROKURIST"),
				new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "REGIERUNGSKOMMISSAER"),
				new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "SANIERUNGSVERWALTER"),
				new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "SACHWALTER"),
				new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "TREUHAENDER"),
				new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "VERTRETERDESRUHENDENNACHLASSES"),
				new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "VORLAEUFIGERVERWALTER"),
				new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "ZWANGSVERWALTER")};



		/// <summary>
		/// Sets up the element collection by just instantiating it ...</summary>
		public IList<FUN_BW_Typ> getBESONDERERVERWALTER() {
			// Getter and property both create the list lazily, so simply reading either one makes
			// isSet return true. Call isSet before reading when the absent and empty cases must be
			// told apart.
			if (bESONDERERVERWALTER == null) {
				bESONDERERVERWALTER = new List<FUN_BW_Typ>();
			}
			return bESONDERERVERWALTER;
		}
		
		/// <summary>
		/// Check to see if element collection has been deserialize</summary>
		public bool isSetBESONDERERVERWALTER() {
			// True once the list exists, even if it is empty, and after any successful non-empty
			// decode.
			return (bESONDERERVERWALTER != null);
		}
		
		/// <summary>
		/// Unset the element collection BESONDERERVERWALTER</summary>
		public void unsetBESONDERERVERWALTER() {
			// After this call the list is absent, and encodeContent writes no elements for it
			// until it is read or decoded again.
			bESONDERERVERWALTER = null;
		}
		
		/// <summary>
		/// Sets up the element collection by just instantiating it ...</summary>
		public IList<FUN_BW_Typ> BESONDERERVERWALTER {
			// Shares the same field as getBESONDERERVERWALTER, so items added through either one
			// appear in both.
			get {
				if (bESONDERERVERWALTER == null) {
					bESONDERERVERWALTER = new List<FUN_BW_Typ>();
				}
				return bESONDERERVERWALTER;
			}
		}
		
		/// <summary>
		/// Sets up the element collection by just instantiating it ...</summary>
		public IList<FUN_EV_Typ> getGERICHTLICHERERWACHSENERVERTRETER() {
			if (gERICHTLICHERERWACHSENERVERTRETER == null) {
				gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Typ>();
			}
			return gERICHTLICHERERWACHSENERVERTRETER;
		}
		
		/// <summary>
		/// Check to see if element collection has been deserialize</summary>
		public bool isSetGERICHTLICHERERWACHSENERVERTRETER() {
			return (gERICHTLICHERERWACHSENERVERTRETER != null);
		}
		
		/// <summary>
		/// Unset the element collection GERICHTLICHERERWACHSENERVERTRETER</summary>
		public void unsetGERICHTLICHERERWACHSENERVERTRETER() {
			gERICHTLICHERERWACHSENERVERTRETER = null;
		}
		
		/// <summary>
		/// Sets up the element collection by just instantiating it ...</summary>
		public IList<FUN_EV_Typ> GERICHTLICHERERWACHSENERVERTRETER {
			get {
				if (gERICHTLICHERERWACHSENERVERTRETER == null) {
					gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Typ>();
				}
				return gERICHTLICHERERWACHSENERVERTRETER;
			}
		}
		
		/// <summary>
		/// Sets up the element collection by just instantiating it ...</summary>
		public IList<FUN_EW_Typ> getEINSTWEILIGERVERWALTER() {
			if (eINSTWEILIGERVERWALTER == null) {
				eINSTWEILIGERVERWALTER = new List<FUN_EW_Typ>();
			}
			return eINSTWEILIGERVERWALTER;
		}
		
		/// <summary>
		/// Check to see if element collection has been deserialize</summary>
		public bool isSetEINSTWEILIGERVERWALTER() {
			return (eINSTWEILIGERVERWALTER != null);
		}
		
		/// <summary>
		/// Unset the element collection EINSTWEILIGERVERWALTER</summary>
		public void unsetEINSTWEILIGERVERWALTER() {
			eINSTWEILIGERVERWALTER = null;
		}
		
		/// <summary>
		/// Sets up the element collection by just instantiating it ...</summary>
		public IList<FUN_EW_Typ> EINSTWEILIGERVERWALTER {
			get {
				if (eINSTWEILIGERVERWALTER == null) {
					eINSTWEILIGERVERWALTER = new List<FUN_EW_Typ>();
				}
				return eINSTWEILIGERVERWALTER;
			}
		}
		
		/// <summary>
		/// Sets up the element collection by just instantiating it ...</summary>
		public IList<FUN_GV_Typ> getGESETZLICHERVERTRETER() {
			if (gESETZLICHERVERTRETER == null) {
				gESETZLICHERVERTRETER = new List<FUN_GV_Typ>();
			}
			return gESETZLICHERVERTRETER;
		}
		
		/// <summary>
		/// Check to see if element collection has been deserialize</summary>
		public bool isSetGESETZLICHERVERTRETER() {
			return (gESETZLICHERVERTRETER != null);
		}
		
		/// <summary>
		/// Unset the element collection GESETZLICHERVERTRETER</summary>
		public void unsetGESETZLICHERVERTRETER() {
			gESETZLICHERVERTRETER = null;
		}
		
		/// <summary>
		/// Sets up the element collection by just instantiating it ...</summary>
		public IList<FUN_GV_Typ> GESETZLICHERVERTRETER {
			get {
				if (gESETZLICHERVERTRETER == null) {
					gESETZLICHERVERTRETER = new List<FUN_GV_Typ>();
				}
				return gESETZLICHERVERTRETER;
			}
		}
		
		/// <summary>
		/// Sets up the element collection by just instantiating it ...</summary>
		public IList<FUN_IN_Typ> getINHABER() {
			if (iNHABER == null) {
				iNHABER = new List<FUN_IN_Typ>();
			}
			return iNHABER;
		}
		
		/// <summary>
		/// Check to see if element collection has been deserialize</summary>
		public bool isSetINHABER() {
			return (iNHABER != null);
		}
		
		/// <summary>
		/// Unset the element collection INHABER</summary>
		public void unsetINHABER() {
			iNHABER = null;
		}
		
		/// <summary>
		/// Sets up the element collection by just instantiating it ...</summary>
		public IList<FUN_IN_Typ> INHABER {
			get {
				if (iNHABER == null) {
					iNHABER = new List<FUN_IN_Typ>();
				}
				return iNHABER;
			}
		}
		
		/// <summary>
		/// Sets up the element collection by just instantiating it ...</summary>
		public IList<FUN_IW_Typ> getINSOLVENZVERWALTER() {
			if (iNSOLVENZVERWALTER == null) {
				iNSOLVENZVERWALTER = new List<FUN_IW_Typ>();
			}
			return iNSOLVENZVERWALTER;
		}
		
		/// <summary>
		/// Check to see if element collection has been deserialize</summary>
		public bool isSetINSOLVENZVERWALTER() {
			return (iNSOLVENZVERWALTER != null);
		}
		
		/// <summary>
		/// Unset the element collection INSOLVENZVERWALTER</summary>
		public void unsetINSOLVENZVERWALTER() {
			iNSOLVENZVERWALTER = null;
		}
		
		/// <summary>
		/// Sets up the element collection by just instantiating it ...</summary>
		public IList<FUN_IW_Typ> INSOLVENZVERWALTER {
			get {
				if (iNSOLVENZVERWALTER == null) {
					iNSOLVENZVERWALTER = new List<FUN_IW_Typ>();
				}
				return iNSOLVENZVERWALTER;
			}
		}
		
		/// <summary>
		/// Sets up the element collection by just instantiating it ...</summary>
		public IList<FUN_KK_Typ> getKAMMERKOMMISSAER() {
			if (kAMMERKOMMISSAER == null) {
				kAMMERKOMMISSAER = new List<FUN_KK_Typ>();
			}
			return kAMMERKOMMISSAER;
		}
		
		/// <summary>
		/// Check to see if element collection has been deserialize</summary>
		public bool isSetKAMMERKOMMISSAER() {
			return (kAMMERKOMMISSAER != null);
		}
		
		/// <summary>
		/// Unset the element collection KAMMERKOMMISSAER</summary>
		public void unsetKAMMERKOMMISSAER() {
			kAMMERKOMMISSAER = null;
		}
		
		/// <summary>
		/// Sets up the element collection by just instantiating it ...</summary>
		public IList<FUN_KK_Typ> KAMMERKOMMISSAER {
			get {
				if (kAMMERKOMMISSAER == null) {
					kAMMERKOMMISSAER = new List<FUN_KK_Typ>();
				}
				return kAMMERKOMMISSAER;
			}
		}
		
		/// <summary>
		/// Sets up the element collection by just instantiating it ...</summary>
		public IList<FUN_MW_Typ> getMASSEVERWALTER() {
			if (mASSEVERWALTER == null) {
				mASSEVERWALTER = new List<FUN_MW_Typ>();
			}
			return mASSEVERWALTER;
		}
		
		/// <summary>
		/// Check to see if element collection has been deserialize</summary>
		public bool isSetMASSEVERWALTER() {
			return (mASSEVERWALTER != null);
		}
		
		/// <summary>
		/// Unset the element collection MASSEVERWALTER</summary>
		public void unsetMASSEVERWALTER() {
			mASSEVERWALTER = null;
		}
		
		/// <summary>
		/// Sets up the element collection by just instantiating it ...</summary>
		public IList<FUN_MW_Typ> MASSEVERWALTER {
			get {
				if (mASSEVERWALTER == null) {
					mASSEVERWALTER = new List<FUN_MW_Typ>();
				}
				return mASSEVERWALTER;
			}
		}
		
		/// <summary>
		/// Sets up the element collection by just instantiating it ...</summary>
		public IList<FUN_PA_Typ> getPAECHTER() {
			if (pAECHTER == null) {
				pAECHTER = new List<FUN_PA_Typ>();
			}
			return pAECHTER;
		}
		
		/// <summary>
		/// Check to see if element collection has been deserialize</summary>
		public bool isSetPAECHTER() {
			return (pAECHTER != null);
		}
		
		/// <summary>
		/// Unset the element collection PAECHTER</summary>
		public void unsetPAECHTER() {
			pAECHTER = null;
		}
		
		/// <summary>
		/// Sets up the element collection by just instantiating it ...</summary>
		public IList<FUN_PA_Typ> PAECHTER {
			get {
				if (pAECHTER == null) {
					pAECHTER = new List<FUN_PA_Typ>();
				}
				return pAECHTER;
			}
		}
		
		/// <summary>
		/// Sets up the element collection by just instantiating it ...</summary>
		public IList<FUN_PR_Typ> getPROKURIST() {
			if (pROKURIST == null) {
				pROKURIST = new List<FUN_PR_Typ>();
			}
			return pROKURIST;
		}
		
		/// <summary>
		/// Check to see if element collection has been deserialize</summary>
		public bool isSetPROKURIST() {
			return (pROKURIST != null);
		}
		
		/// <summary>
		/// Unset the element collection PROKURIST</summary>
		public void unsetPROKURIST() {
			pROKURIST = null;
		}
		
		/// <summary>
		/// Sets up the element collection by just instantiating it ...</summary>
		public IList<FUN_PR_Typ> PROKURIST {
			get {
				if (pROKURIST == null) {
					pROKURIST = new List<FUN_PR_Typ>();
				}
				return pROKURIST;
			}
		}
		
		/// <summary>
		/// Sets up the element collection by just instantiating it ...</summary>
		public IList<FUN_RK_Typ> getREGIERUNGSKOMMISSAER() {
			if (rEGIERUNGSKOMMISSAER == null) {
				rEGIERUNGSKOMMISSAER = new List<FUN_RK_Typ>();
			}
			return rEGIERUNGSKOMMISSAER;
		}
		
		/// <summary>
		/// Check to see if element collection has been deserialize</summary>
		public bool isSetREGIERUNGSKOMMISSAER() {
			return (rEGIERUNGSKOMMISSAER != null);
		}
		
		/// <summary>
		/// Unset the element collection REGIERUNGSKOMMISSAER</summary>
		public void unsetREGIERUNGSKOMMISSAER() {
			rEGIERUNGSKOMMISSAER = null;
		}
		
		/// <summary>
		/// Sets up the element collection by just instantiating it ...</summary>
		public IList<FUN_RK_Typ> REGIERUNGSKOMMISSAER {
			get {
				if (rEGIERUNGSKOMMISSAER == null) {
					rEGIERUNGSKOMMISSAER = new List<FUN_RK_Typ>();
				}
				return rEGIERUNGSKOMMISSAER;
			}
		}
		
		/// <summary>
		/// Sets up the element collection by just instantiating it ...</summary>
		public IList<FUN_SR_Typ> getSANIERUNGSVERWALTER() {
			if (sANIERUNGSVERWALTER == null) {
				sANIERUNGSVERWALTER = new List<FUN_SR_Typ>();
			}
			return sANIERUNGSVERWALTER;
		}
		
		/// <summary>
		/// Check to see if element collection has been deserialize</summary>
		public bool isSetSANIERUNGSVERWALTER() {
			return (sANIERUNGSVERWALTER != null);
		}
		
		/// <summary>
		/// Unset the element collection SANIERUNGSVERWALTER</summary>
		public void unsetSANIERUNGSVERWALTER() {
			sANIERUNGSVERWALTER = null;
		}
		
		/// <summary>
		/// Sets up the element collection by just instantiating it ...</summary>
		public IList<FUN_SR_Typ> SANIERUNGSVERWALTER {
			get {
				if (sANIERUNGSVERWALTER == null) {
					sANIERUNGSVERWALTER = new List<FUN_SR_Typ>();
				}
				return sANIERUNGSVERWALTER;
			}
		}
		
		/// <summary>
		/// Sets up the element collection by just instantiating it ...</summary>
		public IList<FUN_SW_Typ> getSACHWALTER() {
			if (sACHWALTER == null) {
				sACHWALTER = new List<FUN_SW_Typ>();
			}
			return sACHWALTER;
		}
		
		/// <summary>
		/// Check to see if element collection has been deserialize</summary>
		public bool isSetSACHWALTER() {
			return (sACHWALTER != null);
		}
		
		/// <summary>
		/// Unset the element collection SACHWALTER</summary>
		public void unsetSACHWALTER() {
			sACHWALTER = null;
		}
		
		/// <summary>
		/// Sets up the element collection by just instantiating it ...</summary>
		public IList<FUN_SW_Typ> SACHWALTER {
			get {
				if (sACHWALTER == null) {
					sACHWALTER = new List<FUN_SW_Typ>();
				}
				return sACHWALTER;
			}
		}
		
		/// <summary>
		/// Sets up the element collection by just instantiating it ...</summary>
		public IList<FUN_TR_Typ> getTREUHAENDER() {
			if (tREUHAENDER == null) {
				tREUHAENDER = new List<FUN_TR_Typ>();
			}
			return tREUHAENDER;
		}
		
		/// <summary>
		/// Check to see if element collection has been deserialize</summary>
		public bool isSetTREUHAENDER() {
			return (tREUHAENDER != null);
		}
		
		/// <summary>
		/// Unset the element collection TREUHAENDER</summary>
		public void unsetTREUHAENDER() {
			tREUHAENDER = null;
		}
		
		/// <summary>
		/// Sets up the element collection by just instantiating it ...</summary>
		public IList<FUN_TR_Typ> TREUHAENDER {
			get {
				if (tREUHAENDER == null) {
					tREUHAENDER = new List<FUN_TR_Typ>();
				}
				return tREUHAENDER;
			}
		}
		
		/// <summary>
		/// Sets up the element collection by just instantiating it ...</summary>
		public IList<FUN_VN_Typ> getVERTRETERDESRUHENDENNACHLASSES() {
			if (vERTRETERDESRUHENDENNACHLASSES == null) {
				vERTRETERDESRUHENDENNACHLASSES = new List<FUN_VN_Typ>();
			}
			return vERTRETERDESRUHENDENNACHLASSES;
		}
		
		/// <summary>
		/// Check to see if element collection has been deserialize</summary>
		public bool isSetVERTRETERDESRUHENDENNACHLASSES() {
			return (vERTRETERDESRUHENDENNACHLASSES != null);
		}
		
		/// <summary>
		/// Unset the element collection VERTRETERDESRUHENDENNACHLASSES</summary>
		public void unsetVERTRETERDESRUHENDENNACHLASSES() {
			vERTRETERDESRUHENDENNACHLASSES = null;
		}
		
		/// <summary>
		/// Sets up the element collection by just instantiating it ...</summary>
		public IList<FUN_VN_Typ> VERTRETERDESRUHENDENNACHLASSES {
			get {
				if (vERTRETERDESRUHENDENNACHLASSES == null) {
					vERTRETERDESRUHENDENNACHLASSES = new List<FUN_VN_Typ>();
				}
				return vERTRETERDESRUHENDENNACHLASSES;
			}
		}
		
		/// <summary>
		/// Sets up the element collection by just instantiating it ...</summary>
		public IList<FUN_VW_Typ> getVORLAEUFIGERVERWALTER() {
			if (vORLAEUFIGERVERWALTER == null) {
				vORLAEUFIGERVERWALTER = new List<FUN_VW_Typ>();
			}
			return vORLAEUFIGERVERWALTER;
		}
		
		/// <summary>
		/// Check to see if element collection has been deserialize</summary>
		public bool isSetVORLAEUFIGERVERWALTER() {
			return (vORLAEUFIGERVERWALTER != null);
		}
		
		/// <summary>
		/// Unset the element collection VORLAEUFIGERVERWALTER</summary>
		public void unsetVORLAEUFIGERVERWALTER() {
			vORLAEUFIGERVERWALTER = null;
		}
		
		/// <summary>
		/// Sets up the element collection by just instantiating it ...</summary>
		public IList<FUN_VW_Typ> VORLAEUFIGERVERWALTER {
			get {
				if (vORLAEUFIGERVERWALTER == null) {
					vORLAEUFIGERVERWALTER = new List<FUN_VW_Typ>();
				}
				return vORLAEUFIGERVERWALTER;
			}
		}
		
		/// <summary>
		/// Sets up the element collection by just instantiating it ...</summary>
		public IList<FUN_ZW_Typ> getZWANGSVERWALTER() {
			if (zWANGSVERWALTER == null) {
				zWANGSVERWALTER = new List<FUN_ZW_Typ>();
			}
			return zWANGSVERWALTER;
		}
		
		/// <summary>
		/// Check to see if element collection has been deserialize</summary>
		public bool isSetZWANGSVERWALTER() {
			return (zWANGSVERWALTER != null);
		}
		
		/// <summary>
		/// Unset the element collection ZWANGSVERWALTER</summary>
		public void unsetZWANGSVERWALTER() {
			zWANGSVERWALTER = null;
		}
		
		/// <summary>
		/// Sets up the element collection by just instantiating it ...</summary>
		public IList<FUN_ZW_Typ> ZWANGSVERWALTER {
			get {
				if (zWANGSVERWALTER == null) {
					zWANGSVERWALTER = new List<FUN_ZW_Typ>();
				}
				return zWANGSVERWALTER;
			}
		}
		
		/// <summary>
		/// Validates the attributes after decoding.
		/// 
		/// </summary>
		/// <param name="_attrPresenceFlags">if isSetxxx() called, this will be set to non-zero</param>
		/// 
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}
		
		/// <summary>
		/// Set value to attribute from its (name,namesapce,value)
		/// descriptor while decoding.  You should define your own
		/// code here to override behavior.
		/// </summary>
		/// <param name="name">is local name of XML element.</param>
		/// <param name="ns">is NS URI of XML element.</param>
		/// <param name="prefix">is NS PREFIX of XML element.</param>
		/// <param name="text">is textual content of XML element.</param>
		/// <param name="_attrPresenceFlags">if isSetxxx() called, this will be set to non-zero</param>
		/// <param name="xbContext">contains stuff needed for decoding</param>
		/// <returns> true if this is a known attribute, false otherwise</returns>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
			return false;
		}
		
		/// <summary>
		/// Supply end-user code to really encode attribute from its (name,
		/// namespace,value) descriptor.  You should define your own code here
		/// to override behavior.
		/// </summary>
		/// <param name="encoder">XBXmlEncoder object to invoke when encode element|attribute|text</param>
		/// <param name="xbContext">nothing (for future use)</param>
		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
		}
		
		/// <summary>
		/// Decode the xml element from start-element to end-element,
		/// leaving the reader after the end of this element. If the
		/// decodeAllContent flag is set, an exception will be thrown if the
		/// content of this element contains unmatched XML elements.</summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
			try {
				bool _hasMoreContent;
				// An element read as self-closing has no child content, so the cursor must not be
				// advanced into the parent's following siblings. Every list is still left null in
				// that case, not empty.
				if (elementEmpty) {
					_hasMoreContent = false;
				} else {
					_hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}
				if (_hasMoreContent) {
					 // has element to check
					string _elemName = null;
					 // child of this complex type
					string _elemNS = null;
					// child of this complex type
					_elemName = reader.LocalName;
					_elemNS = reader.NamespaceURI;
					// for each element, decode
					int _maxElements_0 = 0;
					// Each list is replaced by a new empty one before its loop, so after a
					// non-empty decode isSet returns true for all seventeen lists even when none
					// of that element appeared, and any items added before decoding are discarded.
					bESONDERERVERWALTER = new List<FUN_BW_Typ>();
					if (_hasMoreContent) {
						// Children are matched strictly in particleInfo order: this loop takes
						// only consecutive BESONDERERVERWALTER elements and stops at the first
						// other name, which then falls through to the next group. The index passed
						// to particleInfo must stay in step with the field being filled.
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], _elemNS, _elemName)) {
							FUN_BW_Typ _item = new FUN_BW_Typ();
							// soap has bogus schemaLocation tags that need to be swallowed here
							xbContext.decodeSchemaLocationAttrs(reader);
							// The item consumes its own element through its end tag. That is why
							// the next moveToContentElement call lands on the following sibling
							// and not inside the item.
							_item.decode(reader, xbContext, false, false);
							bESONDERERVERWALTER.Add(_item);
							_maxElements_0++;
							// Advances to the next child start element. A false result means the
							// end of this element's content has been reached, so the loop stops
							// and every later group is skipped by its own _hasMoreContent guard.
							_hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							// Leaving the loop here keeps the stale _elemName from matching again
							// once the content has ended.
							if (_hasMoreContent == false) {
								break;
							}
							_elemName = reader.LocalName;
							_elemNS = reader.NamespaceURI;
						}
					}
					
					_maxElements_0 = 0;
					gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Typ>();
					if (_hasMoreContent) {
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[1], _elemNS, _elemName)) {
							FUN_EV_Typ _item = new FUN_EV_Typ();
							// soap has bogus schemaLocation tags that need to be swallowed here
							xbContext.decodeSchemaLocationAttrs(reader);
							_item.decode(reader, xbContext, false, false);
							gERICHTLICHERERWACHSENERVERTRETER.Add(_item);
							_maxElements_0++;
							_hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (_hasMoreContent == false) {
								break;
							}
							_elemName = reader.LocalName;
							_elemNS = reader.NamespaceURI;
						}
					}
					
					_maxElements_0 = 0;
					eINSTWEILIGERVERWALTER = new List<FUN_EW_Typ>();
					if (_hasMoreContent) {
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[2], _elemNS, _elemName)) {
							FUN_EW_Typ _item = new FUN_EW_Typ();
							// soap has bogus schemaLocation tags that need to be swallowed here
							xbContext.decodeSchemaLocationAttrs(reader);
							_item.decode(reader, xbContext, false, false);
							eINSTWEILIGERVERWALTER.Add(_item);
							_maxElements_0++;
							_hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (_hasMoreContent == false) {
								break;
							}
							_elemName = reader.LocalName;
							_elemNS = reader.NamespaceURI;
						}
					}
					
					_maxElements_0 = 0;
					gESETZLICHERVERTRETER = new List<FUN_GV_Typ>();
					if (_hasMoreContent) {
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[3], _elemNS, _elemName)) {
							FUN_GV_Typ _item = new FUN_GV_Typ();
							// soap has bogus schemaLocation tags that need to be swallowed here
							xbContext.decodeSchemaLocationAttrs(reader);
							_item.decode(reader, xbContext, false, false);
							gESETZLICHERVERTRETER.Add(_item);
							_maxElements_0++;
							_hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (_hasMoreContent == false) {
								break;
							}
							_elemName = reader.LocalName;
							_elemNS = reader.NamespaceURI;
						}
					}
					
					_maxElements_0 = 0;
					iNHABER = new List<FUN_IN_Typ>();
					if (_hasMoreContent) {
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[4], _elemNS, _elemName)) {
							FUN_IN_Typ _item = new FUN_IN_Typ();
							// soap has bogus schemaLocation tags that need to be swallowed here
							xbContext.decodeSchemaLocationAttrs(reader);
							_item.decode(reader, xbContext, false, false);
							iNHABER.Add(_item);
							_maxElements_0++;
							_hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (_hasMoreContent == false) {
								break;
							}
							_elemName = reader.LocalName;
							_elemNS = reader.NamespaceURI;
						}
					}
					
					_maxElements_0 = 0;
					iNSOLVENZVERWALTER = new List<FUN_IW_Typ>();
					if (_hasMoreContent) {
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[5], _elemNS, _elemName)) {
							FUN_IW_Typ _item = new FUN_IW_Typ();
							// soap has bogus schemaLocation tags that need to be swallowed here
							xbContext.decodeSchemaLocationAttrs(reader);
							_item.decode(reader, xbContext, false, false);
							iNSOLVENZVERWALTER.Add(_item);
							_maxElements_0++;
							_hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (_hasMoreContent == false) {
								break;
							}
							_elemName = reader.LocalName;
							_elemNS = reader.NamespaceURI;
						}
					}
					
					_maxElements_0 = 0;
					kAMMERKOMMISSAER = new List<FUN_KK_Typ>();
					if (_hasMoreContent) {
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[6], _elemNS, _elemName)) {
							FUN_KK_Typ _item = new FUN_KK_Typ();
							// soap has bogus schemaLocation tags that need to be swallowed here
							xbContext.decodeSchemaLocationAttrs(reader);
							_item.decode(reader, xbContext, false, false);
							kAMMERKOMMISSAER.Add(_item);
							_maxElements_0++;
							_hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (_hasMoreContent == false) {
								break;
							}
							_elemName = reader.LocalName;
							_elemNS = reader.NamespaceURI;
						}
					}
					
					_maxElements_0 = 0;
					mASSEVERWALTER = new List<FUN_MW_Typ>();
					if (_hasMoreContent) {
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[7], _elemNS, _elemName)) {
							FUN_MW_Typ _item = new FUN_MW_Typ();
							// soap has bogus schemaLocation tags that need to be swallowed here
							xbContext.decodeSchemaLocationAttrs(reader);
							_item.decode(reader, xbContext, false, false);
							mASSEVERWALTER.Add(_item);
							_maxElements_0++;
							_hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (_hasMoreContent == false) {
								break;
							}
							_elemName = reader.LocalName;
							_elemNS = reader.NamespaceURI;
						}
					}
					
					_maxElements_0 = 0;
					pAECHTER = new List<FUN_PA_Typ>();
					if (_hasMoreContent) {
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[8], _elemNS, _elemName)) {
							FUN_PA_Typ _item = new FUN_PA_Typ();
							// soap has bogus schemaLocation tags that need to be swallowed here
							xbContext.decodeSchemaLocationAttrs(reader);
							_item.decode(reader, xbContext, false, false);
							pAECHTER.Add(_item);
							_maxElements_0++;
							_hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (_hasMoreContent == false) {
								break;
							}
							_elemName = reader.LocalName;
							_elemNS = reader.NamespaceURI;
						}
					}
					
					_maxElements_0 = 0;
					pROKURIST = new List<FUN_PR_Typ>();
					if (_hasMoreContent) {
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[9], _elemNS, _elemName)) {
							FUN_PR_Typ _item = new FUN_PR_Typ();
							// soap has bogus schemaLocation tags that need to be swallowed here
							xbContext.decodeSchemaLocationAttrs(reader);
							_item.decode(reader, xbContext, false, false);
							pROKURIST.Add(_item);
							_maxElements_0++;
							_hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (_hasMoreContent == false) {
								break;
							}
							_elemName = reader.LocalName;
							_elemNS = reader.NamespaceURI;
						}
					}
					
					_maxElements_0 = 0;
					rEGIERUNGSKOMMISSAER = new List<FUN_RK_Typ>();
					if (_hasMoreContent) {
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[10], _elemNS, _elemName)) {
							FUN_RK_Typ _item = new FUN_RK_Typ();
							// soap has bogus schemaLocation tags that need to be swallowed here
							xbContext.decodeSchemaLocationAttrs(reader);
							_item.decode(reader, xbContext, false, false);
							rEGIERUNGSKOMMISSAER.Add(_item);
							_maxElements_0++;
							_hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (_hasMoreContent == false) {
								break;
							}
							_elemName = reader.LocalName;
							_elemNS = reader.NamespaceURI;
						}
					}
					
					_maxElements_0 = 0;
					sANIERUNGSVERWALTER = new List<FUN_SR_Typ>();
					if (_hasMoreContent) {
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[11], _elemNS, _elemName)) {
							FUN_SR_Typ _item = new FUN_SR_Typ();
							// soap has bogus schemaLocation tags that need to be swallowed here
							xbContext.decodeSchemaLocationAttrs(reader);
							_item.decode(reader, xbContext, false, false);
							sANIERUNGSVERWALTER.Add(_item);
							_maxElements_0++;
							_hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (_hasMoreContent == false) {
								break;
							}
							_elemName = reader.LocalName;
							_elemNS = reader.NamespaceURI;
						}
					}
					
					_maxElements_0 = 0;
					sACHWALTER = new List<FUN_SW_Typ>();
					if (_hasMoreContent) {
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[12], _elemNS, _elemName)) {
							FUN_SW_Typ _item = new FUN_SW_Typ();
							// soap has bogus schemaLocation tags that need to be swallowed here
							xbContext.decodeSchemaLocationAttrs(reader);
							_item.decode(reader, xbContext, false, false);
							sACHWALTER.Add(_item);
							_maxElements_0++;
							_hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (_hasMoreContent == false) {
								break;
							}
							_elemName = reader.LocalName;
							_elemNS = reader.NamespaceURI;
						}
					}
					
					_maxElements_0 = 0;
					tREUHAENDER = new List<FUN_TR_Typ>();
					if (_hasMoreContent) {
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[13], _elemNS, _elemName)) {
							FUN_TR_Typ _item = new FUN_TR_Typ();
							// soap has bogus schemaLocation tags that need to be swallowed here
							xbContext.decodeSchemaLocationAttrs(reader);
							_item.decode(reader, xbContext, false, false);
							tREUHAENDER.Add(_item);
							_maxElements_0++;
							_hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (_hasMoreContent == false) {
								break;
							}
							_elemName = reader.LocalName;
							_elemNS = reader.NamespaceURI;
						}
					}
					
					_maxElements_0 = 0;
					vERTRETERDESRUHENDENNACHLASSES = new List<FUN_VN_Typ>();
					if (_hasMoreContent) {
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[14], _elemNS, _elemName)) {
							FUN_VN_Typ _item = new FUN_VN_Typ();
							// soap has bogus schemaLocation tags that need to be swallowed here
							xbContext.decodeSchemaLocationAttrs(reader);
							_item.decode(reader, xbContext, false, false);
							vERTRETERDESRUHENDENNACHLASSES.Add(_item);
							_maxElements_0++;
							_hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (_hasMoreContent == false) {
								break;
							}
							_elemName = reader.LocalName;
							_elemNS = reader.NamespaceURI;
						}
					}
					
					_maxElements_0 = 0;
					vORLAEUFIGERVERWALTER = new List<FUN_VW_Typ>();
					if (_hasMoreContent) {
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[15], _elemNS, _elemName)) {
							FUN_VW_Typ _item = new FUN_VW_Typ();
							// soap has bogus schemaLocation tags that need to be swallowed here
							xbContext.decodeSchemaLocationAttrs(reader);
							_item.decode(reader, xbContext, false, false);
							vORLAEUFIGERVERWALTER.Add(_item);
							_maxElements_0++;
							_hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (_hasMoreContent == false) {
								break;
							}
							_elemName = reader.LocalName;
							_elemNS = reader.NamespaceURI;
						}
					}
					
					_maxElements_0 = 0;
					zWANGSVERWALTER = new List<FUN_ZW_Typ>();
					if (_hasMoreContent) {
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[16], _elemNS, _elemName)) {
							FUN_ZW_Typ _item = new FUN_ZW_Typ();
							// soap has bogus schemaLocation tags that need to be swallowed here
							xbContext.decodeSchemaLocationAttrs(reader);
							_item.decode(reader, xbContext, false, false);
							zWANGSVERWALTER.Add(_item);
							_maxElements_0++;
							_hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (_hasMoreContent == false) {
								break;
							}
							_elemName = reader.LocalName;
							_elemNS = reader.NamespaceURI;
						}
					}
					
					// Only reached with leftover content after all seventeen groups, so any child
					// element that is out of schema order or unknown fails the decode here.
					// Example: a PROKURIST placed before an INHABER leaves the INHABER unconsumed,
					// because the INHABER loop has already passed.
					if (decodeAllContent && _hasMoreContent) {
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				// Returns whether unmatched content remains. When decodeAllContent is true, a true
				// result has already caused the exception above, so callers can only see true with
				// decodeAllContent false.
				return _hasMoreContent;
			}
			catch (XmlException _exception) {
				throw new com.objsys.xbinder.runtime.XBException(_exception.ToString(), _exception);
			}
		}
		
		/// <summary>
		/// Supply end-user code to really encode an element from its (content,namespace,localName)
		/// descriptor.  You should define your own code here to override behavior.
		/// </summary>
		/// <param name="encoder">XBXmlEncoder object to invoke when encode element|attribute|text</param>
		/// <param name="xbContext">nothing (for future use)</param>
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
			// A null list and an empty list both produce no output, so the unset and isSet state
			// cannot be seen in the encoded XML.
			if (bESONDERERVERWALTER != null) {
				System.Collections.IEnumerator _iter_0 = bESONDERERVERWALTER.GetEnumerator();
				while (_iter_0.MoveNext()) {
					FUN_BW_Typ _theItem = (FUN_BW_Typ) _iter_0.Current;
					// Each item gets its own wrapper element with the same name as its list, and
					// encodeContent writes them in list order. The order of these blocks must
					// match particleInfo so the output can be decoded again by decodeContent.
					encoder.encodeStartElement("BESONDERERVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					// A null elemDeclType suppresses xsi:type on the child, and false means the
					// child's content is always written.
					_theItem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			if (gERICHTLICHERERWACHSENERVERTRETER != null) {
				System.Collections.IEnumerator _iter_1 = gERICHTLICHERERWACHSENERVERTRETER.GetEnumerator();
				while (_iter_1.MoveNext()) {
					FUN_EV_Typ _theItem = (FUN_EV_Typ) _iter_1.Current;
					encoder.encodeStartElement("GERICHTLICHERERWACHSENERVERTRETER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					_theItem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			if (eINSTWEILIGERVERWALTER != null) {
				System.Collections.IEnumerator _iter_2 = eINSTWEILIGERVERWALTER.GetEnumerator();
				while (_iter_2.MoveNext()) {
					FUN_EW_Typ _theItem = (FUN_EW_Typ) _iter_2.Current;
					encoder.encodeStartElement("EINSTWEILIGERVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					_theItem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			if (gESETZLICHERVERTRETER != null) {
				System.Collections.IEnumerator _iter_3 = gESETZLICHERVERTRETER.GetEnumerator();
				while (_iter_3.MoveNext()) {
					FUN_GV_Typ _theItem = (FUN_GV_Typ) _iter_3.Current;
					encoder.encodeStartElement("GESETZLICHERVERTRETER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					_theItem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			if (iNHABER != null) {
				System.Collections.IEnumerator _iter_4 = iNHABER.GetEnumerator();
				while (_iter_4.MoveNext()) {
					FUN_IN_Typ _theItem = (FUN_IN_Typ) _iter_4.Current;
					encoder.encodeStartElement("INHABER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					_theItem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			if (iNSOLVENZVERWALTER != null) {
				System.Collections.IEnumerator _iter_5 = iNSOLVENZVERWALTER.GetEnumerator();
				while (_iter_5.MoveNext()) {
					FUN_IW_Typ _theItem = (FUN_IW_Typ) _iter_5.Current;
					encoder.encodeStartElement("INSOLVENZVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					_theItem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			if (kAMMERKOMMISSAER != null) {
				System.Collections.IEnumerator _iter_6 = kAMMERKOMMISSAER.GetEnumerator();
				while (_iter_6.MoveNext()) {
					FUN_KK_Typ _theItem = (FUN_KK_Typ) _iter_6.Current;
					encoder.encodeStartElement("KAMMERKOMMISSAER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					_theItem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			if (mASSEVERWALTER != null) {
				System.Collections.IEnumerator _iter_7 = mASSEVERWALTER.GetEnumerator();
				while (_iter_7.MoveNext()) {
					FUN_MW_Typ _theItem = (FUN_MW_Typ) _iter_7.Current;
					encoder.encodeStartElement("MASSEVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					_theItem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			if (pAECHTER != null) {
				System.Collections.IEnumerator _iter_8 = pAECHTER.GetEnumerator();
				while (_iter_8.MoveNext()) {
					FUN_PA_Typ _theItem = (FUN_PA_Typ) _iter_8.Current;
					encoder.encodeStartElement("PAECHTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					_theItem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			if (pROKURIST != null) {
				System.Collections.IEnumerator _iter_9 = pROKURIST.GetEnumerator();
				while (_iter_9.MoveNext()) {
					FUN_PR_Typ _theItem = (FUN_PR_Typ) _iter_9.Current;
					encoder.encodeStartElement("PROKURIST", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					_theItem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			if (rEGIERUNGSKOMMISSAER != null) {
				System.Collections.IEnumerator _iter_10 = rEGIERUNGSKOMMISSAER.GetEnumerator();
				while (_iter_10.MoveNext()) {
					FUN_RK_Typ _theItem = (FUN_RK_Typ) _iter_10.Current;
					encoder.encodeStartElement("REGIERUNGSKOMMISSAER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					_theItem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			if (sANIERUNGSVERWALTER != null) {
				System.Collections.IEnumerator _iter_11 = sANIERUNGSVERWALTER.GetEnumerator();
				while (_iter_11.MoveNext()) {
					FUN_SR_Typ _theItem = (FUN_SR_Typ) _iter_11.Current;
					encoder.encodeStartElement("SANIERUNGSVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					_theItem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			if (sACHWALTER != null) {
				System.Collections.IEnumerator _iter_12 = sACHWALTER.GetEnumerator();
				while (_iter_12.MoveNext()) {
					FUN_SW_Typ _theItem = (FUN_SW_Typ) _iter_12.Current;
					encoder.encodeStartElement("SACHWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					_theItem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			if (tREUHAENDER != null) {
				System.Collections.IEnumerator _iter_13 = tREUHAENDER.GetEnumerator();
				while (_iter_13.MoveNext()) {
					FUN_TR_Typ _theItem = (FUN_TR_Typ) _iter_13.Current;
					encoder.encodeStartElement("TREUHAENDER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					_theItem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			if (vERTRETERDESRUHENDENNACHLASSES != null) {
				System.Collections.IEnumerator _iter_14 = vERTRETERDESRUHENDENNACHLASSES.GetEnumerator();
				while (_iter_14.MoveNext()) {
					FUN_VN_Typ _theItem = (FUN_VN_Typ) _iter_14.Current;
					encoder.encodeStartElement("VERTRETERDESRUHENDENNACHLASSES", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					_theItem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			if (vORLAEUFIGERVERWALTER != null) {
				System.Collections.IEnumerator _iter_15 = vORLAEUFIGERVERWALTER.GetEnumerator();
				while (_iter_15.MoveNext()) {
					FUN_VW_Typ _theItem = (FUN_VW_Typ) _iter_15.Current;
					encoder.encodeStartElement("VORLAEUFIGERVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					_theItem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			if (zWANGSVERWALTER != null) {
				System.Collections.IEnumerator _iter_16 = zWANGSVERWALTER.GetEnumerator();
				while (_iter_16.MoveNext()) {
					FUN_ZW_Typ _theItem = (FUN_ZW_Typ) _iter_16.Current;
					encoder.encodeStartElement("ZWANGSVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					_theItem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}
		
		/// <summary>
		/// Decode from reader; leave reader after end of this element.
		/// All namespaces must have been pre-bound to XBContext.</summary>
		/// <param name="xbContext">typically toBinder.decode(xmlStreamReader)</param>
		/// <param name="reader">from where to read XML data</param>
		/// <param name="isNilled">whether the element is wrapped with xsi:nil='true'</param>
		/// <param name="hasDefault">whether the element should be initialized with {default} from schema
		///      if not found in the input reader</param>
		/// 
		public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
			// get namespace mappings declared in this element
			base.decodeNamespaces(reader);
			// This check must come before the attribute loop moves the reader onto attributes,
			// because it inspects the element node itself.
			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
			// process attributes in this element
			for (bool b = reader.MoveToFirstAttribute(); b; b = reader.MoveToNextAttribute()) {
				string text = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
				
				// set value of attribute if it is known to us
				
				// skip xml namespace mappings and the xsi attributes - handled elsewhere
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					// A null presence array is passed, so overrides of decodeAttr must accept null
					// for _attrPresenceFlags.
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
			}
			
			// This runs after all attributes have been seen, so that an override can check
			// attributes that must appear together.
			validateAttrs(null);
			
			// if isNilled,content is same as empty element
			if (isNilled) {
				// this also validates that the element really is empty
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			} else {
				// Passing true makes any trailing unmatched child element an error, not something
				// silently ignored.
				decodeContent(reader, xbContext, true);
			}
		}
		
		/// <summary>
		/// Encode to XBXmlEncoder.
		/// 
		/// </summary>
		/// <param name="encoder">use encoder.encode*() method to encode data</param>
		/// <param name="xbContext">runtime context information (for future use)</param>
		/// <param name="elemDeclType">for setting xsi:type for unquaified element|attribute; if null, will not encode xsi:type</param>
		/// <param name="ignoreContent">TRUE to set xsi:nil with no content</param>
		/// 
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);
			// xsi:type is written only when the declared type differs from this type. A caller
			// that passes this same XSD_TYPE gets no xsi:type attribute.
			if (elemDeclType != null && XSD_TYPE.equals(elemDeclType) == false) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// With ignoreContent, xsi:nil is written and all lists are skipped, even ones that
			// hold items.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				encodeContent(encoder, xbContext);
			}
		}
	}
}
