/*
 * Maps one XML complex type, a sequence of seventeen repeatable child elements in a fixed order,
 * onto seventeen lists of child binding objects, and reads it from or writes it to XML through the
 * xbinder runtime. decode reads the element's namespaces and attributes and records whether the
 * element is empty. It then hands over to decodeContent, which walks the child elements once in
 * schema order and fills each list in turn. encode writes namespaces, an optional xsi:type, and
 * then either xsi:nil or the lists through encodeContent in that same order. The particleInfo
 * table supplies, by position, the expected element name for each list, and INHABER is the only
 * list that must hold at least one entry in both directions.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragEU
{
	/// <summary>
	/// Each list field stays null until a getter, its property or decodeContent creates it; null
	/// means not set to the isSet methods, while an empty list counts as set but writes no
	/// elements.
	/// </summary>
	public class FUN_Gruendung_Typ: com.objsys.xbinder.runtime.XBComplexType {
		/// <summary>
		/// Set by decode before decodeContent runs. When true, decodeContent does not look for
		/// child elements at all and therefore throws its zero-occurrence error.
		/// </summary>
		protected bool elementEmpty;
/// <summary>
/// The fields are declared in the same order as the particleInfo entries and the decode and encode
/// blocks; the list handled by decode block i is matched against particleInfo[i].
/// </summary>
protected IList<FUN_BW_Gruendung_Typ> bESONDERERVERWALTER;
protected IList<FUN_EV_Gruendung_Typ> gERICHTLICHERERWACHSENERVERTRETER;
protected IList<FUN_EW_Gruendung_Typ> eINSTWEILIGERVERWALTER;
protected IList<FUN_GV_Gruendung_Typ> gESETZLICHERVERTRETER;
protected IList<FUN_IN_Gruendung_Typ> iNHABER;
protected IList<FUN_IW_Gruendung_Typ> iNSOLVENZVERWALTER;
protected IList<FUN_KK_Gruendung_Typ> kAMMERKOMMISSAER;
protected IList<FUN_MW_Gruendung_Typ> mASSEVERWALTER;
protected IList<FUN_PA_Gruendung_Typ> pAECHTER;
protected IList<FUN_PR_Gruendung_Typ> pROKURIST;
protected IList<FUN_RK_Gruendung_Typ> rEGIERUNGSKOMMISSAER;
protected IList<FUN_SR_Gruendung_Typ> sANIERUNGSVERWALTER;
protected IList<FUN_SW_Gruendung_Typ> sACHWALTER;
protected IList<FUN_TR_Gruendung_Typ> tREUHAENDER;
protected IList<FUN_VN_Gruendung_Typ> vERTRETERDESRUHENDENNACHLASSES;
protected IList<FUN_VW_Gruendung_Typ> vORLAEUFIGERVERWALTER;
protected IList<FUN_ZW_Gruendung_Typ> zWANGSVERWALTER;
/// <summary>
/// Creates and stores an empty list on the first call, so callers can add to the returned list
/// directly; as a side effect isSetBESONDERERVERWALTER turns true even if nothing is added. The
/// property and the get, isSet and unset methods of the other sixteen lists follow this same
/// pattern.
/// </summary>
public IList<FUN_BW_Gruendung_Typ> getBESONDERERVERWALTER()
{
	if (bESONDERERVERWALTER == null) {
		bESONDERERVERWALTER = new List<FUN_BW_Gruendung_Typ>();
	}
	return bESONDERERVERWALTER;
}
/// <summary>
/// False until a getter, the property or decodeContent has created the list, and again after unset;
/// an empty list still reports true.
/// </summary>
public bool isSetBESONDERERVERWALTER()
{
	return bESONDERERVERWALTER != null;
}
/// <summary>
/// A null list makes encodeContent skip the element entirely; for INHABER the same null makes
/// encodeContent throw, since that list must hold at least one entry.
/// </summary>
public void unsetBESONDERERVERWALTER()
{
	bESONDERERVERWALTER = null;
}
/// <summary>
/// Same lazy creation as the get method; both return the one stored list, so changes made through
/// either are shared.
/// </summary>
public IList<FUN_BW_Gruendung_Typ> BESONDERERVERWALTER
{
	get {
		if (bESONDERERVERWALTER == null) {
			bESONDERERVERWALTER = new List<FUN_BW_Gruendung_Typ>();
		}
		return bESONDERERVERWALTER;
	}
}
public IList<FUN_EV_Gruendung_Typ> getGERICHTLICHERERWACHSENERVERTRETER()
{
	if (gERICHTLICHERERWACHSENERVERTRETER == null) {
		gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Gruendung_Typ>();
	}
	return gERICHTLICHERERWACHSENERVERTRETER;
}
public bool isSetGERICHTLICHERERWACHSENERVERTRETER()
{
	return gERICHTLICHERERWACHSENERVERTRETER != null;
}
public void unsetGERICHTLICHERERWACHSENERVERTRETER()
{
	gERICHTLICHERERWACHSENERVERTRETER = null;
}
public IList<FUN_EV_Gruendung_Typ> GERICHTLICHERERWACHSENERVERTRETER
{
	get {
		if (gERICHTLICHERERWACHSENERVERTRETER == null) {
			gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Gruendung_Typ>();
		}
		return gERICHTLICHERERWACHSENERVERTRETER;
	}
}
public IList<FUN_EW_Gruendung_Typ> getEINSTWEILIGERVERWALTER()
{
	if (eINSTWEILIGERVERWALTER == null) {
		eINSTWEILIGERVERWALTER = new List<FUN_EW_Gruendung_Typ>();
	}
	return eINSTWEILIGERVERWALTER;
}
public bool isSetEINSTWEILIGERVERWALTER()
{
	return eINSTWEILIGERVERWALTER != null;
}
public void unsetEINSTWEILIGERVERWALTER()
{
	eINSTWEILIGERVERWALTER = null;
}
public IList<FUN_EW_Gruendung_Typ> EINSTWEILIGERVERWALTER
{
	get {
		if (eINSTWEILIGERVERWALTER == null) {
			eINSTWEILIGERVERWALTER = new List<FUN_EW_Gruendung_Typ>();
		}
		return eINSTWEILIGERVERWALTER;
	}
}
public IList<FUN_GV_Gruendung_Typ> getGESETZLICHERVERTRETER()
{
	if (gESETZLICHERVERTRETER == null) {
		gESETZLICHERVERTRETER = new List<FUN_GV_Gruendung_Typ>();
	}
	return gESETZLICHERVERTRETER;
}
public bool isSetGESETZLICHERVERTRETER()
{
	return gESETZLICHERVERTRETER != null;
}
public void unsetGESETZLICHERVERTRETER()
{
	gESETZLICHERVERTRETER = null;
}
public IList<FUN_GV_Gruendung_Typ> GESETZLICHERVERTRETER
{
	get {
		if (gESETZLICHERVERTRETER == null) {
			gESETZLICHERVERTRETER = new List<FUN_GV_Gruendung_Typ>();
		}
		return gESETZLICHERVERTRETER;
	}
}
/// <summary>
/// INHABER is the one required list: encodeContent refuses to write when it is null or empty, and
/// decodeContent rejects input without at least one INHABER element.
/// </summary>
public IList<FUN_IN_Gruendung_Typ> getINHABER()
{
	if (iNHABER == null) {
		iNHABER = new List<FUN_IN_Gruendung_Typ>();
	}
	return iNHABER;
}
public bool isSetINHABER()
{
	return iNHABER != null;
}
public void unsetINHABER()
{
	// After this, encoding fails until at least one entry is added again through getINHABER or the
	// property.
	iNHABER = null;
}
public IList<FUN_IN_Gruendung_Typ> INHABER
{
	get {
		if (iNHABER == null) {
			iNHABER = new List<FUN_IN_Gruendung_Typ>();
		}
		return iNHABER;
	}
}
public IList<FUN_IW_Gruendung_Typ> getINSOLVENZVERWALTER()
{
	if (iNSOLVENZVERWALTER == null) {
		iNSOLVENZVERWALTER = new List<FUN_IW_Gruendung_Typ>();
	}
	return iNSOLVENZVERWALTER;
}
public bool isSetINSOLVENZVERWALTER()
{
	return iNSOLVENZVERWALTER != null;
}
public void unsetINSOLVENZVERWALTER()
{
	iNSOLVENZVERWALTER = null;
}
public IList<FUN_IW_Gruendung_Typ> INSOLVENZVERWALTER
{
	get {
		if (iNSOLVENZVERWALTER == null) {
			iNSOLVENZVERWALTER = new List<FUN_IW_Gruendung_Typ>();
		}
		return iNSOLVENZVERWALTER;
	}
}
public IList<FUN_KK_Gruendung_Typ> getKAMMERKOMMISSAER()
{
	if (kAMMERKOMMISSAER == null) {
		kAMMERKOMMISSAER = new List<FUN_KK_Gruendung_Typ>();
	}
	return kAMMERKOMMISSAER;
}
public bool isSetKAMMERKOMMISSAER()
{
	return kAMMERKOMMISSAER != null;
}
public void unsetKAMMERKOMMISSAER()
{
	kAMMERKOMMISSAER = null;
}
public IList<FUN_KK_Gruendung_Typ> KAMMERKOMMISSAER
{
	get {
		if (kAMMERKOMMISSAER == null) {
			kAMMERKOMMISSAER = new List<FUN_KK_Gruendung_Typ>();
		}
		return kAMMERKOMMISSAER;
	}
}
public IList<FUN_MW_Gruendung_Typ> getMASSEVERWALTER()
{
	if (mASSEVERWALTER == null) {
		mASSEVERWALTER = new List<FUN_MW_Gruendung_Typ>();
	}
	return mASSEVERWALTER;
}
public bool isSetMASSEVERWALTER()
{
	return mASSEVERWALTER != null;
}
public void unsetMASSEVERWALTER()
{
	mASSEVERWALTER = null;
}
public IList<FUN_MW_Gruendung_Typ> MASSEVERWALTER
{
	get {
		if (mASSEVERWALTER == null) {
			mASSEVERWALTER = new List<FUN_MW_Gruendung_Typ>();
		}
		return mASSEVERWALTER;
	}
}
public IList<FUN_PA_Gruendung_Typ> getPAECHTER()
{
	if (pAECHTER == null) {
		pAECHTER = new List<FUN_PA_Gruendung_Typ>();
	}
	return pAECHTER;
}
public bool isSetPAECHTER()
{
	return pAECHTER != null;
}
public void unsetPAECHTER()
{
	pAECHTER = null;
}
public IList<FUN_PA_Gruendung_Typ> PAECHTER
{
	get {
		if (pAECHTER == null) {
			pAECHTER = new List<FUN_PA_Gruendung_Typ>();
		}
		return pAECHTER;
	}
}
public IList<FUN_PR_Gruendung_Typ> getPROKURIST()
{
	if (pROKURIST == null) {
		pROKURIST = new List<FUN_PR_Gruendung_Typ>();
	}
	return pROKURIST;
}
public bool isSetPROKURIST()
{
	return pROKURIST != null;
}
public void unsetPROKURIST()
{
	pROKURIST = null;
}
public IList<FUN_PR_Gruendung_Typ> PROKURIST
{
	get {
		if (pROKURIST == null) {
			pROKURIST = new List<FUN_PR_Gruendung_Typ>();
		}
		return pROKURIST;
	}
}
public IList<FUN_RK_Gruendung_Typ> getREGIERUNGSKOMMISSAER()
{
	if (rEGIERUNGSKOMMISSAER == null) {
		rEGIERUNGSKOMMISSAER = new List<FUN_RK_Gruendung_Typ>();
	}
	return rEGIERUNGSKOMMISSAER;
}
public bool isSetREGIERUNGSKOMMISSAER()
{
	return rEGIERUNGSKOMMISSAER != null;
}
public void unsetREGIERUNGSKOMMISSAER()
{
	rEGIERUNGSKOMMISSAER = null;
}
public IList<FUN_RK_Gruendung_Typ> REGIERUNGSKOMMISSAER
{
	get {
		if (rEGIERUNGSKOMMISSAER == null) {
			rEGIERUNGSKOMMISSAER = new List<FUN_RK_Gruendung_Typ>();
		}
		return rEGIERUNGSKOMMISSAER;
	}
}
public IList<FUN_SR_Gruendung_Typ> getSANIERUNGSVERWALTER()
{
	if (sANIERUNGSVERWALTER == null) {
		sANIERUNGSVERWALTER = new List<FUN_SR_Gruendung_Typ>();
	}
	return sANIERUNGSVERWALTER;
}
public bool isSetSANIERUNGSVERWALTER()
{
	return sANIERUNGSVERWALTER != null;
}
public void unsetSANIERUNGSVERWALTER()
{
	sANIERUNGSVERWALTER = null;
}
public IList<FUN_SR_Gruendung_Typ> SANIERUNGSVERWALTER
{
	get {
		if (sANIERUNGSVERWALTER == null) {
			sANIERUNGSVERWALTER = new List<FUN_SR_Gruendung_Typ>();
		}
		return sANIERUNGSVERWALTER;
	}
}
public IList<FUN_SW_Gruendung_Typ> getSACHWALTER()
{
	if (sACHWALTER == null) {
		sACHWALTER = new List<FUN_SW_Gruendung_Typ>();
	}
	return sACHWALTER;
}
public bool isSetSACHWALTER()
{
	return sACHWALTER != null;
}
public void unsetSACHWALTER()
{
	sACHWALTER = null;
}
public IList<FUN_SW_Gruendung_Typ> SACHWALTER
{
	get {
		if (sACHWALTER == null) {
			sACHWALTER = new List<FUN_SW_Gruendung_Typ>();
		}
		return sACHWALTER;
	}
}
public IList<FUN_TR_Gruendung_Typ> getTREUHAENDER()
{
	if (tREUHAENDER == null) {
		tREUHAENDER = new List<FUN_TR_Gruendung_Typ>();
	}
	return tREUHAENDER;
}
public bool isSetTREUHAENDER()
{
	return tREUHAENDER != null;
}
public void unsetTREUHAENDER()
{
	tREUHAENDER = null;
}
public IList<FUN_TR_Gruendung_Typ> TREUHAENDER
{
	get {
		if (tREUHAENDER == null) {
			tREUHAENDER = new List<FUN_TR_Gruendung_Typ>();
		}
		return tREUHAENDER;
	}
}
public IList<FUN_VN_Gruendung_Typ> getVERTRETERDESRUHENDENNACHLASSES()
{
	if (vERTRETERDESRUHENDENNACHLASSES == null) {
		vERTRETERDESRUHENDENNACHLASSES = new List<FUN_VN_Gruendung_Typ>();
	}
	return vERTRETERDESRUHENDENNACHLASSES;
}
public bool isSetVERTRETERDESRUHENDENNACHLASSES()
{
	return vERTRETERDESRUHENDENNACHLASSES != null;
}
public void unsetVERTRETERDESRUHENDENNACHLASSES()
{
	vERTRETERDESRUHENDENNACHLASSES = null;
}
public IList<FUN_VN_Gruendung_Typ> VERTRETERDESRUHENDENNACHLASSES
{
	get {
		if (vERTRETERDESRUHENDENNACHLASSES == null) {
			vERTRETERDESRUHENDENNACHLASSES = new List<FUN_VN_Gruendung_Typ>();
		}
		return vERTRETERDESRUHENDENNACHLASSES;
	}
}
public IList<FUN_VW_Gruendung_Typ> getVORLAEUFIGERVERWALTER()
{
	if (vORLAEUFIGERVERWALTER == null) {
		vORLAEUFIGERVERWALTER = new List<FUN_VW_Gruendung_Typ>();
	}
	return vORLAEUFIGERVERWALTER;
}
public bool isSetVORLAEUFIGERVERWALTER()
{
	return vORLAEUFIGERVERWALTER != null;
}
public void unsetVORLAEUFIGERVERWALTER()
{
	vORLAEUFIGERVERWALTER = null;
}
public IList<FUN_VW_Gruendung_Typ> VORLAEUFIGERVERWALTER
{
	get {
		if (vORLAEUFIGERVERWALTER == null) {
			vORLAEUFIGERVERWALTER = new List<FUN_VW_Gruendung_Typ>();
		}
		return vORLAEUFIGERVERWALTER;
	}
}
public IList<FUN_ZW_Gruendung_Typ> getZWANGSVERWALTER()
{
	if (zWANGSVERWALTER == null) {
		zWANGSVERWALTER = new List<FUN_ZW_Gruendung_Typ>();
	}
	return zWANGSVERWALTER;
}
public bool isSetZWANGSVERWALTER()
{
	return zWANGSVERWALTER != null;
}
public void unsetZWANGSVERWALTER()
{
	zWANGSVERWALTER = null;
}
public IList<FUN_ZW_Gruendung_Typ> ZWANGSVERWALTER
{
	get {
		if (zWANGSVERWALTER == null) {
			zWANGSVERWALTER = new List<FUN_ZW_Gruendung_Typ>();
		}
		return zWANGSVERWALTER;
	}
}
        /// <summary>
        /// There are no attributes to check; decode calls this with null flags after reading all
        /// attributes.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        /// <summary>
        /// Returns false for every attribute, and decode ignores the result, so any attribute
        /// outside the xsi and xmlns namespaces is read and dropped.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }
        /// <summary>
        /// Writes nothing, so encode goes from namespaces and xsi:type straight to content or
        /// xsi:nil.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }
        /// <summary>
        /// Reads the children as one pass over seventeen blocks in schema order; each block
        /// replaces its list with a new one and consumes consecutive elements whose name matches
        /// its particleInfo entry. The return value tells the caller whether an element is still
        /// pending after the last block, which can only be true when decodeAllContent is false.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader,
                                             XBContext xbContext,
                                             bool decodeAllContent) {
            try {
                bool contentElementsPending;
                // elementEmpty comes from decode; a self-closing element has no children to move
                // to, so the reader is not advanced.
                if (elementEmpty) {
                    contentElementsPending = false;
                } else {
                    // Positions the reader on the first child element and reports whether one
                    // exists; localName and namespaceURI below are read from that position.
                    contentElementsPending =
                        XMLStreamHelper.moveToContentElement(reader);
                }
                // Worked case with children GESETZLICHERVERTRETER, INHABER, INHABER, PROKURIST.
                // Blocks 0 to 2 break at once on a name mismatch and keep empty lists, block 3
                // takes one element and block 4 takes two. Blocks 5 to 8 break at once, and block
                // 9 takes PROKURIST. Once moveToContentElement reports no further element, blocks
                // 10 to 16 skip their loops but still receive empty lists.
                if (contentElementsPending) {
string localName = null;
string namespaceURI = null;
localName = reader.LocalName;
namespaceURI = reader.NamespaceURI;
int bESONDERERVERWALTERCount = 0;
// The list is replaced, not appended to, so decoding into a reused object discards earlier
// entries; after a decode that completes, every list is non-null and every isSet method returns
// true.
bESONDERERVERWALTER = new List<FUN_BW_Gruendung_Typ>();
if (contentElementsPending) {
do {
// A name that does not match ends this list without consuming the element, leaving it pending for
// the following blocks; an element that appears out of schema order is therefore never matched by
// an earlier block.
if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],namespaceURI,localName)) { break; }
FUN_BW_Gruendung_Typ newValue = new FUN_BW_Gruendung_Typ();
// Reads the child's schema-location attributes into the shared context before the child binding
// decodes the element.
xbContext.decodeSchemaLocationAttrs(reader);
// Each child gets a fresh binding object, decoded with isNilled and hasDefault passed as false.
newValue.decode(reader , xbContext,
false,false);
bESONDERERVERWALTER.Add(newValue);
bESONDERERVERWALTERCount++;
// Advancing after each child and refreshing localName and namespaceURI keeps the next match test,
// in this block or a later one, on the current element.
contentElementsPending =
 XMLStreamHelper.moveToContentElement(reader);
localName = reader.LocalName;
namespaceURI = reader.NamespaceURI;
} while (contentElementsPending);
}
// The remaining blocks repeat this pattern with their own particleInfo index; only the INHABER
// block adds occurrence checks after its loop.
int gERICHTLICHERERWACHSENERVERTRETERCount = 0;
gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Gruendung_Typ>();
if (contentElementsPending) {
do {
if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],namespaceURI,localName)) { break; }
FUN_EV_Gruendung_Typ newValue = new FUN_EV_Gruendung_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
newValue.decode(reader , xbContext,
false,false);
gERICHTLICHERERWACHSENERVERTRETER.Add(newValue);
gERICHTLICHERERWACHSENERVERTRETERCount++;
contentElementsPending =
 XMLStreamHelper.moveToContentElement(reader);
localName = reader.LocalName;
namespaceURI = reader.NamespaceURI;
} while (contentElementsPending);
}
int eINSTWEILIGERVERWALTERCount = 0;
eINSTWEILIGERVERWALTER = new List<FUN_EW_Gruendung_Typ>();
if (contentElementsPending) {
do {
if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2],namespaceURI,localName)) { break; }
FUN_EW_Gruendung_Typ newValue = new FUN_EW_Gruendung_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
newValue.decode(reader , xbContext,
false,false);
eINSTWEILIGERVERWALTER.Add(newValue);
eINSTWEILIGERVERWALTERCount++;
contentElementsPending =
 XMLStreamHelper.moveToContentElement(reader);
localName = reader.LocalName;
namespaceURI = reader.NamespaceURI;
} while (contentElementsPending);
}
int gESETZLICHERVERTRETERCount = 0;
gESETZLICHERVERTRETER = new List<FUN_GV_Gruendung_Typ>();
if (contentElementsPending) {
do {
if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3],namespaceURI,localName)) { break; }
FUN_GV_Gruendung_Typ newValue = new FUN_GV_Gruendung_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
newValue.decode(reader , xbContext,
false,false);
gESETZLICHERVERTRETER.Add(newValue);
gESETZLICHERVERTRETERCount++;
contentElementsPending =
 XMLStreamHelper.moveToContentElement(reader);
localName = reader.LocalName;
namespaceURI = reader.NamespaceURI;
} while (contentElementsPending);
}
// Index 4 in particleInfo; the two checks after this loop enforce at least one INHABER.
int iNHABERCount = 0;
iNHABER = new List<FUN_IN_Gruendung_Typ>();
if (contentElementsPending) {
do {
if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4],namespaceURI,localName)) { break; }
FUN_IN_Gruendung_Typ newValue = new FUN_IN_Gruendung_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
newValue.decode(reader , xbContext,
false,false);
iNHABER.Add(newValue);
iNHABERCount++;
contentElementsPending =
 XMLStreamHelper.moveToContentElement(reader);
localName = reader.LocalName;
namespaceURI = reader.NamespaceURI;
} while (contentElementsPending);
}
// No INHABER was found and nothing remains. For example, when the parent held only
// GESETZLICHERVERTRETER, the count is 0, the input is exhausted, and a missing occurrence is
// reported.
if (iNHABERCount < 1 && !contentElementsPending) {
 throw new com.objsys.xbinder.runtime.XBOccurrencesException(iNHABERCount,"iNHABER");
}
// No INHABER was found but some element is still pending. For example, when PROKURIST is the first
// child, blocks 0 to 3 break, block 4 counts 0, and the error names PROKURIST.
if (iNHABERCount == 0 && contentElementsPending) {
throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName);
}
// From here on no list is required, so each may be absent or repeated any number of times, as long
// as the order holds.
int iNSOLVENZVERWALTERCount = 0;
iNSOLVENZVERWALTER = new List<FUN_IW_Gruendung_Typ>();
if (contentElementsPending) {
do {
if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5],namespaceURI,localName)) { break; }
FUN_IW_Gruendung_Typ newValue = new FUN_IW_Gruendung_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
newValue.decode(reader , xbContext,
false,false);
iNSOLVENZVERWALTER.Add(newValue);
iNSOLVENZVERWALTERCount++;
contentElementsPending =
 XMLStreamHelper.moveToContentElement(reader);
localName = reader.LocalName;
namespaceURI = reader.NamespaceURI;
} while (contentElementsPending);
}
int kAMMERKOMMISSAERCount = 0;
kAMMERKOMMISSAER = new List<FUN_KK_Gruendung_Typ>();
if (contentElementsPending) {
do {
if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6],namespaceURI,localName)) { break; }
FUN_KK_Gruendung_Typ newValue = new FUN_KK_Gruendung_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
newValue.decode(reader , xbContext,
false,false);
kAMMERKOMMISSAER.Add(newValue);
kAMMERKOMMISSAERCount++;
contentElementsPending =
 XMLStreamHelper.moveToContentElement(reader);
localName = reader.LocalName;
namespaceURI = reader.NamespaceURI;
} while (contentElementsPending);
}
int mASSEVERWALTERCount = 0;
mASSEVERWALTER = new List<FUN_MW_Gruendung_Typ>();
if (contentElementsPending) {
do {
if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7],namespaceURI,localName)) { break; }
FUN_MW_Gruendung_Typ newValue = new FUN_MW_Gruendung_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
newValue.decode(reader , xbContext,
false,false);
mASSEVERWALTER.Add(newValue);
mASSEVERWALTERCount++;
contentElementsPending =
 XMLStreamHelper.moveToContentElement(reader);
localName = reader.LocalName;
namespaceURI = reader.NamespaceURI;
} while (contentElementsPending);
}
int pAECHTERCount = 0;
pAECHTER = new List<FUN_PA_Gruendung_Typ>();
if (contentElementsPending) {
do {
if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8],namespaceURI,localName)) { break; }
FUN_PA_Gruendung_Typ newValue = new FUN_PA_Gruendung_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
newValue.decode(reader , xbContext,
false,false);
pAECHTER.Add(newValue);
pAECHTERCount++;
contentElementsPending =
 XMLStreamHelper.moveToContentElement(reader);
localName = reader.LocalName;
namespaceURI = reader.NamespaceURI;
} while (contentElementsPending);
}
int pROKURISTCount = 0;
pROKURIST = new List<FUN_PR_Gruendung_Typ>();
if (contentElementsPending) {
do {
if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9],namespaceURI,localName)) { break; }
FUN_PR_Gruendung_Typ newValue = new FUN_PR_Gruendung_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
newValue.decode(reader , xbContext,
false,false);
pROKURIST.Add(newValue);
pROKURISTCount++;
contentElementsPending =
 XMLStreamHelper.moveToContentElement(reader);
localName = reader.LocalName;
namespaceURI = reader.NamespaceURI;
} while (contentElementsPending);
}
int rEGIERUNGSKOMMISSAERCount = 0;
rEGIERUNGSKOMMISSAER = new List<FUN_RK_Gruendung_Typ>();
if (contentElementsPending) {
do {
if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10],namespaceURI,localName)) { break; }
FUN_RK_Gruendung_Typ newValue = new FUN_RK_Gruendung_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
newValue.decode(reader , xbContext,
false,false);
rEGIERUNGSKOMMISSAER.Add(newValue);
rEGIERUNGSKOMMISSAERCount++;
contentElementsPending =
 XMLStreamHelper.moveToContentElement(reader);
localName = reader.LocalName;
namespaceURI = reader.NamespaceURI;
} while (contentElementsPending);
}
int sANIERUNGSVERWALTERCount = 0;
sANIERUNGSVERWALTER = new List<FUN_SR_Gruendung_Typ>();
if (contentElementsPending) {
do {
if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11],namespaceURI,localName)) { break; }
FUN_SR_Gruendung_Typ newValue = new FUN_SR_Gruendung_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
newValue.decode(reader , xbContext,
false,false);
sANIERUNGSVERWALTER.Add(newValue);
sANIERUNGSVERWALTERCount++;
contentElementsPending =
 XMLStreamHelper.moveToContentElement(reader);
localName = reader.LocalName;
namespaceURI = reader.NamespaceURI;
} while (contentElementsPending);
}
int sACHWALTERCount = 0;
sACHWALTER = new List<FUN_SW_Gruendung_Typ>();
if (contentElementsPending) {
do {
if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12],namespaceURI,localName)) { break; }
FUN_SW_Gruendung_Typ newValue = new FUN_SW_Gruendung_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
newValue.decode(reader , xbContext,
false,false);
sACHWALTER.Add(newValue);
sACHWALTERCount++;
contentElementsPending =
 XMLStreamHelper.moveToContentElement(reader);
localName = reader.LocalName;
namespaceURI = reader.NamespaceURI;
} while (contentElementsPending);
}
int tREUHAENDERCount = 0;
tREUHAENDER = new List<FUN_TR_Gruendung_Typ>();
if (contentElementsPending) {
do {
if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13],namespaceURI,localName)) { break; }
FUN_TR_Gruendung_Typ newValue = new FUN_TR_Gruendung_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
newValue.decode(reader , xbContext,
false,false);
tREUHAENDER.Add(newValue);
tREUHAENDERCount++;
contentElementsPending =
 XMLStreamHelper.moveToContentElement(reader);
localName = reader.LocalName;
namespaceURI = reader.NamespaceURI;
} while (contentElementsPending);
}
int vERTRETERDESRUHENDENNACHLASSESCount = 0;
vERTRETERDESRUHENDENNACHLASSES = new List<FUN_VN_Gruendung_Typ>();
if (contentElementsPending) {
do {
if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[14],namespaceURI,localName)) { break; }
FUN_VN_Gruendung_Typ newValue = new FUN_VN_Gruendung_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
newValue.decode(reader , xbContext,
false,false);
vERTRETERDESRUHENDENNACHLASSES.Add(newValue);
vERTRETERDESRUHENDENNACHLASSESCount++;
contentElementsPending =
 XMLStreamHelper.moveToContentElement(reader);
localName = reader.LocalName;
namespaceURI = reader.NamespaceURI;
} while (contentElementsPending);
}
int vORLAEUFIGERVERWALTERCount = 0;
vORLAEUFIGERVERWALTER = new List<FUN_VW_Gruendung_Typ>();
if (contentElementsPending) {
do {
if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[15],namespaceURI,localName)) { break; }
FUN_VW_Gruendung_Typ newValue = new FUN_VW_Gruendung_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
newValue.decode(reader , xbContext,
false,false);
vORLAEUFIGERVERWALTER.Add(newValue);
vORLAEUFIGERVERWALTERCount++;
contentElementsPending =
 XMLStreamHelper.moveToContentElement(reader);
localName = reader.LocalName;
namespaceURI = reader.NamespaceURI;
} while (contentElementsPending);
}
// Last block, index 16; whatever is still pending after it matches no list of this type.
int zWANGSVERWALTERCount = 0;
zWANGSVERWALTER = new List<FUN_ZW_Gruendung_Typ>();
if (contentElementsPending) {
do {
if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[16],namespaceURI,localName)) { break; }
FUN_ZW_Gruendung_Typ newValue = new FUN_ZW_Gruendung_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
newValue.decode(reader , xbContext,
false,false);
zWANGSVERWALTER.Add(newValue);
zWANGSVERWALTERCount++;
contentElementsPending =
 XMLStreamHelper.moveToContentElement(reader);
localName = reader.LocalName;
namespaceURI = reader.NamespaceURI;
} while (contentElementsPending);
}
                    // With decodeAllContent set, as decode always sets it, a leftover element is
                    // an error naming that element; for example, a GESETZLICHERVERTRETER that
                    // followed INHABER is left over, because block 3 had already passed. Without
                    // the flag, the element stays pending for the caller.
                    if (decodeAllContent && contentElementsPending) {
                        throw new XBUnexpectedElementException(
                                               reader.NamespaceURI,
                                               reader.LocalName);
                    }
                } else {
                    // Reached when the element is empty or has no child element, so the error
                    // reports zero occurrences rather than a missing INHABER in particular.
                    throw new XBOccurrencesException(0);
                }
                // False in the normal case; true only when decodeAllContent is false and an
                // unmatched element remains at the reader.
                return contentElementsPending;
            } catch (XmlException e) {
                throw new XBException(e.ToString(), e);
            }
        }
        /// <summary>
        /// Writes each non-null list as a run of elements in particleInfo order, the order
        /// decodeContent expects. Each entry is wrapped in start and end tags named after its list,
        /// in the _FdbAntragEU namespace and prefix, and the child binding writes what lies between
        /// them.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder,
                                             XBContext xbContext) {
if (bESONDERERVERWALTER != null) {
// The loop variable shadows the field: inside the loop the name refers to one entry, while
// this.bESONDERERVERWALTER is the list. The same shadowing appears in every block below.
foreach (FUN_BW_Gruendung_Typ bESONDERERVERWALTER in this.bESONDERERVERWALTER) {
encoder.encodeStartElement("BESONDERERVERWALTER",
_FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
// Each child is encoded with no declared type and ignoreContent false.
bESONDERERVERWALTER.encode(encoder, xbContext, null, false);
encoder.encodeEndElement();
}
}
if (gERICHTLICHERERWACHSENERVERTRETER != null) {
foreach (FUN_EV_Gruendung_Typ gERICHTLICHERERWACHSENERVERTRETER in this.gERICHTLICHERERWACHSENERVERTRETER) {
encoder.encodeStartElement("GERICHTLICHERERWACHSENERVERTRETER",
_FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
gERICHTLICHERERWACHSENERVERTRETER.encode(encoder, xbContext, null, false);
encoder.encodeEndElement();
}
}
if (eINSTWEILIGERVERWALTER != null) {
foreach (FUN_EW_Gruendung_Typ eINSTWEILIGERVERWALTER in this.eINSTWEILIGERVERWALTER) {
encoder.encodeStartElement("EINSTWEILIGERVERWALTER",
_FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
eINSTWEILIGERVERWALTER.encode(encoder, xbContext, null, false);
encoder.encodeEndElement();
}
}
if (gESETZLICHERVERTRETER != null) {
foreach (FUN_GV_Gruendung_Typ gESETZLICHERVERTRETER in this.gESETZLICHERVERTRETER) {
encoder.encodeStartElement("GESETZLICHERVERTRETER",
_FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
gESETZLICHERVERTRETER.encode(encoder, xbContext, null, false);
encoder.encodeEndElement();
}
}
// This check runs only when this block is reached, so the entries of the four lists before it are
// already in the encoder when it throws. For example, one GESETZLICHERVERTRETER and an empty
// INHABER list leave that one element written before the failure.
if (iNHABER == null || iNHABER.Count < 1) {
throw new com.objsys.xbinder.runtime.XBOccurrencesException(iNHABER == null ? 0 : iNHABER.Count);
}
if (iNHABER != null) {
foreach (FUN_IN_Gruendung_Typ iNHABER in this.iNHABER) {
encoder.encodeStartElement("INHABER",
_FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
iNHABER.encode(encoder, xbContext, null, false);
encoder.encodeEndElement();
}
}
if (iNSOLVENZVERWALTER != null) {
foreach (FUN_IW_Gruendung_Typ iNSOLVENZVERWALTER in this.iNSOLVENZVERWALTER) {
encoder.encodeStartElement("INSOLVENZVERWALTER",
_FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
iNSOLVENZVERWALTER.encode(encoder, xbContext, null, false);
encoder.encodeEndElement();
}
}
if (kAMMERKOMMISSAER != null) {
foreach (FUN_KK_Gruendung_Typ kAMMERKOMMISSAER in this.kAMMERKOMMISSAER) {
encoder.encodeStartElement("KAMMERKOMMISSAER",
_FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
kAMMERKOMMISSAER.encode(encoder, xbContext, null, false);
encoder.encodeEndElement();
}
}
if (mASSEVERWALTER != null) {
foreach (FUN_MW_Gruendung_Typ mASSEVERWALTER in this.mASSEVERWALTER) {
encoder.encodeStartElement("MASSEVERWALTER",
_FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
mASSEVERWALTER.encode(encoder, xbContext, null, false);
encoder.encodeEndElement();
}
}
if (pAECHTER != null) {
foreach (FUN_PA_Gruendung_Typ pAECHTER in this.pAECHTER) {
encoder.encodeStartElement("PAECHTER",
_FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
pAECHTER.encode(encoder, xbContext, null, false);
encoder.encodeEndElement();
}
}
if (pROKURIST != null) {
foreach (FUN_PR_Gruendung_Typ pROKURIST in this.pROKURIST) {
encoder.encodeStartElement("PROKURIST",
_FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
pROKURIST.encode(encoder, xbContext, null, false);
encoder.encodeEndElement();
}
}
if (rEGIERUNGSKOMMISSAER != null) {
foreach (FUN_RK_Gruendung_Typ rEGIERUNGSKOMMISSAER in this.rEGIERUNGSKOMMISSAER) {
encoder.encodeStartElement("REGIERUNGSKOMMISSAER",
_FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
rEGIERUNGSKOMMISSAER.encode(encoder, xbContext, null, false);
encoder.encodeEndElement();
}
}
if (sANIERUNGSVERWALTER != null) {
foreach (FUN_SR_Gruendung_Typ sANIERUNGSVERWALTER in this.sANIERUNGSVERWALTER) {
encoder.encodeStartElement("SANIERUNGSVERWALTER",
_FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
sANIERUNGSVERWALTER.encode(encoder, xbContext, null, false);
encoder.encodeEndElement();
}
}
if (sACHWALTER != null) {
foreach (FUN_SW_Gruendung_Typ sACHWALTER in this.sACHWALTER) {
encoder.encodeStartElement("SACHWALTER",
_FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
sACHWALTER.encode(encoder, xbContext, null, false);
encoder.encodeEndElement();
}
}
if (tREUHAENDER != null) {
foreach (FUN_TR_Gruendung_Typ tREUHAENDER in this.tREUHAENDER) {
encoder.encodeStartElement("TREUHAENDER",
_FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
tREUHAENDER.encode(encoder, xbContext, null, false);
encoder.encodeEndElement();
}
}
if (vERTRETERDESRUHENDENNACHLASSES != null) {
foreach (FUN_VN_Gruendung_Typ vERTRETERDESRUHENDENNACHLASSES in this.vERTRETERDESRUHENDENNACHLASSES) {
encoder.encodeStartElement("VERTRETERDESRUHENDENNACHLASSES",
_FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
vERTRETERDESRUHENDENNACHLASSES.encode(encoder, xbContext, null, false);
encoder.encodeEndElement();
}
}
if (vORLAEUFIGERVERWALTER != null) {
foreach (FUN_VW_Gruendung_Typ vORLAEUFIGERVERWALTER in this.vORLAEUFIGERVERWALTER) {
encoder.encodeStartElement("VORLAEUFIGERVERWALTER",
_FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
vORLAEUFIGERVERWALTER.encode(encoder, xbContext, null, false);
encoder.encodeEndElement();
}
}
// Last block, matching the final entry of particleInfo.
if (zWANGSVERWALTER != null) {
foreach (FUN_ZW_Gruendung_Typ zWANGSVERWALTER in this.zWANGSVERWALTER) {
encoder.encodeStartElement("ZWANGSVERWALTER",
_FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
zWANGSVERWALTER.encode(encoder, xbContext, null, false);
encoder.encodeEndElement();
}
}
        }
        /// <summary>
        /// Reads namespaces, emptiness and attributes from the reader's current element before
        /// decodeContent moves into its children, so the steps must stay in this order.
        /// </summary>
        public virtual void decode(XmlTextReader reader,
                                   XBContext xbContext,
                                   bool isNilled,
                                   bool hasDefault) {
            base.decodeNamespaces(reader);
            // Read while the reader is still on the element node, before the attribute loop moves
            // it onto attributes; decodeContent depends on this flag.
            elementEmpty =
                XMLStreamHelper.checkEmptyElement(reader);
            // MoveToFirstAttribute returns false when the element has no attributes, so the loop
            // body is then skipped.
            bool attributePresenceFlagsPending = reader.MoveToFirstAttribute();
            while (attributePresenceFlagsPending) {
                string value = reader.Value;
                string attrNamespace = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix =   reader.Prefix;
                // Attributes in the XML Schema instance namespace, such as xsi:type, xsi:nil and
                // schema locations, and namespace declarations are not passed to decodeAttr.
                if (attrNamespace.CompareTo(
                        "http://www.w3.org/2001/XMLSchema-instance") != 0
&&
                    attrNamespace.CompareTo(
                        "http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr(localName, attrNamespace, prefix, value,
                               null, xbContext);
                }
                attributePresenceFlagsPending =
                    reader.MoveToNextAttribute();
            }
            // Called with null presence flags, as decodeAttr was, since no attributes are tracked.
            validateAttrs(null);
            // A nilled element must have no content. The lists are left as they were, so a fresh
            // object keeps every isSet false.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            } else {
                // Passing true makes any element left after the last list an error.
                decodeContent(reader, xbContext, true);
            }
        }
        /// <summary>
        /// Writes no start or end tag itself; as in encodeContent, the caller opens and closes the
        /// element around this call.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
                                   XBQualifiedName elemDeclType,
                                   bool ignoreContent) {
            base.encodeNamespaces(encoder);
            // xsi:type is written only when a declared type is given and differs from XSD_TYPE;
            // passing null never writes it.
            if ((elemDeclType != null) &&
                !(XSD_TYPE.equals(elemDeclType))) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // With ignoreContent, only xsi:nil="true" is written and encodeContent is not called,
            // so the INHABER check does not apply.
            if (ignoreContent) {
                encoder.encodeAttr("nil",
                             "http://www.w3.org/2001/XMLSchema-instance",
                             "xsi",
                             "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }
        /// <summary>
        /// Schema type name that encode compares against the declared element type.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName
              ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU",
               "FUN_Gruendung_Typ");
        /// <summary>
        /// Expected child element names, indexed 0 to 16 in the order the decodeContent blocks use.
        /// Reordering or inserting entries shifts every index and breaks matching unless the blocks
        /// move with them.
        /// </summary>
        protected static object[] particleInfo = {
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "BESONDERERVERWALTER"),
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "GERICHTLICHERERWACHSENERVERTRETER"),
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "EINSTWEILIGERVERWALTER"),
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "GESETZLICHERVERTRETER"),
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "INHABER"),
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "INSOLVENZVERWALTER"),
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "KAMMERKOMMISSAER"),
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "MASSEVERWALTER"),
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "PAECHTER"),
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "PROKURIST"),
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "REGIERUNGSKOMMISSAER"),
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "SANIERUNGSVERWALTER"),
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "SACHWALTER"),
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "TREUHAENDER"),
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "VERTRETERDESRUHENDENNACHLASSES"),
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "VORLAEUFIGERVERWALTER"),
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "ZWANGSVERWALTER")
        };
	}
}
