/*
 * Holds the child elements of a company-founding record and converts them to and from XML with the
 * xbinder runtime. Each child has its own field, with getters that throw, presence checks and
 * setters. The repeated RECHTSTATSACHE child is a list that is created on demand. decode reads the
 * attributes and then calls decodeContent, which walks the children in the fixed order of
 * particleInfo: FIRMENNAME, FIRMENADRESSE and FIRMENSITZ are required and absent optional ones are
 * skipped. encodeContent writes the same children in the same order, throws when a required field
 * is null and leaves out null optional ones.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;
using System.Collections.Generic;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragKG {
  /// <summary>
  /// Namespace handling comes from XBComplexType through decodeNamespaces and encodeNamespaces. The
  /// attribute hooks below are virtual and empty, so a subclass can add attributes.
  /// </summary>
  public class FIRMA_Gruendung_Typ: XBComplexType
  {
    /// <summary>
    /// Set by decode from the start tag. When it is true, decodeContent sees no children and throws
    /// XBOccurrencesException(0), because FIRMENNAME is required.
    /// </summary>
    protected bool elementEmpty;
    /// <summary>
    /// Required: decodeContent throws unless FIRMENNAME is the first child, and encodeContent
    /// throws when this is null.
    /// </summary>
    protected FI_DKZ02_E_Typ fIRMENNAME;
    /// <summary>
    /// Required. decodeContent builds it with DKZ03_E_Typ.createObject from the element's xsi:type
    /// value, and encodeContent passes DKZ03_E_Typ.XSD_TYPE as the declared type.
    /// </summary>
    protected DKZ03_E_Typ fIRMENADRESSE;
    /// <summary>
    /// Optional, but decoded through createObject with xsi:type in the same way as fIRMENADRESSE.
    /// </summary>
    protected DKZ04_E_Typ uNTERNEHMENSDAUER;
    protected FI_DKZ05_E_Typ gESCHAEFTSZWEIG;
    /// <summary>
    /// Required, handled by xsi:type like fIRMENADRESSE, and it must come after the optional
    /// UNTERNEHMENSDAUER and GESCHAEFTSZWEIG when they are present.
    /// </summary>
    protected DKZ06_E_Typ fIRMENSITZ;
    /// <summary>
    /// This field and the ones down to sONSTIGE_BESTIMMUNGEN are optional. Null means the element
    /// was absent, and encodeContent then writes nothing for it.
    /// </summary>
    protected FI_DKZ25_E_Typ iNTERNETSEITE;
    protected FI_DKZ30_E_Typ jAHRESABSCHLUSS;
    protected FI_DKZ31_E_Typ jAB_STICHTAG;
    protected FI_DKZ32_E_Typ kONZERNABSCHLUSS;
    protected FI_DKZ33_E_Typ kAB_STICHTAG;
    protected FI_DKZ43_E_Typ sONSTIGE_BESTIMMUNGEN;
    /// <summary>
    /// Zero or more entries in document order. A successful decodeContent assigns a new list even
    /// when no entry is present, so null means decode has not run or unsetRECHTSTATSACHE was
    /// called.
    /// </summary>
    protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
    /// <summary>
    /// encode compares this name with the declared type of the enclosing element to decide whether
    /// to write xsi:type.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "FIRMA_Gruendung_Typ");

    /// <summary>
    /// Throws XBException instead of returning null, so callers should test isSetFIRMENNAME first
    /// when the object may not be filled yet.
    /// </summary>
    public FI_DKZ02_E_Typ getFIRMENNAME(){
      if (fIRMENNAME == null) {
        throw new XBException("field fIRMENNAME not set");
      }
      return fIRMENNAME;
    }

    public bool isSetFIRMENNAME(){
      return fIRMENNAME != null;
    }

    /// <summary>
    /// Accepts null, which clears the field. encodeContent then throws, because this element is
    /// required.
    /// </summary>
    public void setFIRMENNAME(FI_DKZ02_E_Typ value){
      fIRMENNAME = value;
    }

    /// <summary>
    /// Behaves the same as getFIRMENNAME and setFIRMENNAME, so either form can be used.
    /// </summary>
    public FI_DKZ02_E_Typ FIRMENNAME {
      get{
        if (fIRMENNAME == null) {
          throw new XBException("field fIRMENNAME not set");
        }
        return fIRMENNAME;
      }
      set{
        this.fIRMENNAME = value;
      }
    }

    public DKZ03_E_Typ getFIRMENADRESSE(){
      if (fIRMENADRESSE == null) {
        throw new XBException("field fIRMENADRESSE not set");
      }
      return fIRMENADRESSE;
    }

    public bool isSetFIRMENADRESSE(){
      return fIRMENADRESSE != null;
    }

    public void setFIRMENADRESSE(DKZ03_E_Typ value){
      fIRMENADRESSE = value;
    }

    public DKZ03_E_Typ FIRMENADRESSE {
      get{
        if (fIRMENADRESSE == null) {
          throw new XBException("field fIRMENADRESSE not set");
        }
        return fIRMENADRESSE;
      }
      set{
        this.fIRMENADRESSE = value;
      }
    }

    /// <summary>
    /// Throws for this optional element as well when it is absent, so isSetUNTERNEHMENSDAUER is the
    /// way to test for presence.
    /// </summary>
    public DKZ04_E_Typ getUNTERNEHMENSDAUER(){
      if (uNTERNEHMENSDAUER == null) {
        throw new XBException("field uNTERNEHMENSDAUER not set");
      }
      return uNTERNEHMENSDAUER;
    }

    public bool isSetUNTERNEHMENSDAUER(){
      return uNTERNEHMENSDAUER != null;
    }

    /// <summary>
    /// Setting null drops UNTERNEHMENSDAUER from the next encode.
    /// </summary>
    public void setUNTERNEHMENSDAUER(DKZ04_E_Typ value){
      uNTERNEHMENSDAUER = value;
    }

    public DKZ04_E_Typ UNTERNEHMENSDAUER {
      get{
        if (uNTERNEHMENSDAUER == null) {
          throw new XBException("field uNTERNEHMENSDAUER not set");
        }
        return uNTERNEHMENSDAUER;
      }
      set{
        this.uNTERNEHMENSDAUER = value;
      }
    }

    public FI_DKZ05_E_Typ getGESCHAEFTSZWEIG(){
      if (gESCHAEFTSZWEIG == null) {
        throw new XBException("field gESCHAEFTSZWEIG not set");
      }
      return gESCHAEFTSZWEIG;
    }

    public bool isSetGESCHAEFTSZWEIG(){
      return gESCHAEFTSZWEIG != null;
    }

    public void setGESCHAEFTSZWEIG(FI_DKZ05_E_Typ value){
      gESCHAEFTSZWEIG = value;
    }

    public FI_DKZ05_E_Typ GESCHAEFTSZWEIG {
      get{
        if (gESCHAEFTSZWEIG == null) {
          throw new XBException("field gESCHAEFTSZWEIG not set");
        }
        return gESCHAEFTSZWEIG;
      }
      set{
        this.gESCHAEFTSZWEIG = value;
      }
    }

    public DKZ06_E_Typ getFIRMENSITZ(){
      if (fIRMENSITZ == null) {
        throw new XBException("field fIRMENSITZ not set");
      }
      return fIRMENSITZ;
    }

    public bool isSetFIRMENSITZ(){
      return fIRMENSITZ != null;
    }

    /// <summary>
    /// Setting null here makes the next encodeContent throw partway through, after earlier elements
    /// have already gone to the encoder.
    /// </summary>
    public void setFIRMENSITZ(DKZ06_E_Typ value){
      fIRMENSITZ = value;
    }

    public DKZ06_E_Typ FIRMENSITZ {
      get{
        if (fIRMENSITZ == null) {
          throw new XBException("field fIRMENSITZ not set");
        }
        return fIRMENSITZ;
      }
      set{
        this.fIRMENSITZ = value;
      }
    }

    public FI_DKZ25_E_Typ getINTERNETSEITE(){
      if (iNTERNETSEITE == null) {
        throw new XBException("field iNTERNETSEITE not set");
      }
      return iNTERNETSEITE;
    }

    public bool isSetINTERNETSEITE(){
      return iNTERNETSEITE != null;
    }

    public void setINTERNETSEITE(FI_DKZ25_E_Typ value){
      iNTERNETSEITE = value;
    }

    public FI_DKZ25_E_Typ INTERNETSEITE {
      get{
        if (iNTERNETSEITE == null) {
          throw new XBException("field iNTERNETSEITE not set");
        }
        return iNTERNETSEITE;
      }
      set{
        this.iNTERNETSEITE = value;
      }
    }

    public FI_DKZ30_E_Typ getJAHRESABSCHLUSS(){
      if (jAHRESABSCHLUSS == null) {
        throw new XBException("field jAHRESABSCHLUSS not set");
      }
      return jAHRESABSCHLUSS;
    }

    public bool isSetJAHRESABSCHLUSS(){
      return jAHRESABSCHLUSS != null;
    }

    public void setJAHRESABSCHLUSS(FI_DKZ30_E_Typ value){
      jAHRESABSCHLUSS = value;
    }

    public FI_DKZ30_E_Typ JAHRESABSCHLUSS {
      get{
        if (jAHRESABSCHLUSS == null) {
          throw new XBException("field jAHRESABSCHLUSS not set");
        }
        return jAHRESABSCHLUSS;
      }
      set{
        this.jAHRESABSCHLUSS = value;
      }
    }

    public FI_DKZ31_E_Typ getJAB_STICHTAG(){
      if (jAB_STICHTAG == null) {
        throw new XBException("field jAB_STICHTAG not set");
      }
      return jAB_STICHTAG;
    }

    public bool isSetJAB_STICHTAG(){
      return jAB_STICHTAG != null;
    }

    public void setJAB_STICHTAG(FI_DKZ31_E_Typ value){
      jAB_STICHTAG = value;
    }

    public FI_DKZ31_E_Typ JAB_STICHTAG {
      get{
        if (jAB_STICHTAG == null) {
          throw new XBException("field jAB_STICHTAG not set");
        }
        return jAB_STICHTAG;
      }
      set{
        this.jAB_STICHTAG = value;
      }
    }

    public FI_DKZ32_E_Typ getKONZERNABSCHLUSS(){
      if (kONZERNABSCHLUSS == null) {
        throw new XBException("field kONZERNABSCHLUSS not set");
      }
      return kONZERNABSCHLUSS;
    }

    public bool isSetKONZERNABSCHLUSS(){
      return kONZERNABSCHLUSS != null;
    }

    public void setKONZERNABSCHLUSS(FI_DKZ32_E_Typ value){
      kONZERNABSCHLUSS = value;
    }

    public FI_DKZ32_E_Typ KONZERNABSCHLUSS {
      get{
        if (kONZERNABSCHLUSS == null) {
          throw new XBException("field kONZERNABSCHLUSS not set");
        }
        return kONZERNABSCHLUSS;
      }
      set{
        this.kONZERNABSCHLUSS = value;
      }
    }

    public FI_DKZ33_E_Typ getKAB_STICHTAG(){
      if (kAB_STICHTAG == null) {
        throw new XBException("field kAB_STICHTAG not set");
      }
      return kAB_STICHTAG;
    }

    public bool isSetKAB_STICHTAG(){
      return kAB_STICHTAG != null;
    }

    public void setKAB_STICHTAG(FI_DKZ33_E_Typ value){
      kAB_STICHTAG = value;
    }

    public FI_DKZ33_E_Typ KAB_STICHTAG {
      get{
        if (kAB_STICHTAG == null) {
          throw new XBException("field kAB_STICHTAG not set");
        }
        return kAB_STICHTAG;
      }
      set{
        this.kAB_STICHTAG = value;
      }
    }

    /// <summary>
    /// Like every other single-element getter here, this throws for an absent element rather than
    /// returning null.
    /// </summary>
    public FI_DKZ43_E_Typ getSONSTIGE_BESTIMMUNGEN(){
      if (sONSTIGE_BESTIMMUNGEN == null) {
        throw new XBException("field sONSTIGE_BESTIMMUNGEN not set");
      }
      return sONSTIGE_BESTIMMUNGEN;
    }

    public bool isSetSONSTIGE_BESTIMMUNGEN(){
      return sONSTIGE_BESTIMMUNGEN != null;
    }

    public void setSONSTIGE_BESTIMMUNGEN(FI_DKZ43_E_Typ value){
      sONSTIGE_BESTIMMUNGEN = value;
    }

    public FI_DKZ43_E_Typ SONSTIGE_BESTIMMUNGEN {
      get{
        if (sONSTIGE_BESTIMMUNGEN == null) {
          throw new XBException("field sONSTIGE_BESTIMMUNGEN not set");
        }
        return sONSTIGE_BESTIMMUNGEN;
      }
      set{
        this.sONSTIGE_BESTIMMUNGEN = value;
      }
    }

    /// <summary>
    /// Unlike the other getters this never throws: it replaces a null list with an empty one, so
    /// isSetRECHTSTATSACHE returns true after the call. Entries added to the returned list go
    /// straight into this object.
    /// </summary>
    public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE(){
      if (rECHTSTATSACHE == null) {
        rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
      }
      return rECHTSTATSACHE;
    }

    /// <summary>
    /// Also true for an empty list, because only null counts as unset.
    /// </summary>
    public bool isSetRECHTSTATSACHE(){
      return rECHTSTATSACHE != null;
    }

    /// <summary>
    /// encodeContent treats a null list the same as an empty one and writes no RECHTSTATSACHE
    /// elements.
    /// </summary>
    public void unsetRECHTSTATSACHE(){
      rECHTSTATSACHE = null;
    }

    /// <summary>
    /// Has no setter, so entries are changed through the returned list, which is created lazily in
    /// the same way as in getRECHTSTATSACHE.
    /// </summary>
    public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
      get{
        if (rECHTSTATSACHE == null) {
          rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
        }
        return rECHTSTATSACHE;
      }
    }

    /// <summary>
    /// decodeContent looks up the expected child names by index: 0 is FIRMENNAME, 10 is
    /// SONSTIGE_BESTIMMUNGEN and 11 is RECHTSTATSACHE. The order of entries must stay in step with
    /// the decode steps that index them.
    /// </summary>
    protected static object[] particleInfo = new object[] {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "FIRMENNAME"), 
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "FIRMENADRESSE"), 
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "UNTERNEHMENSDAUER"), 
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "GESCHAEFTSZWEIG"), 
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "FIRMENSITZ"), 
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "INTERNETSEITE"), 
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "JAHRESABSCHLUSS"), 
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "JAB_STICHTAG"), 
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "KONZERNABSCHLUSS"), 
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "KAB_STICHTAG"), 
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "SONSTIGE_BESTIMMUNGEN"), 
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "RECHTSTATSACHE")
    };

    /// <summary>
    /// No attributes are declared, so there is nothing to check, and decode passes null for the
    /// flags.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }

    /// <summary>
    /// Returning false means the attribute was not handled. decode ignores the result, so any
    /// attribute outside the skipped namespaces is passed over without error.
    /// </summary>
    protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
      return false;
    }

    /// <summary>
    /// Writes nothing. encode calls it after any xsi:type attribute and before the nil marker or
    /// the content.
    /// </summary>
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    }

    /// <summary>
    /// Returns whether an element is still current after the last one consumed. When
    /// decodeAllContent is true that case throws instead, so a true result can only come from calls
    /// with decodeAllContent false.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
      try {
        bool moreData;
        // An empty element has no children to look at, so moreData stays false and the outer else
        // throws.
        if (elementEmpty) {
          moreData = false;
        }
        else {
          moreData = XMLStreamHelper.moveToContentElement(reader);
        }
        if (moreData) {
          String localName = null;
          String ns = null;
          localName = reader.LocalName;
          // From here on, localName and ns always describe the current element that has not yet
          // been consumed. Each step that consumes an element refreshes them when another element
          // follows.
          ns = reader.NamespaceURI;
          /* decode FIRMENNAME */
          if (moreData && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, localName)) {
            // moreData is always true at this first check, so a wrong first child, for example
            // FIRMENADRESSE, leads to XBUnexpectedElementException naming that element.
            fIRMENNAME = new FI_DKZ02_E_Typ();
            (xbContext).decodeSchemaLocationAttrs(reader);
            (fIRMENNAME).decode(reader, xbContext, false, false);
            // Moves past the child just decoded. If nothing follows, every later check fails on
            // moreData, and the required FIRMENADRESSE step throws XBOccurrencesException.
            moreData = XMLStreamHelper.moveToContentElement(reader);
            if (moreData) {
              localName = reader.LocalName;
              ns = reader.NamespaceURI;
            }
          }
          else {
            if (moreData) {
              throw new XBUnexpectedElementException(ns, localName);
            }
            else {
              throw new XBOccurrencesException(0, "fIRMENNAME");
            }
          }
          /* decode FIRMENADRESSE */
          if (moreData && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, localName)) {
            // The object comes from DKZ03_E_Typ.createObject, given the xsi:type value read from
            // the current element, and is cast to DKZ03_E_Typ before its own decode runs.
            fIRMENADRESSE = (DKZ03_E_Typ)(DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader)));
            (xbContext).decodeSchemaLocationAttrs(reader);
            (fIRMENADRESSE).decode(reader, xbContext, false, false);
            moreData = XMLStreamHelper.moveToContentElement(reader);
            if (moreData) {
              localName = reader.LocalName;
              ns = reader.NamespaceURI;
            }
          }
          else {
            if (moreData) {
              throw new XBUnexpectedElementException(ns, localName);
            }
            else {
              // Reached when the content ends right after FIRMENNAME. The count 0 and the field
              // name describe the missing required element.
              throw new XBOccurrencesException(0, "fIRMENADRESSE");
            }
          }
          /* decode UNTERNEHMENSDAUER */
          if (moreData && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, localName)) {
            // Optional: this step has no else branch, so an element that does not match is left
            // for the next check.
            uNTERNEHMENSDAUER = (DKZ04_E_Typ)(DKZ04_E_Typ.createObject(XMLStreamHelper.readXsiType(reader)));
            (xbContext).decodeSchemaLocationAttrs(reader);
            (uNTERNEHMENSDAUER).decode(reader, xbContext, false, false);
            moreData = XMLStreamHelper.moveToContentElement(reader);
            if (moreData) {
              localName = reader.LocalName;
              ns = reader.NamespaceURI;
            }
          }
          /* decode GESCHAEFTSZWEIG */
          if (moreData && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], ns, localName)) {
            gESCHAEFTSZWEIG = new FI_DKZ05_E_Typ();
            (xbContext).decodeSchemaLocationAttrs(reader);
            (gESCHAEFTSZWEIG).decode(reader, xbContext, false, false);
            moreData = XMLStreamHelper.moveToContentElement(reader);
            if (moreData) {
              localName = reader.LocalName;
              ns = reader.NamespaceURI;
            }
          }
          /* decode FIRMENSITZ */
          if (moreData && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], ns, localName)) {
            // Example: the sequence FIRMENNAME, FIRMENADRESSE, GESCHAEFTSZWEIG, FIRMENSITZ passes,
            // with UNTERNEHMENSDAUER skipped. The sequence FIRMENNAME, FIRMENADRESSE,
            // INTERNETSEITE throws here, naming INTERNETSEITE, because it cannot come before
            // FIRMENSITZ.
            fIRMENSITZ = (DKZ06_E_Typ)(DKZ06_E_Typ.createObject(XMLStreamHelper.readXsiType(reader)));
            (xbContext).decodeSchemaLocationAttrs(reader);
            (fIRMENSITZ).decode(reader, xbContext, false, false);
            moreData = XMLStreamHelper.moveToContentElement(reader);
            if (moreData) {
              localName = reader.LocalName;
              ns = reader.NamespaceURI;
            }
          }
          else {
            if (moreData) {
              throw new XBUnexpectedElementException(ns, localName);
            }
            else {
              throw new XBOccurrencesException(0, "fIRMENSITZ");
            }
          }
          /* decode INTERNETSEITE */
          if (moreData && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], ns, localName)) {
            // From here to SONSTIGE_BESTIMMUNGEN each step consumes its element only when it is
            // next in order. An optional element that is repeated or out of order falls through
            // every step and reaches the trailing check.
            iNTERNETSEITE = new FI_DKZ25_E_Typ();
            (xbContext).decodeSchemaLocationAttrs(reader);
            (iNTERNETSEITE).decode(reader, xbContext, false, false);
            moreData = XMLStreamHelper.moveToContentElement(reader);
            if (moreData) {
              localName = reader.LocalName;
              ns = reader.NamespaceURI;
            }
          }
          /* decode JAHRESABSCHLUSS */
          if (moreData && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], ns, localName)) {
            jAHRESABSCHLUSS = new FI_DKZ30_E_Typ();
            (xbContext).decodeSchemaLocationAttrs(reader);
            (jAHRESABSCHLUSS).decode(reader, xbContext, false, false);
            moreData = XMLStreamHelper.moveToContentElement(reader);
            if (moreData) {
              localName = reader.LocalName;
              ns = reader.NamespaceURI;
            }
          }
          /* decode JAB_STICHTAG */
          if (moreData && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], ns, localName)) {
            jAB_STICHTAG = new FI_DKZ31_E_Typ();
            (xbContext).decodeSchemaLocationAttrs(reader);
            (jAB_STICHTAG).decode(reader, xbContext, false, false);
            moreData = XMLStreamHelper.moveToContentElement(reader);
            if (moreData) {
              localName = reader.LocalName;
              ns = reader.NamespaceURI;
            }
          }
          /* decode KONZERNABSCHLUSS */
          if (moreData && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], ns, localName)) {
            kONZERNABSCHLUSS = new FI_DKZ32_E_Typ();
            (xbContext).decodeSchemaLocationAttrs(reader);
            (kONZERNABSCHLUSS).decode(reader, xbContext, false, false);
            moreData = XMLStreamHelper.moveToContentElement(reader);
            if (moreData) {
              localName = reader.LocalName;
              ns = reader.NamespaceURI;
            }
          }
          /* decode KAB_STICHTAG */
          if (moreData && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], ns, localName)) {
            kAB_STICHTAG = new FI_DKZ33_E_Typ();
            (xbContext).decodeSchemaLocationAttrs(reader);
            (kAB_STICHTAG).decode(reader, xbContext, false, false);
            moreData = XMLStreamHelper.moveToContentElement(reader);
            if (moreData) {
              localName = reader.LocalName;
              ns = reader.NamespaceURI;
            }
          }
          /* decode SONSTIGE_BESTIMMUNGEN */
          if (moreData && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], ns, localName)) {
            sONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ();
            (xbContext).decodeSchemaLocationAttrs(reader);
            (sONSTIGE_BESTIMMUNGEN).decode(reader, xbContext, false, false);
            moreData = XMLStreamHelper.moveToContentElement(reader);
            if (moreData) {
              localName = reader.LocalName;
              ns = reader.NamespaceURI;
            }
          }
          /* decode RECHTSTATSACHE */
          int rECHTSTATSACHECount = 0;
          // A new list replaces any earlier entries even when no RECHTSTATSACHE follows, so
          // decoding into a reused object does not append to old entries.
          rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
          if (moreData) {
            // Consumes consecutive RECHTSTATSACHE elements and stops at the first other element.
            // Example: three in a row at the end of the content give a list of three, with
            // moreData false.
            while ((XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], ns, localName))){
              RECHTSTATSACHE_Gruendung_Typ newRECHTSTATSACHE = new RECHTSTATSACHE_Gruendung_Typ();
              (xbContext).decodeSchemaLocationAttrs(reader);
              (newRECHTSTATSACHE).decode(reader, xbContext, false, false);
              rECHTSTATSACHE.Add(newRECHTSTATSACHE);
              rECHTSTATSACHECount++;
              moreData = XMLStreamHelper.moveToContentElement(reader);
              // Leaving here means localName and ns are not read when no element is current.
              if (!moreData) {
                break;
              }
              localName = reader.LocalName;
              ns = reader.NamespaceURI;
            }
          }
          // An element still current here matched no step: it is out of order, repeated or
          // unknown. With decodeAllContent false, it is left for the caller and true is returned.
          if (decodeAllContent && moreData) {
            /* extraneous content found at end of decode */
            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
          }
        }
        else {
          // The element has no child at all, but FIRMENNAME is required.
          throw new XBOccurrencesException(0);
        }
        return moreData;
      }
      catch(XmlException xbe) {
        // Errors from the reader come out as XBException, with the XmlException as the inner
        // exception.
        throw new XBException(xbe.ToString(), xbe);
      }
    }

    /// <summary>
    /// Writes the children in the order decodeContent expects. Each required field is checked only
    /// just before its own element, so a null FIRMENSITZ throws after FIRMENNAME, FIRMENADRESSE and
    /// any optional elements between them have been written.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
      /* encode FIRMENNAME */
      if (fIRMENNAME == null) {
        throw new XBException("field fIRMENNAME not set");
      }
      encoder.encodeStartElement("FIRMENNAME", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
      (fIRMENNAME).encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
      /* encode FIRMENADRESSE */
      if (fIRMENADRESSE == null) {
        throw new XBException("field fIRMENADRESSE not set");
      }
      // The declared type is passed so that the child can compare it with its own type, as encode
      // in this class does with XSD_TYPE. This is the encoding side of createObject in
      // decodeContent.
      encoder.encodeStartElement("FIRMENADRESSE", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
      (fIRMENADRESSE).encode(encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
      encoder.encodeEndElement();
      /* encode UNTERNEHMENSDAUER */
      if (uNTERNEHMENSDAUER != null) {
        encoder.encodeStartElement("UNTERNEHMENSDAUER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
        (uNTERNEHMENSDAUER).encode(encoder, xbContext, DKZ04_E_Typ.XSD_TYPE, false);
        encoder.encodeEndElement();
      }
      /* encode GESCHAEFTSZWEIG */
      if (gESCHAEFTSZWEIG != null) {
        // Children that are not built through createObject get null as the declared type, and this
        // class's encode writes no xsi:type for a null declared type.
        encoder.encodeStartElement("GESCHAEFTSZWEIG", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
        (gESCHAEFTSZWEIG).encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
      /* encode FIRMENSITZ */
      if (fIRMENSITZ == null) {
        throw new XBException("field fIRMENSITZ not set");
      }
      encoder.encodeStartElement("FIRMENSITZ", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
      (fIRMENSITZ).encode(encoder, xbContext, DKZ06_E_Typ.XSD_TYPE, false);
      encoder.encodeEndElement();
      /* encode INTERNETSEITE */
      if (iNTERNETSEITE != null) {
        encoder.encodeStartElement("INTERNETSEITE", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
        (iNTERNETSEITE).encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
      /* encode JAHRESABSCHLUSS */
      if (jAHRESABSCHLUSS != null) {
        encoder.encodeStartElement("JAHRESABSCHLUSS", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
        (jAHRESABSCHLUSS).encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
      /* encode JAB_STICHTAG */
      if (jAB_STICHTAG != null) {
        encoder.encodeStartElement("JAB_STICHTAG", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
        (jAB_STICHTAG).encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
      /* encode KONZERNABSCHLUSS */
      if (kONZERNABSCHLUSS != null) {
        encoder.encodeStartElement("KONZERNABSCHLUSS", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
        (kONZERNABSCHLUSS).encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
      /* encode KAB_STICHTAG */
      if (kAB_STICHTAG != null) {
        encoder.encodeStartElement("KAB_STICHTAG", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
        (kAB_STICHTAG).encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
      /* encode SONSTIGE_BESTIMMUNGEN */
      if (sONSTIGE_BESTIMMUNGEN != null) {
        encoder.encodeStartElement("SONSTIGE_BESTIMMUNGEN", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
        (sONSTIGE_BESTIMMUNGEN).encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
      /* encode RECHTSTATSACHE */
      if (rECHTSTATSACHE != null) {
        // Each entry becomes its own RECHTSTATSACHE element, in list order.
        foreach(RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHEElement in rECHTSTATSACHE){
          encoder.encodeStartElement("RECHTSTATSACHE", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
          (rECHTSTATSACHEElement).encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
        }
      }
    }

    /// <summary>
    /// Reads the attributes and then the content of the element the reader is on. decodeContent is
    /// called with decodeAllContent true, so any element left over after RECHTSTATSACHE throws.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
      base.decodeNamespaces(reader);
      // Recorded before the attribute loop. decodeContent reads the flag later to decide whether
      // to look for children at all.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      bool moreData;
      for (moreData = reader.MoveToFirstAttribute(); moreData; moreData = reader.MoveToNextAttribute()) {
        String value = reader.Value;
        String ns = reader.NamespaceURI;
        String localName = reader.LocalName;
        String prefix = reader.Prefix;
        // Attributes in the schema-instance and xmlns namespaces, such as xsi:type and namespace
        // declarations, are not passed to decodeAttr.
        if (((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0)||(ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0)))continue;
        this.decodeAttr(localName, ns, prefix, value, null, xbContext);
      }
      /* validate attributes */
      this.validateAttrs(null);
      // A nilled element must have no content, and no field is set, so the getters of the required
      // fields throw afterwards.
      if (isNilled) {
        XMLStreamHelper.assertEmptyElement(reader);
      }
      else {
        this.decodeContent(reader, xbContext, true);
      }
    }

    /// <summary>
    /// elemDeclType is the type declared by the enclosing element. ignoreContent writes xsi:nil in
    /// place of the children.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
      base.encodeNamespaces(encoder);
      /* encode type attribute */
      if (elemDeclType != null && (!XSD_TYPE.equals(elemDeclType))) {
        // Example: a parent that passes null or this XSD_TYPE gets no xsi:type. A parent that
        // passes any other type name gets this class's type name written out.
        encoder.encodeXsiType(XSD_TYPE);
      }
      this.encodeAttrs(encoder, xbContext);
      if (ignoreContent) {
        // With nil written, encodeContent is skipped, so the required fields are not checked.
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      }
      else {
        this.encodeContent(encoder, xbContext);
      }
    }
  }
}
