/*
 * Holds one company record made of sixteen optional child elements and converts it to and from
 * XML. decode reads the start tag and its attributes and records whether the element is empty. It
 * then calls decodeContent, which walks the children in the fixed order of particleInfo, fills one
 * field per matching element and gathers repeated RECHTSTATSACHE elements into a list. encode and
 * encodeContent go the other way and write each non-null field as a child element in the same
 * order. The elementEmpty flag is the only state the two decode methods share, so decodeContent
 * depends on decode having set it first.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Collections;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST{
   /// <summary>
   /// Every single-valued field stays null until it is set or decoded, and null means the element
   /// is absent. The accessors follow that rule: get methods and property getters throw XBException
   /// on null, isSet methods test for null, and setters accept null, which unsets the field.
   /// </summary>
   public class FIRMA_Typ : XBComplexType
   {
      /// <summary>
      /// Set by decode while the reader is still on the start tag. When it is true, decodeContent
      /// reads no children, returns false and leaves every field untouched.
      /// </summary>
      protected Boolean elementEmpty;
      /// <summary>
      /// Fields from here to sTIFTUNGSZWECK hold at most one child each. They are matched against
      /// particleInfo indices 0 to 14 in declaration order.
      /// </summary>
      protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ02_E_Typ fIRMENNAME;
      /// <summary>
      /// This field, uNTERNEHMENSDAUER, fIRMENSITZ and kAPITAL are built through createObject from
      /// the child's xsi:type, so each may hold a derived type. The other single fields are always
      /// built with new.
      /// </summary>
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
      protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ40_E_Typ vERTRETUNGSBEFUGNIS;
      protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ41_E_Typ aRT_DER_BEKANNTMACHUNG;
      protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ43_E_Typ sONSTIGE_BESTIMMUNGEN;
      protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ44_E_Typ sTIFTUNGSZWECK;
      /// <summary>
      /// Holds the repeated RECHTSTATSACHE children in document order. Null and empty are different
      /// states: null means never created or unset, while an empty list counts as set for
      /// isSetRECHTSTATSACHE but still writes no elements.
      /// </summary>
      protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ> rECHTSTATSACHE;
      /// <summary>
      /// The get method and the property with the same name behave the same way and never return
      /// null, so callers should test isSetFIRMENNAME first when the element may be absent.
      /// </summary>
      public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ02_E_Typ getFIRMENNAME() { if (fIRMENNAME == null) throw new XBException("field fIRMENNAME not set"); return fIRMENNAME; }      
      /// <summary>
      /// The only way to test for presence without catching an exception.
      /// </summary>
      public Boolean isSetFIRMENNAME() { return fIRMENNAME==null ? false : true; }
      /// <summary>
      /// Passing null unsets the field, and encodeContent then omits FIRMENNAME from the output.
      /// </summary>
      public void setFIRMENNAME(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ02_E_Typ value) { fIRMENNAME = value; }
      public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ02_E_Typ FIRMENNAME { get { if (fIRMENNAME == null) throw new XBException("field fIRMENNAME not set"); return fIRMENNAME; } set { fIRMENNAME = value;} }      
      /// <summary>
      /// Whatever this holds was chosen by xsi:type during decoding, so a caller may get a subclass
      /// of DKZ03_E_Typ.
      /// </summary>
      public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ03_E_Typ getFIRMENADRESSE() { if (fIRMENADRESSE == null) throw new XBException("field fIRMENADRESSE not set"); return fIRMENADRESSE; }      
      public Boolean isSetFIRMENADRESSE() { return fIRMENADRESSE==null ? false : true; }
      public void setFIRMENADRESSE(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ03_E_Typ value) { fIRMENADRESSE = value; }
      public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ03_E_Typ FIRMENADRESSE { get { if (fIRMENADRESSE == null) throw new XBException("field fIRMENADRESSE not set"); return fIRMENADRESSE; } set { fIRMENADRESSE = value;} }      
      public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ04_E_Typ getUNTERNEHMENSDAUER() { if (uNTERNEHMENSDAUER == null) throw new XBException("field uNTERNEHMENSDAUER not set"); return uNTERNEHMENSDAUER; }      
      public Boolean isSetUNTERNEHMENSDAUER() { return uNTERNEHMENSDAUER==null ? false : true; }
      public void setUNTERNEHMENSDAUER(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ04_E_Typ value) { uNTERNEHMENSDAUER = value; }
      public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ04_E_Typ UNTERNEHMENSDAUER { get { if (uNTERNEHMENSDAUER == null) throw new XBException("field uNTERNEHMENSDAUER not set"); return uNTERNEHMENSDAUER; } set { uNTERNEHMENSDAUER = value;} }      
      public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ05_E_Typ getGESCHAEFTSZWEIG() { if (gESCHAEFTSZWEIG == null) throw new XBException("field gESCHAEFTSZWEIG not set"); return gESCHAEFTSZWEIG; }      
      public Boolean isSetGESCHAEFTSZWEIG() { return gESCHAEFTSZWEIG==null ? false : true; }
      public void setGESCHAEFTSZWEIG(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ05_E_Typ value) { gESCHAEFTSZWEIG = value; }
      public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ05_E_Typ GESCHAEFTSZWEIG { get { if (gESCHAEFTSZWEIG == null) throw new XBException("field gESCHAEFTSZWEIG not set"); return gESCHAEFTSZWEIG; } set { gESCHAEFTSZWEIG = value;} }      
      public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ06_E_Typ getFIRMENSITZ() { if (fIRMENSITZ == null) throw new XBException("field fIRMENSITZ not set"); return fIRMENSITZ; }      
      public Boolean isSetFIRMENSITZ() { return fIRMENSITZ==null ? false : true; }
      public void setFIRMENSITZ(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ06_E_Typ value) { fIRMENSITZ = value; }
      public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ06_E_Typ FIRMENSITZ { get { if (fIRMENSITZ == null) throw new XBException("field fIRMENSITZ not set"); return fIRMENSITZ; } set { fIRMENSITZ = value;} }      
      /// <summary>
      /// Decoded through createObject like FIRMENADRESSE, so the stored object may be a derived
      /// type.
      /// </summary>
      public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ20_E_Typ getKAPITAL() { if (kAPITAL == null) throw new XBException("field kAPITAL not set"); return kAPITAL; }      
      public Boolean isSetKAPITAL() { return kAPITAL==null ? false : true; }
      public void setKAPITAL(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ20_E_Typ value) { kAPITAL = value; }
      public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ20_E_Typ KAPITAL { get { if (kAPITAL == null) throw new XBException("field kAPITAL not set"); return kAPITAL; } set { kAPITAL = value;} }      
      public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ25_E_Typ getINTERNETSEITE() { if (iNTERNETSEITE == null) throw new XBException("field iNTERNETSEITE not set"); return iNTERNETSEITE; }      
      public Boolean isSetINTERNETSEITE() { return iNTERNETSEITE==null ? false : true; }
      public void setINTERNETSEITE(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ25_E_Typ value) { iNTERNETSEITE = value; }
      public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ25_E_Typ INTERNETSEITE { get { if (iNTERNETSEITE == null) throw new XBException("field iNTERNETSEITE not set"); return iNTERNETSEITE; } set { iNTERNETSEITE = value;} }      
      /// <summary>
      /// JAHRESABSCHLUSS and JAB_STICHTAG are independent fields; setting one never sets or checks
      /// the other.
      /// </summary>
      public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ30_E_Typ getJAHRESABSCHLUSS() { if (jAHRESABSCHLUSS == null) throw new XBException("field jAHRESABSCHLUSS not set"); return jAHRESABSCHLUSS; }      
      public Boolean isSetJAHRESABSCHLUSS() { return jAHRESABSCHLUSS==null ? false : true; }
      public void setJAHRESABSCHLUSS(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ30_E_Typ value) { jAHRESABSCHLUSS = value; }
      public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ30_E_Typ JAHRESABSCHLUSS { get { if (jAHRESABSCHLUSS == null) throw new XBException("field jAHRESABSCHLUSS not set"); return jAHRESABSCHLUSS; } set { jAHRESABSCHLUSS = value;} }      
      public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ31_E_Typ getJAB_STICHTAG() { if (jAB_STICHTAG == null) throw new XBException("field jAB_STICHTAG not set"); return jAB_STICHTAG; }      
      public Boolean isSetJAB_STICHTAG() { return jAB_STICHTAG==null ? false : true; }
      public void setJAB_STICHTAG(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ31_E_Typ value) { jAB_STICHTAG = value; }
      public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ31_E_Typ JAB_STICHTAG { get { if (jAB_STICHTAG == null) throw new XBException("field jAB_STICHTAG not set"); return jAB_STICHTAG; } set { jAB_STICHTAG = value;} }      
      public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ32_E_Typ getKONZERNABSCHLUSS() { if (kONZERNABSCHLUSS == null) throw new XBException("field kONZERNABSCHLUSS not set"); return kONZERNABSCHLUSS; }      
      public Boolean isSetKONZERNABSCHLUSS() { return kONZERNABSCHLUSS==null ? false : true; }
      public void setKONZERNABSCHLUSS(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ32_E_Typ value) { kONZERNABSCHLUSS = value; }
      public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ32_E_Typ KONZERNABSCHLUSS { get { if (kONZERNABSCHLUSS == null) throw new XBException("field kONZERNABSCHLUSS not set"); return kONZERNABSCHLUSS; } set { kONZERNABSCHLUSS = value;} }      
      public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ33_E_Typ getKAB_STICHTAG() { if (kAB_STICHTAG == null) throw new XBException("field kAB_STICHTAG not set"); return kAB_STICHTAG; }      
      public Boolean isSetKAB_STICHTAG() { return kAB_STICHTAG==null ? false : true; }
      public void setKAB_STICHTAG(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ33_E_Typ value) { kAB_STICHTAG = value; }
      public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ33_E_Typ KAB_STICHTAG { get { if (kAB_STICHTAG == null) throw new XBException("field kAB_STICHTAG not set"); return kAB_STICHTAG; } set { kAB_STICHTAG = value;} }      
      public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ40_E_Typ getVERTRETUNGSBEFUGNIS() { if (vERTRETUNGSBEFUGNIS == null) throw new XBException("field vERTRETUNGSBEFUGNIS not set"); return vERTRETUNGSBEFUGNIS; }      
      public Boolean isSetVERTRETUNGSBEFUGNIS() { return vERTRETUNGSBEFUGNIS==null ? false : true; }
      public void setVERTRETUNGSBEFUGNIS(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ40_E_Typ value) { vERTRETUNGSBEFUGNIS = value; }
      public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ40_E_Typ VERTRETUNGSBEFUGNIS { get { if (vERTRETUNGSBEFUGNIS == null) throw new XBException("field vERTRETUNGSBEFUGNIS not set"); return vERTRETUNGSBEFUGNIS; } set { vERTRETUNGSBEFUGNIS = value;} }      
      public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ41_E_Typ getART_DER_BEKANNTMACHUNG() { if (aRT_DER_BEKANNTMACHUNG == null) throw new XBException("field aRT_DER_BEKANNTMACHUNG not set"); return aRT_DER_BEKANNTMACHUNG; }      
      public Boolean isSetART_DER_BEKANNTMACHUNG() { return aRT_DER_BEKANNTMACHUNG==null ? false : true; }
      public void setART_DER_BEKANNTMACHUNG(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ41_E_Typ value) { aRT_DER_BEKANNTMACHUNG = value; }
      public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ41_E_Typ ART_DER_BEKANNTMACHUNG { get { if (aRT_DER_BEKANNTMACHUNG == null) throw new XBException("field aRT_DER_BEKANNTMACHUNG not set"); return aRT_DER_BEKANNTMACHUNG; } set { aRT_DER_BEKANNTMACHUNG = value;} }      
      public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ43_E_Typ getSONSTIGE_BESTIMMUNGEN() { if (sONSTIGE_BESTIMMUNGEN == null) throw new XBException("field sONSTIGE_BESTIMMUNGEN not set"); return sONSTIGE_BESTIMMUNGEN; }      
      public Boolean isSetSONSTIGE_BESTIMMUNGEN() { return sONSTIGE_BESTIMMUNGEN==null ? false : true; }
      public void setSONSTIGE_BESTIMMUNGEN(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ43_E_Typ value) { sONSTIGE_BESTIMMUNGEN = value; }
      public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ43_E_Typ SONSTIGE_BESTIMMUNGEN { get { if (sONSTIGE_BESTIMMUNGEN == null) throw new XBException("field sONSTIGE_BESTIMMUNGEN not set"); return sONSTIGE_BESTIMMUNGEN; } set { sONSTIGE_BESTIMMUNGEN = value;} }      
      public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ44_E_Typ getSTIFTUNGSZWECK() { if (sTIFTUNGSZWECK == null) throw new XBException("field sTIFTUNGSZWECK not set"); return sTIFTUNGSZWECK; }      
      public Boolean isSetSTIFTUNGSZWECK() { return sTIFTUNGSZWECK==null ? false : true; }
      public void setSTIFTUNGSZWECK(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ44_E_Typ value) { sTIFTUNGSZWECK = value; }
      public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ44_E_Typ STIFTUNGSZWECK { get { if (sTIFTUNGSZWECK == null) throw new XBException("field sTIFTUNGSZWECK not set"); return sTIFTUNGSZWECK; } set { sTIFTUNGSZWECK = value;} }      
      /// <summary>
      /// Creates an empty list on first use so callers can Add to it directly. As a side effect,
      /// calling it makes isSetRECHTSTATSACHE return true even if nothing is added.
      /// </summary>
      public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
         if (rECHTSTATSACHE == null) rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ>();
         return rECHTSTATSACHE;
      }  
      /// <summary>
      /// Also true after any call to the getter or the property, and after decoding an element that
      /// has at least one child element, even when no RECHTSTATSACHE was among them.
      /// </summary>
      public Boolean isSetRECHTSTATSACHE() { return rECHTSTATSACHE==null ? false : true; }      
      /// <summary>
      /// Returns the list to the unset state. There is no setter, so replacing the contents means
      /// unsetting, fetching a new list through the getter and adding to it.
      /// </summary>
      public void unsetRECHTSTATSACHE() { rECHTSTATSACHE = null; }
      /// <summary>
      /// Shares the lazy creation of getRECHTSTATSACHE and offers no setter.
      /// </summary>
      public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ> RECHTSTATSACHE { get { if (rECHTSTATSACHE == null) rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ>(); return rECHTSTATSACHE; } }
      /// <summary>
      /// This type declares no attributes, so this hook and the two after it do nothing. decode
      /// calls validateAttrs with null for the presence flags.
      /// </summary>
      protected virtual void validateAttrs(Boolean[] _attrPresenceFlags)
      {
      }  
      /// <summary>
      /// Returning false marks the attribute as unrecognised. decode ignores the result, so any
      /// non-schema attribute is skipped without error.
      /// </summary>
      protected virtual Boolean decodeAttr(String name, String ns, String prefix, String text, Boolean[] _attrPresenceFlags, XBContext xbContext) {
         return false;
      }  
      /// <summary>
      /// Writes nothing; encode calls it after any xsi:type and before the content or the xsi:nil
      /// marker.
      /// </summary>
      protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
      }  
      /// <summary>
      /// Returns true only when a child element is still pending after all sixteen positions were
      /// tried. That can happen only with decodeAllContent false, because with true that case
      /// throws.
      /// </summary>
      protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent) {
         try {
            // An empty element has no children to scan. Otherwise the reader moves to the first
            // child element, and peekedTag tells whether one was found.
            Boolean peekedTag = elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);
            if (peekedTag) {
               String currentName = null;
               String currentNs = null;
               currentName = reader.LocalName;
               currentNs = reader.NamespaceURI;
               // Each position is tried once, in schema order, and each is optional. If the
               // current child's name does not match, the field keeps its previous value and the
               // same child is offered to the next position. Example: children FIRMENSITZ then
               // FIRMENNAME fail positions 0 to 3 and match position 4; FIRMENNAME then matches no
               // later position and is left for the check after the loop.
               if (peekedTag && XBQualifiedName.namesMatch(((XBQualifiedName) particleInfo[0]), currentNs, currentName)) {
                  // The class is fixed; any xsi:type on this child plays no part in choosing it.
                  fIRMENNAME = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ02_E_Typ();
                  // Schema-location attributes on the child are passed to the shared context
                  // before the child decodes its own content.
                  xbContext.decodeSchemaLocationAttrs(reader);
                  // The child consumes its own element. After it, the reader moves to the next
                  // sibling, and name and namespace are refreshed only if one exists, so once
                  // peekedTag is false no later check compares a stale name.
                  fIRMENNAME.decode(reader, xbContext, false, false);
                              
                  peekedTag = XMLStreamHelper.moveToContentElement(reader);
                  if (peekedTag) {
                     currentName = reader.LocalName;
                     currentNs = reader.NamespaceURI;
                  }
               }
               if (peekedTag && XBQualifiedName.namesMatch(((XBQualifiedName) particleInfo[1]), currentNs, currentName)) {
                  // readXsiType reads the type from the child's start tag, so it has to run here,
                  // before decode moves the reader past that tag. createObject then builds the
                  // class that type names.
                  fIRMENADRESSE = Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                  xbContext.decodeSchemaLocationAttrs(reader);
                  fIRMENADRESSE.decode(reader, xbContext, false, false);
                              
                  peekedTag = XMLStreamHelper.moveToContentElement(reader);
                  if (peekedTag) {
                     currentName = reader.LocalName;
                     currentNs = reader.NamespaceURI;
                  }
               }
               if (peekedTag && XBQualifiedName.namesMatch(((XBQualifiedName) particleInfo[2]), currentNs, currentName)) {
                  // Built from xsi:type in the same way as FIRMENADRESSE.
                  uNTERNEHMENSDAUER = Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ04_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                  xbContext.decodeSchemaLocationAttrs(reader);
                  uNTERNEHMENSDAUER.decode(reader, xbContext, false, false);
                              
                  peekedTag = XMLStreamHelper.moveToContentElement(reader);
                  if (peekedTag) {
                     currentName = reader.LocalName;
                     currentNs = reader.NamespaceURI;
                  }
               }
               if (peekedTag && XBQualifiedName.namesMatch(((XBQualifiedName) particleInfo[3]), currentNs, currentName)) {
                  // Built with new, so the declared class is always used.
                  gESCHAEFTSZWEIG = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ05_E_Typ();
                  xbContext.decodeSchemaLocationAttrs(reader);
                  gESCHAEFTSZWEIG.decode(reader, xbContext, false, false);
                              
                  peekedTag = XMLStreamHelper.moveToContentElement(reader);
                  if (peekedTag) {
                     currentName = reader.LocalName;
                     currentNs = reader.NamespaceURI;
                  }
               }
               if (peekedTag && XBQualifiedName.namesMatch(((XBQualifiedName) particleInfo[4]), currentNs, currentName)) {
                  // Built from xsi:type in the same way as FIRMENADRESSE.
                  fIRMENSITZ = Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ06_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                  xbContext.decodeSchemaLocationAttrs(reader);
                  fIRMENSITZ.decode(reader, xbContext, false, false);
                              
                  peekedTag = XMLStreamHelper.moveToContentElement(reader);
                  if (peekedTag) {
                     currentName = reader.LocalName;
                     currentNs = reader.NamespaceURI;
                  }
               }
               if (peekedTag && XBQualifiedName.namesMatch(((XBQualifiedName) particleInfo[5]), currentNs, currentName)) {
                  // Built from xsi:type; this is the last of the four fields decoded this way.
                  kAPITAL = Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ20_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                  xbContext.decodeSchemaLocationAttrs(reader);
                  kAPITAL.decode(reader, xbContext, false, false);
                              
                  peekedTag = XMLStreamHelper.moveToContentElement(reader);
                  if (peekedTag) {
                     currentName = reader.LocalName;
                     currentNs = reader.NamespaceURI;
                  }
               }
               if (peekedTag && XBQualifiedName.namesMatch(((XBQualifiedName) particleInfo[6]), currentNs, currentName)) {
                  // Positions 6 to 14 all use new, so for these children the field type is fixed
                  // whatever the XML declares.
                  iNTERNETSEITE = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ25_E_Typ();
                  xbContext.decodeSchemaLocationAttrs(reader);
                  iNTERNETSEITE.decode(reader, xbContext, false, false);
                              
                  peekedTag = XMLStreamHelper.moveToContentElement(reader);
                  if (peekedTag) {
                     currentName = reader.LocalName;
                     currentNs = reader.NamespaceURI;
                  }
               }
               if (peekedTag && XBQualifiedName.namesMatch(((XBQualifiedName) particleInfo[7]), currentNs, currentName)) {
                  jAHRESABSCHLUSS = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ30_E_Typ();
                  xbContext.decodeSchemaLocationAttrs(reader);
                  jAHRESABSCHLUSS.decode(reader, xbContext, false, false);
                              
                  peekedTag = XMLStreamHelper.moveToContentElement(reader);
                  if (peekedTag) {
                     currentName = reader.LocalName;
                     currentNs = reader.NamespaceURI;
                  }
               }
               if (peekedTag && XBQualifiedName.namesMatch(((XBQualifiedName) particleInfo[8]), currentNs, currentName)) {
                  jAB_STICHTAG = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ31_E_Typ();
                  xbContext.decodeSchemaLocationAttrs(reader);
                  jAB_STICHTAG.decode(reader, xbContext, false, false);
                              
                  peekedTag = XMLStreamHelper.moveToContentElement(reader);
                  if (peekedTag) {
                     currentName = reader.LocalName;
                     currentNs = reader.NamespaceURI;
                  }
               }
               if (peekedTag && XBQualifiedName.namesMatch(((XBQualifiedName) particleInfo[9]), currentNs, currentName)) {
                  kONZERNABSCHLUSS = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ32_E_Typ();
                  xbContext.decodeSchemaLocationAttrs(reader);
                  kONZERNABSCHLUSS.decode(reader, xbContext, false, false);
                              
                  peekedTag = XMLStreamHelper.moveToContentElement(reader);
                  if (peekedTag) {
                     currentName = reader.LocalName;
                     currentNs = reader.NamespaceURI;
                  }
               }
               if (peekedTag && XBQualifiedName.namesMatch(((XBQualifiedName) particleInfo[10]), currentNs, currentName)) {
                  kAB_STICHTAG = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ33_E_Typ();
                  xbContext.decodeSchemaLocationAttrs(reader);
                  kAB_STICHTAG.decode(reader, xbContext, false, false);
                              
                  peekedTag = XMLStreamHelper.moveToContentElement(reader);
                  if (peekedTag) {
                     currentName = reader.LocalName;
                     currentNs = reader.NamespaceURI;
                  }
               }
               if (peekedTag && XBQualifiedName.namesMatch(((XBQualifiedName) particleInfo[11]), currentNs, currentName)) {
                  vERTRETUNGSBEFUGNIS = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ40_E_Typ();
                  xbContext.decodeSchemaLocationAttrs(reader);
                  vERTRETUNGSBEFUGNIS.decode(reader, xbContext, false, false);
                              
                  peekedTag = XMLStreamHelper.moveToContentElement(reader);
                  if (peekedTag) {
                     currentName = reader.LocalName;
                     currentNs = reader.NamespaceURI;
                  }
               }
               if (peekedTag && XBQualifiedName.namesMatch(((XBQualifiedName) particleInfo[12]), currentNs, currentName)) {
                  aRT_DER_BEKANNTMACHUNG = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ41_E_Typ();
                  xbContext.decodeSchemaLocationAttrs(reader);
                  aRT_DER_BEKANNTMACHUNG.decode(reader, xbContext, false, false);
                              
                  peekedTag = XMLStreamHelper.moveToContentElement(reader);
                  if (peekedTag) {
                     currentName = reader.LocalName;
                     currentNs = reader.NamespaceURI;
                  }
               }
               if (peekedTag && XBQualifiedName.namesMatch(((XBQualifiedName) particleInfo[13]), currentNs, currentName)) {
                  sONSTIGE_BESTIMMUNGEN = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ43_E_Typ();
                  xbContext.decodeSchemaLocationAttrs(reader);
                  sONSTIGE_BESTIMMUNGEN.decode(reader, xbContext, false, false);
                              
                  peekedTag = XMLStreamHelper.moveToContentElement(reader);
                  if (peekedTag) {
                     currentName = reader.LocalName;
                     currentNs = reader.NamespaceURI;
                  }
               }
               if (peekedTag && XBQualifiedName.namesMatch(((XBQualifiedName) particleInfo[14]), currentNs, currentName)) {
                  sTIFTUNGSZWECK = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ44_E_Typ();
                  xbContext.decodeSchemaLocationAttrs(reader);
                  sTIFTUNGSZWECK.decode(reader, xbContext, false, false);
                              
                  peekedTag = XMLStreamHelper.moveToContentElement(reader);
                  if (peekedTag) {
                     currentName = reader.LocalName;
                     currentNs = reader.NamespaceURI;
                  }
               }
                     
               int n = 0;
               // The list is replaced each time a non-empty element is decoded, so earlier entries
               // are dropped. The single fields behave differently: they keep old values when
               // their element is missing. If the element has no children, this line is not
               // reached and the old list stays.
               rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ>();
               // Entered only when a child remains after the fifteen single-valued positions.
               if (peekedTag) {
                  // Collects consecutive RECHTSTATSACHE children. The loop ends at the first child
                  // with another name or when no child is left. Example: three RECHTSTATSACHE
                  // children followed by the end tag give a list of three and leave peekedTag
                  // false.
                  while(XBQualifiedName.namesMatch(((XBQualifiedName) particleInfo[15]), currentNs, currentName)) {
                     // Every entry is built with new; xsi:type is not used to choose its class.
                     Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ tmp_rECHTSTATSACHE = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ();
                     xbContext.decodeSchemaLocationAttrs(reader);
                     tmp_rECHTSTATSACHE.decode(reader, xbContext, false, false);
                     rECHTSTATSACHE.Add(tmp_rECHTSTATSACHE);
                     n = n + 1;
                                    
                     peekedTag = XMLStreamHelper.moveToContentElement(reader);
                     // Breaking here leaves peekedTag false, so the unexpected-element check below
                     // does not fire.
                     if (!peekedTag)
                        break;
                     currentName = reader.LocalName;
                     currentNs = reader.NamespaceURI;
                  }
               }
               // decode passes true, so any leftover child raises XBUnexpectedElementException
               // naming it: an out-of-order child, an unknown name or a repeated single field.
               // Example: with two FIRMENNAME children, the first fills position 0 and the second
               // matches nothing later and ends up here.
               if (decodeAllContent && peekedTag) {
                  throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
               }
            }
            // False means the element was empty or every child was consumed.
            return peekedTag;
         }
         catch (XmlException exc) {
            // Errors from the XML reader are rethrown as XBException. The original exception is
            // kept as the inner exception, and its text is used as the message.
            throw new XBException(exc.ToString(), exc);
         }
      }  
      /// <summary>
      /// Writes the children in the same fixed order that decodeContent expects and skips null
      /// fields. The literal element names here must stay in step with particleInfo, or the output
      /// will not decode back into the same fields.
      /// </summary>
      protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
         // The start and end tags are written here around the child's encode call, just as encode
         // in this class leaves its own tags to the caller.
         if (fIRMENNAME != null) {
            encoder.encodeStartElement("FIRMENNAME", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
            // Passing null as the declared type means the xsi:type test in encode is skipped for
            // this child.
            fIRMENNAME.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
         if (fIRMENADRESSE != null) {
            encoder.encodeStartElement("FIRMENADRESSE", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
            // The declared type is passed for FIRMENADRESSE, UNTERNEHMENSDAUER, FIRMENSITZ and
            // KAPITAL. These are the same fields that decodeContent builds from xsi:type, so type
            // information can make the round trip.
            fIRMENADRESSE.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ03_E_Typ.XSD_TYPE, false);
            encoder.encodeEndElement();
         }
         if (uNTERNEHMENSDAUER != null) {
            encoder.encodeStartElement("UNTERNEHMENSDAUER", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
            uNTERNEHMENSDAUER.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ04_E_Typ.XSD_TYPE, false);
            encoder.encodeEndElement();
         }
         if (gESCHAEFTSZWEIG != null) {
            encoder.encodeStartElement("GESCHAEFTSZWEIG", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
            gESCHAEFTSZWEIG.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
         if (fIRMENSITZ != null) {
            encoder.encodeStartElement("FIRMENSITZ", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
            fIRMENSITZ.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ06_E_Typ.XSD_TYPE, false);
            encoder.encodeEndElement();
         }
         if (kAPITAL != null) {
            encoder.encodeStartElement("KAPITAL", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
            kAPITAL.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ20_E_Typ.XSD_TYPE, false);
            encoder.encodeEndElement();
         }
         // From here on the children get a null declared type, matching their fixed construction
         // in decodeContent.
         if (iNTERNETSEITE != null) {
            encoder.encodeStartElement("INTERNETSEITE", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
            iNTERNETSEITE.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
         if (jAHRESABSCHLUSS != null) {
            encoder.encodeStartElement("JAHRESABSCHLUSS", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
            jAHRESABSCHLUSS.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
         if (jAB_STICHTAG != null) {
            encoder.encodeStartElement("JAB_STICHTAG", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
            jAB_STICHTAG.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
         if (kONZERNABSCHLUSS != null) {
            encoder.encodeStartElement("KONZERNABSCHLUSS", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
            kONZERNABSCHLUSS.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
         if (kAB_STICHTAG != null) {
            encoder.encodeStartElement("KAB_STICHTAG", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
            kAB_STICHTAG.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
         if (vERTRETUNGSBEFUGNIS != null) {
            encoder.encodeStartElement("VERTRETUNGSBEFUGNIS", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
            vERTRETUNGSBEFUGNIS.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
         if (aRT_DER_BEKANNTMACHUNG != null) {
            encoder.encodeStartElement("ART_DER_BEKANNTMACHUNG", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
            aRT_DER_BEKANNTMACHUNG.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
         if (sONSTIGE_BESTIMMUNGEN != null) {
            encoder.encodeStartElement("SONSTIGE_BESTIMMUNGEN", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
            sONSTIGE_BESTIMMUNGEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
         if (sTIFTUNGSZWECK != null) {
            encoder.encodeStartElement("STIFTUNGSZWECK", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
            sTIFTUNGSZWECK.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
         }
         // A null list and an empty list both write nothing. Each item becomes its own
         // RECHTSTATSACHE element, in list order.
         if (rECHTSTATSACHE != null) {
            foreach(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ item in rECHTSTATSACHE) {
               encoder.encodeStartElement("RECHTSTATSACHE", _FdbAntragPST.NS_URI, _FdbAntragPST.NS_PREFIX);
               item.encode(encoder, xbContext, null, false);
               encoder.encodeEndElement();
            }
         }
      }  
      /// <summary>
      /// Expects the reader to be positioned on this element's start tag. Attributes, emptiness and
      /// nil handling are settled here before any child is read.
      /// </summary>
      public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault) {
         // Namespace declarations are read while the reader is still on the start tag, before the
         // attribute loop moves it.
         decodeNamespaces(reader);    
         // Recorded before the attribute loop moves the reader. decodeContent later relies on this
         // flag rather than on the reader's position.
         elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
         // Visits every attribute on the start tag in turn.
         for (Boolean more = reader.MoveToFirstAttribute(); more == true; more = reader.MoveToNextAttribute()) {
            String value = reader.Value;
            String ns = reader.NamespaceURI;
            String name = reader.LocalName;
            String prefix = reader.Prefix;
            // Attributes in the XML Schema instance and xmlns namespaces are skipped. All others
            // go to decodeAttr, which recognises none of them.
            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
               continue;
            }
            else {
               decodeAttr(name, ns, prefix, value, null, xbContext);
            }
         }
         // Called with null because no attribute presence is tracked for this type.
         validateAttrs(null);
         // A nilled element must be empty. Every field keeps its value, and no content is read.
         if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
            return;
         }
         // Passing true makes any child that was not consumed an error rather than a silent
         // leftover.
         decodeContent(reader, (XBContext) xbContext, true);
      }
      /// <summary>
      /// Writes namespaces, an optional xsi:type, the attributes, and then either the content or
      /// xsi:nil. The caller supplies the surrounding start and end tags, as encodeContent does for
      /// each child.
      /// </summary>
      public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent) {
         encodeNamespaces(encoder);
         // xsi:type is written only when the caller supplied a declared type that differs from
         // this class's XSD_TYPE. With null, or with an equal type, nothing is added.
         if (elemDeclType != null && XSD_TYPE.equals(elemDeclType) == false) {
            encoder.encodeXsiType(XSD_TYPE);
         }
         encodeAttrs(encoder, (XBContext) xbContext);
         // With ignoreContent set, xsi:nil="true" is written and every field is skipped, even the
         // ones that are set.
         if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
         }
         else {encodeContent(encoder, (XBContext) xbContext);
         }
      }  
      /// <summary>
      /// All fields start null, so a new instance encodes no children, and every get method throws
      /// until its field is set.
      /// </summary>
      public FIRMA_Typ()
      {
      }  
      /// <summary>
      /// The qualified type name that encode compares against the caller's declared type to decide
      /// whether to write xsi:type.
      /// </summary>
      public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "FIRMA_Typ");
      /// <summary>
      /// Order matters: entry i is the name tested at position i in decodeContent. Entries 0 to 14
      /// match the single fields in declaration order and entry 15 matches RECHTSTATSACHE.
      /// Reordering or inserting entries changes what decodes, and the literal names in
      /// encodeContent must follow the same order.
      /// </summary>
      protected static Object[] particleInfo = {
         new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "FIRMENNAME"),
         new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "FIRMENADRESSE"),
         new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "UNTERNEHMENSDAUER"),
         new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "GESCHAEFTSZWEIG"),
         new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "FIRMENSITZ"),
         new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "KAPITAL"),
         new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "INTERNETSEITE"),
         new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "JAHRESABSCHLUSS"),
         new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "JAB_STICHTAG"),
         new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "KONZERNABSCHLUSS"),
         new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "KAB_STICHTAG"),
         new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "VERTRETUNGSBEFUGNIS"),
         new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "ART_DER_BEKANNTMACHUNG"),
         new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "SONSTIGE_BESTIMMUNGEN"),
         new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "STIFTUNGSZWECK"),
         new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "RECHTSTATSACHE"),
      };      
   }
}
