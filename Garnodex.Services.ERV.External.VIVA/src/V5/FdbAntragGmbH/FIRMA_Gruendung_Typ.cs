/*
 * Maps one XML complex type onto a C# object with fifteen child fields. decode reads an element
 * from an XmlTextReader: it takes the element's namespaces, emptiness and attributes, then hands
 * off to decodeContent, which walks the children in the fixed order of particleInfo. FIRMENNAME,
 * FIRMENADRESSE, FIRMENSITZ and KAPITAL are required, the other single children are optional, and
 * RECHTSTATSACHE may repeat. encode mirrors this through an XBXmlEncoder, and encodeContent writes
 * the children in the same order. Callers read and fill the fields through the get, set and isSet
 * methods or the matching properties.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;



namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGmbH{
  
  using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;
  
  /// <summary>
  /// The three attribute hooks below are empty, so the type carries no attributes of its own.
  /// Because they are virtual, a subclass can override them to add attributes without changing
  /// decode or encode.
  /// </summary>
  public class FIRMA_Gruendung_Typ : com.objsys.xbinder.runtime.XBComplexType {
    
    /// <summary>
    /// Set by decode from checkEmptyElement before decodeContent runs. When it is true,
    /// decodeContent never moves to a child, so done stays false and decoding ends in
    /// XBOccurrencesException because FIRMENNAME is required.
    /// </summary>
    protected bool elementEmpty;
    /// <summary>
    /// Qualified names of the child elements in schema sequence order, all in one namespace.
    /// decodeContent indexes this array from 0 to 14 and expects children in exactly this order,
    /// and encodeContent writes them in the same order. Any reordering or insertion here must be
    /// mirrored in both methods.
    /// </summary>
    protected static object[] particleInfo = new Object[] {
      new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","FIRMENNAME"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","FIRMENADRESSE"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","UNTERNEHMENSDAUER"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","GESCHAEFTSZWEIG"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","FIRMENSITZ"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","KAPITAL"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","INTERNETSEITE"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","JAHRESABSCHLUSS"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","JAB_STICHTAG"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","KONZERNABSCHLUSS"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","KAB_STICHTAG"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","VERTRETUNGSBEFUGNIS"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","ART_DER_BEKANNTMACHUNG"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","SONSTIGE_BESTIMMUNGEN"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","RECHTSTATSACHE")
    };
    /// <summary>
    /// encode compares this name with the declared type passed in by the caller. When the two
    /// differ, encode writes it out as xsi:type.
    /// </summary>
    public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","FIRMA_Gruendung_Typ");
    
    /// <summary>
    /// Every field starts null. A fresh instance therefore fails in encodeContent until FIRMENNAME,
    /// FIRMENADRESSE, FIRMENSITZ and KAPITAL are assigned.
    /// </summary>
    public FIRMA_Gruendung_Typ() {
    }
    
    
    /// <summary>
    /// decode calls this with null after its attribute loop. With no attributes to check, the body
    /// does nothing here.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags
    ) {
      
    }
    
    
    /// <summary>
    /// decode calls this for each attribute outside the xsi and xmlns namespaces. It returns false
    /// for every name, and decode ignores the result, so such attributes are dropped without an
    /// error.
    /// </summary>
    protected virtual bool decodeAttr(string name,
                                      string ns,
                                      string prefix,
                                      string text,
                                      bool[] _attrPresenceFlags,
                                      com.objsys.xbinder.runtime.XBContext xbContext
    ) {
      
      return false;
    }
    
    
    /// <summary>
    /// encode calls this after any xsi:type and before the content or xsi:nil. It writes nothing
    /// for this type, but the call order must stay, because attributes have to precede child
    /// elements.
    /// </summary>
    protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                       com.objsys.xbinder.runtime.XBContext xbContext) {
      
    }
    
    
    /// <summary>
    /// Required child: decodeContent throws if it is absent, and encodeContent throws if it is
    /// null. It is always created with new, so an xsi:type on the element does not change its
    /// class.
    /// </summary>
    protected FI_DKZ02_E_Typ fIRMENNAME;
    
    /// <summary>
    /// Throws XBException instead of returning null. Check isSetFIRMENNAME first when the value may
    /// be missing.
    /// </summary>
    public FI_DKZ02_E_Typ getFIRMENNAME() {
      if (fIRMENNAME == null) {
        throw new com.objsys.xbinder.runtime.XBException("field fIRMENNAME not set");
      }
      return (FI_DKZ02_E_Typ)fIRMENNAME;
    }
    
    #pragma warning disable 1591
    
    /// <summary>
    /// Becomes true once a value is assigned through the setter, the property or decodeContent.
    /// </summary>
    public bool isSetFIRMENNAME() {
      return (fIRMENNAME != null);
    }
    
    /// <summary>
    /// Accepts null, which makes the field unset again and causes encodeContent to throw.
    /// </summary>
    public void setFIRMENNAME(FI_DKZ02_E_Typ value) {
      this.fIRMENNAME = value;
    }
    
    /// <summary>
    /// Property form of the getter and setter above, with the same rule of throwing on null.
    /// </summary>
    public FI_DKZ02_E_Typ FIRMENNAME {
      get {
        if (fIRMENNAME == null) {
        throw new com.objsys.xbinder.runtime.XBException("field fIRMENNAME not set");
        }
        return (FI_DKZ02_E_Typ)fIRMENNAME;
      }
      set {this.fIRMENNAME = value;}
    }
    #pragma warning restore 1591
    
    
    /// <summary>
    /// Required like FIRMENNAME, but decodeContent creates it through createObject from the
    /// element's xsi:type, so it may hold a derived class. encodeContent passes
    /// DKZ03_E_Typ.XSD_TYPE so that such a subclass can write its xsi:type again.
    /// </summary>
    protected DKZ03_E_Typ fIRMENADRESSE;
    
    public DKZ03_E_Typ getFIRMENADRESSE() {
      if (fIRMENADRESSE == null) {
        throw new com.objsys.xbinder.runtime.XBException("field fIRMENADRESSE not set");
      }
      return (DKZ03_E_Typ)fIRMENADRESSE;
    }
    
    #pragma warning disable 1591
    
    public bool isSetFIRMENADRESSE() {
      return (fIRMENADRESSE != null);
    }
    
    public void setFIRMENADRESSE(DKZ03_E_Typ value) {
      this.fIRMENADRESSE = value;
    }
    
    public DKZ03_E_Typ FIRMENADRESSE {
      get {
        if (fIRMENADRESSE == null) {
        throw new com.objsys.xbinder.runtime.XBException("field fIRMENADRESSE not set");
        }
        return (DKZ03_E_Typ)fIRMENADRESSE;
      }
      set {this.fIRMENADRESSE = value;}
    }
    #pragma warning restore 1591
    
    
    /// <summary>
    /// Optional: decodeContent skips it when absent, and encodeContent omits it when null. Like
    /// FIRMENADRESSE, it is created from xsi:type on decode.
    /// </summary>
    protected DKZ04_E_Typ uNTERNEHMENSDAUER;
    
    public DKZ04_E_Typ getUNTERNEHMENSDAUER() {
      if (uNTERNEHMENSDAUER == null) {
        throw new com.objsys.xbinder.runtime.XBException("field uNTERNEHMENSDAUER not set");
      }
      return (DKZ04_E_Typ)uNTERNEHMENSDAUER;
    }
    
    #pragma warning disable 1591
    
    public bool isSetUNTERNEHMENSDAUER() {
      return (uNTERNEHMENSDAUER != null);
    }
    
    public void setUNTERNEHMENSDAUER(DKZ04_E_Typ value) {
      this.uNTERNEHMENSDAUER = value;
    }
    
    public DKZ04_E_Typ UNTERNEHMENSDAUER {
      get {
        if (uNTERNEHMENSDAUER == null) {
        throw new com.objsys.xbinder.runtime.XBException("field uNTERNEHMENSDAUER not set");
        }
        return (DKZ04_E_Typ)uNTERNEHMENSDAUER;
      }
      set {this.uNTERNEHMENSDAUER = value;}
    }
    #pragma warning restore 1591
    
    
    /// <summary>
    /// Optional and created with new. It is encoded with a null declared type, so no xsi:type is
    /// ever written for it.
    /// </summary>
    protected FI_DKZ05_E_Typ gESCHAEFTSZWEIG;
    
    public FI_DKZ05_E_Typ getGESCHAEFTSZWEIG() {
      if (gESCHAEFTSZWEIG == null) {
        throw new com.objsys.xbinder.runtime.XBException("field gESCHAEFTSZWEIG not set");
      }
      return (FI_DKZ05_E_Typ)gESCHAEFTSZWEIG;
    }
    
    #pragma warning disable 1591
    
    public bool isSetGESCHAEFTSZWEIG() {
      return (gESCHAEFTSZWEIG != null);
    }
    
    public void setGESCHAEFTSZWEIG(FI_DKZ05_E_Typ value) {
      this.gESCHAEFTSZWEIG = value;
    }
    
    public FI_DKZ05_E_Typ GESCHAEFTSZWEIG {
      get {
        if (gESCHAEFTSZWEIG == null) {
        throw new com.objsys.xbinder.runtime.XBException("field gESCHAEFTSZWEIG not set");
        }
        return (FI_DKZ05_E_Typ)gESCHAEFTSZWEIG;
      }
      set {this.gESCHAEFTSZWEIG = value;}
    }
    #pragma warning restore 1591
    
    
    /// <summary>
    /// Required and created from xsi:type like FIRMENADRESSE. Two optional children come before it,
    /// so a missing FIRMENSITZ is only noticed after those two checks have passed.
    /// </summary>
    protected DKZ06_E_Typ fIRMENSITZ;
    
    public DKZ06_E_Typ getFIRMENSITZ() {
      if (fIRMENSITZ == null) {
        throw new com.objsys.xbinder.runtime.XBException("field fIRMENSITZ not set");
      }
      return (DKZ06_E_Typ)fIRMENSITZ;
    }
    
    #pragma warning disable 1591
    
    public bool isSetFIRMENSITZ() {
      return (fIRMENSITZ != null);
    }
    
    public void setFIRMENSITZ(DKZ06_E_Typ value) {
      this.fIRMENSITZ = value;
    }
    
    public DKZ06_E_Typ FIRMENSITZ {
      get {
        if (fIRMENSITZ == null) {
        throw new com.objsys.xbinder.runtime.XBException("field fIRMENSITZ not set");
        }
        return (DKZ06_E_Typ)fIRMENSITZ;
      }
      set {this.fIRMENSITZ = value;}
    }
    #pragma warning restore 1591
    
    
    /// <summary>
    /// Required and created from xsi:type. It is the last required single child, and only optional
    /// ones follow it.
    /// </summary>
    protected DKZ20_E_Typ kAPITAL;
    
    public DKZ20_E_Typ getKAPITAL() {
      if (kAPITAL == null) {
        throw new com.objsys.xbinder.runtime.XBException("field kAPITAL not set");
      }
      return (DKZ20_E_Typ)kAPITAL;
    }
    
    #pragma warning disable 1591
    
    public bool isSetKAPITAL() {
      return (kAPITAL != null);
    }
    
    public void setKAPITAL(DKZ20_E_Typ value) {
      this.kAPITAL = value;
    }
    
    public DKZ20_E_Typ KAPITAL {
      get {
        if (kAPITAL == null) {
        throw new com.objsys.xbinder.runtime.XBException("field kAPITAL not set");
        }
        return (DKZ20_E_Typ)kAPITAL;
      }
      set {this.kAPITAL = value;}
    }
    #pragma warning restore 1591
    
    
    /// <summary>
    /// Optional. This child and each single child after it up to SONSTIGE_BESTIMMUNGEN are created
    /// with new and encoded without xsi:type.
    /// </summary>
    protected FI_DKZ25_E_Typ iNTERNETSEITE;
    
    public FI_DKZ25_E_Typ getINTERNETSEITE() {
      if (iNTERNETSEITE == null) {
        throw new com.objsys.xbinder.runtime.XBException("field iNTERNETSEITE not set");
      }
      return (FI_DKZ25_E_Typ)iNTERNETSEITE;
    }
    
    #pragma warning disable 1591
    
    public bool isSetINTERNETSEITE() {
      return (iNTERNETSEITE != null);
    }
    
    public void setINTERNETSEITE(FI_DKZ25_E_Typ value) {
      this.iNTERNETSEITE = value;
    }
    
    public FI_DKZ25_E_Typ INTERNETSEITE {
      get {
        if (iNTERNETSEITE == null) {
        throw new com.objsys.xbinder.runtime.XBException("field iNTERNETSEITE not set");
        }
        return (FI_DKZ25_E_Typ)iNTERNETSEITE;
      }
      set {this.iNTERNETSEITE = value;}
    }
    #pragma warning restore 1591
    
    
    protected FI_DKZ30_E_Typ jAHRESABSCHLUSS;
    
    public FI_DKZ30_E_Typ getJAHRESABSCHLUSS() {
      if (jAHRESABSCHLUSS == null) {
        throw new com.objsys.xbinder.runtime.XBException("field jAHRESABSCHLUSS not set");
      }
      return (FI_DKZ30_E_Typ)jAHRESABSCHLUSS;
    }
    
    #pragma warning disable 1591
    
    public bool isSetJAHRESABSCHLUSS() {
      return (jAHRESABSCHLUSS != null);
    }
    
    public void setJAHRESABSCHLUSS(FI_DKZ30_E_Typ value) {
      this.jAHRESABSCHLUSS = value;
    }
    
    public FI_DKZ30_E_Typ JAHRESABSCHLUSS {
      get {
        if (jAHRESABSCHLUSS == null) {
        throw new com.objsys.xbinder.runtime.XBException("field jAHRESABSCHLUSS not set");
        }
        return (FI_DKZ30_E_Typ)jAHRESABSCHLUSS;
      }
      set {this.jAHRESABSCHLUSS = value;}
    }
    #pragma warning restore 1591
    
    
    protected FI_DKZ31_E_Typ jAB_STICHTAG;
    
    public FI_DKZ31_E_Typ getJAB_STICHTAG() {
      if (jAB_STICHTAG == null) {
        throw new com.objsys.xbinder.runtime.XBException("field jAB_STICHTAG not set");
      }
      return (FI_DKZ31_E_Typ)jAB_STICHTAG;
    }
    
    #pragma warning disable 1591
    
    public bool isSetJAB_STICHTAG() {
      return (jAB_STICHTAG != null);
    }
    
    public void setJAB_STICHTAG(FI_DKZ31_E_Typ value) {
      this.jAB_STICHTAG = value;
    }
    
    public FI_DKZ31_E_Typ JAB_STICHTAG {
      get {
        if (jAB_STICHTAG == null) {
        throw new com.objsys.xbinder.runtime.XBException("field jAB_STICHTAG not set");
        }
        return (FI_DKZ31_E_Typ)jAB_STICHTAG;
      }
      set {this.jAB_STICHTAG = value;}
    }
    #pragma warning restore 1591
    
    
    protected FI_DKZ32_E_Typ kONZERNABSCHLUSS;
    
    public FI_DKZ32_E_Typ getKONZERNABSCHLUSS() {
      if (kONZERNABSCHLUSS == null) {
        throw new com.objsys.xbinder.runtime.XBException("field kONZERNABSCHLUSS not set");
      }
      return (FI_DKZ32_E_Typ)kONZERNABSCHLUSS;
    }
    
    #pragma warning disable 1591
    
    public bool isSetKONZERNABSCHLUSS() {
      return (kONZERNABSCHLUSS != null);
    }
    
    public void setKONZERNABSCHLUSS(FI_DKZ32_E_Typ value) {
      this.kONZERNABSCHLUSS = value;
    }
    
    public FI_DKZ32_E_Typ KONZERNABSCHLUSS {
      get {
        if (kONZERNABSCHLUSS == null) {
        throw new com.objsys.xbinder.runtime.XBException("field kONZERNABSCHLUSS not set");
        }
        return (FI_DKZ32_E_Typ)kONZERNABSCHLUSS;
      }
      set {this.kONZERNABSCHLUSS = value;}
    }
    #pragma warning restore 1591
    
    
    protected FI_DKZ33_E_Typ kAB_STICHTAG;
    
    public FI_DKZ33_E_Typ getKAB_STICHTAG() {
      if (kAB_STICHTAG == null) {
        throw new com.objsys.xbinder.runtime.XBException("field kAB_STICHTAG not set");
      }
      return (FI_DKZ33_E_Typ)kAB_STICHTAG;
    }
    
    #pragma warning disable 1591
    
    public bool isSetKAB_STICHTAG() {
      return (kAB_STICHTAG != null);
    }
    
    public void setKAB_STICHTAG(FI_DKZ33_E_Typ value) {
      this.kAB_STICHTAG = value;
    }
    
    public FI_DKZ33_E_Typ KAB_STICHTAG {
      get {
        if (kAB_STICHTAG == null) {
        throw new com.objsys.xbinder.runtime.XBException("field kAB_STICHTAG not set");
        }
        return (FI_DKZ33_E_Typ)kAB_STICHTAG;
      }
      set {this.kAB_STICHTAG = value;}
    }
    #pragma warning restore 1591
    
    
    protected FI_DKZ40_E_Typ vERTRETUNGSBEFUGNIS;
    
    public FI_DKZ40_E_Typ getVERTRETUNGSBEFUGNIS() {
      if (vERTRETUNGSBEFUGNIS == null) {
        throw new com.objsys.xbinder.runtime.XBException("field vERTRETUNGSBEFUGNIS not set");
      }
      return (FI_DKZ40_E_Typ)vERTRETUNGSBEFUGNIS;
    }
    
    #pragma warning disable 1591
    
    public bool isSetVERTRETUNGSBEFUGNIS() {
      return (vERTRETUNGSBEFUGNIS != null);
    }
    
    public void setVERTRETUNGSBEFUGNIS(FI_DKZ40_E_Typ value) {
      this.vERTRETUNGSBEFUGNIS = value;
    }
    
    public FI_DKZ40_E_Typ VERTRETUNGSBEFUGNIS {
      get {
        if (vERTRETUNGSBEFUGNIS == null) {
        throw new com.objsys.xbinder.runtime.XBException("field vERTRETUNGSBEFUGNIS not set");
        }
        return (FI_DKZ40_E_Typ)vERTRETUNGSBEFUGNIS;
      }
      set {this.vERTRETUNGSBEFUGNIS = value;}
    }
    #pragma warning restore 1591
    
    
    protected FI_DKZ41_E_Typ aRT_DER_BEKANNTMACHUNG;
    
    public FI_DKZ41_E_Typ getART_DER_BEKANNTMACHUNG() {
      if (aRT_DER_BEKANNTMACHUNG == null) {
        throw new com.objsys.xbinder.runtime.XBException("field aRT_DER_BEKANNTMACHUNG not set");
      }
      return (FI_DKZ41_E_Typ)aRT_DER_BEKANNTMACHUNG;
    }
    
    #pragma warning disable 1591
    
    public bool isSetART_DER_BEKANNTMACHUNG() {
      return (aRT_DER_BEKANNTMACHUNG != null);
    }
    
    public void setART_DER_BEKANNTMACHUNG(FI_DKZ41_E_Typ value) {
      this.aRT_DER_BEKANNTMACHUNG = value;
    }
    
    public FI_DKZ41_E_Typ ART_DER_BEKANNTMACHUNG {
      get {
        if (aRT_DER_BEKANNTMACHUNG == null) {
        throw new com.objsys.xbinder.runtime.XBException("field aRT_DER_BEKANNTMACHUNG not set");
        }
        return (FI_DKZ41_E_Typ)aRT_DER_BEKANNTMACHUNG;
      }
      set {this.aRT_DER_BEKANNTMACHUNG = value;}
    }
    #pragma warning restore 1591
    
    
    protected FI_DKZ43_E_Typ sONSTIGE_BESTIMMUNGEN;
    
    public FI_DKZ43_E_Typ getSONSTIGE_BESTIMMUNGEN() {
      if (sONSTIGE_BESTIMMUNGEN == null) {
        throw new com.objsys.xbinder.runtime.XBException("field sONSTIGE_BESTIMMUNGEN not set");
      }
      return (FI_DKZ43_E_Typ)sONSTIGE_BESTIMMUNGEN;
    }
    
    #pragma warning disable 1591
    
    public bool isSetSONSTIGE_BESTIMMUNGEN() {
      return (sONSTIGE_BESTIMMUNGEN != null);
    }
    
    public void setSONSTIGE_BESTIMMUNGEN(FI_DKZ43_E_Typ value) {
      this.sONSTIGE_BESTIMMUNGEN = value;
    }
    
    public FI_DKZ43_E_Typ SONSTIGE_BESTIMMUNGEN {
      get {
        if (sONSTIGE_BESTIMMUNGEN == null) {
        throw new com.objsys.xbinder.runtime.XBException("field sONSTIGE_BESTIMMUNGEN not set");
        }
        return (FI_DKZ43_E_Typ)sONSTIGE_BESTIMMUNGEN;
      }
      set {this.sONSTIGE_BESTIMMUNGEN = value;}
    }
    #pragma warning restore 1591
    
    
    /// <summary>
    /// Holds zero or more children, read in a loop. decodeContent assigns a fresh list on every
    /// successful decode, so items from an earlier decode are discarded. A null list and an empty
    /// list both encode to no elements.
    /// </summary>
    protected System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
    
    /// <summary>
    /// Creates an empty list on first call, so isSetRECHTSTATSACHE returns true afterwards even
    /// while the list has no items. There is no setter; callers add items to the returned list.
    /// </summary>
    public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
      if (rECHTSTATSACHE == null) {
        rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
      }
      return rECHTSTATSACHE;
    }
    
    #pragma warning disable 1591
    
    /// <summary>
    /// Reports only whether a list object exists, not whether it holds any items.
    /// </summary>
    public bool isSetRECHTSTATSACHE() {
      return (rECHTSTATSACHE != null);
    }
    
    /// <summary>
    /// Drops the list. The next get creates a new empty one, and encodeContent writes no
    /// RECHTSTATSACHE meanwhile.
    /// </summary>
    public void unsetRECHTSTATSACHE() {
      this.rECHTSTATSACHE = null;
    }
    
    /// <summary>
    /// Read-only property with the same lazy creation as getRECHTSTATSACHE.
    /// </summary>
    public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
      get {
        if (rECHTSTATSACHE == null) {
        rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
        }
        return rECHTSTATSACHE;
      }
    }
    #pragma warning restore 1591
    
    
    /// <summary>
    /// Reads the child elements in particleInfo order. done is true while the reader sits on a
    /// further child element, and name and ns then hold that child's name. Required children throw
    /// when absent; optional ones fall through to the next check. The method returns true only when
    /// an element remains after the sequence, which can happen only when decodeAllContent is false.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
      try {
        bool done = false;
        // An empty element has no children to move to. With done false, the outer else below
        // throws XBOccurrencesException.
        if (this.elementEmpty) {
          done = false;
        }
        else {
          // Advances from the element itself to its first child, if there is one.
          done = XMLStreamHelper.moveToContentElement(reader);
        }
        if (done) {
          string name = null;
          string ns = null;
          name = reader.LocalName;
          ns = reader.NamespaceURI;

          // Each branch follows one pattern: create the child, read its schemaLocation attributes,
          // let the child decode its own subtree, then advance and refresh name and ns for the
          // next check.
          if (done && XBQualifiedName.namesMatch((XBQualifiedName)FIRMA_Gruendung_Typ.particleInfo[0],ns,name)) {
            fIRMENNAME = new FI_DKZ02_E_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            fIRMENNAME.decode(reader,xbContext,false,false);
            done = XMLStreamHelper.moveToContentElement(reader);
            if (done) {
              name = reader.LocalName;
              ns = reader.NamespaceURI;
            }
          } else {
            // A child that is present but has another name fails by name. The occurrence error is
            // for the case where the children ran out.
            if (done) {
              throw new XBUnexpectedElementException(ns,name);
            }
            else {
              throw new XBOccurrencesException(0,"fIRMENNAME");
            }
          }

          if (done && XBQualifiedName.namesMatch((XBQualifiedName)FIRMA_Gruendung_Typ.particleInfo[1],ns,name)) {
            // createObject reads xsi:type from the reader, so the instance may be a subclass of
            // DKZ03_E_Typ.
            fIRMENADRESSE = DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
            xbContext.decodeSchemaLocationAttrs(reader);
            fIRMENADRESSE.decode(reader,xbContext,false,false);
            done = XMLStreamHelper.moveToContentElement(reader);
            if (done) {
              name = reader.LocalName;
              ns = reader.NamespaceURI;
            }
          } else {
            if (done) {
              throw new XBUnexpectedElementException(ns,name);
            }
            else {
              throw new XBOccurrencesException(0,"fIRMENADRESSE");
            }
          }

          // Optional, so there is no else branch; a non-matching child is left for the checks that
          // follow. Example: with children FIRMENNAME, FIRMENADRESSE, GESCHAEFTSZWEIG,
          // UNTERNEHMENSDAUER, FIRMENSITZ, this check skips, GESCHAEFTSZWEIG matches next, then
          // the FIRMENSITZ check sees UNTERNEHMENSDAUER and throws XBUnexpectedElementException.
          if (done && XBQualifiedName.namesMatch((XBQualifiedName)FIRMA_Gruendung_Typ.particleInfo[2],ns,name)) {
            uNTERNEHMENSDAUER = DKZ04_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
            xbContext.decodeSchemaLocationAttrs(reader);
            uNTERNEHMENSDAUER.decode(reader,xbContext,false,false);
            done = XMLStreamHelper.moveToContentElement(reader);
            if (done) {
              name = reader.LocalName;
              ns = reader.NamespaceURI;
            }
          } 

          if (done && XBQualifiedName.namesMatch((XBQualifiedName)FIRMA_Gruendung_Typ.particleInfo[3],ns,name)) {
            gESCHAEFTSZWEIG = new FI_DKZ05_E_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            gESCHAEFTSZWEIG.decode(reader,xbContext,false,false);
            done = XMLStreamHelper.moveToContentElement(reader);
            if (done) {
              name = reader.LocalName;
              ns = reader.NamespaceURI;
            }
          } 

          // Required after two optional checks, so the error names whichever element those checks
          // did not consume.
          if (done && XBQualifiedName.namesMatch((XBQualifiedName)FIRMA_Gruendung_Typ.particleInfo[4],ns,name)) {
            fIRMENSITZ = DKZ06_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
            xbContext.decodeSchemaLocationAttrs(reader);
            fIRMENSITZ.decode(reader,xbContext,false,false);
            done = XMLStreamHelper.moveToContentElement(reader);
            if (done) {
              name = reader.LocalName;
              ns = reader.NamespaceURI;
            }
          } else {
            // If the children end after FIRMENADRESSE and any optional ones, the count error
            // reports fIRMENSITZ as missing.
            if (done) {
              throw new XBUnexpectedElementException(ns,name);
            }
            else {
              throw new XBOccurrencesException(0,"fIRMENSITZ");
            }
          }

          if (done && XBQualifiedName.namesMatch((XBQualifiedName)FIRMA_Gruendung_Typ.particleInfo[5],ns,name)) {
            kAPITAL = DKZ20_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
            xbContext.decodeSchemaLocationAttrs(reader);
            kAPITAL.decode(reader,xbContext,false,false);
            done = XMLStreamHelper.moveToContentElement(reader);
            if (done) {
              name = reader.LocalName;
              ns = reader.NamespaceURI;
            }
          } else {
            if (done) {
              throw new XBUnexpectedElementException(ns,name);
            }
            else {
              throw new XBOccurrencesException(0,"kAPITAL");
            }
          }

          // From here to SONSTIGE_BESTIMMUNGEN every child is optional. Any of them may be absent
          // as long as the ones present keep this order; an out-of-order one is caught by the
          // trailing check below.
          if (done && XBQualifiedName.namesMatch((XBQualifiedName)FIRMA_Gruendung_Typ.particleInfo[6],ns,name)) {
            iNTERNETSEITE = new FI_DKZ25_E_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            iNTERNETSEITE.decode(reader,xbContext,false,false);
            done = XMLStreamHelper.moveToContentElement(reader);
            if (done) {
              name = reader.LocalName;
              ns = reader.NamespaceURI;
            }
          } 

          if (done && XBQualifiedName.namesMatch((XBQualifiedName)FIRMA_Gruendung_Typ.particleInfo[7],ns,name)) {
            jAHRESABSCHLUSS = new FI_DKZ30_E_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            jAHRESABSCHLUSS.decode(reader,xbContext,false,false);
            done = XMLStreamHelper.moveToContentElement(reader);
            if (done) {
              name = reader.LocalName;
              ns = reader.NamespaceURI;
            }
          } 

          if (done && XBQualifiedName.namesMatch((XBQualifiedName)FIRMA_Gruendung_Typ.particleInfo[8],ns,name)) {
            jAB_STICHTAG = new FI_DKZ31_E_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            jAB_STICHTAG.decode(reader,xbContext,false,false);
            done = XMLStreamHelper.moveToContentElement(reader);
            if (done) {
              name = reader.LocalName;
              ns = reader.NamespaceURI;
            }
          } 

          if (done && XBQualifiedName.namesMatch((XBQualifiedName)FIRMA_Gruendung_Typ.particleInfo[9],ns,name)) {
            kONZERNABSCHLUSS = new FI_DKZ32_E_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            kONZERNABSCHLUSS.decode(reader,xbContext,false,false);
            done = XMLStreamHelper.moveToContentElement(reader);
            if (done) {
              name = reader.LocalName;
              ns = reader.NamespaceURI;
            }
          } 

          if (done && XBQualifiedName.namesMatch((XBQualifiedName)FIRMA_Gruendung_Typ.particleInfo[10],ns,name)) {
            kAB_STICHTAG = new FI_DKZ33_E_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            kAB_STICHTAG.decode(reader,xbContext,false,false);
            done = XMLStreamHelper.moveToContentElement(reader);
            if (done) {
              name = reader.LocalName;
              ns = reader.NamespaceURI;
            }
          } 

          if (done && XBQualifiedName.namesMatch((XBQualifiedName)FIRMA_Gruendung_Typ.particleInfo[11],ns,name)) {
            vERTRETUNGSBEFUGNIS = new FI_DKZ40_E_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            vERTRETUNGSBEFUGNIS.decode(reader,xbContext,false,false);
            done = XMLStreamHelper.moveToContentElement(reader);
            if (done) {
              name = reader.LocalName;
              ns = reader.NamespaceURI;
            }
          } 

          if (done && XBQualifiedName.namesMatch((XBQualifiedName)FIRMA_Gruendung_Typ.particleInfo[12],ns,name)) {
            aRT_DER_BEKANNTMACHUNG = new FI_DKZ41_E_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            aRT_DER_BEKANNTMACHUNG.decode(reader,xbContext,false,false);
            done = XMLStreamHelper.moveToContentElement(reader);
            if (done) {
              name = reader.LocalName;
              ns = reader.NamespaceURI;
            }
          } 

          if (done && XBQualifiedName.namesMatch((XBQualifiedName)FIRMA_Gruendung_Typ.particleInfo[13],ns,name)) {
            sONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            sONSTIGE_BESTIMMUNGEN.decode(reader,xbContext,false,false);
            done = XMLStreamHelper.moveToContentElement(reader);
            if (done) {
              name = reader.LocalName;
              ns = reader.NamespaceURI;
            }
          } 
          int rECHTSTATSACHE_i = 0;
          // A new list is assigned even when no RECHTSTATSACHE follows. After a successful decode
          // the list is therefore never null, and isSetRECHTSTATSACHE is true.
          this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
          if (done) {
          // Consumes consecutive RECHTSTATSACHE elements. The loop stops at the first element with
          // another name, or when the children run out, and done records which case occurred.
          while (XBQualifiedName.namesMatch((XBQualifiedName)FIRMA_Gruendung_Typ.particleInfo[14],ns,name)) {
            RECHTSTATSACHE_Gruendung_Typ item;
            item = new RECHTSTATSACHE_Gruendung_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            item.decode(reader,xbContext,false,false);
            this.rECHTSTATSACHE.Add(item);
            rECHTSTATSACHE_i = rECHTSTATSACHE_i + 1;
            done = XMLStreamHelper.moveToContentElement(reader);
            // Without this break, the loop would test the name and ns of the item just read, which
            // still match, and would decode past the last child.
            if (! done) {
              break;
            }
            name = reader.LocalName;
            ns = reader.NamespaceURI;
          } 
          }

          // decode passes true, so any element left after the sequence is rejected here. Examples
          // are a second KAPITAL or an optional child placed too late, such as GESCHAEFTSZWEIG
          // after INTERNETSEITE.
          if (decodeAllContent && done) {
            throw new XBUnexpectedElementException(reader.NamespaceURI,reader.LocalName);
          }
        }
        else {
          // Reached when the element has no child element at all, including an element that is
          // empty.
          throw new XBOccurrencesException(0);
        }
        return done;
      }
      catch (XmlException e) {
         // XmlException from the reader is rethrown as XBException, with the original as the inner
         // exception and its text as the message.
         throw new XBException(e.ToString(), e); }
    }

    
    /// <summary>
    /// Writes the children in the order decodeContent expects. Each child is wrapped in a start and
    /// end element using the _FdbAntragGmbH namespace and prefix, and the child's encode fills in
    /// what lies between.
    /// </summary>
    protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                         com.objsys.xbinder.runtime.XBContext xbContext) {
       // A null required child throws before its start tag is written. Elements already written
       // stay in the encoder.
       if (fIRMENNAME == null) {
         throw new com.objsys.xbinder.runtime.XBException("field fIRMENNAME not set");
       }
       encoder.encodeStartElement("FIRMENNAME",_FdbAntragGmbH.NS_URI,_FdbAntragGmbH.NS_PREFIX);

       fIRMENNAME.encode(encoder,xbContext, (XBQualifiedName)null,false);
       encoder.encodeEndElement();
       if (fIRMENADRESSE == null) {
         throw new com.objsys.xbinder.runtime.XBException("field fIRMENADRESSE not set");
       }
       encoder.encodeStartElement("FIRMENADRESSE",_FdbAntragGmbH.NS_URI,_FdbAntragGmbH.NS_PREFIX);

       // Passing the declared type lets a subclass instance add xsi:type. Passing null, as for
       // FIRMENNAME, never writes one.
       fIRMENADRESSE.encode(encoder,xbContext, DKZ03_E_Typ.XSD_TYPE,false);
       encoder.encodeEndElement();
       // Optional children are written only when set; null means the element is left out.
       if (uNTERNEHMENSDAUER != null) {
         encoder.encodeStartElement("UNTERNEHMENSDAUER",_FdbAntragGmbH.NS_URI,_FdbAntragGmbH.NS_PREFIX);

       uNTERNEHMENSDAUER.encode(encoder,xbContext, DKZ04_E_Typ.XSD_TYPE,false);
       encoder.encodeEndElement();
       }
       if (gESCHAEFTSZWEIG != null) {
         encoder.encodeStartElement("GESCHAEFTSZWEIG",_FdbAntragGmbH.NS_URI,_FdbAntragGmbH.NS_PREFIX);

       gESCHAEFTSZWEIG.encode(encoder,xbContext, (XBQualifiedName)null,false);
       encoder.encodeEndElement();
       }
       // Checked only after the optional children before it have been written, so a null
       // FIRMENSITZ leaves those elements in the output.
       if (fIRMENSITZ == null) {
         throw new com.objsys.xbinder.runtime.XBException("field fIRMENSITZ not set");
       }
       encoder.encodeStartElement("FIRMENSITZ",_FdbAntragGmbH.NS_URI,_FdbAntragGmbH.NS_PREFIX);

       fIRMENSITZ.encode(encoder,xbContext, DKZ06_E_Typ.XSD_TYPE,false);
       encoder.encodeEndElement();
       if (kAPITAL == null) {
         throw new com.objsys.xbinder.runtime.XBException("field kAPITAL not set");
       }
       encoder.encodeStartElement("KAPITAL",_FdbAntragGmbH.NS_URI,_FdbAntragGmbH.NS_PREFIX);

       kAPITAL.encode(encoder,xbContext, DKZ20_E_Typ.XSD_TYPE,false);
       encoder.encodeEndElement();
       if (iNTERNETSEITE != null) {
         encoder.encodeStartElement("INTERNETSEITE",_FdbAntragGmbH.NS_URI,_FdbAntragGmbH.NS_PREFIX);

       iNTERNETSEITE.encode(encoder,xbContext, (XBQualifiedName)null,false);
       encoder.encodeEndElement();
       }
       if (jAHRESABSCHLUSS != null) {
         encoder.encodeStartElement("JAHRESABSCHLUSS",_FdbAntragGmbH.NS_URI,_FdbAntragGmbH.NS_PREFIX);

       jAHRESABSCHLUSS.encode(encoder,xbContext, (XBQualifiedName)null,false);
       encoder.encodeEndElement();
       }
       if (jAB_STICHTAG != null) {
         encoder.encodeStartElement("JAB_STICHTAG",_FdbAntragGmbH.NS_URI,_FdbAntragGmbH.NS_PREFIX);

       jAB_STICHTAG.encode(encoder,xbContext, (XBQualifiedName)null,false);
       encoder.encodeEndElement();
       }
       if (kONZERNABSCHLUSS != null) {
         encoder.encodeStartElement("KONZERNABSCHLUSS",_FdbAntragGmbH.NS_URI,_FdbAntragGmbH.NS_PREFIX);

       kONZERNABSCHLUSS.encode(encoder,xbContext, (XBQualifiedName)null,false);
       encoder.encodeEndElement();
       }
       if (kAB_STICHTAG != null) {
         encoder.encodeStartElement("KAB_STICHTAG",_FdbAntragGmbH.NS_URI,_FdbAntragGmbH.NS_PREFIX);

       kAB_STICHTAG.encode(encoder,xbContext, (XBQualifiedName)null,false);
       encoder.encodeEndElement();
       }
       if (vERTRETUNGSBEFUGNIS != null) {
         encoder.encodeStartElement("VERTRETUNGSBEFUGNIS",_FdbAntragGmbH.NS_URI,_FdbAntragGmbH.NS_PREFIX);

       vERTRETUNGSBEFUGNIS.encode(encoder,xbContext, (XBQualifiedName)null,false);
       encoder.encodeEndElement();
       }
       if (aRT_DER_BEKANNTMACHUNG != null) {
         encoder.encodeStartElement("ART_DER_BEKANNTMACHUNG",_FdbAntragGmbH.NS_URI,_FdbAntragGmbH.NS_PREFIX);

       aRT_DER_BEKANNTMACHUNG.encode(encoder,xbContext, (XBQualifiedName)null,false);
       encoder.encodeEndElement();
       }
       if (sONSTIGE_BESTIMMUNGEN != null) {
         encoder.encodeStartElement("SONSTIGE_BESTIMMUNGEN",_FdbAntragGmbH.NS_URI,_FdbAntragGmbH.NS_PREFIX);

       sONSTIGE_BESTIMMUNGEN.encode(encoder,xbContext, (XBQualifiedName)null,false);
       encoder.encodeEndElement();
       }
      // A null or empty list writes nothing. Otherwise each item gets its own RECHTSTATSACHE
      // element, in list order.
      if (rECHTSTATSACHE != null) {
        foreach(RECHTSTATSACHE_Gruendung_Typ item_rECHTSTATSACHE in rECHTSTATSACHE) {
          encoder.encodeStartElement("RECHTSTATSACHE",_FdbAntragGmbH.NS_URI,_FdbAntragGmbH.NS_PREFIX);

       item_rECHTSTATSACHE.encode(encoder,xbContext, (XBQualifiedName)null,false);
       encoder.encodeEndElement();
        }
      }
    }
    
    
    /// <summary>
    /// Entry point for reading an element of this type, with the reader on the element's start tag.
    /// It reads namespaces and emptiness from the tag first, then the attributes, and only then the
    /// content. When isNilled is true, the element must be empty and no child checks run, so the
    /// fields keep whatever they held before.
    /// </summary>
    public virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext,
      bool isNilled,
      bool hasDefault) {
      
      base.decodeNamespaces(reader);
      // Recorded while the reader is on the element, for decodeContent to use after the attribute
      // loop.
      this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      bool more = reader.MoveToFirstAttribute();
      while (more) {
        string value = reader.Value;
        string nsUri = reader.NamespaceURI;
        string localName = reader.LocalName;
        string prefix = reader.Prefix;
        // Attributes in the xsi namespace and namespace declarations are skipped instead of being
        // passed to decodeAttr.
        if (nsUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) {
        }
        else if (nsUri.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
        } else {
          // The presence flags are null because no attributes are tracked for this type.
          decodeAttr(localName,nsUri,prefix,value,null,xbContext);
        }
        more = reader.MoveToNextAttribute();
      }
      validateAttrs(null);
      // A nilled element must have no content. assertEmptyElement checks this in place of decoding
      // children, so required-field checks do not apply.
      if (isNilled) {
        XMLStreamHelper.assertEmptyElement(reader);
      } else {
        // Passing true makes any element left after the sequence an error, rather than leaving it
        // for the caller.
        decodeContent(reader,xbContext,true);
      }
    }
    
    
    /// <summary>
    /// Writes this type's part of an element whose start tag the caller has already opened, as
    /// encodeContent does for each child. It writes namespace declarations, then xsi:type if
    /// needed, then attributes, then either xsi:nil or the children.
    /// </summary>
    public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                               com.objsys.xbinder.runtime.XBContext xbContext,
                               com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
                               bool ignoreContent) {
      
      base.encodeNamespaces(encoder);
      // Example: a caller passing this type's own XSD_TYPE gets no xsi:type, and so does a caller
      // passing null. A caller passing another type name gets xsi:type with FIRMA_Gruendung_Typ,
      // so a decoder reading that xsi:type can tell which type the element holds.
      if (elemDeclType !=null && !XSD_TYPE.equals(elemDeclType)) {
         encoder.encodeXsiType(XSD_TYPE);
      }
      encodeAttrs(encoder,xbContext);


      // When ignoreContent is true, xsi:nil="true" is written and no children follow, so the
      // required-field checks in encodeContent are skipped; decode accepts such an element when
      // called with isNilled.
      if (ignoreContent) {
        encoder.encodeAttr("nil","http://www.w3.org/2001/XMLSchema-instance","xsi","true");
      } else {
        encodeContent(encoder,xbContext);
      }
    }
    
    
  }
}
