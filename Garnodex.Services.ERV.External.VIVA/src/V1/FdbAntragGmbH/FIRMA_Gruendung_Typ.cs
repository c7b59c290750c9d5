/*
 * Holds the content of one XML element of type FIRMA_Gruendung_Typ in the FBAntragGmbH namespace
 * and converts it to and from XML. decode reads the attributes and records in elementEmpty whether
 * the element is empty. It then hands the children to decodeContent, which walks them in the fixed
 * order of particleInfo and fills one field per child, collecting RECHTSTATSACHE into a list.
 * encode writes the xsi:type or xsi:nil markers, and encodeContent writes the set fields back in
 * that same order. Four children are required in both directions: FIRMENNAME, FIRMENADRESSE,
 * FIRMENSITZ and KAPITAL; the rest are optional and are written only when non-null.
 */
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V1.FdbTypen;
using System;
using System.Collections.Generic;
using System.Xml;
 
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbAntragGmbH {
 
    /// <summary>
    /// Each child element maps to one protected field with a get method, an isSet method, a set
    /// method and a property over that same field, so the method and property forms are
    /// interchangeable. The getters throw XBException for any unset field, required or optional, so
    /// callers that may meet an absent optional child should call the isSet method first. decode
    /// and encode use decodeNamespaces and encodeNamespaces from XBComplexType.
    /// </summary>
    public class FIRMA_Gruendung_Typ : XBComplexType {
 
      /// <summary>
      /// Qualified type name that encode compares with the type the parent declares for the
      /// element; when they differ, encode writes xsi:type with this name.
      /// </summary>
      public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FIRMA_Gruendung_Typ");
      /// <summary>
      /// Set by decode from checkEmptyElement before decodeContent runs, and read by decodeContent
      /// to skip moving to children; decodeContent relies on decode having set it for the current
      /// element.
      /// </summary>
      protected bool elementEmpty;
 
        /// <summary>
        /// Expected child names in schema order, indexed 0 to 14. Each step of decodeContent tests
        /// one fixed index, so the position of each entry must match the field that step fills;
        /// index 14 is the repeating RECHTSTATSACHE.
        /// </summary>
        protected static Object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FIRMENNAME"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FIRMENADRESSE"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "UNTERNEHMENSDAUER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "GESCHAEFTSZWEIG"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FIRMENSITZ"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "KAPITAL"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "INTERNETSEITE"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "JAHRESABSCHLUSS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "JAB_STICHTAG"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "KONZERNABSCHLUSS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "KAB_STICHTAG"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "VERTRETUNGSBEFUGNIS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "ART_DER_BEKANNTMACHUNG"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "SONSTIGE_BESTIMMUNGEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "RECHTSTATSACHE")};
 
        /// <summary>
        /// Required on decode and encode; decodeContent builds it with new, so any xsi:type on the
        /// element does not change its class.
        /// </summary>
        protected FI_DKZ02_E_Typ fIRMENNAME;
        /// <summary>
        /// Required; decodeContent builds it through DKZ03_E_Typ.createObject with the element's
        /// xsi:type, so the stored object may be of another class than the declared one.
        /// </summary>
        protected DKZ03_E_Typ fIRMENADRESSE;
        /// <summary>
        /// Optional; built through createObject from xsi:type, like FIRMENADRESSE.
        /// </summary>
        protected DKZ04_E_Typ uNTERNEHMENSDAUER;
        /// <summary>
        /// Optional; built with new.
        /// </summary>
        protected FI_DKZ05_E_Typ gESCHAEFTSZWEIG;
        /// <summary>
        /// Required; built through createObject from xsi:type.
        /// </summary>
        protected DKZ06_E_Typ fIRMENSITZ;
        /// <summary>
        /// Required; built through createObject from xsi:type, and must directly follow FIRMENSITZ.
        /// </summary>
        protected DKZ20_E_Typ kAPITAL;
        /// <summary>
        /// This field and the following ones up to sONSTIGE_BESTIMMUNGEN are optional and are built
        /// with new during decode.
        /// </summary>
        protected FI_DKZ25_E_Typ iNTERNETSEITE;
        protected FI_DKZ30_E_Typ jAHRESABSCHLUSS;
        protected FI_DKZ31_E_Typ jAB_STICHTAG;
        protected FI_DKZ32_E_Typ kONZERNABSCHLUSS;
        protected FI_DKZ33_E_Typ kAB_STICHTAG;
        protected FI_DKZ40_E_Typ vERTRETUNGSBEFUGNIS;
        protected FI_DKZ41_E_Typ aRT_DER_BEKANNTMACHUNG;
        protected FI_DKZ43_E_Typ sONSTIGE_BESTIMMUNGEN;
        /// <summary>
        /// Repeating child. Null means the list was never created, while decode always replaces it
        /// with a new list, which may be empty.
        /// </summary>
        protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

        /// <summary>
        /// Throws instead of returning null, so a missing child surfaces where it is read; each get
        /// method below follows the same pattern.
        /// </summary>
        public FI_DKZ02_E_Typ getFIRMENNAME() {
          if (fIRMENNAME == null) {
            throw new XBException("field fIRMENNAME not set");
          }
          return fIRMENNAME;
        }

        /// <summary>
        /// The only getter-free way to test presence; the same form is used for every single-valued
        /// field.
        /// </summary>
        public Boolean isSetFIRMENNAME() {
          return fIRMENNAME != null;
        }

        /// <summary>
        /// Accepts null, which clears the field; for a required field, encodeContent then throws.
        /// </summary>
        public void setFIRMENNAME(FI_DKZ02_E_Typ value) {
          fIRMENNAME = value;
        }

        /// <summary>
        /// Shares the field with getFIRMENNAME and setFIRMENNAME; its getter throws the same way.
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

        public DKZ03_E_Typ getFIRMENADRESSE() {
          if (fIRMENADRESSE == null) {
            throw new XBException("field fIRMENADRESSE not set");
          }
          return fIRMENADRESSE;
        }

        public Boolean isSetFIRMENADRESSE() {
          return fIRMENADRESSE != null;
        }

        public void setFIRMENADRESSE(DKZ03_E_Typ value) {
          fIRMENADRESSE = value;
        }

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

        public DKZ04_E_Typ getUNTERNEHMENSDAUER() {
          if (uNTERNEHMENSDAUER == null) {
            throw new XBException("field uNTERNEHMENSDAUER not set");
          }
          return uNTERNEHMENSDAUER;
        }

        public Boolean isSetUNTERNEHMENSDAUER() {
          return uNTERNEHMENSDAUER != null;
        }

        public void setUNTERNEHMENSDAUER(DKZ04_E_Typ value) {
          uNTERNEHMENSDAUER = value;
        }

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

        public FI_DKZ05_E_Typ getGESCHAEFTSZWEIG() {
          if (gESCHAEFTSZWEIG == null) {
            throw new XBException("field gESCHAEFTSZWEIG not set");
          }
          return gESCHAEFTSZWEIG;
        }

        public Boolean isSetGESCHAEFTSZWEIG() {
          return gESCHAEFTSZWEIG != null;
        }

        public void setGESCHAEFTSZWEIG(FI_DKZ05_E_Typ value) {
          gESCHAEFTSZWEIG = value;
        }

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

        public DKZ06_E_Typ getFIRMENSITZ() {
          if (fIRMENSITZ == null) {
            throw new XBException("field fIRMENSITZ not set");
          }
          return fIRMENSITZ;
        }

        public Boolean isSetFIRMENSITZ() {
          return fIRMENSITZ != null;
        }

        public void setFIRMENSITZ(DKZ06_E_Typ value) {
          fIRMENSITZ = value;
        }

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

        public DKZ20_E_Typ getKAPITAL() {
          if (kAPITAL == null) {
            throw new XBException("field kAPITAL not set");
          }
          return kAPITAL;
        }

        public Boolean isSetKAPITAL() {
          return kAPITAL != null;
        }

        public void setKAPITAL(DKZ20_E_Typ value) {
          kAPITAL = value;
        }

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

        public FI_DKZ25_E_Typ getINTERNETSEITE() {
          if (iNTERNETSEITE == null) {
            throw new XBException("field iNTERNETSEITE not set");
          }
          return iNTERNETSEITE;
        }

        public Boolean isSetINTERNETSEITE() {
          return iNTERNETSEITE != null;
        }

        public void setINTERNETSEITE(FI_DKZ25_E_Typ value) {
          iNTERNETSEITE = value;
        }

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

        public FI_DKZ30_E_Typ getJAHRESABSCHLUSS() {
          if (jAHRESABSCHLUSS == null) {
            throw new XBException("field jAHRESABSCHLUSS not set");
          }
          return jAHRESABSCHLUSS;
        }

        public Boolean isSetJAHRESABSCHLUSS() {
          return jAHRESABSCHLUSS != null;
        }

        public void setJAHRESABSCHLUSS(FI_DKZ30_E_Typ value) {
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

        public FI_DKZ31_E_Typ getJAB_STICHTAG() {
          if (jAB_STICHTAG == null) {
            throw new XBException("field jAB_STICHTAG not set");
          }
          return jAB_STICHTAG;
        }

        public Boolean isSetJAB_STICHTAG() {
          return jAB_STICHTAG != null;
        }

        public void setJAB_STICHTAG(FI_DKZ31_E_Typ value) {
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

        public FI_DKZ32_E_Typ getKONZERNABSCHLUSS() {
          if (kONZERNABSCHLUSS == null) {
            throw new XBException("field kONZERNABSCHLUSS not set");
          }
          return kONZERNABSCHLUSS;
        }

        public Boolean isSetKONZERNABSCHLUSS() {
          return kONZERNABSCHLUSS != null;
        }

        public void setKONZERNABSCHLUSS(FI_DKZ32_E_Typ value) {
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

        public FI_DKZ33_E_Typ getKAB_STICHTAG() {
          if (kAB_STICHTAG == null) {
            throw new XBException("field kAB_STICHTAG not set");
          }
          return kAB_STICHTAG;
        }

        public Boolean isSetKAB_STICHTAG() {
          return kAB_STICHTAG != null;
        }

        public void setKAB_STICHTAG(FI_DKZ33_E_Typ value) {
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

        public FI_DKZ40_E_Typ getVERTRETUNGSBEFUGNIS() {
          if (vERTRETUNGSBEFUGNIS == null) {
            throw new XBException("field vERTRETUNGSBEFUGNIS not set");
          }
          return vERTRETUNGSBEFUGNIS;
        }

        public Boolean isSetVERTRETUNGSBEFUGNIS() {
          return vERTRETUNGSBEFUGNIS != null;
        }

        public void setVERTRETUNGSBEFUGNIS(FI_DKZ40_E_Typ value) {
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

        public FI_DKZ41_E_Typ getART_DER_BEKANNTMACHUNG() {
          if (aRT_DER_BEKANNTMACHUNG == null) {
            throw new XBException("field aRT_DER_BEKANNTMACHUNG not set");
          }
          return aRT_DER_BEKANNTMACHUNG;
        }

        public Boolean isSetART_DER_BEKANNTMACHUNG() {
          return aRT_DER_BEKANNTMACHUNG != null;
        }

        public void setART_DER_BEKANNTMACHUNG(FI_DKZ41_E_Typ value) {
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

        public FI_DKZ43_E_Typ getSONSTIGE_BESTIMMUNGEN() {
          if (sONSTIGE_BESTIMMUNGEN == null) {
            throw new XBException("field sONSTIGE_BESTIMMUNGEN not set");
          }
          return sONSTIGE_BESTIMMUNGEN;
        }

        public Boolean isSetSONSTIGE_BESTIMMUNGEN() {
          return sONSTIGE_BESTIMMUNGEN != null;
        }

        public void setSONSTIGE_BESTIMMUNGEN(FI_DKZ43_E_Typ value) {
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
        /// Creates an empty list on first call, so isSetRECHTSTATSACHE reports true afterwards even
        /// if no item is added. There is no set method: items are added by changing the returned
        /// list.
        /// </summary>
        public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
          if (rECHTSTATSACHE == null) {
            rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
          }
          return rECHTSTATSACHE;
        }

        /// <summary>
        /// True after any decode or after a call to the getter or property, even for an empty list.
        /// </summary>
        public Boolean isSetRECHTSTATSACHE() {
          return rECHTSTATSACHE != null;
        }

        /// <summary>
        /// Resets to null; encodeContent then writes no RECHTSTATSACHE elements, the same output as
        /// an empty list.
        /// </summary>
        public void unsetRECHTSTATSACHE() {
          rECHTSTATSACHE = null;
        }

        /// <summary>
        /// Read-only property with the same lazy creation as getRECHTSTATSACHE; the returned list
        /// itself can be changed.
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
        /// Called by decode after all attributes are read; here it checks nothing, and decode
        /// passes null for the flags. Derived classes can override it.
        /// </summary>
        protected virtual void validateAttrs(Boolean[] _attrPresenceFlags) {
        }

        /// <summary>
        /// Returns false for every attribute, so decode drops each attribute outside the xsi and
        /// xmlns namespaces without storing anything.
        /// </summary>
        protected virtual Boolean decodeAttr(String name, String ns, String prefix, String text, Boolean[] _attrPresenceFlags, XBContext xbContext) {
          return false;
        }

        /// <summary>
        /// Writes no attributes; encode calls it after any xsi:type and before the content or the
        /// nil marker.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }

        /// <summary>
        /// Each step matches the current child against one particleInfo entry. A required step
        /// throws when the child does not match; an optional step leaves it for the next step. The
        /// return value says whether an unconsumed element remains; with decodeAllContent true, a
        /// leftover element throws instead, so a normal return is then false.
        /// </summary>
        protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent) {
          Boolean gotElement;
          String localName = null;
          String nsURI = null;
          try {
            // An empty element has no children; because FIRMENNAME is required, this leads
            // directly to the XBOccurrencesException below.
            if (elementEmpty) {
              gotElement = false;
            } else {
              gotElement = XMLStreamHelper.moveToContentElement(reader);
            }
            if (gotElement) {
              localName = reader.LocalName;
              nsURI = reader.NamespaceURI;
            } else {
              // Reached when no first child element is found, because the sequence starts with the
              // required FIRMENNAME.
              throw new XBOccurrencesException(0);
            }
            // Each step ends by moving to the next element and refreshing localName and nsURI,
            // which the next step's name test reads; once no element remains, gotElement is false
            // and every later optional step is skipped.
            if (gotElement && XBQualifiedName.namesMatch(particleInfo[0], nsURI, localName)) {
              //process FIRMENNAME, 
              fIRMENNAME = new FI_DKZ02_E_Typ();
              // Lets the context take up schema-location attributes of the child before the
              // child's own decode runs; each step does this in the same order.
              xbContext.decodeSchemaLocationAttrs(reader);
              fIRMENNAME.decode(reader, xbContext, false, false);

              // Moves to the element after the decoded child, if there is one.
              gotElement = XMLStreamHelper.moveToContentElement(reader);
              if (gotElement) {
                localName = reader.LocalName;
                nsURI = reader.NamespaceURI;
              }
            } else {
              if (gotElement) {
                throw new XBUnexpectedElementException(nsURI, localName);
              } else {
                throw new XBOccurrencesException(0, "fIRMENNAME");
              }
            }
            // Required; the factory receives the xsi:type read from the element, so the concrete
            // class can follow it.
            if (gotElement && XBQualifiedName.namesMatch(particleInfo[1], nsURI, localName)) {
              //process FIRMENADRESSE, 
              fIRMENADRESSE = DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
              xbContext.decodeSchemaLocationAttrs(reader);
              fIRMENADRESSE.decode(reader, xbContext, false, false);

              gotElement = XMLStreamHelper.moveToContentElement(reader);
              if (gotElement) {
                localName = reader.LocalName;
                nsURI = reader.NamespaceURI;
              }
            } else {
              // Example: children FIRMENNAME then FIRMENSITZ fail here with an unexpected-element
              // exception naming FIRMENSITZ, because FIRMENADRESSE must come second.
              if (gotElement) {
                throw new XBUnexpectedElementException(nsURI, localName);
              } else {
                throw new XBOccurrencesException(0, "fIRMENADRESSE");
              }
            }
            // Optional step with no else branch, so a child that does not match is left for the
            // next step.
            if (gotElement && XBQualifiedName.namesMatch(particleInfo[2], nsURI, localName)) {
              //process UNTERNEHMENSDAUER, 
              uNTERNEHMENSDAUER = DKZ04_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
              xbContext.decodeSchemaLocationAttrs(reader);
              uNTERNEHMENSDAUER.decode(reader, xbContext, false, false);

              gotElement = XMLStreamHelper.moveToContentElement(reader);
              if (gotElement) {
                localName = reader.LocalName;
                nsURI = reader.NamespaceURI;
              }
            }
            if (gotElement && XBQualifiedName.namesMatch(particleInfo[3], nsURI, localName)) {
              //process GESCHAEFTSZWEIG, 
              gESCHAEFTSZWEIG = new FI_DKZ05_E_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              gESCHAEFTSZWEIG.decode(reader, xbContext, false, false);

              gotElement = XMLStreamHelper.moveToContentElement(reader);
              if (gotElement) {
                localName = reader.LocalName;
                nsURI = reader.NamespaceURI;
              }
            }
            // Example: with children FIRMENNAME, FIRMENADRESSE, KAPITAL, the two optional steps
            // pass over KAPITAL, this name test fails, and the else branch throws an
            // unexpected-element exception naming KAPITAL.
            if (gotElement && XBQualifiedName.namesMatch(particleInfo[4], nsURI, localName)) {
              //process FIRMENSITZ, 
              fIRMENSITZ = DKZ06_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
              xbContext.decodeSchemaLocationAttrs(reader);
              fIRMENSITZ.decode(reader, xbContext, false, false);

              gotElement = XMLStreamHelper.moveToContentElement(reader);
              if (gotElement) {
                localName = reader.LocalName;
                nsURI = reader.NamespaceURI;
              }
            } else {
              if (gotElement) {
                throw new XBUnexpectedElementException(nsURI, localName);
              } else {
                // Reached when the children end after FIRMENADRESSE or after one of the optional
                // elements before this step.
                throw new XBOccurrencesException(0, "fIRMENSITZ");
              }
            }
            // Required; the next child after FIRMENSITZ must be KAPITAL.
            if (gotElement && XBQualifiedName.namesMatch(particleInfo[5], nsURI, localName)) {
              //process KAPITAL, 
              kAPITAL = DKZ20_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
              xbContext.decodeSchemaLocationAttrs(reader);
              kAPITAL.decode(reader, xbContext, false, false);

              gotElement = XMLStreamHelper.moveToContentElement(reader);
              if (gotElement) {
                localName = reader.LocalName;
                nsURI = reader.NamespaceURI;
              }
            } else {
              if (gotElement) {
                throw new XBUnexpectedElementException(nsURI, localName);
              } else {
                throw new XBOccurrencesException(0, "kAPITAL");
              }
            }
            // The steps from here to SONSTIGE_BESTIMMUNGEN are optional and each is tried once, in
            // order. An element that appears after a later one is not revisited: INTERNETSEITE
            // after JAHRESABSCHLUSS is left over and is rejected by the check at the end.
            if (gotElement && XBQualifiedName.namesMatch(particleInfo[6], nsURI, localName)) {
              //process INTERNETSEITE, 
              iNTERNETSEITE = new FI_DKZ25_E_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              iNTERNETSEITE.decode(reader, xbContext, false, false);

              gotElement = XMLStreamHelper.moveToContentElement(reader);
              if (gotElement) {
                localName = reader.LocalName;
                nsURI = reader.NamespaceURI;
              }
            }
            if (gotElement && XBQualifiedName.namesMatch(particleInfo[7], nsURI, localName)) {
              //process JAHRESABSCHLUSS, 
              jAHRESABSCHLUSS = new FI_DKZ30_E_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              jAHRESABSCHLUSS.decode(reader, xbContext, false, false);

              gotElement = XMLStreamHelper.moveToContentElement(reader);
              if (gotElement) {
                localName = reader.LocalName;
                nsURI = reader.NamespaceURI;
              }
            }
            if (gotElement && XBQualifiedName.namesMatch(particleInfo[8], nsURI, localName)) {
              //process JAB_STICHTAG, 
              jAB_STICHTAG = new FI_DKZ31_E_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              jAB_STICHTAG.decode(reader, xbContext, false, false);

              gotElement = XMLStreamHelper.moveToContentElement(reader);
              if (gotElement) {
                localName = reader.LocalName;
                nsURI = reader.NamespaceURI;
              }
            }
            if (gotElement && XBQualifiedName.namesMatch(particleInfo[9], nsURI, localName)) {
              //process KONZERNABSCHLUSS, 
              kONZERNABSCHLUSS = new FI_DKZ32_E_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              kONZERNABSCHLUSS.decode(reader, xbContext, false, false);

              gotElement = XMLStreamHelper.moveToContentElement(reader);
              if (gotElement) {
                localName = reader.LocalName;
                nsURI = reader.NamespaceURI;
              }
            }
            if (gotElement && XBQualifiedName.namesMatch(particleInfo[10], nsURI, localName)) {
              //process KAB_STICHTAG, 
              kAB_STICHTAG = new FI_DKZ33_E_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              kAB_STICHTAG.decode(reader, xbContext, false, false);

              gotElement = XMLStreamHelper.moveToContentElement(reader);
              if (gotElement) {
                localName = reader.LocalName;
                nsURI = reader.NamespaceURI;
              }
            }
            if (gotElement && XBQualifiedName.namesMatch(particleInfo[11], nsURI, localName)) {
              //process VERTRETUNGSBEFUGNIS, 
              vERTRETUNGSBEFUGNIS = new FI_DKZ40_E_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              vERTRETUNGSBEFUGNIS.decode(reader, xbContext, false, false);

              gotElement = XMLStreamHelper.moveToContentElement(reader);
              if (gotElement) {
                localName = reader.LocalName;
                nsURI = reader.NamespaceURI;
              }
            }
            if (gotElement && XBQualifiedName.namesMatch(particleInfo[12], nsURI, localName)) {
              //process ART_DER_BEKANNTMACHUNG, 
              aRT_DER_BEKANNTMACHUNG = new FI_DKZ41_E_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              aRT_DER_BEKANNTMACHUNG.decode(reader, xbContext, false, false);

              gotElement = XMLStreamHelper.moveToContentElement(reader);
              if (gotElement) {
                localName = reader.LocalName;
                nsURI = reader.NamespaceURI;
              }
            }
            if (gotElement && XBQualifiedName.namesMatch(particleInfo[13], nsURI, localName)) {
              //process SONSTIGE_BESTIMMUNGEN, 
              sONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ();
              xbContext.decodeSchemaLocationAttrs(reader);
              sONSTIGE_BESTIMMUNGEN.decode(reader, xbContext, false, false);

              gotElement = XMLStreamHelper.moveToContentElement(reader);
              if (gotElement) {
                localName = reader.LocalName;
                nsURI = reader.NamespaceURI;
              }
            }
            int rECHTSTATSACHE_count = 0;
            // Replaced on every decode, so items from an earlier decode do not survive, and
            // isSetRECHTSTATSACHE is true afterwards even with zero items.
            rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
            if (gotElement) {
              // Collects consecutive RECHTSTATSACHE children with no upper limit, and zero items
              // are accepted. Example: two RECHTSTATSACHE children after KAPITAL give a list of
              // two; the loop ends when the next element has another name or none remains.
              while (XBQualifiedName.namesMatch(particleInfo[14], nsURI, localName)) {
                //process RECHTSTATSACHE, 
                RECHTSTATSACHE_Gruendung_Typ item = new RECHTSTATSACHE_Gruendung_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                item.decode(reader, xbContext, false, false);
                this.rECHTSTATSACHE.Add(item);
                rECHTSTATSACHE_count++;
                gotElement = XMLStreamHelper.moveToContentElement(reader);
                if (gotElement) {
                  localName = reader.LocalName;
                  nsURI = reader.NamespaceURI;
                } else {
                  // Leaves the loop when no element follows; without it, the while condition would
                  // test the names of the item just decoded again.
                  break;
                }
              }
            }
            // When all content must be read, any element the sequence did not consume is an error,
            // for example a second FIRMENNAME at the end.
            if (decodeAllContent && gotElement) {
              throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
          } catch (XmlException e) {
            // Parser errors reach callers as XBException, with the original as inner exception and
            // its text as the message.
            throw new XBException(e.ToString(), e);
          }
          return gotElement;
        }

        /// <summary>
        /// Writes the children in the order decodeContent expects, so the output decodes back into
        /// the same fields. A required field that is null throws only when its turn comes, after
        /// the earlier children have already gone to the encoder.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
          if (fIRMENNAME == null) {
            throw new XBException("field fIRMENNAME not set");
          }
          encoder.encodeStartElement("FIRMENNAME", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
          fIRMENNAME.encode(encoder, xbContext, null, false);
          encoder.encodeEndElement();
          // FIRMENADRESSE is checked only after FIRMENNAME has been written.
          if (fIRMENADRESSE == null) {
            throw new XBException("field fIRMENADRESSE not set");
          }
          encoder.encodeStartElement("FIRMENADRESSE", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
          // Following the pattern of encode below, a non-null declared type lets the child write
          // xsi:type when its runtime type differs, and null writes none; the fields built with
          // new pass null.
          fIRMENADRESSE.encode(encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
          encoder.encodeEndElement();
          // Optional fields are skipped when null and produce no element.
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
          // Required; the optional UNTERNEHMENSDAUER and GESCHAEFTSZWEIG may already have been
          // written.
          if (fIRMENSITZ == null) {
            throw new XBException("field fIRMENSITZ not set");
          }
          encoder.encodeStartElement("FIRMENSITZ", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
          fIRMENSITZ.encode(encoder, xbContext, DKZ06_E_Typ.XSD_TYPE, false);
          encoder.encodeEndElement();
          // Required and written directly after FIRMENSITZ, matching the order decodeContent
          // expects.
          if (kAPITAL == null) {
            throw new XBException("field kAPITAL not set");
          }
          encoder.encodeStartElement("KAPITAL", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
          kAPITAL.encode(encoder, xbContext, DKZ20_E_Typ.XSD_TYPE, false);
          encoder.encodeEndElement();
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
          // Null and empty lists both produce no RECHTSTATSACHE elements; items are written in
          // list order, and null items are not checked.
          if (rECHTSTATSACHE != null) {
            foreach (RECHTSTATSACHE_Gruendung_Typ item in rECHTSTATSACHE) {
              encoder.encodeStartElement("RECHTSTATSACHE", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
              item.encode(encoder, xbContext, null, false);
              encoder.encodeEndElement();
            }
          }
        }

        /// <summary>
        /// Entry point for reading this type. It expects the reader on the element itself, because
        /// it reads that element's attributes and emptiness before the children. isNilled marks an
        /// element carrying xsi:nil.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, 
          Boolean hasDefault) {
          // Records namespace declarations before the attribute loop, which skips xmlns
          // attributes.
          base.decodeNamespaces(reader);
          // Taken before the reader moves onto the attributes, and read later by decodeContent.
          elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
          Boolean moreAttrs = reader.MoveToFirstAttribute();
          while (moreAttrs) {
            String val = reader.Value;
            String ns = reader.NamespaceURI;
            String lname = reader.LocalName;
            String prefix = reader.Prefix;

            // Attributes in the XML Schema instance namespace and namespace declarations are
            // skipped here; xsi:type is read by a parent through readXsiType, and nil arrives as
            // isNilled.
            if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
              //ignore
            } else {
              // The return value is discarded; in this class, decodeAttr ignores every attribute
              // anyway.
              decodeAttr(lname, ns, prefix, val, null, xbContext);
            }
            moreAttrs = reader.MoveToNextAttribute();
          }
          // Passes null flags, matching the null passed to decodeAttr.
          validateAttrs(null);
          // A nilled element must have no content, so the required children are not checked in
          // that case.
          if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
          } else {
            // Passes true so that any trailing child is rejected and not left for the caller.
            decodeContent(reader, xbContext, true);
          }
        }

        /// <summary>
        /// elemDeclType is the type the parent declares for this element, or null; ignoreContent
        /// true writes the element as nil.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, 
          XBQualifiedName elemDeclType, Boolean ignoreContent) {
          base.encodeNamespaces(encoder);
          // Example: a parent passing some other declared type name gets xsi:type
          // FIRMA_Gruendung_Typ on the element; passing XSD_TYPE or null writes none.
          if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
          }
          encodeAttrs(encoder, xbContext);
          // Writes xsi:nil="true" and no children, so the required fields are not checked on this
          // path.
          if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
          } else {
            // Throws XBException when a required field is null, after encodeAttrs and any xsi:type
            // have already been written.
            encodeContent(encoder, xbContext);
          }
        }        
 
    }
}
