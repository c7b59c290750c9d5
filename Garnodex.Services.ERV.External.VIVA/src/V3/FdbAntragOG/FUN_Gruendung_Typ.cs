/*
 * Maps one XML complex type whose content is a fixed sequence of eighteen repeatable child
 * elements to a .NET object, and converts it back to XML through the runtime's reader and encoder
 * helpers. Each child kind is kept in its own list field, which is null until it is accessed,
 * decoded or filled. decode reads and skips the element's namespace and schema attributes, then
 * hands the child elements to decodeContent. decodeContent walks the children in the order of
 * particleInfo and refills every list. encodeContent writes non-null lists back in that same
 * order. The UNBESCHRAENKTHAFTENDERGESELLSCHAFTER children are the only required group: decoding
 * and encoding both throw when that list is empty.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragOG
{
	/// <summary>
	/// Each repeatable child element has the same four members: a protected list field, a get
	/// method, an isSet/unset pair and a read-only property. The field stays null until the getter,
	/// the property or decodeContent assigns it, and encodeContent tests exactly that null state.
	/// Callers add items through the returned list, because no member replaces the list from
	/// outside.
	/// </summary>
	public class FUN_Gruendung_Typ : XBComplexType {

		/// <summary>
		/// encode compares a caller-supplied declared type with this name and writes xsi:type only
		/// when they differ, so changing the name changes which elements carry xsi:type.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "FUN_Gruendung_Typ");

		/// <summary>
		/// Set by decode from the reader before decodeContent runs, and read there to decide
		/// whether any child content is present. Calling decodeContent without decode first uses
		/// whatever value a previous decode left.
		/// </summary>
		protected bool elementEmpty;

		/// <summary>
		/// Entry i is matched by the i-th reading loop in decodeContent, in the same order
		/// encodeContent writes the children. Reordering, inserting or removing an entry shifts
		/// every later index, so the literal indexes in decodeContent must be changed to match.
		/// </summary>
		protected static object [] particleInfo = {
 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "ABWICKLER"), 
 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "BESONDERERVERWALTER"), 
 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "EINSTWEILIGERVERWALTER"), 
 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "GERICHTLICHERERWACHSENERVERTRETER"), 
 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "GESETZLICHERVERTRETER"), 
 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "INSOLVENZVERWALTER"), 
 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "KAMMERKOMMISSAER"), 
 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "MASSEVERWALTER"), 
 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "PROKURIST"), 
 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "PAECHTER"), 
 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "REGIERUNGSKOMMISSAER"), 
 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "SACHWALTER"), 
 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "SANIERUNGSVERWALTER"), 
 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "TREUHAENDER"), 
 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "UNBESCHRAENKTHAFTENDERGESELLSCHAFTER"), 
 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "VERTRETERDESRUHENDENNACHLASSES"), 
 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "VORLAEUFIGERVERWALTER"), 
 new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragOG", "ZWANGSVERWALTER")
	};

	/// <summary>
	/// Null means unset: encodeContent then writes no ABWICKLER elements, and an empty non-null
	/// list also writes none.
	/// </summary>
	protected IList<FdbTypen.FUN_AB_Gruendung_Typ> aBWICKLER;

	/// <summary>
	/// Creates an empty list on first call and returns the same instance afterwards, so items added
	/// to it are encoded. A side effect is that isSetABWICKLER becomes true even if nothing is ever
	/// added.
	/// </summary>
	public IList<FdbTypen.FUN_AB_Gruendung_Typ> getABWICKLER() {
		if (aBWICKLER == null) {
			aBWICKLER = new List<FdbTypen.FUN_AB_Gruendung_Typ>();
		}
		return aBWICKLER;
	}

	/// <summary>
	/// Reports only whether the list object exists, not whether it has items. After any successful
	/// decode this is true, because decodeContent assigns a new list to every field, even when no
	/// such element was read.
	/// </summary>
	public bool isSetABWICKLER() {
		return aBWICKLER != null;
	}

	/// <summary>
	/// Drops the list and its items. The next getter or property access creates a fresh empty list.
	/// </summary>
	public void unsetABWICKLER() {
		aBWICKLER = null;
	}

	/// <summary>
	/// Same lazy creation as getABWICKLER. There is no setter, so content is changed only by
	/// mutating the returned list.
	/// </summary>
	public IList<FdbTypen.FUN_AB_Gruendung_Typ> ABWICKLER
	{
		get{
			if (aBWICKLER == null) {
				aBWICKLER = new List<FdbTypen.FUN_AB_Gruendung_Typ>();
			}
			return aBWICKLER;
		}

	}

	/// <summary>
	/// Filled by the loop on particleInfo[1]. Null or empty lists are left out of the output, and
	/// the accessors below create the list on first use.
	/// </summary>
	protected IList<FdbTypen.FUN_BW_Gruendung_Typ> bESONDERERVERWALTER;

	public IList<FdbTypen.FUN_BW_Gruendung_Typ> getBESONDERERVERWALTER() {
		if (bESONDERERVERWALTER == null) {
			bESONDERERVERWALTER = new List<FdbTypen.FUN_BW_Gruendung_Typ>();
		}
		return bESONDERERVERWALTER;
	}

	/// <summary>
	/// True once the getter, the property or a decode has created the list, even when it is empty.
	/// </summary>
	public bool isSetBESONDERERVERWALTER() {
		return bESONDERERVERWALTER != null;
	}

	public void unsetBESONDERERVERWALTER() {
		bESONDERERVERWALTER = null;
	}

	public IList<FdbTypen.FUN_BW_Gruendung_Typ> BESONDERERVERWALTER
	{
		get{
			if (bESONDERERVERWALTER == null) {
				bESONDERERVERWALTER = new List<FdbTypen.FUN_BW_Gruendung_Typ>();
			}
			return bESONDERERVERWALTER;
		}

	}

	/// <summary>
	/// Filled by the loop on particleInfo[2]. Like every optional group, it can be empty without
	/// error on either decode or encode.
	/// </summary>
	protected IList<FdbTypen.FUN_EW_Gruendung_Typ> eINSTWEILIGERVERWALTER;

	public IList<FdbTypen.FUN_EW_Gruendung_Typ> getEINSTWEILIGERVERWALTER() {
		if (eINSTWEILIGERVERWALTER == null) {
			eINSTWEILIGERVERWALTER = new List<FdbTypen.FUN_EW_Gruendung_Typ>();
		}
		return eINSTWEILIGERVERWALTER;
	}

	public bool isSetEINSTWEILIGERVERWALTER() {
		return eINSTWEILIGERVERWALTER != null;
	}

	public void unsetEINSTWEILIGERVERWALTER() {
		eINSTWEILIGERVERWALTER = null;
	}

	public IList<FdbTypen.FUN_EW_Gruendung_Typ> EINSTWEILIGERVERWALTER
	{
		get{
			if (eINSTWEILIGERVERWALTER == null) {
				eINSTWEILIGERVERWALTER = new List<FdbTypen.FUN_EW_Gruendung_Typ>();
			}
			return eINSTWEILIGERVERWALTER;
		}

	}

	/// <summary>
	/// Filled by the loop on particleInfo[3]. The getter and property share the lazy creation, so
	/// either one makes isSet true.
	/// </summary>
	protected IList<FdbTypen.FUN_EV_Gruendung_Typ> gERICHTLICHERERWACHSENERVERTRETER;

	public IList<FdbTypen.FUN_EV_Gruendung_Typ> getGERICHTLICHERERWACHSENERVERTRETER() {
		if (gERICHTLICHERERWACHSENERVERTRETER == null) {
			gERICHTLICHERERWACHSENERVERTRETER = new List<FdbTypen.FUN_EV_Gruendung_Typ>();
		}
		return gERICHTLICHERERWACHSENERVERTRETER;
	}

	public bool isSetGERICHTLICHERERWACHSENERVERTRETER() {
		return gERICHTLICHERERWACHSENERVERTRETER != null;
	}

	public void unsetGERICHTLICHERERWACHSENERVERTRETER() {
		gERICHTLICHERERWACHSENERVERTRETER = null;
	}

	public IList<FdbTypen.FUN_EV_Gruendung_Typ> GERICHTLICHERERWACHSENERVERTRETER
	{
		get{
			if (gERICHTLICHERERWACHSENERVERTRETER == null) {
				gERICHTLICHERERWACHSENERVERTRETER = new List<FdbTypen.FUN_EV_Gruendung_Typ>();
			}
			return gERICHTLICHERERWACHSENERVERTRETER;
		}

	}

	/// <summary>
	/// Filled by the loop on particleInfo[4]. Items keep the document order in which they were read
	/// or added.
	/// </summary>
	protected IList<FdbTypen.FUN_GV_Gruendung_Typ> gESETZLICHERVERTRETER;

	public IList<FdbTypen.FUN_GV_Gruendung_Typ> getGESETZLICHERVERTRETER() {
		if (gESETZLICHERVERTRETER == null) {
			gESETZLICHERVERTRETER = new List<FdbTypen.FUN_GV_Gruendung_Typ>();
		}
		return gESETZLICHERVERTRETER;
	}

	public bool isSetGESETZLICHERVERTRETER() {
		return gESETZLICHERVERTRETER != null;
	}

	public void unsetGESETZLICHERVERTRETER() {
		gESETZLICHERVERTRETER = null;
	}

	public IList<FdbTypen.FUN_GV_Gruendung_Typ> GESETZLICHERVERTRETER
	{
		get{
			if (gESETZLICHERVERTRETER == null) {
				gESETZLICHERVERTRETER = new List<FdbTypen.FUN_GV_Gruendung_Typ>();
			}
			return gESETZLICHERVERTRETER;
		}

	}

	/// <summary>
	/// Filled by the loop on particleInfo[5]. Nulling it through unset removes these elements from
	/// the next encode.
	/// </summary>
	protected IList<FdbTypen.FUN_IW_Gruendung_Typ> iNSOLVENZVERWALTER;

	public IList<FdbTypen.FUN_IW_Gruendung_Typ> getINSOLVENZVERWALTER() {
		if (iNSOLVENZVERWALTER == null) {
			iNSOLVENZVERWALTER = new List<FdbTypen.FUN_IW_Gruendung_Typ>();
		}
		return iNSOLVENZVERWALTER;
	}

	public bool isSetINSOLVENZVERWALTER() {
		return iNSOLVENZVERWALTER != null;
	}

	public void unsetINSOLVENZVERWALTER() {
		iNSOLVENZVERWALTER = null;
	}

	public IList<FdbTypen.FUN_IW_Gruendung_Typ> INSOLVENZVERWALTER
	{
		get{
			if (iNSOLVENZVERWALTER == null) {
				iNSOLVENZVERWALTER = new List<FdbTypen.FUN_IW_Gruendung_Typ>();
			}
			return iNSOLVENZVERWALTER;
		}

	}

	/// <summary>
	/// Filled by the loop on particleInfo[6]. This group is optional, and zero items are accepted.
	/// </summary>
	protected IList<FdbTypen.FUN_KK_Gruendung_Typ> kAMMERKOMMISSAER;

	public IList<FdbTypen.FUN_KK_Gruendung_Typ> getKAMMERKOMMISSAER() {
		if (kAMMERKOMMISSAER == null) {
			kAMMERKOMMISSAER = new List<FdbTypen.FUN_KK_Gruendung_Typ>();
		}
		return kAMMERKOMMISSAER;
	}

	public bool isSetKAMMERKOMMISSAER() {
		return kAMMERKOMMISSAER != null;
	}

	public void unsetKAMMERKOMMISSAER() {
		kAMMERKOMMISSAER = null;
	}

	public IList<FdbTypen.FUN_KK_Gruendung_Typ> KAMMERKOMMISSAER
	{
		get{
			if (kAMMERKOMMISSAER == null) {
				kAMMERKOMMISSAER = new List<FdbTypen.FUN_KK_Gruendung_Typ>();
			}
			return kAMMERKOMMISSAER;
		}

	}

	/// <summary>
	/// Filled by the loop on particleInfo[7].
	/// </summary>
	protected IList<FdbTypen.FUN_MW_Gruendung_Typ> mASSEVERWALTER;

	public IList<FdbTypen.FUN_MW_Gruendung_Typ> getMASSEVERWALTER() {
		if (mASSEVERWALTER == null) {
			mASSEVERWALTER = new List<FdbTypen.FUN_MW_Gruendung_Typ>();
		}
		return mASSEVERWALTER;
	}

	public bool isSetMASSEVERWALTER() {
		return mASSEVERWALTER != null;
	}

	public void unsetMASSEVERWALTER() {
		mASSEVERWALTER = null;
	}

	public IList<FdbTypen.FUN_MW_Gruendung_Typ> MASSEVERWALTER
	{
		get{
			if (mASSEVERWALTER == null) {
				mASSEVERWALTER = new List<FdbTypen.FUN_MW_Gruendung_Typ>();
			}
			return mASSEVERWALTER;
		}

	}

	/// <summary>
	/// Filled by the loop on particleInfo[8]. It is written after MASSEVERWALTER and before
	/// PAECHTER, the order the decoder expects.
	/// </summary>
	protected IList<FdbTypen.FUN_PR_Gruendung_Typ> pROKURIST;

	public IList<FdbTypen.FUN_PR_Gruendung_Typ> getPROKURIST() {
		if (pROKURIST == null) {
			pROKURIST = new List<FdbTypen.FUN_PR_Gruendung_Typ>();
		}
		return pROKURIST;
	}

	public bool isSetPROKURIST() {
		return pROKURIST != null;
	}

	public void unsetPROKURIST() {
		pROKURIST = null;
	}

	public IList<FdbTypen.FUN_PR_Gruendung_Typ> PROKURIST
	{
		get{
			if (pROKURIST == null) {
				pROKURIST = new List<FdbTypen.FUN_PR_Gruendung_Typ>();
			}
			return pROKURIST;
		}

	}

	/// <summary>
	/// Filled by the loop on particleInfo[9].
	/// </summary>
	protected IList<FdbTypen.FUN_PA_Gruendung_Typ> pAECHTER;

	public IList<FdbTypen.FUN_PA_Gruendung_Typ> getPAECHTER() {
		if (pAECHTER == null) {
			pAECHTER = new List<FdbTypen.FUN_PA_Gruendung_Typ>();
		}
		return pAECHTER;
	}

	public bool isSetPAECHTER() {
		return pAECHTER != null;
	}

	public void unsetPAECHTER() {
		pAECHTER = null;
	}

	public IList<FdbTypen.FUN_PA_Gruendung_Typ> PAECHTER
	{
		get{
			if (pAECHTER == null) {
				pAECHTER = new List<FdbTypen.FUN_PA_Gruendung_Typ>();
			}
			return pAECHTER;
		}

	}

	/// <summary>
	/// Filled by the loop on particleInfo[10].
	/// </summary>
	protected IList<FdbTypen.FUN_RK_Gruendung_Typ> rEGIERUNGSKOMMISSAER;

	public IList<FdbTypen.FUN_RK_Gruendung_Typ> getREGIERUNGSKOMMISSAER() {
		if (rEGIERUNGSKOMMISSAER == null) {
			rEGIERUNGSKOMMISSAER = new List<FdbTypen.FUN_RK_Gruendung_Typ>();
		}
		return rEGIERUNGSKOMMISSAER;
	}

	public bool isSetREGIERUNGSKOMMISSAER() {
		return rEGIERUNGSKOMMISSAER != null;
	}

	public void unsetREGIERUNGSKOMMISSAER() {
		rEGIERUNGSKOMMISSAER = null;
	}

	public IList<FdbTypen.FUN_RK_Gruendung_Typ> REGIERUNGSKOMMISSAER
	{
		get{
			if (rEGIERUNGSKOMMISSAER == null) {
				rEGIERUNGSKOMMISSAER = new List<FdbTypen.FUN_RK_Gruendung_Typ>();
			}
			return rEGIERUNGSKOMMISSAER;
		}

	}

	/// <summary>
	/// Filled by the loop on particleInfo[11].
	/// </summary>
	protected IList<FdbTypen.FUN_SW_Gruendung_Typ> sACHWALTER;

	public IList<FdbTypen.FUN_SW_Gruendung_Typ> getSACHWALTER() {
		if (sACHWALTER == null) {
			sACHWALTER = new List<FdbTypen.FUN_SW_Gruendung_Typ>();
		}
		return sACHWALTER;
	}

	public bool isSetSACHWALTER() {
		return sACHWALTER != null;
	}

	public void unsetSACHWALTER() {
		sACHWALTER = null;
	}

	public IList<FdbTypen.FUN_SW_Gruendung_Typ> SACHWALTER
	{
		get{
			if (sACHWALTER == null) {
				sACHWALTER = new List<FdbTypen.FUN_SW_Gruendung_Typ>();
			}
			return sACHWALTER;
		}

	}

	/// <summary>
	/// Filled by the loop on particleInfo[12].
	/// </summary>
	protected IList<FdbTypen.FUN_SR_Gruendung_Typ> sANIERUNGSVERWALTER;

	public IList<FdbTypen.FUN_SR_Gruendung_Typ> getSANIERUNGSVERWALTER() {
		if (sANIERUNGSVERWALTER == null) {
			sANIERUNGSVERWALTER = new List<FdbTypen.FUN_SR_Gruendung_Typ>();
		}
		return sANIERUNGSVERWALTER;
	}

	public bool isSetSANIERUNGSVERWALTER() {
		return sANIERUNGSVERWALTER != null;
	}

	public void unsetSANIERUNGSVERWALTER() {
		sANIERUNGSVERWALTER = null;
	}

	public IList<FdbTypen.FUN_SR_Gruendung_Typ> SANIERUNGSVERWALTER
	{
		get{
			if (sANIERUNGSVERWALTER == null) {
				sANIERUNGSVERWALTER = new List<FdbTypen.FUN_SR_Gruendung_Typ>();
			}
			return sANIERUNGSVERWALTER;
		}

	}

	/// <summary>
	/// Filled by the loop on particleInfo[13]. It is the last optional group before the required
	/// one.
	/// </summary>
	protected IList<FdbTypen.FUN_TR_Gruendung_Typ> tREUHAENDER;

	public IList<FdbTypen.FUN_TR_Gruendung_Typ> getTREUHAENDER() {
		if (tREUHAENDER == null) {
			tREUHAENDER = new List<FdbTypen.FUN_TR_Gruendung_Typ>();
		}
		return tREUHAENDER;
	}

	public bool isSetTREUHAENDER() {
		return tREUHAENDER != null;
	}

	public void unsetTREUHAENDER() {
		tREUHAENDER = null;
	}

	public IList<FdbTypen.FUN_TR_Gruendung_Typ> TREUHAENDER
	{
		get{
			if (tREUHAENDER == null) {
				tREUHAENDER = new List<FdbTypen.FUN_TR_Gruendung_Typ>();
			}
			return tREUHAENDER;
		}

	}

	/// <summary>
	/// The only required group: decodeContent throws if none is read at its position, and
	/// encodeContent throws if this list is null or empty. A freshly built object therefore cannot
	/// be encoded until at least one item is added through the getter or property.
	/// </summary>
	protected IList<FdbTypen.FUN_KP_Gruendung_Typ> uNBESCHRAENKTHAFTENDERGESELLSCHAFTER;

	/// <summary>
	/// Lazily creates the list. Calling this alone does not satisfy the encode requirement, because
	/// the check also rejects an empty list.
	/// </summary>
	public IList<FdbTypen.FUN_KP_Gruendung_Typ> getUNBESCHRAENKTHAFTENDERGESELLSCHAFTER() {
		if (uNBESCHRAENKTHAFTENDERGESELLSCHAFTER == null) {
			uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new List<FdbTypen.FUN_KP_Gruendung_Typ>();
		}
		return uNBESCHRAENKTHAFTENDERGESELLSCHAFTER;
	}

	/// <summary>
	/// True for an empty list as well, so this alone does not tell whether encode will succeed.
	/// Check Count too.
	/// </summary>
	public bool isSetUNBESCHRAENKTHAFTENDERGESELLSCHAFTER() {
		return uNBESCHRAENKTHAFTENDERGESELLSCHAFTER != null;
	}

	/// <summary>
	/// After this call, encode throws XBOccurrencesException with count 0 until a list with items
	/// exists again.
	/// </summary>
	public void unsetUNBESCHRAENKTHAFTENDERGESELLSCHAFTER() {
		uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = null;
	}

	public IList<FdbTypen.FUN_KP_Gruendung_Typ> UNBESCHRAENKTHAFTENDERGESELLSCHAFTER
	{
		get{
			if (uNBESCHRAENKTHAFTENDERGESELLSCHAFTER == null) {
				uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new List<FdbTypen.FUN_KP_Gruendung_Typ>();
			}
			return uNBESCHRAENKTHAFTENDERGESELLSCHAFTER;
		}

	}

	/// <summary>
	/// Filled by the loop on particleInfo[15]. It is read only after the required group has been
	/// checked.
	/// </summary>
	protected IList<FdbTypen.FUN_VN_Gruendung_Typ> vERTRETERDESRUHENDENNACHLASSES;

	public IList<FdbTypen.FUN_VN_Gruendung_Typ> getVERTRETERDESRUHENDENNACHLASSES() {
		if (vERTRETERDESRUHENDENNACHLASSES == null) {
			vERTRETERDESRUHENDENNACHLASSES = new List<FdbTypen.FUN_VN_Gruendung_Typ>();
		}
		return vERTRETERDESRUHENDENNACHLASSES;
	}

	public bool isSetVERTRETERDESRUHENDENNACHLASSES() {
		return vERTRETERDESRUHENDENNACHLASSES != null;
	}

	public void unsetVERTRETERDESRUHENDENNACHLASSES() {
		vERTRETERDESRUHENDENNACHLASSES = null;
	}

	public IList<FdbTypen.FUN_VN_Gruendung_Typ> VERTRETERDESRUHENDENNACHLASSES
	{
		get{
			if (vERTRETERDESRUHENDENNACHLASSES == null) {
				vERTRETERDESRUHENDENNACHLASSES = new List<FdbTypen.FUN_VN_Gruendung_Typ>();
			}
			return vERTRETERDESRUHENDENNACHLASSES;
		}

	}

	/// <summary>
	/// Filled by the loop on particleInfo[16].
	/// </summary>
	protected IList<FdbTypen.FUN_VW_Gruendung_Typ> vORLAEUFIGERVERWALTER;

	public IList<FdbTypen.FUN_VW_Gruendung_Typ> getVORLAEUFIGERVERWALTER() {
		if (vORLAEUFIGERVERWALTER == null) {
			vORLAEUFIGERVERWALTER = new List<FdbTypen.FUN_VW_Gruendung_Typ>();
		}
		return vORLAEUFIGERVERWALTER;
	}

	public bool isSetVORLAEUFIGERVERWALTER() {
		return vORLAEUFIGERVERWALTER != null;
	}

	public void unsetVORLAEUFIGERVERWALTER() {
		vORLAEUFIGERVERWALTER = null;
	}

	public IList<FdbTypen.FUN_VW_Gruendung_Typ> VORLAEUFIGERVERWALTER
	{
		get{
			if (vORLAEUFIGERVERWALTER == null) {
				vORLAEUFIGERVERWALTER = new List<FdbTypen.FUN_VW_Gruendung_Typ>();
			}
			return vORLAEUFIGERVERWALTER;
		}

	}

	/// <summary>
	/// Filled by the loop on particleInfo[17], the last group. Any element still pending after it
	/// makes a full decode fail.
	/// </summary>
	protected IList<FdbTypen.FUN_ZW_Gruendung_Typ> zWANGSVERWALTER;

	public IList<FdbTypen.FUN_ZW_Gruendung_Typ> getZWANGSVERWALTER() {
		if (zWANGSVERWALTER == null) {
			zWANGSVERWALTER = new List<FdbTypen.FUN_ZW_Gruendung_Typ>();
		}
		return zWANGSVERWALTER;
	}

	public bool isSetZWANGSVERWALTER() {
		return zWANGSVERWALTER != null;
	}

	public void unsetZWANGSVERWALTER() {
		zWANGSVERWALTER = null;
	}

	public IList<FdbTypen.FUN_ZW_Gruendung_Typ> ZWANGSVERWALTER
	{
		get{
			if (zWANGSVERWALTER == null) {
				zWANGSVERWALTER = new List<FdbTypen.FUN_ZW_Gruendung_Typ>();
			}
			return zWANGSVERWALTER;
		}

	}

	/// <summary>
	/// No attributes are declared for this type, so there is nothing to check. decode passes null
	/// for the presence flags.
	/// </summary>
	protected virtual void validateAttrs(bool[] _attrPresenceFlags)
	{
	}

	/// <summary>
	/// Returns false for every attribute. decode ignores the result, so unknown attributes are
	/// silently dropped rather than rejected.
	/// </summary>
	protected virtual bool decodeAttr(string name, string ns, string prefix, string text,
			bool[] _attrPresenceFlags, XBContext xbContext)
	{
		return false;
	}

	/// <summary>
	/// Writes nothing, in line with decodeAttr, which accepts no attributes.
	/// </summary>
	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
	{
	}

	/// <summary>
	/// Reads child elements group by group in particleInfo order. Each loop consumes consecutive
	/// elements matching its name, then falls through to the next group. started tracks whether the
	/// reader still sits on an unread child element, and localName/ns hold that element's name.
	/// Returns false when every child was consumed, and true when an element is left and
	/// decodeAllContent is false.
	/// </summary>
	protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) 
	{
		// Any XmlException from the reader or from item decoding is rethrown as XBException, so
		// callers see one exception family. Exceptions from the XB runtime pass through unchanged.
		try {
		bool started;
		// An element already known to be empty is treated as having no children, which ends in
		// XBOccurrencesException(0) because the required group is missing.
		if (elementEmpty) {
			started = false;
		}
		else {
			started = XMLStreamHelper.moveToContentElement(reader);
		}
		// Only the first pending child's name is captured here. Each loop refreshes it after
		// advancing.
		if (started) {
			string localName = null;
			string ns = null;
			localName = reader.LocalName;
			ns = reader.NamespaceURI;
			// The counter is only tested for the required group. Assigning a new list discards any
			// items the object held before this decode.
			int aBWICKLERCount = 0;
			aBWICKLER = new List<FdbTypen.FUN_AB_Gruendung_Typ>();
			if (started) {
				// A mismatch on the first element leaves the list empty and moves on to the next
				// group without advancing the reader.
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, localName)) {
					// A new item per element, decoded from the current reader position, with
					// schemaLocation attributes registered first.
					FdbTypen.FUN_AB_Gruendung_Typ item = new FdbTypen.FUN_AB_Gruendung_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					item.decode(reader, xbContext, false, false);
					aBWICKLER.Add(item);
					aBWICKLERCount++;
					// Advance to the next child element. A false result means the content has
					// ended, and started stays false for every later group.
					started = XMLStreamHelper.moveToContentElement(reader);
					if (!started) {
						break;
					}
					localName = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			}
			// When the previous group ended the content, started is false, so this and all later
			// loops are skipped and their lists stay empty but non-null.
			int bESONDERERVERWALTERCount = 0;
			bESONDERERVERWALTER = new List<FdbTypen.FUN_BW_Gruendung_Typ>();
			if (started) {
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, localName)) {
					FdbTypen.FUN_BW_Gruendung_Typ item = new FdbTypen.FUN_BW_Gruendung_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					item.decode(reader, xbContext, false, false);
					bESONDERERVERWALTER.Add(item);
					bESONDERERVERWALTERCount++;
					started = XMLStreamHelper.moveToContentElement(reader);
					if (!started) {
						break;
					}
					localName = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			}
			int eINSTWEILIGERVERWALTERCount = 0;
			eINSTWEILIGERVERWALTER = new List<FdbTypen.FUN_EW_Gruendung_Typ>();
			if (started) {
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, localName)) {
					FdbTypen.FUN_EW_Gruendung_Typ item = new FdbTypen.FUN_EW_Gruendung_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					item.decode(reader, xbContext, false, false);
					eINSTWEILIGERVERWALTER.Add(item);
					eINSTWEILIGERVERWALTERCount++;
					started = XMLStreamHelper.moveToContentElement(reader);
					if (!started) {
						break;
					}
					localName = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			}
			int gERICHTLICHERERWACHSENERVERTRETERCount = 0;
			gERICHTLICHERERWACHSENERVERTRETER = new List<FdbTypen.FUN_EV_Gruendung_Typ>();
			if (started) {
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], ns, localName)) {
					FdbTypen.FUN_EV_Gruendung_Typ item = new FdbTypen.FUN_EV_Gruendung_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					item.decode(reader, xbContext, false, false);
					gERICHTLICHERERWACHSENERVERTRETER.Add(item);
					gERICHTLICHERERWACHSENERVERTRETERCount++;
					started = XMLStreamHelper.moveToContentElement(reader);
					if (!started) {
						break;
					}
					localName = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			}
			int gESETZLICHERVERTRETERCount = 0;
			gESETZLICHERVERTRETER = new List<FdbTypen.FUN_GV_Gruendung_Typ>();
			if (started) {
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], ns, localName)) {
					FdbTypen.FUN_GV_Gruendung_Typ item = new FdbTypen.FUN_GV_Gruendung_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					item.decode(reader, xbContext, false, false);
					gESETZLICHERVERTRETER.Add(item);
					gESETZLICHERVERTRETERCount++;
					started = XMLStreamHelper.moveToContentElement(reader);
					if (!started) {
						break;
					}
					localName = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			}
			int iNSOLVENZVERWALTERCount = 0;
			iNSOLVENZVERWALTER = new List<FdbTypen.FUN_IW_Gruendung_Typ>();
			if (started) {
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], ns, localName)) {
					FdbTypen.FUN_IW_Gruendung_Typ item = new FdbTypen.FUN_IW_Gruendung_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					item.decode(reader, xbContext, false, false);
					iNSOLVENZVERWALTER.Add(item);
					iNSOLVENZVERWALTERCount++;
					started = XMLStreamHelper.moveToContentElement(reader);
					if (!started) {
						break;
					}
					localName = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			}
			int kAMMERKOMMISSAERCount = 0;
			kAMMERKOMMISSAER = new List<FdbTypen.FUN_KK_Gruendung_Typ>();
			if (started) {
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], ns, localName)) {
					FdbTypen.FUN_KK_Gruendung_Typ item = new FdbTypen.FUN_KK_Gruendung_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					item.decode(reader, xbContext, false, false);
					kAMMERKOMMISSAER.Add(item);
					kAMMERKOMMISSAERCount++;
					started = XMLStreamHelper.moveToContentElement(reader);
					if (!started) {
						break;
					}
					localName = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			}
			int mASSEVERWALTERCount = 0;
			mASSEVERWALTER = new List<FdbTypen.FUN_MW_Gruendung_Typ>();
			if (started) {
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], ns, localName)) {
					FdbTypen.FUN_MW_Gruendung_Typ item = new FdbTypen.FUN_MW_Gruendung_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					item.decode(reader, xbContext, false, false);
					mASSEVERWALTER.Add(item);
					mASSEVERWALTERCount++;
					started = XMLStreamHelper.moveToContentElement(reader);
					if (!started) {
						break;
					}
					localName = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			}
			int pROKURISTCount = 0;
			pROKURIST = new List<FdbTypen.FUN_PR_Gruendung_Typ>();
			if (started) {
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], ns, localName)) {
					FdbTypen.FUN_PR_Gruendung_Typ item = new FdbTypen.FUN_PR_Gruendung_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					item.decode(reader, xbContext, false, false);
					pROKURIST.Add(item);
					pROKURISTCount++;
					started = XMLStreamHelper.moveToContentElement(reader);
					if (!started) {
						break;
					}
					localName = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			}
			int pAECHTERCount = 0;
			pAECHTER = new List<FdbTypen.FUN_PA_Gruendung_Typ>();
			if (started) {
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], ns, localName)) {
					FdbTypen.FUN_PA_Gruendung_Typ item = new FdbTypen.FUN_PA_Gruendung_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					item.decode(reader, xbContext, false, false);
					pAECHTER.Add(item);
					pAECHTERCount++;
					started = XMLStreamHelper.moveToContentElement(reader);
					if (!started) {
						break;
					}
					localName = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			}
			int rEGIERUNGSKOMMISSAERCount = 0;
			rEGIERUNGSKOMMISSAER = new List<FdbTypen.FUN_RK_Gruendung_Typ>();
			if (started) {
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], ns, localName)) {
					FdbTypen.FUN_RK_Gruendung_Typ item = new FdbTypen.FUN_RK_Gruendung_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					item.decode(reader, xbContext, false, false);
					rEGIERUNGSKOMMISSAER.Add(item);
					rEGIERUNGSKOMMISSAERCount++;
					started = XMLStreamHelper.moveToContentElement(reader);
					if (!started) {
						break;
					}
					localName = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			}
			int sACHWALTERCount = 0;
			sACHWALTER = new List<FdbTypen.FUN_SW_Gruendung_Typ>();
			if (started) {
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], ns, localName)) {
					FdbTypen.FUN_SW_Gruendung_Typ item = new FdbTypen.FUN_SW_Gruendung_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					item.decode(reader, xbContext, false, false);
					sACHWALTER.Add(item);
					sACHWALTERCount++;
					started = XMLStreamHelper.moveToContentElement(reader);
					if (!started) {
						break;
					}
					localName = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			}
			int sANIERUNGSVERWALTERCount = 0;
			sANIERUNGSVERWALTER = new List<FdbTypen.FUN_SR_Gruendung_Typ>();
			if (started) {
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], ns, localName)) {
					FdbTypen.FUN_SR_Gruendung_Typ item = new FdbTypen.FUN_SR_Gruendung_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					item.decode(reader, xbContext, false, false);
					sANIERUNGSVERWALTER.Add(item);
					sANIERUNGSVERWALTERCount++;
					started = XMLStreamHelper.moveToContentElement(reader);
					if (!started) {
						break;
					}
					localName = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			}
			int tREUHAENDERCount = 0;
			tREUHAENDER = new List<FdbTypen.FUN_TR_Gruendung_Typ>();
			if (started) {
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13], ns, localName)) {
					FdbTypen.FUN_TR_Gruendung_Typ item = new FdbTypen.FUN_TR_Gruendung_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					item.decode(reader, xbContext, false, false);
					tREUHAENDER.Add(item);
					tREUHAENDERCount++;
					started = XMLStreamHelper.moveToContentElement(reader);
					if (!started) {
						break;
					}
					localName = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			}
			int uNBESCHRAENKTHAFTENDERGESELLSCHAFTERCount = 0;
			uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new List<FdbTypen.FUN_KP_Gruendung_Typ>();
			if (started) {
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[14], ns, localName)) {
					FdbTypen.FUN_KP_Gruendung_Typ item = new FdbTypen.FUN_KP_Gruendung_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					item.decode(reader, xbContext, false, false);
					uNBESCHRAENKTHAFTENDERGESELLSCHAFTER.Add(item);
					uNBESCHRAENKTHAFTENDERGESELLSCHAFTERCount++;
					started = XMLStreamHelper.moveToContentElement(reader);
					if (!started) {
						break;
					}
					localName = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			}
			// No required element was read and the content has already ended. Example: a body
			// holding only two PROKURIST elements ends inside that loop, so the count is 0 and
			// started is false here.
			if (uNBESCHRAENKTHAFTENDERGESELLSCHAFTERCount < 1 && !started) {
				throw new XBOccurrencesException(uNBESCHRAENKTHAFTENDERGESELLSCHAFTERCount, "uNBESCHRAENKTHAFTENDERGESELLSCHAFTER");
			}
			// Some element is pending but it is not the required one, because it belongs to a
			// later group or is unknown, or it came out of order. It is reported by the name
			// captured in localName and ns.
			if (uNBESCHRAENKTHAFTENDERGESELLSCHAFTERCount == 0 & started) {
				throw new XBUnexpectedElementException(ns, localName);
			}
			// From here on the groups are optional again and use the started value left by the
			// required loop.
			int vERTRETERDESRUHENDENNACHLASSESCount = 0;
			vERTRETERDESRUHENDENNACHLASSES = new List<FdbTypen.FUN_VN_Gruendung_Typ>();
			if (started) {
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[15], ns, localName)) {
					FdbTypen.FUN_VN_Gruendung_Typ item = new FdbTypen.FUN_VN_Gruendung_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					item.decode(reader, xbContext, false, false);
					vERTRETERDESRUHENDENNACHLASSES.Add(item);
					vERTRETERDESRUHENDENNACHLASSESCount++;
					started = XMLStreamHelper.moveToContentElement(reader);
					if (!started) {
						break;
					}
					localName = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			}
			int vORLAEUFIGERVERWALTERCount = 0;
			vORLAEUFIGERVERWALTER = new List<FdbTypen.FUN_VW_Gruendung_Typ>();
			if (started) {
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[16], ns, localName)) {
					FdbTypen.FUN_VW_Gruendung_Typ item = new FdbTypen.FUN_VW_Gruendung_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					item.decode(reader, xbContext, false, false);
					vORLAEUFIGERVERWALTER.Add(item);
					vORLAEUFIGERVERWALTERCount++;
					started = XMLStreamHelper.moveToContentElement(reader);
					if (!started) {
						break;
					}
					localName = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			}
			int zWANGSVERWALTERCount = 0;
			zWANGSVERWALTER = new List<FdbTypen.FUN_ZW_Gruendung_Typ>();
			if (started) {
				while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[17], ns, localName)) {
					FdbTypen.FUN_ZW_Gruendung_Typ item = new FdbTypen.FUN_ZW_Gruendung_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					item.decode(reader, xbContext, false, false);
					zWANGSVERWALTER.Add(item);
					zWANGSVERWALTERCount++;
					started = XMLStreamHelper.moveToContentElement(reader);
					if (!started) {
						break;
					}
					localName = reader.LocalName;
					ns = reader.NamespaceURI;
				}
			}
			// Only for a full decode: a child still pending after the last group is out of place.
			// Example: UNBESCHRAENKTHAFTENDERGESELLSCHAFTER followed by PROKURIST is read past the
			// required group, no later group matches PROKURIST, and this line throws for it.
			if (decodeAllContent & started) {
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
		}
		else {
			// Reached when the element is empty or no child element was found, which is the same
			// as the required group having zero occurrences.
			throw new XBOccurrencesException(0);
		}
		// For decode, which passes true, this is always false on return. Callers passing false get
		// true when an unconsumed sibling remains.
		return started;
		}
		catch (XmlException ex_e) {
			throw new XBException(ex_e.ToString(), ex_e);
		}
	}

	/// <summary>
	/// Writes each list's items as elements in this type's namespace, in the same order as
	/// particleInfo, so the output decodes with decodeContent. Null and empty lists produce
	/// nothing. Each item encodes its own content between the start and end element written here.
	/// </summary>
	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
		if (aBWICKLER != null) {
			foreach(FdbTypen.FUN_AB_Gruendung_Typ item in aBWICKLER) {
				encoder.encodeStartElement("ABWICKLER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				item.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
		if (bESONDERERVERWALTER != null) {
			foreach(FdbTypen.FUN_BW_Gruendung_Typ item in bESONDERERVERWALTER) {
				encoder.encodeStartElement("BESONDERERVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				item.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
		if (eINSTWEILIGERVERWALTER != null) {
			foreach(FdbTypen.FUN_EW_Gruendung_Typ item in eINSTWEILIGERVERWALTER) {
				encoder.encodeStartElement("EINSTWEILIGERVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				item.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
		if (gERICHTLICHERERWACHSENERVERTRETER != null) {
			foreach(FdbTypen.FUN_EV_Gruendung_Typ item in gERICHTLICHERERWACHSENERVERTRETER) {
				encoder.encodeStartElement("GERICHTLICHERERWACHSENERVERTRETER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				item.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
		if (gESETZLICHERVERTRETER != null) {
			foreach(FdbTypen.FUN_GV_Gruendung_Typ item in gESETZLICHERVERTRETER) {
				encoder.encodeStartElement("GESETZLICHERVERTRETER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				item.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
		if (iNSOLVENZVERWALTER != null) {
			foreach(FdbTypen.FUN_IW_Gruendung_Typ item in iNSOLVENZVERWALTER) {
				encoder.encodeStartElement("INSOLVENZVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				item.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
		if (kAMMERKOMMISSAER != null) {
			foreach(FdbTypen.FUN_KK_Gruendung_Typ item in kAMMERKOMMISSAER) {
				encoder.encodeStartElement("KAMMERKOMMISSAER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				item.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
		if (mASSEVERWALTER != null) {
			foreach(FdbTypen.FUN_MW_Gruendung_Typ item in mASSEVERWALTER) {
				encoder.encodeStartElement("MASSEVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				item.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
		if (pROKURIST != null) {
			foreach(FdbTypen.FUN_PR_Gruendung_Typ item in pROKURIST) {
				encoder.encodeStartElement("PROKURIST", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				item.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
		if (pAECHTER != null) {
			foreach(FdbTypen.FUN_PA_Gruendung_Typ item in pAECHTER) {
				encoder.encodeStartElement("PAECHTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				item.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
		if (rEGIERUNGSKOMMISSAER != null) {
			foreach(FdbTypen.FUN_RK_Gruendung_Typ item in rEGIERUNGSKOMMISSAER) {
				encoder.encodeStartElement("REGIERUNGSKOMMISSAER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				item.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
		if (sACHWALTER != null) {
			foreach(FdbTypen.FUN_SW_Gruendung_Typ item in sACHWALTER) {
				encoder.encodeStartElement("SACHWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				item.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
		if (sANIERUNGSVERWALTER != null) {
			foreach(FdbTypen.FUN_SR_Gruendung_Typ item in sANIERUNGSVERWALTER) {
				encoder.encodeStartElement("SANIERUNGSVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				item.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
		if (tREUHAENDER != null) {
			foreach(FdbTypen.FUN_TR_Gruendung_Typ item in tREUHAENDER) {
				encoder.encodeStartElement("TREUHAENDER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				item.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
		// Checked at this point in the sequence, so the thirteen earlier groups have already been
		// written to the encoder before this throws. A failed encode can leave partial output
		// behind.
		if (uNBESCHRAENKTHAFTENDERGESELLSCHAFTER == null
		 || uNBESCHRAENKTHAFTENDERGESELLSCHAFTER.Count < 1) {
			throw new XBOccurrencesException(uNBESCHRAENKTHAFTENDERGESELLSCHAFTER == null ? 0 : uNBESCHRAENKTHAFTENDERGESELLSCHAFTER.Count);
		}
		// Always true at this point, because the check above throws when the list is null.
		if (uNBESCHRAENKTHAFTENDERGESELLSCHAFTER != null) {
			foreach(FdbTypen.FUN_KP_Gruendung_Typ item in uNBESCHRAENKTHAFTENDERGESELLSCHAFTER) {
				encoder.encodeStartElement("UNBESCHRAENKTHAFTENDERGESELLSCHAFTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				item.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
		// The groups after the required one are written only when that list has at least one item.
		if (vERTRETERDESRUHENDENNACHLASSES != null) {
			foreach(FdbTypen.FUN_VN_Gruendung_Typ item in vERTRETERDESRUHENDENNACHLASSES) {
				encoder.encodeStartElement("VERTRETERDESRUHENDENNACHLASSES", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				item.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
		if (vORLAEUFIGERVERWALTER != null) {
			foreach(FdbTypen.FUN_VW_Gruendung_Typ item in vORLAEUFIGERVERWALTER) {
				encoder.encodeStartElement("VORLAEUFIGERVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				item.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
		if (zWANGSVERWALTER != null) {
			foreach(FdbTypen.FUN_ZW_Gruendung_Typ item in zWANGSVERWALTER) {
				encoder.encodeStartElement("ZWANGSVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				item.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
	}

	/// <summary>
	/// Entry point for reading this element while the reader is positioned on its start tag. It
	/// reads the namespaces, scans and discards the attributes, then either checks a nilled element
	/// is empty or decodes all child content. Any XBOccurrencesException or
	/// XBUnexpectedElementException from decodeContent propagates to the caller.
	/// </summary>
	public virtual void decode(XmlTextReader reader, XBContext xbContext,
			bool isNilled, bool hasDefault) 
	{
		decodeNamespaces(reader);
		// Must run while the reader is still on the element itself, before the attribute loop
		// moves the reader onto attributes. decodeContent relies on this flag.
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		for (bool moveResult = reader.MoveToFirstAttribute (); moveResult; moveResult = reader.MoveToNextAttribute ()) {
			string text = reader.Value;
			string ns = reader.NamespaceURI;
			string localName = reader.LocalName;
			string reg_prefix = reader.Prefix;
			// Attributes in the XML Schema instance and xmlns namespaces are handled by the
			// runtime, such as xsi:type, xsi:nil and namespace declarations, so they are not
			// offered to decodeAttr.
			if ( ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 
			  || ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0 ) {
				continue;
			}
			// Every other attribute is passed on. decodeAttr here returns false and the result is
			// not used, so such attributes have no effect.
			decodeAttr(localName, ns, reg_prefix, text, null, xbContext);
		}
		validateAttrs(null);
		// A nilled element must have no content. The lists keep whatever they held before, so an
		// object reused for a nil element is not cleared.
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
			return;
		}
		// true makes decodeContent reject any element left after the last group instead of
		// returning it to the caller.
		decodeContent(reader, xbContext, true);
	}

	/// <summary>
	/// Writes namespaces, an optional xsi:type, the attributes and then either the content or
	/// xsi:nil. The caller is expected to have written the start element and to close it
	/// afterwards, as encodeContent does for each child item.
	/// </summary>
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, 
		XBQualifiedName elemDeclType, bool ignoreContent) 
	{
		encodeNamespaces(encoder);
		// A null declared type means the caller has no type to compare against, so no xsi:type is
		// written.
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
			// encode xsi:type attribute for this element.
			encoder.encodeXsiType(XSD_TYPE);
		}
		encodeAttrs(encoder, xbContext);
		if (ignoreContent == true) {
			// A nil element gets no content. This path skips the required-group check, so encoding
			// as nil succeeds even with an empty UNBESCHRAENKTHAFTENDERGESELLSCHAFTER list.
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		} else {
			encodeContent(encoder, xbContext);
		}
	}
}
}
