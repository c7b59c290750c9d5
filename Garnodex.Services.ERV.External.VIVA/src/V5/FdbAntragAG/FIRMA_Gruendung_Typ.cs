/*
 * Maps one XML complex type to an object with seventeen single-valued child slots and one repeated
 * list, and converts it both ways with the XBinder runtime. decode reads namespaces and
 * attributes, then hands off to decodeContent unless the element is nilled. decodeContent walks
 * the child elements strictly in particleInfo order. It requires fIRMENNAME, fIRMENADRESSE,
 * fIRMENSITZ, kAPITAL and aKTIENART and accepts the rest when present. encode writes namespaces,
 * an optional xsi:type, and then either a nil marker or the children through encodeContent, which
 * emits them in that same order and throws when a required slot is null. The get/set methods and
 * the matching properties share the same backing fields, so either style can fill an object before
 * encoding.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragAG
{
	
/// <summary>
/// The caller writes this element's own start and end tags, just as encodeContent does around each
/// child it writes.
/// </summary>
public class FIRMA_Gruendung_Typ : XBComplexType {
	/// <summary>
	/// Names this complex type; encode compares a caller's declared type against it to decide
	/// whether an xsi:type attribute is needed.
	/// </summary>
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "FIRMA_Gruendung_Typ");

	/// <summary>
	/// Set by decode from the start tag before any content is read. When true, decodeContent treats
	/// the element as having no children and fails at once, because fIRMENNAME is required.
	/// </summary>
	protected bool elementEmpty;

	/// <summary>
	/// Each slot below stays null until it is set or decoded, and null means absent. The get
	/// methods and property getters throw XBException for a null slot, so check isSet first for the
	/// optional ones. fIRMENNAME, fIRMENADRESSE, fIRMENSITZ, kAPITAL and aKTIENART must be non-null
	/// for encodeContent to succeed.
	/// </summary>
	protected FI_DKZ02_E_Typ fIRMENNAME;
	/// <summary>
	/// fIRMENADRESSE, uNTERNEHMENSDAUER, fIRMENSITZ and kAPITAL are the slots decoded through
	/// createObject with the xsi:type read from the input and encoded with their declared XSD_TYPE.
	/// They may therefore hold instances whose class was chosen by that attribute.
	/// </summary>
	protected DKZ03_E_Typ fIRMENADRESSE;
	protected DKZ04_E_Typ uNTERNEHMENSDAUER;
	protected FI_DKZ05_E_Typ gESCHAEFTSZWEIG;
	protected DKZ06_E_Typ fIRMENSITZ;
	protected FI_DKZ14_E_Typ oRGFORM;
	protected DKZ20_E_Typ kAPITAL;
	protected FI_DKZ21_E_Typ aKTIENART;
	protected FI_DKZ22_E_Typ bOERSENOTIERT;
	protected FI_DKZ25_E_Typ iNTERNETSEITE;
	protected FI_DKZ30_E_Typ jAHRESABSCHLUSS;
	protected FI_DKZ31_E_Typ jAB_STICHTAG;
	protected FI_DKZ32_E_Typ kONZERNABSCHLUSS;
	protected FI_DKZ33_E_Typ kAB_STICHTAG;
	protected FI_DKZ40_E_Typ vERTRETUNGSBEFUGNIS;
	protected FI_DKZ41_E_Typ aRT_DER_BEKANNTMACHUNG;
	protected FI_DKZ43_E_Typ sONSTIGE_BESTIMMUNGEN;
	/// <summary>
	/// The only repeated child. It has no setter and is filled by adding to the list returned by
	/// getRECHTSTATSACHE or the RECHTSTATSACHE property.
	/// </summary>
	protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

	/// <summary>
	/// decodeContent looks entries up by position, from index 0 for fIRMENNAME to 17 for
	/// rECHTSTATSACHE. The order here must match both the decode sequence and the element order
	/// written by encodeContent, and inserting or moving an entry shifts every later index.
	/// </summary>
	protected static Object[] particleInfo = {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "FIRMENNAME"), 
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "FIRMENADRESSE"), 
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "UNTERNEHMENSDAUER"), 
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "GESCHAEFTSZWEIG"), 
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "FIRMENSITZ"), 
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "ORGFORM"), 
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "KAPITAL"), 
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "AKTIENART"), 
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "BOERSENOTIERT"), 
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "INTERNETSEITE"), 
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "JAHRESABSCHLUSS"), 
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "JAB_STICHTAG"), 
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "KONZERNABSCHLUSS"), 
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "KAB_STICHTAG"), 
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "VERTRETUNGSBEFUGNIS"), 
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "ART_DER_BEKANNTMACHUNG"), 
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "SONSTIGE_BESTIMMUNGEN"), 
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "RECHTSTATSACHE"), 
	};

	/// <summary>
	/// Throws XBException instead of returning null. After a decode that reads content this slot is
	/// always filled, because decodeContent rejects input without it.
	/// </summary>
	public FI_DKZ02_E_Typ getFIRMENNAME() {
		if (fIRMENNAME == null) {
			throw new XBException("field fIRMENNAME not set");
		}
		return fIRMENNAME;
	}

	public bool isSetFIRMENNAME() {
		return fIRMENNAME != null;
	}

	/// <summary>
	/// Accepts null, which clears the slot; a later encode then throws because fIRMENNAME is
	/// required.
	/// </summary>
	public void setFIRMENNAME(FI_DKZ02_E_Typ value) {
		this.fIRMENNAME = value;
	}

	/// <summary>
	/// Shares the backing field with the get/set pair above and throws the same way when the slot
	/// is empty.
	/// </summary>
	public FI_DKZ02_E_Typ FIRMENNAME {
		get {
			if (fIRMENNAME == null) {
				throw new XBException("field fIRMENNAME not set");
			}
			return fIRMENNAME;
		}
		set {
			this.fIRMENNAME = value;
		}
	}

	public DKZ03_E_Typ getFIRMENADRESSE() {
		if (fIRMENADRESSE == null) {
			throw new XBException("field fIRMENADRESSE not set");
		}
		return fIRMENADRESSE;
	}

	public bool isSetFIRMENADRESSE() {
		return fIRMENADRESSE != null;
	}

	public void setFIRMENADRESSE(DKZ03_E_Typ value) {
		this.fIRMENADRESSE = value;
	}

	public DKZ03_E_Typ FIRMENADRESSE {
		get {
			if (fIRMENADRESSE == null) {
				throw new XBException("field fIRMENADRESSE not set");
			}
			return fIRMENADRESSE;
		}
		set {
			this.fIRMENADRESSE = value;
		}
	}

	/// <summary>
	/// uNTERNEHMENSDAUER is optional in both directions, so an unset slot here only means the
	/// element is left out of the output.
	/// </summary>
	public DKZ04_E_Typ getUNTERNEHMENSDAUER() {
		if (uNTERNEHMENSDAUER == null) {
			throw new XBException("field uNTERNEHMENSDAUER not set");
		}
		return uNTERNEHMENSDAUER;
	}

	public bool isSetUNTERNEHMENSDAUER() {
		return uNTERNEHMENSDAUER != null;
	}

	public void setUNTERNEHMENSDAUER(DKZ04_E_Typ value) {
		this.uNTERNEHMENSDAUER = value;
	}

	public DKZ04_E_Typ UNTERNEHMENSDAUER {
		get {
			if (uNTERNEHMENSDAUER == null) {
				throw new XBException("field uNTERNEHMENSDAUER not set");
			}
			return uNTERNEHMENSDAUER;
		}
		set {
			this.uNTERNEHMENSDAUER = value;
		}
	}

	public FI_DKZ05_E_Typ getGESCHAEFTSZWEIG() {
		if (gESCHAEFTSZWEIG == null) {
			throw new XBException("field gESCHAEFTSZWEIG not set");
		}
		return gESCHAEFTSZWEIG;
	}

	public bool isSetGESCHAEFTSZWEIG() {
		return gESCHAEFTSZWEIG != null;
	}

	public void setGESCHAEFTSZWEIG(FI_DKZ05_E_Typ value) {
		this.gESCHAEFTSZWEIG = value;
	}

	public FI_DKZ05_E_Typ GESCHAEFTSZWEIG {
		get {
			if (gESCHAEFTSZWEIG == null) {
				throw new XBException("field gESCHAEFTSZWEIG not set");
			}
			return gESCHAEFTSZWEIG;
		}
		set {
			this.gESCHAEFTSZWEIG = value;
		}
	}

	public DKZ06_E_Typ getFIRMENSITZ() {
		if (fIRMENSITZ == null) {
			throw new XBException("field fIRMENSITZ not set");
		}
		return fIRMENSITZ;
	}

	public bool isSetFIRMENSITZ() {
		return fIRMENSITZ != null;
	}

	public void setFIRMENSITZ(DKZ06_E_Typ value) {
		this.fIRMENSITZ = value;
	}

	public DKZ06_E_Typ FIRMENSITZ {
		get {
			if (fIRMENSITZ == null) {
				throw new XBException("field fIRMENSITZ not set");
			}
			return fIRMENSITZ;
		}
		set {
			this.fIRMENSITZ = value;
		}
	}

	public FI_DKZ14_E_Typ getORGFORM() {
		if (oRGFORM == null) {
			throw new XBException("field oRGFORM not set");
		}
		return oRGFORM;
	}

	public bool isSetORGFORM() {
		return oRGFORM != null;
	}

	public void setORGFORM(FI_DKZ14_E_Typ value) {
		this.oRGFORM = value;
	}

	public FI_DKZ14_E_Typ ORGFORM {
		get {
			if (oRGFORM == null) {
				throw new XBException("field oRGFORM not set");
			}
			return oRGFORM;
		}
		set {
			this.oRGFORM = value;
		}
	}

	public DKZ20_E_Typ getKAPITAL() {
		if (kAPITAL == null) {
			throw new XBException("field kAPITAL not set");
		}
		return kAPITAL;
	}

	public bool isSetKAPITAL() {
		return kAPITAL != null;
	}

	public void setKAPITAL(DKZ20_E_Typ value) {
		this.kAPITAL = value;
	}

	public DKZ20_E_Typ KAPITAL {
		get {
			if (kAPITAL == null) {
				throw new XBException("field kAPITAL not set");
			}
			return kAPITAL;
		}
		set {
			this.kAPITAL = value;
		}
	}

	/// <summary>
	/// aKTIENART is required on decode and on encode, even though it sits after two optional slots
	/// in the element order.
	/// </summary>
	public FI_DKZ21_E_Typ getAKTIENART() {
		if (aKTIENART == null) {
			throw new XBException("field aKTIENART not set");
		}
		return aKTIENART;
	}

	public bool isSetAKTIENART() {
		return aKTIENART != null;
	}

	public void setAKTIENART(FI_DKZ21_E_Typ value) {
		this.aKTIENART = value;
	}

	public FI_DKZ21_E_Typ AKTIENART {
		get {
			if (aKTIENART == null) {
				throw new XBException("field aKTIENART not set");
			}
			return aKTIENART;
		}
		set {
			this.aKTIENART = value;
		}
	}

	public FI_DKZ22_E_Typ getBOERSENOTIERT() {
		if (bOERSENOTIERT == null) {
			throw new XBException("field bOERSENOTIERT not set");
		}
		return bOERSENOTIERT;
	}

	public bool isSetBOERSENOTIERT() {
		return bOERSENOTIERT != null;
	}

	public void setBOERSENOTIERT(FI_DKZ22_E_Typ value) {
		this.bOERSENOTIERT = value;
	}

	public FI_DKZ22_E_Typ BOERSENOTIERT {
		get {
			if (bOERSENOTIERT == null) {
				throw new XBException("field bOERSENOTIERT not set");
			}
			return bOERSENOTIERT;
		}
		set {
			this.bOERSENOTIERT = value;
		}
	}

	public FI_DKZ25_E_Typ getINTERNETSEITE() {
		if (iNTERNETSEITE == null) {
			throw new XBException("field iNTERNETSEITE not set");
		}
		return iNTERNETSEITE;
	}

	public bool isSetINTERNETSEITE() {
		return iNTERNETSEITE != null;
	}

	public void setINTERNETSEITE(FI_DKZ25_E_Typ value) {
		this.iNTERNETSEITE = value;
	}

	public FI_DKZ25_E_Typ INTERNETSEITE {
		get {
			if (iNTERNETSEITE == null) {
				throw new XBException("field iNTERNETSEITE not set");
			}
			return iNTERNETSEITE;
		}
		set {
			this.iNTERNETSEITE = value;
		}
	}

	public FI_DKZ30_E_Typ getJAHRESABSCHLUSS() {
		if (jAHRESABSCHLUSS == null) {
			throw new XBException("field jAHRESABSCHLUSS not set");
		}
		return jAHRESABSCHLUSS;
	}

	public bool isSetJAHRESABSCHLUSS() {
		return jAHRESABSCHLUSS != null;
	}

	public void setJAHRESABSCHLUSS(FI_DKZ30_E_Typ value) {
		this.jAHRESABSCHLUSS = value;
	}

	public FI_DKZ30_E_Typ JAHRESABSCHLUSS {
		get {
			if (jAHRESABSCHLUSS == null) {
				throw new XBException("field jAHRESABSCHLUSS not set");
			}
			return jAHRESABSCHLUSS;
		}
		set {
			this.jAHRESABSCHLUSS = value;
		}
	}

	public FI_DKZ31_E_Typ getJAB_STICHTAG() {
		if (jAB_STICHTAG == null) {
			throw new XBException("field jAB_STICHTAG not set");
		}
		return jAB_STICHTAG;
	}

	public bool isSetJAB_STICHTAG() {
		return jAB_STICHTAG != null;
	}

	public void setJAB_STICHTAG(FI_DKZ31_E_Typ value) {
		this.jAB_STICHTAG = value;
	}

	public FI_DKZ31_E_Typ JAB_STICHTAG {
		get {
			if (jAB_STICHTAG == null) {
				throw new XBException("field jAB_STICHTAG not set");
			}
			return jAB_STICHTAG;
		}
		set {
			this.jAB_STICHTAG = value;
		}
	}

	public FI_DKZ32_E_Typ getKONZERNABSCHLUSS() {
		if (kONZERNABSCHLUSS == null) {
			throw new XBException("field kONZERNABSCHLUSS not set");
		}
		return kONZERNABSCHLUSS;
	}

	public bool isSetKONZERNABSCHLUSS() {
		return kONZERNABSCHLUSS != null;
	}

	public void setKONZERNABSCHLUSS(FI_DKZ32_E_Typ value) {
		this.kONZERNABSCHLUSS = value;
	}

	public FI_DKZ32_E_Typ KONZERNABSCHLUSS {
		get {
			if (kONZERNABSCHLUSS == null) {
				throw new XBException("field kONZERNABSCHLUSS not set");
			}
			return kONZERNABSCHLUSS;
		}
		set {
			this.kONZERNABSCHLUSS = value;
		}
	}

	public FI_DKZ33_E_Typ getKAB_STICHTAG() {
		if (kAB_STICHTAG == null) {
			throw new XBException("field kAB_STICHTAG not set");
		}
		return kAB_STICHTAG;
	}

	public bool isSetKAB_STICHTAG() {
		return kAB_STICHTAG != null;
	}

	public void setKAB_STICHTAG(FI_DKZ33_E_Typ value) {
		this.kAB_STICHTAG = value;
	}

	public FI_DKZ33_E_Typ KAB_STICHTAG {
		get {
			if (kAB_STICHTAG == null) {
				throw new XBException("field kAB_STICHTAG not set");
			}
			return kAB_STICHTAG;
		}
		set {
			this.kAB_STICHTAG = value;
		}
	}

	public FI_DKZ40_E_Typ getVERTRETUNGSBEFUGNIS() {
		if (vERTRETUNGSBEFUGNIS == null) {
			throw new XBException("field vERTRETUNGSBEFUGNIS not set");
		}
		return vERTRETUNGSBEFUGNIS;
	}

	public bool isSetVERTRETUNGSBEFUGNIS() {
		return vERTRETUNGSBEFUGNIS != null;
	}

	public void setVERTRETUNGSBEFUGNIS(FI_DKZ40_E_Typ value) {
		this.vERTRETUNGSBEFUGNIS = value;
	}

	public FI_DKZ40_E_Typ VERTRETUNGSBEFUGNIS {
		get {
			if (vERTRETUNGSBEFUGNIS == null) {
				throw new XBException("field vERTRETUNGSBEFUGNIS not set");
			}
			return vERTRETUNGSBEFUGNIS;
		}
		set {
			this.vERTRETUNGSBEFUGNIS = value;
		}
	}

	public FI_DKZ41_E_Typ getART_DER_BEKANNTMACHUNG() {
		if (aRT_DER_BEKANNTMACHUNG == null) {
			throw new XBException("field aRT_DER_BEKANNTMACHUNG not set");
		}
		return aRT_DER_BEKANNTMACHUNG;
	}

	public bool isSetART_DER_BEKANNTMACHUNG() {
		return aRT_DER_BEKANNTMACHUNG != null;
	}

	public void setART_DER_BEKANNTMACHUNG(FI_DKZ41_E_Typ value) {
		this.aRT_DER_BEKANNTMACHUNG = value;
	}

	public FI_DKZ41_E_Typ ART_DER_BEKANNTMACHUNG {
		get {
			if (aRT_DER_BEKANNTMACHUNG == null) {
				throw new XBException("field aRT_DER_BEKANNTMACHUNG not set");
			}
			return aRT_DER_BEKANNTMACHUNG;
		}
		set {
			this.aRT_DER_BEKANNTMACHUNG = value;
		}
	}

	public FI_DKZ43_E_Typ getSONSTIGE_BESTIMMUNGEN() {
		if (sONSTIGE_BESTIMMUNGEN == null) {
			throw new XBException("field sONSTIGE_BESTIMMUNGEN not set");
		}
		return sONSTIGE_BESTIMMUNGEN;
	}

	public bool isSetSONSTIGE_BESTIMMUNGEN() {
		return sONSTIGE_BESTIMMUNGEN != null;
	}

	public void setSONSTIGE_BESTIMMUNGEN(FI_DKZ43_E_Typ value) {
		this.sONSTIGE_BESTIMMUNGEN = value;
	}

	public FI_DKZ43_E_Typ SONSTIGE_BESTIMMUNGEN {
		get {
			if (sONSTIGE_BESTIMMUNGEN == null) {
				throw new XBException("field sONSTIGE_BESTIMMUNGEN not set");
			}
			return sONSTIGE_BESTIMMUNGEN;
		}
		set {
			this.sONSTIGE_BESTIMMUNGEN = value;
		}
	}

	/// <summary>
	/// Creates and stores an empty list on first access, so merely reading it makes
	/// isSetRECHTSTATSACHE return true. The list returned is the live field, and adding to it is
	/// how items get encoded.
	/// </summary>
	public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
		if (rECHTSTATSACHE == null) {
			rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
		}
		return rECHTSTATSACHE;
	}

	/// <summary>
	/// Tells a never-touched list from an empty one, although both encode to no RECHTSTATSACHE
	/// elements.
	/// </summary>
	public bool isSetRECHTSTATSACHE() {
		return rECHTSTATSACHE != null;
	}

	/// <summary>
	/// Drops the list; the next getter call starts a fresh empty one, and a list obtained earlier
	/// is no longer linked to this object.
	/// </summary>
	public void unsetRECHTSTATSACHE() {
		this.rECHTSTATSACHE = null;
	}

	/// <summary>
	/// Read-only property with the same lazy creation as getRECHTSTATSACHE, backed by the same
	/// field.
	/// </summary>
	public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
		get {
			if (rECHTSTATSACHE == null) {
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
			}
			return rECHTSTATSACHE;
		}
	}

	/// <summary>
	/// Empty hook: the type declares no attributes, so there is nothing to check, and decode passes
	/// null flags.
	/// </summary>
	protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		
	}

	/// <summary>
	/// Returns false for every attribute, so decode ignores any non-schema attribute instead of
	/// failing.
	/// </summary>
	protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
		return false;
	}

	/// <summary>
	/// Writes nothing, as the type has no attributes of its own.
	/// </summary>
	protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
	}

	/// <summary>
	/// Walks the children once, front to back, with a single lookahead. After each match,
	/// moveToContentElement advances to the next element and particleName/particleNS are refreshed,
	/// and each slot test compares that lookahead with its particleInfo entry. Required slots throw
	/// when the lookahead does not match, while optional slots are skipped. The method returns
	/// whether an element remains unread, which can only be true when decodeAllContent is false.
	/// </summary>
	protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
		try {

			bool moreChildren;
		
			// An empty start tag has no content to move to, so the reader is not touched.
			if (elementEmpty) {
				moreChildren = false;
			} else {
				moreChildren = XMLStreamHelper.moveToContentElement(reader);
			}
			// A missing first child fails here, before the per-slot checks, because fIRMENNAME is
			// always required.
			if (!moreChildren) {
				throw new XBOccurrencesException(0);
			}
			String particleName = null;
			String particleNS = null;
		
			particleName = reader.LocalName;
			particleNS = reader.NamespaceURI;
		
			// Load element: fIRMENNAME (element)
			if (moreChildren && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], particleNS, particleName)) {
				// Built with new rather than createObject, so an xsi:type on this child does not
				// change its class. The reader stays on the child's start tag while
				// schema-location attributes and then the child's own content are read.
				fIRMENNAME = new FI_DKZ02_E_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				fIRMENNAME.decode(reader, xbContext, false, false);
				// Advances past the child. The names are refreshed only when another element
				// follows, and each later test checks moreChildren first, so stale names are never
				// matched.
				moreChildren = XMLStreamHelper.moveToContentElement(reader);
				if (moreChildren) {
					particleName = reader.LocalName;
					particleNS = reader.NamespaceURI;
				}
			} else {
				// Here the lookahead is some other element, for example GESCHAEFTSZWEIG in first
				// position, and the error names it. When the children ran out instead, the
				// occurrence error names the missing slot.
				if (moreChildren) {
					throw new XBUnexpectedElementException(particleNS, particleName);
				}
				throw new XBOccurrencesException(0, "fIRMENNAME");
			}
		
			// Load element: fIRMENADRESSE (element)
			if (moreChildren && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], particleNS, particleName)) {
				// createObject receives the xsi:type read from the start tag, so the input can
				// choose the object's class for this slot. encodeContent passes
				// DKZ03_E_Typ.XSD_TYPE back for the same slot.
				fIRMENADRESSE = DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
				xbContext.decodeSchemaLocationAttrs(reader);
				fIRMENADRESSE.decode(reader, xbContext, false, false);
				moreChildren = XMLStreamHelper.moveToContentElement(reader);
				if (moreChildren) {
					particleName = reader.LocalName;
					particleNS = reader.NamespaceURI;
				}
			} else {
				if (moreChildren) {
					throw new XBUnexpectedElementException(particleNS, particleName);
				}
				throw new XBOccurrencesException(0, "fIRMENADRESSE");
			}
		
			// Load element: uNTERNEHMENSDAUER (element)
			if (moreChildren && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], particleNS, particleName)) {
				// Optional: when the lookahead is not UNTERNEHMENSDAUER, the slot keeps its
				// current value and the same lookahead goes on to the next test. A reused object
				// therefore keeps an old value in any optional slot that the new input omits.
				uNTERNEHMENSDAUER = DKZ04_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
				xbContext.decodeSchemaLocationAttrs(reader);
				uNTERNEHMENSDAUER.decode(reader, xbContext, false, false);
				moreChildren = XMLStreamHelper.moveToContentElement(reader);
				if (moreChildren) {
					particleName = reader.LocalName;
					particleNS = reader.NamespaceURI;
				}
			}
		
			// Load element: gESCHAEFTSZWEIG (element)
			if (moreChildren && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], particleNS, particleName)) {
				gESCHAEFTSZWEIG = new FI_DKZ05_E_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				gESCHAEFTSZWEIG.decode(reader, xbContext, false, false);
				moreChildren = XMLStreamHelper.moveToContentElement(reader);
				if (moreChildren) {
					particleName = reader.LocalName;
					particleNS = reader.NamespaceURI;
				}
			}
		
			// Load element: fIRMENSITZ (element)
			if (moreChildren && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[4], particleNS, particleName)) {
				// This required check enforces order. Input with UNTERNEHMENSDAUER after
				// GESCHAEFTSZWEIG reaches here with UNTERNEHMENSDAUER as the lookahead and throws
				// XBUnexpectedElementException.
				fIRMENSITZ = DKZ06_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
				xbContext.decodeSchemaLocationAttrs(reader);
				fIRMENSITZ.decode(reader, xbContext, false, false);
				moreChildren = XMLStreamHelper.moveToContentElement(reader);
				if (moreChildren) {
					particleName = reader.LocalName;
					particleNS = reader.NamespaceURI;
				}
			} else {
				if (moreChildren) {
					throw new XBUnexpectedElementException(particleNS, particleName);
				}
				throw new XBOccurrencesException(0, "fIRMENSITZ");
			}
		
			// Load element: oRGFORM (element)
			if (moreChildren && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[5], particleNS, particleName)) {
				oRGFORM = new FI_DKZ14_E_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				oRGFORM.decode(reader, xbContext, false, false);
				moreChildren = XMLStreamHelper.moveToContentElement(reader);
				if (moreChildren) {
					particleName = reader.LocalName;
					particleNS = reader.NamespaceURI;
				}
			}
		
			// Load element: kAPITAL (element)
			if (moreChildren && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[6], particleNS, particleName)) {
				// Like fIRMENADRESSE, the class of kAPITAL can be chosen by the xsi:type on its
				// start tag.
				kAPITAL = DKZ20_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
				xbContext.decodeSchemaLocationAttrs(reader);
				kAPITAL.decode(reader, xbContext, false, false);
				moreChildren = XMLStreamHelper.moveToContentElement(reader);
				if (moreChildren) {
					particleName = reader.LocalName;
					particleNS = reader.NamespaceURI;
				}
			} else {
				if (moreChildren) {
					throw new XBUnexpectedElementException(particleNS, particleName);
				}
				throw new XBOccurrencesException(0, "kAPITAL");
			}
		
			// Load element: aKTIENART (element)
			if (moreChildren && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[7], particleNS, particleName)) {
				aKTIENART = new FI_DKZ21_E_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				aKTIENART.decode(reader, xbContext, false, false);
				moreChildren = XMLStreamHelper.moveToContentElement(reader);
				if (moreChildren) {
					particleName = reader.LocalName;
					particleNS = reader.NamespaceURI;
				}
			} else {
				// Example: with children FIRMENNAME, FIRMENADRESSE, FIRMENSITZ, KAPITAL,
				// BOERSENOTIERT, the ORGFORM test is skipped, KAPITAL matches, and decoding then
				// fails here with an unexpected-element error for BOERSENOTIERT. If KAPITAL were
				// the last child, the error would be an occurrence error naming aKTIENART.
				if (moreChildren) {
					throw new XBUnexpectedElementException(particleNS, particleName);
				}
				throw new XBOccurrencesException(0, "aKTIENART");
			}
		
			// Load element: bOERSENOTIERT (element)
			if (moreChildren && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[8], particleNS, particleName)) {
				// From here to sONSTIGE_BESTIMMUNGEN every slot is optional, so any subset may
				// appear as long as it keeps the relative order of particleInfo.
				bOERSENOTIERT = new FI_DKZ22_E_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				bOERSENOTIERT.decode(reader, xbContext, false, false);
				moreChildren = XMLStreamHelper.moveToContentElement(reader);
				if (moreChildren) {
					particleName = reader.LocalName;
					particleNS = reader.NamespaceURI;
				}
			}
		
			// Load element: iNTERNETSEITE (element)
			if (moreChildren && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[9], particleNS, particleName)) {
				iNTERNETSEITE = new FI_DKZ25_E_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				iNTERNETSEITE.decode(reader, xbContext, false, false);
				moreChildren = XMLStreamHelper.moveToContentElement(reader);
				if (moreChildren) {
					particleName = reader.LocalName;
					particleNS = reader.NamespaceURI;
				}
			}
		
			// Load element: jAHRESABSCHLUSS (element)
			if (moreChildren && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[10], particleNS, particleName)) {
				jAHRESABSCHLUSS = new FI_DKZ30_E_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				jAHRESABSCHLUSS.decode(reader, xbContext, false, false);
				moreChildren = XMLStreamHelper.moveToContentElement(reader);
				if (moreChildren) {
					particleName = reader.LocalName;
					particleNS = reader.NamespaceURI;
				}
			}
		
			// Load element: jAB_STICHTAG (element)
			if (moreChildren && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[11], particleNS, particleName)) {
				jAB_STICHTAG = new FI_DKZ31_E_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				jAB_STICHTAG.decode(reader, xbContext, false, false);
				moreChildren = XMLStreamHelper.moveToContentElement(reader);
				if (moreChildren) {
					particleName = reader.LocalName;
					particleNS = reader.NamespaceURI;
				}
			}
		
			// Load element: kONZERNABSCHLUSS (element)
			if (moreChildren && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[12], particleNS, particleName)) {
				kONZERNABSCHLUSS = new FI_DKZ32_E_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				kONZERNABSCHLUSS.decode(reader, xbContext, false, false);
				moreChildren = XMLStreamHelper.moveToContentElement(reader);
				if (moreChildren) {
					particleName = reader.LocalName;
					particleNS = reader.NamespaceURI;
				}
			}
		
			// Load element: kAB_STICHTAG (element)
			if (moreChildren && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[13], particleNS, particleName)) {
				kAB_STICHTAG = new FI_DKZ33_E_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				kAB_STICHTAG.decode(reader, xbContext, false, false);
				moreChildren = XMLStreamHelper.moveToContentElement(reader);
				if (moreChildren) {
					particleName = reader.LocalName;
					particleNS = reader.NamespaceURI;
				}
			}
		
			// Load element: vERTRETUNGSBEFUGNIS (element)
			if (moreChildren && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[14], particleNS, particleName)) {
				vERTRETUNGSBEFUGNIS = new FI_DKZ40_E_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				vERTRETUNGSBEFUGNIS.decode(reader, xbContext, false, false);
				moreChildren = XMLStreamHelper.moveToContentElement(reader);
				if (moreChildren) {
					particleName = reader.LocalName;
					particleNS = reader.NamespaceURI;
				}
			}
		
			// Load element: aRT_DER_BEKANNTMACHUNG (element)
			if (moreChildren && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[15], particleNS, particleName)) {
				aRT_DER_BEKANNTMACHUNG = new FI_DKZ41_E_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				aRT_DER_BEKANNTMACHUNG.decode(reader, xbContext, false, false);
				moreChildren = XMLStreamHelper.moveToContentElement(reader);
				if (moreChildren) {
					particleName = reader.LocalName;
					particleNS = reader.NamespaceURI;
				}
			}
		
			// Load element: sONSTIGE_BESTIMMUNGEN (element)
			if (moreChildren && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[16], particleNS, particleName)) {
				sONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ();
				xbContext.decodeSchemaLocationAttrs(reader);
				sONSTIGE_BESTIMMUNGEN.decode(reader, xbContext, false, false);
				moreChildren = XMLStreamHelper.moveToContentElement(reader);
				if (moreChildren) {
					particleName = reader.LocalName;
					particleNS = reader.NamespaceURI;
				}
			}
		
			// Load element: rECHTSTATSACHE (element)
			int rECHTSTATSACHECount = 0;
			// The list is replaced on every decode, unlike the optional single slots, so earlier
			// items never carry over. With no matching children it stays empty, and
			// isSetRECHTSTATSACHE returns true.
			rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
			if (moreChildren) {
				// Consumes consecutive RECHTSTATSACHE elements, and the first element that does
				// not match ends the loop and is left as the lookahead. Example: two
				// RECHTSTATSACHE children with nothing after them add two items and leave through
				// the break with moreChildren false.
				while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[17], particleNS, particleName)) {
					RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHE_0Obj = new RECHTSTATSACHE_Gruendung_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					rECHTSTATSACHE_0Obj.decode(reader, xbContext, false, false);
					rECHTSTATSACHE.Add(rECHTSTATSACHE_0Obj);
					rECHTSTATSACHECount++;
			
					moreChildren = XMLStreamHelper.moveToContentElement(reader);
					if (!moreChildren) {
						break;
					}
					particleName = reader.LocalName;
					particleNS = reader.NamespaceURI;
				}
			}
		
			// With decodeAllContent set, an element still unread did not fit any slot in order,
			// such as a second FIRMENNAME after the list, and it is rejected. Otherwise the caller
			// gets true and the reader stays on that element.
			if (decodeAllContent && moreChildren) {
				throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			return moreChildren;
		} catch (XmlException e) {
			// Reader-level XML errors reach the caller as XBException, with the original kept as
			// the inner exception and its text as the message.
			throw new XBException(e.ToString(), e);
		}
	}

	/// <summary>
	/// Wraps each child in its own start and end tag in particleInfo order, which decodeContent
	/// requires on read-back. Required slots are checked just before they are written. A missing
	/// kAPITAL therefore throws after FIRMENNAME through ORGFORM have already gone to the encoder,
	/// leaving partial output.
	/// </summary>
	protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
		if (fIRMENNAME == null) {
			throw new XBException("field fIRMENNAME not set");
		}
		encoder.encodeStartElement("FIRMENNAME", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
		// Slots built with new on decode pass null as the declared type here. Those built with
		// createObject pass their XSD_TYPE, so the child can compare its own type with the
		// declared one.
		fIRMENNAME.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
		if (fIRMENADRESSE == null) {
			throw new XBException("field fIRMENADRESSE not set");
		}
		encoder.encodeStartElement("FIRMENADRESSE", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
		fIRMENADRESSE.encode(encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
		encoder.encodeEndElement();
		// Optional slots are written only when non-null, mirroring the skipped tests in
		// decodeContent.
		if (uNTERNEHMENSDAUER != null) {
			encoder.encodeStartElement("UNTERNEHMENSDAUER", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
			uNTERNEHMENSDAUER.encode(encoder, xbContext, DKZ04_E_Typ.XSD_TYPE, false);
			encoder.encodeEndElement();
		}
		if (gESCHAEFTSZWEIG != null) {
			encoder.encodeStartElement("GESCHAEFTSZWEIG", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
			gESCHAEFTSZWEIG.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		if (fIRMENSITZ == null) {
			throw new XBException("field fIRMENSITZ not set");
		}
		encoder.encodeStartElement("FIRMENSITZ", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
		fIRMENSITZ.encode(encoder, xbContext, DKZ06_E_Typ.XSD_TYPE, false);
		encoder.encodeEndElement();
		if (oRGFORM != null) {
			encoder.encodeStartElement("ORGFORM", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
			oRGFORM.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		if (kAPITAL == null) {
			throw new XBException("field kAPITAL not set");
		}
		encoder.encodeStartElement("KAPITAL", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
		kAPITAL.encode(encoder, xbContext, DKZ20_E_Typ.XSD_TYPE, false);
		encoder.encodeEndElement();
		if (aKTIENART == null) {
			throw new XBException("field aKTIENART not set");
		}
		encoder.encodeStartElement("AKTIENART", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
		aKTIENART.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement();
		if (bOERSENOTIERT != null) {
			encoder.encodeStartElement("BOERSENOTIERT", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
			bOERSENOTIERT.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		if (iNTERNETSEITE != null) {
			encoder.encodeStartElement("INTERNETSEITE", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
			iNTERNETSEITE.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		if (jAHRESABSCHLUSS != null) {
			encoder.encodeStartElement("JAHRESABSCHLUSS", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
			jAHRESABSCHLUSS.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		if (jAB_STICHTAG != null) {
			encoder.encodeStartElement("JAB_STICHTAG", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
			jAB_STICHTAG.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		if (kONZERNABSCHLUSS != null) {
			encoder.encodeStartElement("KONZERNABSCHLUSS", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
			kONZERNABSCHLUSS.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		if (kAB_STICHTAG != null) {
			encoder.encodeStartElement("KAB_STICHTAG", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
			kAB_STICHTAG.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		if (vERTRETUNGSBEFUGNIS != null) {
			encoder.encodeStartElement("VERTRETUNGSBEFUGNIS", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
			vERTRETUNGSBEFUGNIS.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		if (aRT_DER_BEKANNTMACHUNG != null) {
			encoder.encodeStartElement("ART_DER_BEKANNTMACHUNG", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
			aRT_DER_BEKANNTMACHUNG.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		if (sONSTIGE_BESTIMMUNGEN != null) {
			encoder.encodeStartElement("SONSTIGE_BESTIMMUNGEN", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
			sONSTIGE_BESTIMMUNGEN.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
		// A null list and an empty list both produce no RECHTSTATSACHE elements; otherwise each
		// item gets its own tag, in list order.
		if (rECHTSTATSACHE != null) {
			foreach (RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHEItem in rECHTSTATSACHE) {
				encoder.encodeStartElement("RECHTSTATSACHE", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
				rECHTSTATSACHEItem.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}
	}

	/// <summary>
	/// Expects the reader on this element's start tag. It reads namespace declarations, notes
	/// emptiness and scans attributes. It then either checks that a nilled element is empty or
	/// decodes the children with decodeAllContent set, so leftover children are errors.
	/// </summary>
	public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
		decodeNamespaces(reader);
		// Taken while the reader is still on the element node, before the loop below moves it onto
		// the attributes.
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		{
			for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
				String attrValue = reader.Value;
				String attrNS = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String attrPrefix = reader.Prefix;

				// Attributes in the XML Schema instance namespace, such as type, nil and schema
				// locations, and namespace declarations are skipped. CompareTo returning 0 is an
				// exact string match.
				if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || attrNS.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
					continue; // skip schema instance and namespace attributes
				}
				// The return value is ignored and the presence flags are null, so an unknown
				// attribute is neither recorded nor treated as an error.
				decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
			}
		}
		validateAttrs(null);
		// isNilled comes from the caller. For a nilled element the content decode is skipped
		// entirely, so every slot keeps whatever value it had before.
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement(reader);
		} else {
			decodeContent(reader, xbContext, true);
		}
	}

	/// <summary>
	/// Writes only this element's namespaces, attributes and content; the enclosing start and end
	/// tags come from the caller.
	/// </summary>
	public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
		encodeNamespaces(encoder);
		// xsi:type is written only when a declared type was given and differs from this one.
		// Called with null or with XSD_TYPE itself, no xsi:type is written, while a parent
		// declaring a different type gets xsi:type naming this type.
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
			encoder.encodeXsiType(XSD_TYPE);
		}
		encodeAttrs(encoder, xbContext);
		// Writes xsi:nil as true and skips encodeContent, so the required-slot checks do not run
		// and no children are written.
		if (ignoreContent) {
			encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		} else {
			encodeContent(encoder, xbContext);
		}
	}
}
}
