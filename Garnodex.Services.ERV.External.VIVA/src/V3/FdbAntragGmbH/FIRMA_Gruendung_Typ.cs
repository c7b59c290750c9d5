/*
 * Holds one company-founding record and converts it to and from XML through the xbinder runtime.
 * decode handles the element's own attributes first and then calls decodeContent, which reads the
 * child elements one by one in a fixed order given by particleInfo. Four children are required
 * (FIRMENNAME, FIRMENADRESSE, FIRMENSITZ, KAPITAL), ten are optional, and any number of
 * RECHTSTATSACHE entries may follow at the end. encodeContent writes the children back in that
 * same order. The protected fields are the only state, and the accessors, decode and encode all
 * read and write them.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragGmbH {

/// <summary>
/// Instances are mutable: they are filled either through the setters and properties or by decode,
/// and the same fields are read back by encode. The base type supplies the namespace handling that
/// decode and encode call first.
/// </summary>
public class FIRMA_Gruendung_Typ : XBComplexType {
    /// <summary>
    /// Qualified schema name of this type. encode compares it with the declared type it is given
    /// and writes an xsi:type attribute only when the two differ.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE =
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FIRMA_Gruendung_Typ");

    /// <summary>
    /// Expected child element names, indexed 0 to 14 in the order decodeContent checks them. Each
    /// decoding step reads one fixed index, so reordering entries changes which element each step
    /// accepts. For example, index 4 (FIRMENSITZ) is only tried after the optional indices 2 and 3
    /// have been checked.
    /// </summary>
    protected static Object[] particleInfo = {
        /* 0 */ new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FIRMENNAME"),
        /* 1 */ new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FIRMENADRESSE"),
        /* 2 */ new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "UNTERNEHMENSDAUER"),
        /* 3 */ new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "GESCHAEFTSZWEIG"),
        /* 4 */ new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FIRMENSITZ"),
        /* 5 */ new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "KAPITAL"),
        /* 6 */ new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "INTERNETSEITE"),
        /* 7 */ new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "JAHRESABSCHLUSS"),
        /* 8 */ new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "JAB_STICHTAG"),
        /* 9 */ new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "KONZERNABSCHLUSS"),
        /* 10 */ new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "KAB_STICHTAG"),
        /* 11 */ new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "VERTRETUNGSBEFUGNIS"),
        /* 12 */ new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "ART_DER_BEKANNTMACHUNG"),
        /* 13 */ new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "SONSTIGE_BESTIMMUNGEN"),
        /* 14 */ new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "RECHTSTATSACHE")
    };

    /// <summary>
    /// Set by decode before any content is read. When true, decodeContent reads no children and
    /// throws, because FIRMENNAME is always required.
    /// </summary>
    protected bool elementEmpty;

    /// <summary>
    /// Required child. null means "not set". decode creates it with new rather than from an
    /// xsi:type, and encodeContent throws when it is null.
    /// </summary>
    protected FI_DKZ02_E_Typ fIRMENNAME;

    /**
     * Get the value of field fIRMENNAME.
     *
     * @return value of field 
     */
    public FI_DKZ02_E_Typ getFIRMENNAME() {
        // The getter throws instead of returning null. Callers that need to probe should call
        // isSetFIRMENNAME first.
        if (fIRMENNAME == null) {
            throw new XBException("field fIRMENNAME not set");
        }
        return fIRMENNAME;
    }

    /// <summary>
    /// Reports whether the field is present without risking the exception the getter throws.
    /// </summary>
    public bool isSetFIRMENNAME() {
        return fIRMENNAME != null;
    }

    /// <summary>
    /// The setter accepts null, which puts the field back into the unset state. encodeContent then
    /// fails for this required element.
    /// </summary>
    public void setFIRMENNAME(FI_DKZ02_E_Typ value)  {
        fIRMENNAME = value;
    }

    /// <summary>
    /// The property shares the field with the get and set methods and follows the same rules: get
    /// throws when unset, and set accepts null.
    /// </summary>
    public FI_DKZ02_E_Typ FIRMENNAME {
        get {
            if (fIRMENNAME == null) {
                throw new XBException("field fIRMENNAME not set");
            }
            return fIRMENNAME;
        }
        set {
            fIRMENNAME = value;
        }
    }

    /// <summary>
    /// Required child. decode builds it with DKZ03_E_Typ.createObject from the element's xsi:type.
    /// encode passes DKZ03_E_Typ.XSD_TYPE as the declared type, so the child's own encode can
    /// compare it with its type.
    /// </summary>
    protected DKZ03_E_Typ fIRMENADRESSE;

    /**
     * Get the value of field fIRMENADRESSE.
     *
     * @return value of field 
     */
    public DKZ03_E_Typ getFIRMENADRESSE() {
        // Throws when unset, like every single-valued getter in this class.
        if (fIRMENADRESSE == null) {
            throw new XBException("field fIRMENADRESSE not set");
        }
        return fIRMENADRESSE;
    }

    public bool isSetFIRMENADRESSE() {
        return fIRMENADRESSE != null;
    }

    /// <summary>
    /// Setting null here makes encodeContent throw, because this element is required.
    /// </summary>
    public void setFIRMENADRESSE(DKZ03_E_Typ value)  {
        fIRMENADRESSE = value;
    }

    /// <summary>
    /// The property mirrors getFIRMENADRESSE and setFIRMENADRESSE on the same field.
    /// </summary>
    public DKZ03_E_Typ FIRMENADRESSE {
        get {
            if (fIRMENADRESSE == null) {
                throw new XBException("field fIRMENADRESSE not set");
            }
            return fIRMENADRESSE;
        }
        set {
            fIRMENADRESSE = value;
        }
    }

    /// <summary>
    /// Optional child. When it is null, encodeContent writes nothing for it. decode picks its type
    /// through DKZ04_E_Typ.createObject from the element's xsi:type, and encode passes
    /// DKZ04_E_Typ.XSD_TYPE as the declared type.
    /// </summary>
    protected DKZ04_E_Typ uNTERNEHMENSDAUER;

    /**
     * Get the value of field uNTERNEHMENSDAUER.
     *
     * @return value of field 
     */
    public DKZ04_E_Typ getUNTERNEHMENSDAUER() {
        // The field is optional for XML, but the getter still throws when it is unset. Check
        // isSetUNTERNEHMENSDAUER first.
        if (uNTERNEHMENSDAUER == null) {
            throw new XBException("field uNTERNEHMENSDAUER not set");
        }
        return uNTERNEHMENSDAUER;
    }

    public bool isSetUNTERNEHMENSDAUER() {
        return uNTERNEHMENSDAUER != null;
    }

    public void setUNTERNEHMENSDAUER(DKZ04_E_Typ value)  {
        uNTERNEHMENSDAUER = value;
    }

    /// <summary>
    /// The property mirrors the get and set methods on the same field.
    /// </summary>
    public DKZ04_E_Typ UNTERNEHMENSDAUER {
        get {
            if (uNTERNEHMENSDAUER == null) {
                throw new XBException("field uNTERNEHMENSDAUER not set");
            }
            return uNTERNEHMENSDAUER;
        }
        set {
            uNTERNEHMENSDAUER = value;
        }
    }

    /// <summary>
    /// Optional child. It is created with new when decoded and encoded with a null declared type,
    /// so no xsi:type comparison is made for it here.
    /// </summary>
    protected FI_DKZ05_E_Typ gESCHAEFTSZWEIG;

    /**
     * Get the value of field gESCHAEFTSZWEIG.
     *
     * @return value of field 
     */
    public FI_DKZ05_E_Typ getGESCHAEFTSZWEIG() {
        // Throws when the element was absent from the decoded input or was never set.
        if (gESCHAEFTSZWEIG == null) {
            throw new XBException("field gESCHAEFTSZWEIG not set");
        }
        return gESCHAEFTSZWEIG;
    }

    public bool isSetGESCHAEFTSZWEIG() {
        return gESCHAEFTSZWEIG != null;
    }

    public void setGESCHAEFTSZWEIG(FI_DKZ05_E_Typ value)  {
        gESCHAEFTSZWEIG = value;
    }

    /// <summary>
    /// The property mirrors the get and set methods on the same field.
    /// </summary>
    public FI_DKZ05_E_Typ GESCHAEFTSZWEIG {
        get {
            if (gESCHAEFTSZWEIG == null) {
                throw new XBException("field gESCHAEFTSZWEIG not set");
            }
            return gESCHAEFTSZWEIG;
        }
        set {
            gESCHAEFTSZWEIG = value;
        }
    }

    /// <summary>
    /// Required child. Its type is chosen through DKZ06_E_Typ.createObject from the element's
    /// xsi:type. If it is missing, decode throws when content ends early and encodeContent throws
    /// when the field is null.
    /// </summary>
    protected DKZ06_E_Typ fIRMENSITZ;

    /**
     * Get the value of field fIRMENSITZ.
     *
     * @return value of field 
     */
    public DKZ06_E_Typ getFIRMENSITZ() {
        // Throws when unset. After a successful decode this field is always filled, since
        // decodeContent throws otherwise.
        if (fIRMENSITZ == null) {
            throw new XBException("field fIRMENSITZ not set");
        }
        return fIRMENSITZ;
    }

    public bool isSetFIRMENSITZ() {
        return fIRMENSITZ != null;
    }

    public void setFIRMENSITZ(DKZ06_E_Typ value)  {
        fIRMENSITZ = value;
    }

    /// <summary>
    /// The property mirrors the get and set methods on the same field.
    /// </summary>
    public DKZ06_E_Typ FIRMENSITZ {
        get {
            if (fIRMENSITZ == null) {
                throw new XBException("field fIRMENSITZ not set");
            }
            return fIRMENSITZ;
        }
        set {
            fIRMENSITZ = value;
        }
    }

    /// <summary>
    /// Required child. It is handled like fIRMENSITZ: its type comes from the element's xsi:type,
    /// and encodeContent refuses a null value.
    /// </summary>
    protected DKZ20_E_Typ kAPITAL;

    /**
     * Get the value of field kAPITAL.
     *
     * @return value of field 
     */
    public DKZ20_E_Typ getKAPITAL() {
        // Throws when unset. After a successful decode this field is always filled.
        if (kAPITAL == null) {
            throw new XBException("field kAPITAL not set");
        }
        return kAPITAL;
    }

    public bool isSetKAPITAL() {
        return kAPITAL != null;
    }

    public void setKAPITAL(DKZ20_E_Typ value)  {
        kAPITAL = value;
    }

    /// <summary>
    /// The property mirrors the get and set methods on the same field.
    /// </summary>
    public DKZ20_E_Typ KAPITAL {
        get {
            if (kAPITAL == null) {
                throw new XBException("field kAPITAL not set");
            }
            return kAPITAL;
        }
        set {
            kAPITAL = value;
        }
    }

    /// <summary>
    /// Optional child. It is created with new on decode and written only when non-null.
    /// </summary>
    protected FI_DKZ25_E_Typ iNTERNETSEITE;

    /**
     * Get the value of field iNTERNETSEITE.
     *
     * @return value of field 
     */
    public FI_DKZ25_E_Typ getINTERNETSEITE() {
        if (iNTERNETSEITE == null) {
            throw new XBException("field iNTERNETSEITE not set");
        }
        return iNTERNETSEITE;
    }

    public bool isSetINTERNETSEITE() {
        return iNTERNETSEITE != null;
    }

    public void setINTERNETSEITE(FI_DKZ25_E_Typ value)  {
        iNTERNETSEITE = value;
    }

    /// <summary>
    /// The property mirrors the get and set methods on the same field.
    /// </summary>
    public FI_DKZ25_E_Typ INTERNETSEITE {
        get {
            if (iNTERNETSEITE == null) {
                throw new XBException("field iNTERNETSEITE not set");
            }
            return iNTERNETSEITE;
        }
        set {
            iNTERNETSEITE = value;
        }
    }

    /// <summary>
    /// Optional child. It starts the run of optional elements at indices 7 to 13, each of which is
    /// created with new and skipped on encode when null.
    /// </summary>
    protected FI_DKZ30_E_Typ jAHRESABSCHLUSS;

    /**
     * Get the value of field jAHRESABSCHLUSS.
     *
     * @return value of field 
     */
    public FI_DKZ30_E_Typ getJAHRESABSCHLUSS() {
        if (jAHRESABSCHLUSS == null) {
            throw new XBException("field jAHRESABSCHLUSS not set");
        }
        return jAHRESABSCHLUSS;
    }

    public bool isSetJAHRESABSCHLUSS() {
        return jAHRESABSCHLUSS != null;
    }

    public void setJAHRESABSCHLUSS(FI_DKZ30_E_Typ value)  {
        jAHRESABSCHLUSS = value;
    }

    public FI_DKZ30_E_Typ JAHRESABSCHLUSS {
        get {
            if (jAHRESABSCHLUSS == null) {
                throw new XBException("field jAHRESABSCHLUSS not set");
            }
            return jAHRESABSCHLUSS;
        }
        set {
            jAHRESABSCHLUSS = value;
        }
    }

    /// <summary>
    /// Optional child, checked on decode directly after JAHRESABSCHLUSS.
    /// </summary>
    protected FI_DKZ31_E_Typ jAB_STICHTAG;

    /**
     * Get the value of field jAB_STICHTAG.
     *
     * @return value of field 
     */
    public FI_DKZ31_E_Typ getJAB_STICHTAG() {
        if (jAB_STICHTAG == null) {
            throw new XBException("field jAB_STICHTAG not set");
        }
        return jAB_STICHTAG;
    }

    public bool isSetJAB_STICHTAG() {
        return jAB_STICHTAG != null;
    }

    public void setJAB_STICHTAG(FI_DKZ31_E_Typ value)  {
        jAB_STICHTAG = value;
    }

    public FI_DKZ31_E_Typ JAB_STICHTAG {
        get {
            if (jAB_STICHTAG == null) {
                throw new XBException("field jAB_STICHTAG not set");
            }
            return jAB_STICHTAG;
        }
        set {
            jAB_STICHTAG = value;
        }
    }

    /// <summary>
    /// Optional child, checked on decode directly after JAB_STICHTAG.
    /// </summary>
    protected FI_DKZ32_E_Typ kONZERNABSCHLUSS;

    /**
     * Get the value of field kONZERNABSCHLUSS.
     *
     * @return value of field 
     */
    public FI_DKZ32_E_Typ getKONZERNABSCHLUSS() {
        if (kONZERNABSCHLUSS == null) {
            throw new XBException("field kONZERNABSCHLUSS not set");
        }
        return kONZERNABSCHLUSS;
    }

    public bool isSetKONZERNABSCHLUSS() {
        return kONZERNABSCHLUSS != null;
    }

    public void setKONZERNABSCHLUSS(FI_DKZ32_E_Typ value)  {
        kONZERNABSCHLUSS = value;
    }

    public FI_DKZ32_E_Typ KONZERNABSCHLUSS {
        get {
            if (kONZERNABSCHLUSS == null) {
                throw new XBException("field kONZERNABSCHLUSS not set");
            }
            return kONZERNABSCHLUSS;
        }
        set {
            kONZERNABSCHLUSS = value;
        }
    }

    /// <summary>
    /// Optional child, checked on decode directly after KONZERNABSCHLUSS.
    /// </summary>
    protected FI_DKZ33_E_Typ kAB_STICHTAG;

    /**
     * Get the value of field kAB_STICHTAG.
     *
     * @return value of field 
     */
    public FI_DKZ33_E_Typ getKAB_STICHTAG() {
        if (kAB_STICHTAG == null) {
            throw new XBException("field kAB_STICHTAG not set");
        }
        return kAB_STICHTAG;
    }

    public bool isSetKAB_STICHTAG() {
        return kAB_STICHTAG != null;
    }

    public void setKAB_STICHTAG(FI_DKZ33_E_Typ value)  {
        kAB_STICHTAG = value;
    }

    public FI_DKZ33_E_Typ KAB_STICHTAG {
        get {
            if (kAB_STICHTAG == null) {
                throw new XBException("field kAB_STICHTAG not set");
            }
            return kAB_STICHTAG;
        }
        set {
            kAB_STICHTAG = value;
        }
    }

    /// <summary>
    /// Optional child, checked on decode directly after KAB_STICHTAG.
    /// </summary>
    protected FI_DKZ40_E_Typ vERTRETUNGSBEFUGNIS;

    /**
     * Get the value of field vERTRETUNGSBEFUGNIS.
     *
     * @return value of field 
     */
    public FI_DKZ40_E_Typ getVERTRETUNGSBEFUGNIS() {
        if (vERTRETUNGSBEFUGNIS == null) {
            throw new XBException("field vERTRETUNGSBEFUGNIS not set");
        }
        return vERTRETUNGSBEFUGNIS;
    }

    public bool isSetVERTRETUNGSBEFUGNIS() {
        return vERTRETUNGSBEFUGNIS != null;
    }

    public void setVERTRETUNGSBEFUGNIS(FI_DKZ40_E_Typ value)  {
        vERTRETUNGSBEFUGNIS = value;
    }

    public FI_DKZ40_E_Typ VERTRETUNGSBEFUGNIS {
        get {
            if (vERTRETUNGSBEFUGNIS == null) {
                throw new XBException("field vERTRETUNGSBEFUGNIS not set");
            }
            return vERTRETUNGSBEFUGNIS;
        }
        set {
            vERTRETUNGSBEFUGNIS = value;
        }
    }

    /// <summary>
    /// Optional child, checked on decode directly after VERTRETUNGSBEFUGNIS.
    /// </summary>
    protected FI_DKZ41_E_Typ aRT_DER_BEKANNTMACHUNG;

    /**
     * Get the value of field aRT_DER_BEKANNTMACHUNG.
     *
     * @return value of field 
     */
    public FI_DKZ41_E_Typ getART_DER_BEKANNTMACHUNG() {
        if (aRT_DER_BEKANNTMACHUNG == null) {
            throw new XBException("field aRT_DER_BEKANNTMACHUNG not set");
        }
        return aRT_DER_BEKANNTMACHUNG;
    }

    public bool isSetART_DER_BEKANNTMACHUNG() {
        return aRT_DER_BEKANNTMACHUNG != null;
    }

    public void setART_DER_BEKANNTMACHUNG(FI_DKZ41_E_Typ value)  {
        aRT_DER_BEKANNTMACHUNG = value;
    }

    public FI_DKZ41_E_Typ ART_DER_BEKANNTMACHUNG {
        get {
            if (aRT_DER_BEKANNTMACHUNG == null) {
                throw new XBException("field aRT_DER_BEKANNTMACHUNG not set");
            }
            return aRT_DER_BEKANNTMACHUNG;
        }
        set {
            aRT_DER_BEKANNTMACHUNG = value;
        }
    }

    /// <summary>
    /// Optional child and the last single-valued one. Only RECHTSTATSACHE entries may follow it.
    /// </summary>
    protected FI_DKZ43_E_Typ sONSTIGE_BESTIMMUNGEN;

    /**
     * Get the value of field sONSTIGE_BESTIMMUNGEN.
     *
     * @return value of field 
     */
    public FI_DKZ43_E_Typ getSONSTIGE_BESTIMMUNGEN() {
        if (sONSTIGE_BESTIMMUNGEN == null) {
            throw new XBException("field sONSTIGE_BESTIMMUNGEN not set");
        }
        return sONSTIGE_BESTIMMUNGEN;
    }

    public bool isSetSONSTIGE_BESTIMMUNGEN() {
        return sONSTIGE_BESTIMMUNGEN != null;
    }

    public void setSONSTIGE_BESTIMMUNGEN(FI_DKZ43_E_Typ value)  {
        sONSTIGE_BESTIMMUNGEN = value;
    }

    public FI_DKZ43_E_Typ SONSTIGE_BESTIMMUNGEN {
        get {
            if (sONSTIGE_BESTIMMUNGEN == null) {
                throw new XBException("field sONSTIGE_BESTIMMUNGEN not set");
            }
            return sONSTIGE_BESTIMMUNGEN;
        }
        set {
            sONSTIGE_BESTIMMUNGEN = value;
        }
    }

    /// <summary>
    /// Repeated child that may occur zero or more times, always after all the other elements. null
    /// and an empty list both produce no output on encode.
    /// </summary>
    protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

    /**
     * Get the value of field rECHTSTATSACHE.
     *
     * @return value of field 
     */
    public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
        // Creates an empty list on first access so callers can Add to it directly. As a side
        // effect, isSetRECHTSTATSACHE becomes true after this call.
        if (rECHTSTATSACHE == null ) {
            rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
        }
        return rECHTSTATSACHE;
    }

    /// <summary>
    /// Returns true for an empty list too. It only distinguishes null from a list object.
    /// </summary>
    public bool isSetRECHTSTATSACHE() {
        return rECHTSTATSACHE != null;
    }

    /// <summary>
    /// Clearing to null is the only way to return to the unset state, because the getter and the
    /// property recreate the list.
    /// </summary>
    public void unsetRECHTSTATSACHE() {
        rECHTSTATSACHE=null;
    }

    /// <summary>
    /// There is no setter. Callers change the entries through the returned list, which is the same
    /// object the field holds.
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
    /// This type declares no attributes of its own, so there is nothing to validate. decode passes
    /// a null flags array. The method is virtual, so a derived type can override it.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags)  {
    }

    /// <summary>
    /// Returns false for every attribute. decode ignores the result, so attributes outside the xsi
    /// and xmlns namespaces are accepted without error.
    /// </summary>
    protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags,
        XBContext xbContext) {
        return false;
    }

    /// <summary>
    /// Writes no attributes. Only the namespaces from the base and an optional xsi:type or xsi:nil
    /// appear on the element.
    /// </summary>
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)  {
    }

    /// <summary>
    /// Reads the children as a fixed sequence with a single current element. Each step compares the
    /// current local name and namespace with one particleInfo entry. On a match the step decodes
    /// the child and advances. On a mismatch, an optional step leaves the position unchanged for
    /// the next step, while a required step throws. The method returns whether an element is still
    /// current when it finishes.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)  {
        try {
            bool isElement;
            // An empty element has no children to move to. isElement stays false, which leads to
            // the XBOccurrencesException at the end of the method.
            if (elementEmpty) {
                isElement = false;
            } else {
                // From here on, isElement tells the name checks below whether the reader is
                // positioned on a child element they can compare.
                isElement = XMLStreamHelper.moveToContentElement(reader);
            }
            if (isElement) {
                String localName = null;
                String namespaceUri = null;
                localName = reader.LocalName;
                namespaceUri = reader.NamespaceURI;
                // The first child must be FIRMENNAME. Any other element in this position throws
                // XBUnexpectedElementException naming that element.
                if (isElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceUri, localName)) {
                    fIRMENNAME = new FI_DKZ02_E_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fIRMENNAME.decode(reader, xbContext, false, false);
                    // After each decoded child the reader advances, and localName and namespaceUri
                    // are refreshed. The next step compares against this refreshed pair, and it is
                    // skipped when content has ended.
                    isElement = XMLStreamHelper.moveToContentElement(reader);
                    if (isElement) {
                        localName = reader.LocalName;
                        namespaceUri = reader.NamespaceURI;
                    }
                } else {
                    if (isElement) {
                        throw new XBUnexpectedElementException(namespaceUri, localName);
                    } else {
                        throw new XBOccurrencesException(0, "fIRMENNAME");
                    }
                }
                // Required step. An element with another name throws unexpected-element. If
                // content ends here, XBOccurrencesException names fIRMENADRESSE.
                if (isElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceUri, localName)) {
                    fIRMENADRESSE = DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fIRMENADRESSE.decode(reader, xbContext, false, false);
                    isElement = XMLStreamHelper.moveToContentElement(reader);
                    if (isElement) {
                        localName = reader.LocalName;
                        namespaceUri = reader.NamespaceURI;
                    }
                } else {
                    if (isElement) {
                        throw new XBUnexpectedElementException(namespaceUri, localName);
                    } else {
                        throw new XBOccurrencesException(0, "fIRMENADRESSE");
                    }
                }
                // Optional step with no else branch: on a mismatch, position and names stay as
                // they are. For children FIRMENNAME, FIRMENADRESSE, FIRMENSITZ, KAPITAL, steps 2
                // and 3 fall through and step 4 matches FIRMENSITZ.
                if (isElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceUri, localName)) {
                    uNTERNEHMENSDAUER = DKZ04_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                    xbContext.decodeSchemaLocationAttrs(reader);
                    uNTERNEHMENSDAUER.decode(reader, xbContext, false, false);
                    isElement = XMLStreamHelper.moveToContentElement(reader);
                    if (isElement) {
                        localName = reader.LocalName;
                        namespaceUri = reader.NamespaceURI;
                    }
                }
                if (isElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], namespaceUri, localName)) {
                    gESCHAEFTSZWEIG = new FI_DKZ05_E_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    gESCHAEFTSZWEIG.decode(reader, xbContext, false, false);
                    isElement = XMLStreamHelper.moveToContentElement(reader);
                    if (isElement) {
                        localName = reader.LocalName;
                        namespaceUri = reader.NamespaceURI;
                    }
                }
                // Required again after the optional pair. If GESCHAEFTSZWEIG appears twice, the
                // second copy reaches this check and throws unexpected-element.
                if (isElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], namespaceUri, localName)) {
                    fIRMENSITZ = DKZ06_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                    xbContext.decodeSchemaLocationAttrs(reader);
                    fIRMENSITZ.decode(reader, xbContext, false, false);
                    isElement = XMLStreamHelper.moveToContentElement(reader);
                    if (isElement) {
                        localName = reader.LocalName;
                        namespaceUri = reader.NamespaceURI;
                    }
                } else {
                    if (isElement) {
                        throw new XBUnexpectedElementException(namespaceUri, localName);
                    } else {
                        throw new XBOccurrencesException(0, "fIRMENSITZ");
                    }
                }
                // Required step. If content ends right after FIRMENSITZ, this throws
                // XBOccurrencesException for kAPITAL.
                if (isElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], namespaceUri, localName)) {
                    kAPITAL = DKZ20_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                    xbContext.decodeSchemaLocationAttrs(reader);
                    kAPITAL.decode(reader, xbContext, false, false);
                    isElement = XMLStreamHelper.moveToContentElement(reader);
                    if (isElement) {
                        localName = reader.LocalName;
                        namespaceUri = reader.NamespaceURI;
                    }
                } else {
                    if (isElement) {
                        throw new XBUnexpectedElementException(namespaceUri, localName);
                    } else {
                        throw new XBOccurrencesException(0, "kAPITAL");
                    }
                }
                // The steps for indices 6 to 13 are all optional, but their order is still fixed.
                // If JAHRESABSCHLUSS comes before INTERNETSEITE, the later INTERNETSEITE matches
                // no remaining step and is caught by the decodeAllContent check below.
                if (isElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], namespaceUri, localName)) {
                    iNTERNETSEITE = new FI_DKZ25_E_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    iNTERNETSEITE.decode(reader, xbContext, false, false);
                    isElement = XMLStreamHelper.moveToContentElement(reader);
                    if (isElement) {
                        localName = reader.LocalName;
                        namespaceUri = reader.NamespaceURI;
                    }
                }
                if (isElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], namespaceUri, localName)) {
                    jAHRESABSCHLUSS = new FI_DKZ30_E_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    jAHRESABSCHLUSS.decode(reader, xbContext, false, false);
                    isElement = XMLStreamHelper.moveToContentElement(reader);
                    if (isElement) {
                        localName = reader.LocalName;
                        namespaceUri = reader.NamespaceURI;
                    }
                }
                if (isElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], namespaceUri, localName)) {
                    jAB_STICHTAG = new FI_DKZ31_E_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    jAB_STICHTAG.decode(reader, xbContext, false, false);
                    isElement = XMLStreamHelper.moveToContentElement(reader);
                    if (isElement) {
                        localName = reader.LocalName;
                        namespaceUri = reader.NamespaceURI;
                    }
                }
                if (isElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], namespaceUri, localName)) {
                    kONZERNABSCHLUSS = new FI_DKZ32_E_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    kONZERNABSCHLUSS.decode(reader, xbContext, false, false);
                    isElement = XMLStreamHelper.moveToContentElement(reader);
                    if (isElement) {
                        localName = reader.LocalName;
                        namespaceUri = reader.NamespaceURI;
                    }
                }
                if (isElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], namespaceUri, localName)) {
                    kAB_STICHTAG = new FI_DKZ33_E_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    kAB_STICHTAG.decode(reader, xbContext, false, false);
                    isElement = XMLStreamHelper.moveToContentElement(reader);
                    if (isElement) {
                        localName = reader.LocalName;
                        namespaceUri = reader.NamespaceURI;
                    }
                }
                if (isElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], namespaceUri, localName)) {
                    vERTRETUNGSBEFUGNIS = new FI_DKZ40_E_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    vERTRETUNGSBEFUGNIS.decode(reader, xbContext, false, false);
                    isElement = XMLStreamHelper.moveToContentElement(reader);
                    if (isElement) {
                        localName = reader.LocalName;
                        namespaceUri = reader.NamespaceURI;
                    }
                }
                if (isElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], namespaceUri, localName)) {
                    aRT_DER_BEKANNTMACHUNG = new FI_DKZ41_E_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    aRT_DER_BEKANNTMACHUNG.decode(reader, xbContext, false, false);
                    isElement = XMLStreamHelper.moveToContentElement(reader);
                    if (isElement) {
                        localName = reader.LocalName;
                        namespaceUri = reader.NamespaceURI;
                    }
                }
                if (isElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13], namespaceUri, localName)) {
                    sONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    sONSTIGE_BESTIMMUNGEN.decode(reader, xbContext, false, false);
                    isElement = XMLStreamHelper.moveToContentElement(reader);
                    if (isElement) {
                        localName = reader.LocalName;
                        namespaceUri = reader.NamespaceURI;
                    }
                }
                // The list is replaced with a new one even when no entries follow, so after a
                // decode isSetRECHTSTATSACHE is true. The new list discards any entries added
                // before decode.
                int occur = 0;
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
                if (isElement) {
                    // Consumes consecutive RECHTSTATSACHE elements, decoding and appending each
                    // one. The break on end of content stops the loop before names are read from a
                    // position that is not an element.
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[14], namespaceUri, localName)) {
                        RECHTSTATSACHE_Gruendung_Typ tempObject = new RECHTSTATSACHE_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        tempObject.decode(reader, xbContext, false, false);
                        rECHTSTATSACHE.Add(tempObject);
                        occur++;
                        isElement = XMLStreamHelper.moveToContentElement(reader);
                        if (!isElement) {
                            break;
                        }
                        localName = reader.LocalName;
                        namespaceUri = reader.NamespaceURI;
                    }
                }
                // decode passes true, so any element left over at this point is an error. With
                // false, the leftover element stays current for the caller and the method returns
                // true.
                if (decodeAllContent && isElement) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            } else {
                // Reached when the element has no children at all, including the empty-element
                // case. Since FIRMENNAME is required, this is always an error.
                throw new XBOccurrencesException(0);
            }

            return isElement;
        } catch (XmlException xmlEX) {
            throw new XBException(xmlEX.ToString(), xmlEX);
        } 
    }

    /// <summary>
    /// Writes the children in the order decodeContent expects them. Each required field is checked
    /// just before its own element is written. If a later one, such as kAPITAL, is null, earlier
    /// elements have already gone to the encoder when the exception is thrown.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)  {
        if (fIRMENNAME == null) {
            throw new XBException("field fIRMENNAME not set");
        }

        encoder.encodeStartElement("FIRMENNAME", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
        fIRMENNAME.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();

        if (fIRMENADRESSE == null) {
            throw new XBException("field fIRMENADRESSE not set");
        }

        encoder.encodeStartElement("FIRMENADRESSE", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
        // The declared type passed here lets the child's encode add xsi:type when the object is of
        // a different type than DKZ03_E_Typ.XSD_TYPE.
        fIRMENADRESSE.encode(encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
        encoder.encodeEndElement();

        // Optional elements are written only when their field is non-null. Absent values produce
        // no element at all, not an empty one.
        if (uNTERNEHMENSDAUER != null) {
            encoder.encodeStartElement("UNTERNEHMENSDAUER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
            uNTERNEHMENSDAUER.encode(encoder, xbContext, DKZ04_E_Typ.XSD_TYPE, false);
            encoder.encodeEndElement();
        }

        if (gESCHAEFTSZWEIG != null) {
            encoder.encodeStartElement("GESCHAEFTSZWEIG", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
            gESCHAEFTSZWEIG.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        // The same required check applies here, after the optional UNTERNEHMENSDAUER and
        // GESCHAEFTSZWEIG have already been written.
        if (fIRMENSITZ == null) {
            throw new XBException("field fIRMENSITZ not set");
        }

        encoder.encodeStartElement("FIRMENSITZ", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
        fIRMENSITZ.encode(encoder, xbContext, DKZ06_E_Typ.XSD_TYPE, false);
        encoder.encodeEndElement();

        if (kAPITAL == null) {
            throw new XBException("field kAPITAL not set");
        }

        encoder.encodeStartElement("KAPITAL", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
        kAPITAL.encode(encoder, xbContext, DKZ20_E_Typ.XSD_TYPE, false);
        encoder.encodeEndElement();

        // The optional fields from INTERNETSEITE to SONSTIGE_BESTIMMUNGEN are passed a null
        // declared type, matching how decode creates them with new.
        if (iNTERNETSEITE != null) {
            encoder.encodeStartElement("INTERNETSEITE", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
            iNTERNETSEITE.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        if (jAHRESABSCHLUSS != null) {
            encoder.encodeStartElement("JAHRESABSCHLUSS", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
            jAHRESABSCHLUSS.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        if (jAB_STICHTAG != null) {
            encoder.encodeStartElement("JAB_STICHTAG", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
            jAB_STICHTAG.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        if (kONZERNABSCHLUSS != null) {
            encoder.encodeStartElement("KONZERNABSCHLUSS", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
            kONZERNABSCHLUSS.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        if (kAB_STICHTAG != null) {
            encoder.encodeStartElement("KAB_STICHTAG", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
            kAB_STICHTAG.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        if (vERTRETUNGSBEFUGNIS != null) {
            encoder.encodeStartElement("VERTRETUNGSBEFUGNIS", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
            vERTRETUNGSBEFUGNIS.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        if (aRT_DER_BEKANNTMACHUNG != null) {
            encoder.encodeStartElement("ART_DER_BEKANNTMACHUNG", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
            aRT_DER_BEKANNTMACHUNG.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        if (sONSTIGE_BESTIMMUNGEN != null) {
            encoder.encodeStartElement("SONSTIGE_BESTIMMUNGEN", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
            sONSTIGE_BESTIMMUNGEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

        // Each list entry becomes its own RECHTSTATSACHE element, in list order. A null or empty
        // list writes nothing.
        if (rECHTSTATSACHE != null) {
            foreach (RECHTSTATSACHE_Gruendung_Typ item in rECHTSTATSACHE) {
                encoder.encodeStartElement("RECHTSTATSACHE", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
    }

    /// <summary>
    /// Entry point for one element: namespaces, then attributes, then either the nil check or the
    /// child content. isNilled and hasDefault come from the caller, and hasDefault is not read
    /// here.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        base.decodeNamespaces(reader);
        // Recorded before the attribute loop moves the reader off the element node.
        this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        for(bool valid = reader.MoveToFirstAttribute(); valid; valid = reader.MoveToNextAttribute()) {
            String attrVal = reader.Value;
            String attrNS = reader.NamespaceURI;
            String attrName = reader.LocalName;
            String attrPrefix = reader.Prefix;
            // Attributes in the XML Schema instance and xmlns namespaces carry type, nil and
            // namespace declarations, not data for this type, so they are skipped.
            if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || attrNS.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
                continue;
            }
            // The result is discarded and null is passed as the flags array. This only works
            // because decodeAttr and validateAttrs here do not use those flags.
            decodeAttr(attrName, attrNS, attrPrefix, attrVal, null, xbContext);
        }
        validateAttrs(null);

        // A nilled element must have no content. The fields are left untouched and the
        // required-child checks in decodeContent never run.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
            return;
        }
        // true makes any trailing unexpected child element an error.
        decodeContent(reader, xbContext, true);
    }

    /// <summary>
    /// Writes this object's attributes and content into the element the caller has already started.
    /// elemDeclType is the type the surrounding schema declares for that element, or null.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
        base.encodeNamespaces(encoder);
        // For example, a caller that declares a different type gets xsi:type naming this type. A
        // null elemDeclType skips the comparison, and no xsi:type is written.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        // ignoreContent writes xsi:nil="true" and returns before encodeContent. No children are
        // written and the required-field checks are skipped.
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            return;
        }
        encodeContent(encoder, xbContext);
    }
}
}
