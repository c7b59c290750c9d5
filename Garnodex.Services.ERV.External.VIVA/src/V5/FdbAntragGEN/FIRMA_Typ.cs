/*
 * Binds the XML complex type FIRMA_Typ of the FBAntragGEN namespace to a class with fifteen single
 * child elements, each of which decode treats as optional, and a repeated RECHTSTATSACHE element
 * list. decode reads the element's attributes and then hands the reader to decodeContent.
 * decodeContent walks the children in the fixed order given by particleInfo and fills the matching
 * fields. encodeContent writes the set fields back out in that same order, so the particleInfo
 * order, the decode sequence and the encode sequence must stay aligned when an element is added or
 * moved. The single-element getters throw when their field is null, while the list accessors
 * create an empty list on demand.
 */
namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGEN {
  using System;
  using com.objsys.xbinder.runtime;

/// <summary>
/// Child values live in protected fields, so a subclass can read them directly and avoid the
/// throwing getters.
/// </summary>
public class FIRMA_Typ : com.objsys.xbinder.runtime.XBComplexType {

  /// <summary>
  /// Qualified name of this schema type; encode compares the declared type it is given against this
  /// value and writes xsi:type only when the two differ.
  /// </summary>
  public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "FIRMA_Typ");

  /// <summary>
  /// Set by decode from the reader before the attributes are visited, and read by decodeContent,
  /// which skips all child parsing when it is true; it reflects only the most recent decode call.
  /// </summary>
  protected bool elementEmpty;

  /// <summary>
  /// Each single child field stays null until it is set or decoded; null is the only "absent"
  /// marker, so the isSet methods, the throwing getters and encodeContent all test the field itself
  /// rather than a separate flag.
  /// </summary>
  protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ02_E_Typ fIRMENNAME;

  protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ03_E_Typ fIRMENADRESSE;

  protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ04_E_Typ uNTERNEHMENSDAUER;

  protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ05_E_Typ gESCHAEFTSZWEIG;

  protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ06_E_Typ fIRMENSITZ;

  protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ20_E_Typ kAPITAL;

  protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ25_E_Typ iNTERNETSEITE;

  protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ30_E_Typ jAHRESABSCHLUSS;

  protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ31_E_Typ jAB_STICHTAG;

  protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ32_E_Typ kONZERNABSCHLUSS;

  protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ33_E_Typ kAB_STICHTAG;

  protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ34_E_Typ rEVISION;

  protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ40_E_Typ vERTRETUNGSBEFUGNIS;

  protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ41_E_Typ aRT_DER_BEKANNTMACHUNG;

  protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ43_E_Typ sONSTIGE_BESTIMMUNGEN;

  /// <summary>
  /// Holds the repeating RECHTSTATSACHE children; a null list and an empty list both produce no
  /// output in encodeContent, but isSetRECHTSTATSACHE tells them apart.
  /// </summary>
  protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ> rECHTSTATSACHE;

  /// <summary>
  /// Throws XBException instead of returning null, so a caller reading an optional element should
  /// check isSetFIRMENNAME first; the FIRMENNAME property reads the same field under the same rule.
  /// </summary>
  public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ02_E_Typ getFIRMENNAME () {
    if (fIRMENNAME == null) {
      throw new com.objsys.xbinder.runtime.XBException("field fIRMENNAME not set");
    }
    return fIRMENNAME;
  }

  /// <summary>
  /// Plain null test, and the non-throwing way to ask whether FIRMENNAME was decoded or assigned.
  /// </summary>
  public bool isSetFIRMENNAME () {
    return fIRMENNAME != null;
  }

  /// <summary>
  /// Accepts null, which clears the element: isSetFIRMENNAME then returns false, the getter throws
  /// again and encodeContent omits FIRMENNAME.
  /// </summary>
  public void setFIRMENNAME (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ02_E_Typ value) {
    this.fIRMENNAME = value;
  }

  /// <summary>
  /// Property twin of getFIRMENNAME and setFIRMENNAME over the same field, so mixing the two styles
  /// on one instance gives consistent results.
  /// </summary>
  public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ02_E_Typ FIRMENNAME {
    get {
      if (fIRMENNAME == null) {
        throw new com.objsys.xbinder.runtime.XBException("field fIRMENNAME not set");
      }
      return fIRMENNAME;
    }
    set {
      this.fIRMENNAME = value;
    }
  }

  /// <summary>
  /// Same throwing rule as getFIRMENNAME. This field is particle 1, and its instance is created by
  /// DKZ03_E_Typ.createObject from the element's xsi:type value rather than by new.
  /// </summary>
  public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ03_E_Typ getFIRMENADRESSE () {
    if (fIRMENADRESSE == null) {
      throw new com.objsys.xbinder.runtime.XBException("field fIRMENADRESSE not set");
    }
    return fIRMENADRESSE;
  }

  public bool isSetFIRMENADRESSE () {
    return fIRMENADRESSE != null;
  }

  /// <summary>
  /// Null clears FIRMENADRESSE, so it is left out of encoding and the getter throws.
  /// </summary>
  public void setFIRMENADRESSE (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ03_E_Typ value) {
    this.fIRMENADRESSE = value;
  }

  public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ03_E_Typ FIRMENADRESSE {
    get {
      if (fIRMENADRESSE == null) {
        throw new com.objsys.xbinder.runtime.XBException("field fIRMENADRESSE not set");
      }
      return fIRMENADRESSE;
    }
    set {
      this.fIRMENADRESSE = value;
    }
  }

  /// <summary>
  /// Particle 2; like FIRMENADRESSE it is decoded through createObject with the xsi:type read from
  /// the element, and encodeContent passes DKZ04_E_Typ.XSD_TYPE as its declared type.
  /// </summary>
  public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ04_E_Typ getUNTERNEHMENSDAUER () {
    if (uNTERNEHMENSDAUER == null) {
      throw new com.objsys.xbinder.runtime.XBException("field uNTERNEHMENSDAUER not set");
    }
    return uNTERNEHMENSDAUER;
  }

  public bool isSetUNTERNEHMENSDAUER () {
    return uNTERNEHMENSDAUER != null;
  }

  public void setUNTERNEHMENSDAUER (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ04_E_Typ value) {
    this.uNTERNEHMENSDAUER = value;
  }

  public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ04_E_Typ UNTERNEHMENSDAUER {
    get {
      if (uNTERNEHMENSDAUER == null) {
        throw new com.objsys.xbinder.runtime.XBException("field uNTERNEHMENSDAUER not set");
      }
      return uNTERNEHMENSDAUER;
    }
    set {
      this.uNTERNEHMENSDAUER = value;
    }
  }

  /// <summary>
  /// Particle 3, built with new during decoding and encoded with a null declared type.
  /// </summary>
  public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ05_E_Typ getGESCHAEFTSZWEIG () {
    if (gESCHAEFTSZWEIG == null) {
      throw new com.objsys.xbinder.runtime.XBException("field gESCHAEFTSZWEIG not set");
    }
    return gESCHAEFTSZWEIG;
  }

  public bool isSetGESCHAEFTSZWEIG () {
    return gESCHAEFTSZWEIG != null;
  }

  public void setGESCHAEFTSZWEIG (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ05_E_Typ value) {
    this.gESCHAEFTSZWEIG = value;
  }

  public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ05_E_Typ GESCHAEFTSZWEIG {
    get {
      if (gESCHAEFTSZWEIG == null) {
        throw new com.objsys.xbinder.runtime.XBException("field gESCHAEFTSZWEIG not set");
      }
      return gESCHAEFTSZWEIG;
    }
    set {
      this.gESCHAEFTSZWEIG = value;
    }
  }

  /// <summary>
  /// Particle 4, decoded through DKZ06_E_Typ.createObject with the element's xsi:type.
  /// </summary>
  public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ06_E_Typ getFIRMENSITZ () {
    if (fIRMENSITZ == null) {
      throw new com.objsys.xbinder.runtime.XBException("field fIRMENSITZ not set");
    }
    return fIRMENSITZ;
  }

  public bool isSetFIRMENSITZ () {
    return fIRMENSITZ != null;
  }

  public void setFIRMENSITZ (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ06_E_Typ value) {
    this.fIRMENSITZ = value;
  }

  public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ06_E_Typ FIRMENSITZ {
    get {
      if (fIRMENSITZ == null) {
        throw new com.objsys.xbinder.runtime.XBException("field fIRMENSITZ not set");
      }
      return fIRMENSITZ;
    }
    set {
      this.fIRMENSITZ = value;
    }
  }

  /// <summary>
  /// Particle 5 is the last of the four fields decoded through createObject; every later single
  /// field is built with new.
  /// </summary>
  public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ20_E_Typ getKAPITAL () {
    if (kAPITAL == null) {
      throw new com.objsys.xbinder.runtime.XBException("field kAPITAL not set");
    }
    return kAPITAL;
  }

  public bool isSetKAPITAL () {
    return kAPITAL != null;
  }

  public void setKAPITAL (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ20_E_Typ value) {
    this.kAPITAL = value;
  }

  public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ20_E_Typ KAPITAL {
    get {
      if (kAPITAL == null) {
        throw new com.objsys.xbinder.runtime.XBException("field kAPITAL not set");
      }
      return kAPITAL;
    }
    set {
      this.kAPITAL = value;
    }
  }

  /// <summary>
  /// Particle 6; it throws XBException when unset, so test isSetINTERNETSEITE first when the
  /// element may be absent.
  /// </summary>
  public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ25_E_Typ getINTERNETSEITE () {
    if (iNTERNETSEITE == null) {
      throw new com.objsys.xbinder.runtime.XBException("field iNTERNETSEITE not set");
    }
    return iNTERNETSEITE;
  }

  public bool isSetINTERNETSEITE () {
    return iNTERNETSEITE != null;
  }

  public void setINTERNETSEITE (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ25_E_Typ value) {
    this.iNTERNETSEITE = value;
  }

  public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ25_E_Typ INTERNETSEITE {
    get {
      if (iNTERNETSEITE == null) {
        throw new com.objsys.xbinder.runtime.XBException("field iNTERNETSEITE not set");
      }
      return iNTERNETSEITE;
    }
    set {
      this.iNTERNETSEITE = value;
    }
  }

  /// <summary>
  /// Particle 7; it comes before JAB_STICHTAG in both the decode order and the encode order.
  /// </summary>
  public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ30_E_Typ getJAHRESABSCHLUSS () {
    if (jAHRESABSCHLUSS == null) {
      throw new com.objsys.xbinder.runtime.XBException("field jAHRESABSCHLUSS not set");
    }
    return jAHRESABSCHLUSS;
  }

  public bool isSetJAHRESABSCHLUSS () {
    return jAHRESABSCHLUSS != null;
  }

  public void setJAHRESABSCHLUSS (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ30_E_Typ value) {
    this.jAHRESABSCHLUSS = value;
  }

  public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ30_E_Typ JAHRESABSCHLUSS {
    get {
      if (jAHRESABSCHLUSS == null) {
        throw new com.objsys.xbinder.runtime.XBException("field jAHRESABSCHLUSS not set");
      }
      return jAHRESABSCHLUSS;
    }
    set {
      this.jAHRESABSCHLUSS = value;
    }
  }

  /// <summary>
  /// Particle 8. Decoding looks for JAB_STICHTAG only after JAHRESABSCHLUSS has been checked. If
  /// JAHRESABSCHLUSS follows JAB_STICHTAG in the input, JAB_STICHTAG is taken but JAHRESABSCHLUSS
  /// is left over.
  /// </summary>
  public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ31_E_Typ getJAB_STICHTAG () {
    if (jAB_STICHTAG == null) {
      throw new com.objsys.xbinder.runtime.XBException("field jAB_STICHTAG not set");
    }
    return jAB_STICHTAG;
  }

  public bool isSetJAB_STICHTAG () {
    return jAB_STICHTAG != null;
  }

  public void setJAB_STICHTAG (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ31_E_Typ value) {
    this.jAB_STICHTAG = value;
  }

  public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ31_E_Typ JAB_STICHTAG {
    get {
      if (jAB_STICHTAG == null) {
        throw new com.objsys.xbinder.runtime.XBException("field jAB_STICHTAG not set");
      }
      return jAB_STICHTAG;
    }
    set {
      this.jAB_STICHTAG = value;
    }
  }

  /// <summary>
  /// Particle 9; the getter and the property throw the same XBException text, naming the field,
  /// when it is unset.
  /// </summary>
  public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ32_E_Typ getKONZERNABSCHLUSS () {
    if (kONZERNABSCHLUSS == null) {
      throw new com.objsys.xbinder.runtime.XBException("field kONZERNABSCHLUSS not set");
    }
    return kONZERNABSCHLUSS;
  }

  public bool isSetKONZERNABSCHLUSS () {
    return kONZERNABSCHLUSS != null;
  }

  public void setKONZERNABSCHLUSS (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ32_E_Typ value) {
    this.kONZERNABSCHLUSS = value;
  }

  public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ32_E_Typ KONZERNABSCHLUSS {
    get {
      if (kONZERNABSCHLUSS == null) {
        throw new com.objsys.xbinder.runtime.XBException("field kONZERNABSCHLUSS not set");
      }
      return kONZERNABSCHLUSS;
    }
    set {
      this.kONZERNABSCHLUSS = value;
    }
  }

  /// <summary>
  /// Particle 10; set it to null to drop KAB_STICHTAG from the encoded output.
  /// </summary>
  public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ33_E_Typ getKAB_STICHTAG () {
    if (kAB_STICHTAG == null) {
      throw new com.objsys.xbinder.runtime.XBException("field kAB_STICHTAG not set");
    }
    return kAB_STICHTAG;
  }

  public bool isSetKAB_STICHTAG () {
    return kAB_STICHTAG != null;
  }

  public void setKAB_STICHTAG (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ33_E_Typ value) {
    this.kAB_STICHTAG = value;
  }

  public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ33_E_Typ KAB_STICHTAG {
    get {
      if (kAB_STICHTAG == null) {
        throw new com.objsys.xbinder.runtime.XBException("field kAB_STICHTAG not set");
      }
      return kAB_STICHTAG;
    }
    set {
      this.kAB_STICHTAG = value;
    }
  }

  /// <summary>
  /// Particle 11, decoded with new and encoded with a null declared type, like every field whose
  /// type name begins with FI_.
  /// </summary>
  public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ34_E_Typ getREVISION () {
    if (rEVISION == null) {
      throw new com.objsys.xbinder.runtime.XBException("field rEVISION not set");
    }
    return rEVISION;
  }

  public bool isSetREVISION () {
    return rEVISION != null;
  }

  public void setREVISION (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ34_E_Typ value) {
    this.rEVISION = value;
  }

  public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ34_E_Typ REVISION {
    get {
      if (rEVISION == null) {
        throw new com.objsys.xbinder.runtime.XBException("field rEVISION not set");
      }
      return rEVISION;
    }
    set {
      this.rEVISION = value;
    }
  }

  /// <summary>
  /// Particle 12; an unset value makes the getter throw rather than return null.
  /// </summary>
  public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ40_E_Typ getVERTRETUNGSBEFUGNIS () {
    if (vERTRETUNGSBEFUGNIS == null) {
      throw new com.objsys.xbinder.runtime.XBException("field vERTRETUNGSBEFUGNIS not set");
    }
    return vERTRETUNGSBEFUGNIS;
  }

  public bool isSetVERTRETUNGSBEFUGNIS () {
    return vERTRETUNGSBEFUGNIS != null;
  }

  public void setVERTRETUNGSBEFUGNIS (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ40_E_Typ value) {
    this.vERTRETUNGSBEFUGNIS = value;
  }

  public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ40_E_Typ VERTRETUNGSBEFUGNIS {
    get {
      if (vERTRETUNGSBEFUGNIS == null) {
        throw new com.objsys.xbinder.runtime.XBException("field vERTRETUNGSBEFUGNIS not set");
      }
      return vERTRETUNGSBEFUGNIS;
    }
    set {
      this.vERTRETUNGSBEFUGNIS = value;
    }
  }

  /// <summary>
  /// Particle 13, read and written between VERTRETUNGSBEFUGNIS and SONSTIGE_BESTIMMUNGEN.
  /// </summary>
  public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ41_E_Typ getART_DER_BEKANNTMACHUNG () {
    if (aRT_DER_BEKANNTMACHUNG == null) {
      throw new com.objsys.xbinder.runtime.XBException("field aRT_DER_BEKANNTMACHUNG not set");
    }
    return aRT_DER_BEKANNTMACHUNG;
  }

  public bool isSetART_DER_BEKANNTMACHUNG () {
    return aRT_DER_BEKANNTMACHUNG != null;
  }

  public void setART_DER_BEKANNTMACHUNG (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ41_E_Typ value) {
    this.aRT_DER_BEKANNTMACHUNG = value;
  }

  public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ41_E_Typ ART_DER_BEKANNTMACHUNG {
    get {
      if (aRT_DER_BEKANNTMACHUNG == null) {
        throw new com.objsys.xbinder.runtime.XBException("field aRT_DER_BEKANNTMACHUNG not set");
      }
      return aRT_DER_BEKANNTMACHUNG;
    }
    set {
      this.aRT_DER_BEKANNTMACHUNG = value;
    }
  }

  /// <summary>
  /// Particle 14 is the last single element; after it only RECHTSTATSACHE elements are accepted.
  /// </summary>
  public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ43_E_Typ getSONSTIGE_BESTIMMUNGEN () {
    if (sONSTIGE_BESTIMMUNGEN == null) {
      throw new com.objsys.xbinder.runtime.XBException("field sONSTIGE_BESTIMMUNGEN not set");
    }
    return sONSTIGE_BESTIMMUNGEN;
  }

  public bool isSetSONSTIGE_BESTIMMUNGEN () {
    return sONSTIGE_BESTIMMUNGEN != null;
  }

  public void setSONSTIGE_BESTIMMUNGEN (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ43_E_Typ value) {
    this.sONSTIGE_BESTIMMUNGEN = value;
  }

  public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ43_E_Typ SONSTIGE_BESTIMMUNGEN {
    get {
      if (sONSTIGE_BESTIMMUNGEN == null) {
        throw new com.objsys.xbinder.runtime.XBException("field sONSTIGE_BESTIMMUNGEN not set");
      }
      return sONSTIGE_BESTIMMUNGEN;
    }
    set {
      this.sONSTIGE_BESTIMMUNGEN = value;
    }
  }

  /// <summary>
  /// Never returns null. When the field is null it stores and returns a new empty list, so calling
  /// this getter makes isSetRECHTSTATSACHE true even if nothing is added. Changes to the returned
  /// list go straight into the field and from there into encodeContent.
  /// </summary>
  public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ> getRECHTSTATSACHE () {
    if (rECHTSTATSACHE == null) {
      rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ>();
    }
    return rECHTSTATSACHE;
  }

  /// <summary>
  /// True once any list is attached, including an empty one from the lazy getter or from
  /// decodeContent, which installs a fresh list whenever the element has content.
  /// </summary>
  public bool isSetRECHTSTATSACHE () {
    return rECHTSTATSACHE != null;
  }

  /// <summary>
  /// The only way to clear the list field, since the property has no setter; afterwards
  /// isSetRECHTSTATSACHE is false until a getter runs again.
  /// </summary>
  public void unsetRECHTSTATSACHE () {
    rECHTSTATSACHE = null;
  }

  /// <summary>
  /// Same lazy creation as getRECHTSTATSACHE; decodeContent adds decoded items through this
  /// property.
  /// </summary>
  public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ> RECHTSTATSACHE {
    get {
      if (rECHTSTATSACHE == null) {
        rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ>();
      }
      return rECHTSTATSACHE;
    }
  }

  /// <summary>
  /// No attribute checks are made for this type. Because the method is virtual, an override would
  /// run after decode's attribute loop and before the content is read.
  /// </summary>
  protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
  }

  /// <summary>
  /// Returns false for every attribute, so decode ignores all attributes outside the xsi and xmlns
  /// namespaces rather than failing on them.
  /// </summary>
  protected virtual bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
    return false;
  }

  /// <summary>
  /// Writes no attributes; encode calls it after any xsi:type and before either xsi:nil or the
  /// child content.
  /// </summary>
  protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
  }

  /// <summary>
  /// Expected child names, indexed by position in the schema sequence: entries 0 to 14 are the
  /// single elements from FIRMENNAME to SONSTIGE_BESTIMMUNGEN, and entry 15 is RECHTSTATSACHE.
  /// decodeContent reads the entries by fixed index, so inserting an entry shifts every later index
  /// used there.
  /// </summary>
  protected static object[] particleInfo =  {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "FIRMENNAME"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "FIRMENADRESSE"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "UNTERNEHMENSDAUER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "GESCHAEFTSZWEIG"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "FIRMENSITZ"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "KAPITAL"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "INTERNETSEITE"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "JAHRESABSCHLUSS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "JAB_STICHTAG"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "KONZERNABSCHLUSS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "KAB_STICHTAG"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "REVISION"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "VERTRETUNGSBEFUGNIS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "ART_DER_BEKANNTMACHUNG"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "SONSTIGE_BESTIMMUNGEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "RECHTSTATSACHE")};

  /// <summary>
  /// Consumes child elements in schema order, with one check per particle. Each check compares the
  /// current element with one particleInfo entry. On a match it decodes that child and advances;
  /// otherwise it keeps the current element for the next check. Returns true when an element is
  /// still unconsumed at the end, which can reach the caller only when decodeAllContent is false.
  /// </summary>
  protected virtual bool decodeContent (System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
    try {
      bool inContent;
      // An empty element has no children to move to, so the reader is not advanced and every field
      // keeps its previous value.
      if (elementEmpty) {
        inContent = false;
      }
      else {
        // Moves to the first child element; false means the element closed without any child
        // element.
        inContent = XMLStreamHelper.moveToContentElement(reader);
      }
      if (inContent) {
        // localName and namespaceURI always describe the element waiting to be matched; each
        // successful match refreshes them after advancing.
        String localName = null, namespaceURI = null;
        localName = reader.LocalName;
        namespaceURI = reader.NamespaceURI;
        if (inContent) {
          if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) {
            // Particle 0. Example with children FIRMENNAME then KAPITAL: this block takes
            // FIRMENNAME. The checks for indexes 1 to 4 then fail against KAPITAL and leave it in
            // place, and index 5 takes it.
            fIRMENNAME = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ02_E_Typ();
            // Schema location attributes on the child go to the context before the child decodes
            // itself.
            xbContext.decodeSchemaLocationAttrs(reader);
            fIRMENNAME.decode(reader, xbContext, false, false);
            // Advancing after each decoded child lets the next check see the following sibling; if
            // this returns false, every later block is skipped.
            inContent = XMLStreamHelper.moveToContentElement(reader);
            if (inContent) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
        }
        if (inContent) {
          if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName)) {
            // The child's xsi:type is read before the object is created, so createObject can pick
            // the instance from it instead of always using new.
            fIRMENADRESSE = Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
            xbContext.decodeSchemaLocationAttrs(reader);
            fIRMENADRESSE.decode(reader, xbContext, false, false);
            inContent = XMLStreamHelper.moveToContentElement(reader);
            if (inContent) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
        }
        if (inContent) {
          if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName)) {
            // Same xsi:type-driven creation as FIRMENADRESSE.
            uNTERNEHMENSDAUER = Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ04_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
            xbContext.decodeSchemaLocationAttrs(reader);
            uNTERNEHMENSDAUER.decode(reader, xbContext, false, false);
            inContent = XMLStreamHelper.moveToContentElement(reader);
            if (inContent) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
        }
        if (inContent) {
          if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], namespaceURI, localName)) {
            // Plain construction, so any xsi:type on GESCHAEFTSZWEIG has no effect on the instance
            // chosen here.
            gESCHAEFTSZWEIG = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ05_E_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            gESCHAEFTSZWEIG.decode(reader, xbContext, false, false);
            inContent = XMLStreamHelper.moveToContentElement(reader);
            if (inContent) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
        }
        if (inContent) {
          if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], namespaceURI, localName)) {
            // Created from the element's xsi:type, as for particles 1 and 2.
            fIRMENSITZ = Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ06_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
            xbContext.decodeSchemaLocationAttrs(reader);
            fIRMENSITZ.decode(reader, xbContext, false, false);
            inContent = XMLStreamHelper.moveToContentElement(reader);
            if (inContent) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
        }
        if (inContent) {
          if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], namespaceURI, localName)) {
            // The last createObject-based particle before the plainly constructed ones.
            kAPITAL = Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ20_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
            xbContext.decodeSchemaLocationAttrs(reader);
            kAPITAL.decode(reader, xbContext, false, false);
            inContent = XMLStreamHelper.moveToContentElement(reader);
            if (inContent) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
        }
        if (inContent) {
          if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], namespaceURI, localName)) {
            // From here through index 14, every single element is built with new.
            iNTERNETSEITE = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ25_E_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            iNTERNETSEITE.decode(reader, xbContext, false, false);
            inContent = XMLStreamHelper.moveToContentElement(reader);
            if (inContent) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
        }
        if (inContent) {
          if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], namespaceURI, localName)) {
            jAHRESABSCHLUSS = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ30_E_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            jAHRESABSCHLUSS.decode(reader, xbContext, false, false);
            inContent = XMLStreamHelper.moveToContentElement(reader);
            if (inContent) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
        }
        if (inContent) {
          if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], namespaceURI, localName)) {
            jAB_STICHTAG = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ31_E_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            jAB_STICHTAG.decode(reader, xbContext, false, false);
            inContent = XMLStreamHelper.moveToContentElement(reader);
            if (inContent) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
        }
        if (inContent) {
          if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], namespaceURI, localName)) {
            kONZERNABSCHLUSS = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ32_E_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            kONZERNABSCHLUSS.decode(reader, xbContext, false, false);
            inContent = XMLStreamHelper.moveToContentElement(reader);
            if (inContent) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
        }
        if (inContent) {
          if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], namespaceURI, localName)) {
            kAB_STICHTAG = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ33_E_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            kAB_STICHTAG.decode(reader, xbContext, false, false);
            inContent = XMLStreamHelper.moveToContentElement(reader);
            if (inContent) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
        }
        if (inContent) {
          if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], namespaceURI, localName)) {
            rEVISION = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ34_E_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            rEVISION.decode(reader, xbContext, false, false);
            inContent = XMLStreamHelper.moveToContentElement(reader);
            if (inContent) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
        }
        if (inContent) {
          if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], namespaceURI, localName)) {
            vERTRETUNGSBEFUGNIS = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ40_E_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            vERTRETUNGSBEFUGNIS.decode(reader, xbContext, false, false);
            inContent = XMLStreamHelper.moveToContentElement(reader);
            if (inContent) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
        }
        if (inContent) {
          if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13], namespaceURI, localName)) {
            aRT_DER_BEKANNTMACHUNG = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ41_E_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            aRT_DER_BEKANNTMACHUNG.decode(reader, xbContext, false, false);
            inContent = XMLStreamHelper.moveToContentElement(reader);
            if (inContent) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
        }
        if (inContent) {
          // Last single particle. A second occurrence of any element already passed can no longer
          // match from here on, so it stays as the current element.
          if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[14], namespaceURI, localName)) {
            sONSTIGE_BESTIMMUNGEN = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ43_E_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            sONSTIGE_BESTIMMUNGEN.decode(reader, xbContext, false, false);
            inContent = XMLStreamHelper.moveToContentElement(reader);
            if (inContent) {
              localName = reader.LocalName;
              namespaceURI = reader.NamespaceURI;
            }
          }
        }
        int occursRECHTSTATSACHE = 0;
        // The list is replaced on every decode that reaches content, even when no RECHTSTATSACHE
        // follows, so items from an earlier decode or from the caller are discarded.
        rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ>();
        if (inContent) {
        // Repeats while the current element is RECHTSTATSACHE, so zero or more occurrences are
        // accepted with no upper bound; the loop ends at the first different element or when no
        // element remains.
        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[15], namespaceURI, localName)) {
          Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ listval;
          listval = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ();
          xbContext.decodeSchemaLocationAttrs(reader);
          listval.decode(reader, xbContext, false, false);
          // Adds through the property, which returns the list installed just above.
          RECHTSTATSACHE.Add(listval);
          occursRECHTSTATSACHE++;
          inContent = XMLStreamHelper.moveToContentElement(reader);
          // Leaves the loop when the parent element closes, keeping inContent false so no leftover
          // is reported.
          if (!inContent) break;
          localName = reader.LocalName;
          namespaceURI = reader.NamespaceURI;
        }
        }
        // Anything still current here matched no particle at its position: an unknown element, an
        // element out of order, or a repeat of a single element. Example: FIRMENNAME, KAPITAL,
        // FIRMENNAME ends here with the second FIRMENNAME current, and the call from decode, which
        // passes true, throws.
        if (decodeAllContent && inContent) {
          throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
      }

    // False when the content was fully consumed or the element was empty; true only when
    // decodeAllContent allowed a leftover element.
    return inContent;
    }
    catch (System.Xml.XmlException e) {
      // XML syntax errors from the reader surface as XBException with the original exception
      // passed along, so callers handle one exception type.
      throw new XBException(e.ToString(), e);
    }
  }

  /// <summary>
  /// Writes each set field as a start element, then the child's own encoding, then an end element,
  /// in particleInfo order. Null fields are skipped without checking whether the schema requires
  /// them.
  /// </summary>
  protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
    if (fIRMENNAME != null) {
      encoder.encodeStartElement("FIRMENNAME", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
      fIRMENNAME.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
    }

    if (fIRMENADRESSE != null) {
      encoder.encodeStartElement("FIRMENADRESSE", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
      // Only the four fields decoded through createObject pass their type's XSD_TYPE as the
      // declared type; the others pass null.
      fIRMENADRESSE.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ03_E_Typ.XSD_TYPE, false);
      encoder.encodeEndElement();
    }

    if (uNTERNEHMENSDAUER != null) {
      encoder.encodeStartElement("UNTERNEHMENSDAUER", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
      uNTERNEHMENSDAUER.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ04_E_Typ.XSD_TYPE, false);
      encoder.encodeEndElement();
    }

    if (gESCHAEFTSZWEIG != null) {
      encoder.encodeStartElement("GESCHAEFTSZWEIG", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
      gESCHAEFTSZWEIG.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
    }

    if (fIRMENSITZ != null) {
      encoder.encodeStartElement("FIRMENSITZ", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
      fIRMENSITZ.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ06_E_Typ.XSD_TYPE, false);
      encoder.encodeEndElement();
    }

    if (kAPITAL != null) {
      encoder.encodeStartElement("KAPITAL", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
      kAPITAL.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ20_E_Typ.XSD_TYPE, false);
      encoder.encodeEndElement();
    }

    if (iNTERNETSEITE != null) {
      encoder.encodeStartElement("INTERNETSEITE", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
      iNTERNETSEITE.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
    }

    if (jAHRESABSCHLUSS != null) {
      encoder.encodeStartElement("JAHRESABSCHLUSS", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
      jAHRESABSCHLUSS.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
    }

    if (jAB_STICHTAG != null) {
      encoder.encodeStartElement("JAB_STICHTAG", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
      jAB_STICHTAG.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
    }

    if (kONZERNABSCHLUSS != null) {
      encoder.encodeStartElement("KONZERNABSCHLUSS", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
      kONZERNABSCHLUSS.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
    }

    if (kAB_STICHTAG != null) {
      encoder.encodeStartElement("KAB_STICHTAG", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
      kAB_STICHTAG.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
    }

    if (rEVISION != null) {
      encoder.encodeStartElement("REVISION", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
      rEVISION.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
    }

    if (vERTRETUNGSBEFUGNIS != null) {
      encoder.encodeStartElement("VERTRETUNGSBEFUGNIS", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
      vERTRETUNGSBEFUGNIS.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
    }

    if (aRT_DER_BEKANNTMACHUNG != null) {
      encoder.encodeStartElement("ART_DER_BEKANNTMACHUNG", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
      aRT_DER_BEKANNTMACHUNG.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
    }

    if (sONSTIGE_BESTIMMUNGEN != null) {
      encoder.encodeStartElement("SONSTIGE_BESTIMMUNGEN", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
      sONSTIGE_BESTIMMUNGEN.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
    }

    // A null list and an empty list both emit nothing; each item becomes its own RECHTSTATSACHE
    // element, in list order.
    if ( rECHTSTATSACHE !=null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ val in  rECHTSTATSACHE) {
        encoder.encodeStartElement("RECHTSTATSACHE", _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
        val.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
    }

  }

  /// <summary>
  /// Leaves every field null, so all isSet methods return false until values are assigned or
  /// decoded.
  /// </summary>
  public FIRMA_Typ () {
  }

  /// <summary>
  /// Reads one FIRMA_Typ element, with the reader positioned on that element's start tag. With
  /// isNilled true the element must be empty and all fields stay untouched. Otherwise the children
  /// are decoded with decodeAllContent set to true, so a leftover child throws.
  /// </summary>
  public virtual void decode (System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
    decodeNamespaces(reader);
    // Emptiness is recorded while the reader is still on the element node, before the loop below
    // moves it onto the attributes.
    elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
    for (bool attrExists = reader.MoveToFirstAttribute(); attrExists; attrExists = reader.MoveToNextAttribute()) {
      String attrValue = reader.Value;
      String namespaceURI = reader.NamespaceURI;
      String localName = reader.LocalName;
      String prefix = reader.Prefix;
      // Namespace declarations and xsi attributes such as xsi:type or xsi:nil are skipped here;
      // only the remaining attributes reach decodeAttr, which returns false for each of them.
      if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
        decodeAttr(localName, namespaceURI, prefix, attrValue, null, xbContext);
      }
    }
    // Runs after all attributes have been seen; null matches the null presence flags given to
    // decodeAttr.
    validateAttrs(null);
    if (isNilled) {
      XMLStreamHelper.assertEmptyElement(reader);
    }
    else {
      // The return value is dropped because, with true passed, any leftover element has already
      // thrown.
      decodeContent(reader, xbContext, true);
    }
  }

  /// <summary>
  /// Writes this object's namespaces, an optional xsi:type and the attributes, then either xsi:nil
  /// or the children. The caller writes the element's own start and end tags, just as encodeContent
  /// does around each child's encode.
  /// </summary>
  public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
    encodeNamespaces(encoder);
    // xsi:type is added only when a declared type is given and it differs from XSD_TYPE. Example:
    // called with null or with FIRMA_Typ's own name, no xsi:type is written; called with another
    // type name, xsi:type names FIRMA_Typ.
    if ((System.Xml.XmlQualifiedName)elemDeclType != null && !(XSD_TYPE.equals(elemDeclType))) {
      encoder.encodeXsiType(XSD_TYPE);
    }
    encodeAttrs(encoder, xbContext);
    if (ignoreContent) {
      // With ignoreContent true the element is marked xsi:nil="true" and no child is written even
      // when fields are set; attributes from encodeAttrs have already been emitted before it.
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    }
    else {
      encodeContent(encoder, xbContext);
    }
  }

}
}
