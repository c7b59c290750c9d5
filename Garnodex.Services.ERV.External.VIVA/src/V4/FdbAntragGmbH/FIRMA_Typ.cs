/*
 * Maps one XML complex type to an object and back: fifteen child elements, fourteen single values
 * and one repeating list, each held in its own field. decode reads the element's namespaces and
 * attributes, then passes control to decodeContent, which walks the children strictly in
 * particleInfo order and fills the matching fields. encode writes optional xsi:type or xsi:nil
 * markers and then calls encodeContent, which emits every non-null field in that same order.
 * Neither pass treats any child as required, and the accessors let callers check, read or replace
 * each field between the two passes.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH
{
    /// <summary>
    /// Extends XBComplexType, whose decodeNamespaces and encodeNamespaces are called at the start
    /// of decode and encode. The type declares no attributes, so the three attribute hooks further
    /// down are empty virtual methods that a subclass can override.
    /// </summary>
    public class FIRMA_Typ : XBComplexType
    {
        /// <summary>
        /// Qualified name of this type; encode compares it with the declared type the caller passes
        /// in to decide whether an xsi:type attribute has to be written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "FIRMA_Typ");


        /// <summary>
        /// Expected child element names in sequence order. decodeContent indexes this array with
        /// the literals 0 to 14, and encodeContent writes the same names in the same order, so
        /// reordering or inserting an entry here shifts every index used in decodeContent. All
        /// fifteen entries share one namespace URI.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",
                    "FIRMENNAME"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",
                    "FIRMENADRESSE"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",
                    "UNTERNEHMENSDAUER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",
                    "GESCHAEFTSZWEIG"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",
                    "FIRMENSITZ"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",
                    "KAPITAL"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",
                    "INTERNETSEITE"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",
                    "JAHRESABSCHLUSS"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",
                    "JAB_STICHTAG"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",
                    "KONZERNABSCHLUSS"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",
                    "KAB_STICHTAG"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",
                    "VERTRETUNGSBEFUGNIS"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",
                    "ART_DER_BEKANNTMACHUNG"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",
                    "SONSTIGE_BESTIMMUNGEN"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",
                    "RECHTSTATSACHE")
        };


        /// <summary>
        /// True when the element being decoded was written as an empty tag. decode sets it before
        /// the attribute loop and decodeContent reads it to skip all children. It is instance
        /// state, so it reflects only the most recent decode call.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Single child values, where null means the element is absent. decodeContent assigns only
        /// those whose element appears and does not clear the rest first, so decoding into a reused
        /// instance keeps earlier values for any element missing from the new input.
        /// </summary>
        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ02_E_Typ fIRMENNAME;
        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ03_E_Typ fIRMENADRESSE;
        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ04_E_Typ uNTERNEHMENSDAUER;
        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ05_E_Typ gESCHAEFTSZWEIG;
        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ06_E_Typ fIRMENSITZ;
        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ20_E_Typ kAPITAL;
        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ25_E_Typ iNTERNETSEITE;
        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ30_E_Typ jAHRESABSCHLUSS;
        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ31_E_Typ jAB_STICHTAG;
        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ32_E_Typ kONZERNABSCHLUSS;
        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ33_E_Typ kAB_STICHTAG;
        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ40_E_Typ vERTRETUNGSBEFUGNIS;
        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ41_E_Typ aRT_DER_BEKANNTMACHUNG;
        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ43_E_Typ sONSTIGE_BESTIMMUNGEN;
        /// <summary>
        /// Repeating child. A null list and an empty list both encode as no elements, but
        /// isSetRECHTSTATSACHE tells them apart.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ> rECHTSTATSACHE;

        /// <summary>
        /// The same accessor shape repeats for every single-valued child below: the get method and
        /// the property getter throw XBException instead of returning null, so callers check isSet
        /// first when the element may be missing.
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
        /// Accepts null, which makes the element absent again: isSetFIRMENNAME turns false and
        /// encodeContent leaves it out.
        /// </summary>
        public void setFIRMENNAME(FI_DKZ02_E_Typ value) {
            fIRMENNAME = value;
        }
        /// <summary>
        /// Property form over the same field with the same null rule, so the method and property
        /// forms can be mixed freely.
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
        public bool isSetFIRMENADRESSE() {
            return fIRMENADRESSE != null;
        }
        /// <summary>
        /// decodeContent builds this field through createObject using the element's xsi:type, and
        /// encodeContent passes DKZ03_E_Typ.XSD_TYPE as its declared type, so the object stored
        /// here may be of a type chosen by the input rather than DKZ03_E_Typ itself.
        /// </summary>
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
        public bool isSetUNTERNEHMENSDAUER() {
            return uNTERNEHMENSDAUER != null;
        }
        /// <summary>
        /// Same decoding rule as FIRMENADRESSE: the object comes from createObject on the xsi:type,
        /// and encoding passes DKZ04_E_Typ.XSD_TYPE as the declared type.
        /// </summary>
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
        public bool isSetGESCHAEFTSZWEIG() {
            return gESCHAEFTSZWEIG != null;
        }
        /// <summary>
        /// Unlike the createObject fields, decodeContent always builds this one with new
        /// FI_DKZ05_E_Typ and encodeContent passes no declared type.
        /// </summary>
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
        public bool isSetFIRMENSITZ() {
            return fIRMENSITZ != null;
        }
        /// <summary>
        /// Decoded through createObject and encoded with DKZ06_E_Typ.XSD_TYPE as declared type,
        /// like FIRMENADRESSE.
        /// </summary>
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
        public bool isSetKAPITAL() {
            return kAPITAL != null;
        }
        /// <summary>
        /// Last of the four fields that decodeContent builds through createObject; it is encoded
        /// with DKZ20_E_Typ.XSD_TYPE as declared type.
        /// </summary>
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
        public bool isSetINTERNETSEITE() {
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
        public bool isSetJAHRESABSCHLUSS() {
            return jAHRESABSCHLUSS != null;
        }
        /// <summary>
        /// From INTERNETSEITE onward every single child is built with new during decoding and
        /// encoded with a null declared type.
        /// </summary>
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
        public bool isSetJAB_STICHTAG() {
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
        public bool isSetKONZERNABSCHLUSS() {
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
        public bool isSetKAB_STICHTAG() {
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
        public bool isSetVERTRETUNGSBEFUGNIS() {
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
        public bool isSetART_DER_BEKANNTMACHUNG() {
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
        public bool isSetSONSTIGE_BESTIMMUNGEN() {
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
        /// Never returns null: it creates and stores an empty list on the first call, so merely
        /// reading it makes isSetRECHTSTATSACHE true. Items are added to the returned list
        /// directly, since there is no setter.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
            if (rECHTSTATSACHE == null) {
                rECHTSTATSACHE = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ>();
            }
            return rECHTSTATSACHE;
        }
        public bool isSetRECHTSTATSACHE() {
            return rECHTSTATSACHE != null;
        }
        /// <summary>
        /// Sets the list back to null, so isSetRECHTSTATSACHE stays false until the getter, the
        /// property or a decode creates a new list.
        /// </summary>
        public void unsetRECHTSTATSACHE() {
            rECHTSTATSACHE = null;
        }
        /// <summary>
        /// Get-only property with the same lazy creation as getRECHTSTATSACHE, so reading it also
        /// marks the list as set.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ> RECHTSTATSACHE {
            get {
                if (rECHTSTATSACHE == null) {
                    rECHTSTATSACHE = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ>();
                }
                return rECHTSTATSACHE;
            }
        }

        /// <summary>
        /// Hook for checking attributes after they are read. It is empty because the type has no
        /// attributes, and decode passes null flags.
        /// </summary>
        protected virtual void validateAttrs(
                bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// Returns false for every attribute, meaning none is recognised. decode ignores the
        /// result, so foreign attributes on this element are dropped without error.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, 
                String prefix, String text, bool[] _attrPresenceFlags,
                XBContext xbContext) {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, 
                                           XBContext xbContext) {
        }

        /// <summary>
        /// Reads the children after decode has consumed the start tag and its attributes. Each
        /// single child is matched against particleInfo in order and consumed at most once; after a
        /// match the reader advances and the name pair is refreshed for the next test. Returns true
        /// when an element is left unconsumed, which can only happen when decodeAllContent is
        /// false, since otherwise that case throws.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                // Short-circuit keeps the reader where it is for an empty tag, so no child is
                // read, the list is not replaced, and false is returned.
                bool hasNext = !elementEmpty && XMLStreamHelper.moveToContentElement(reader);
                if (hasNext) {
                    String localName = null;
                    String nsURI = null;
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                    // hasNext is re-tested in every block because an earlier block may have
                    // reached the end of content. A name that does not match skips only this
                    // block, and the same name is then tried against the later entries.
                    if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName)) {
                        // Created directly with new, so any xsi:type on this child plays no part
                        // in choosing its class.
                        fIRMENNAME = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ02_E_Typ();
                        // Processes schema location attributes on the child start tag before the
                        // child's own decode consumes that tag.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fIRMENNAME.decode(reader, xbContext, false, false);
                        // Advances past the decoded child to the next element, if any; false means
                        // the parent's content has ended and every later block is skipped.
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (hasNext) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName)) {
                        // Class chosen by createObject from the child's xsi:type, which is read
                        // before decode moves the reader. Only FIRMENADRESSE, UNTERNEHMENSDAUER,
                        // FIRMENSITZ and KAPITAL are built this way.
                        fIRMENADRESSE = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fIRMENADRESSE.decode(reader, xbContext, false, false);
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (hasNext) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsURI, localName)) {
                        uNTERNEHMENSDAUER = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ04_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                        xbContext.decodeSchemaLocationAttrs(reader);
                        uNTERNEHMENSDAUER.decode(reader, xbContext, false, false);
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (hasNext) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], nsURI, localName)) {
                        gESCHAEFTSZWEIG = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ05_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        gESCHAEFTSZWEIG.decode(reader, xbContext, false, false);
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (hasNext) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    // Worked case: children FIRMENSITZ then FIRMENNAME. Blocks 0 to 3 fail, this
                    // block consumes FIRMENSITZ, and blocks 5 to 14 all fail on FIRMENNAME.
                    // hasNext stays true, and the check after the list throws
                    // XBUnexpectedElementException, because no block is ever tried a second time.
                    if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], nsURI, localName)) {
                        fIRMENSITZ = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ06_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fIRMENSITZ.decode(reader, xbContext, false, false);
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (hasNext) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], nsURI, localName)) {
                        kAPITAL = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ20_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kAPITAL.decode(reader, xbContext, false, false);
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (hasNext) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], nsURI, localName)) {
                        iNTERNETSEITE = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ25_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        iNTERNETSEITE.decode(reader, xbContext, false, false);
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (hasNext) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], nsURI, localName)) {
                        jAHRESABSCHLUSS = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ30_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        jAHRESABSCHLUSS.decode(reader, xbContext, false, false);
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (hasNext) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], nsURI, localName)) {
                        jAB_STICHTAG = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ31_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        jAB_STICHTAG.decode(reader, xbContext, false, false);
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (hasNext) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], nsURI, localName)) {
                        kONZERNABSCHLUSS = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ32_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kONZERNABSCHLUSS.decode(reader, xbContext, false, false);
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (hasNext) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], nsURI, localName)) {
                        kAB_STICHTAG = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ33_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kAB_STICHTAG.decode(reader, xbContext, false, false);
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (hasNext) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], nsURI, localName)) {
                        vERTRETUNGSBEFUGNIS = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ40_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        vERTRETUNGSBEFUGNIS.decode(reader, xbContext, false, false);
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (hasNext) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], nsURI, localName)) {
                        aRT_DER_BEKANNTMACHUNG = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ41_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        aRT_DER_BEKANNTMACHUNG.decode(reader, xbContext, false, false);
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (hasNext) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    if (hasNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13], nsURI, localName)) {
                        sONSTIGE_BESTIMMUNGEN = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ43_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        sONSTIGE_BESTIMMUNGEN.decode(reader, xbContext, false, false);
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (hasNext) {
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    int count = 0;
                    // Replaced on every decode that reaches content, even when no RECHTSTATSACHE
                    // follows, so earlier items are discarded and an empty list results. An empty
                    // tag never gets here and leaves the old list in place.
                    rECHTSTATSACHE = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ>();
                    if (hasNext) {
                        // Consumes any number of consecutive RECHTSTATSACHE elements, including
                        // zero. The loop ends at the first other name or at the end of content; a
                        // RECHTSTATSACHE placed before a single child is not accepted, because the
                        // single blocks have already run.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[14], nsURI, localName)) {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ item = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(item);
                            count++;
                            hasNext = XMLStreamHelper.moveToContentElement(reader);
                            if (!hasNext) {
                                // Leaves localName and nsURI unchanged, which does no harm because
                                // hasNext being false stops every later check.
                                break;
                            }
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    // With decodeAllContent true, as decode passes it, any element remaining after
                    // the last particle is an error. The non-short-circuit & evaluates both
                    // operands, but for two bools the result is the same as with &&.
                    if (decodeAllContent & hasNext) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return hasNext;
            }
            catch (XmlException ex) {
                throw new XBException(ex.ToString(), ex);
            }
        }

        /// <summary>
        /// Writes each present child in particleInfo order under the _FdbAntragGmbH namespace and
        /// prefix. Null fields are skipped and no field is checked as required, so an object with
        /// nothing set yields an element with no children.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, 
                                             XBContext xbContext) {
            if (fIRMENNAME != null) {
                encoder.encodeStartElement("FIRMENNAME", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                // A null declared type means there is nothing to compare against; in this class's
                // own encode, a null elemDeclType writes no xsi:type.
                fIRMENNAME.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if (fIRMENADRESSE != null) {
                encoder.encodeStartElement("FIRMENADRESSE", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                // Passes DKZ03_E_Typ.XSD_TYPE as the declared type, the counterpart of the
                // createObject call in decodeContent. In this class's encode, a declared type that
                // differs from the object's own leads to an xsi:type attribute.
                fIRMENADRESSE.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ03_E_Typ.XSD_TYPE, false);
                encoder.encodeEndElement();
            }
            if (uNTERNEHMENSDAUER != null) {
                encoder.encodeStartElement("UNTERNEHMENSDAUER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                uNTERNEHMENSDAUER.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ04_E_Typ.XSD_TYPE, false);
                encoder.encodeEndElement();
            }
            if (gESCHAEFTSZWEIG != null) {
                encoder.encodeStartElement("GESCHAEFTSZWEIG", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                gESCHAEFTSZWEIG.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if (fIRMENSITZ != null) {
                encoder.encodeStartElement("FIRMENSITZ", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                fIRMENSITZ.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ06_E_Typ.XSD_TYPE, false);
                encoder.encodeEndElement();
            }
            if (kAPITAL != null) {
                encoder.encodeStartElement("KAPITAL", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                kAPITAL.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ20_E_Typ.XSD_TYPE, false);
                encoder.encodeEndElement();
            }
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
            // A null list and an empty list both write nothing. Each item is wrapped in its own
            // RECHTSTATSACHE element, in list order.
            if (rECHTSTATSACHE != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ item in rECHTSTATSACHE) {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Entry point for reading this element; the reader is expected on its start tag.
        /// Namespaces are taken first, then emptiness, then attributes, and only after that the
        /// content.
        /// </summary>
        public virtual void decode(XmlTextReader reader,
                XBContext xbContext, bool isNilled, bool hasDefault) {
            base.decodeNamespaces(reader);
            // Taken before the loop below moves the reader onto attributes, while the reader is
            // still positioned on the element whose empty-tag state is being recorded.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool hasNext = reader.MoveToFirstAttribute(); hasNext; 
                                 hasNext = reader.MoveToNextAttribute()) {
                String attrText = reader.Value;
                String attrNsURI = reader.NamespaceURI;
                String attrLocalName = reader.LocalName;
                String attrPrefix = reader.Prefix;
                // Skips xsi attributes and namespace declarations. decodeNamespaces has already
                // read the declarations, and xsi:type is read by callers, as decodeContent does
                // with readXsiType. Every other attribute goes to decodeAttr.
                if (attrNsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                   attrNsURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) 
                   decodeAttr(attrLocalName, attrNsURI, attrPrefix, attrText, null, xbContext);
            }
            // Called once after all attributes, with null flags because decodeAttr was also given
            // none.
            validateAttrs(null);

            // A nilled element must have no content. assertEmptyElement enforces that, and the
            // fields are left unchanged.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // Passing true makes any leftover child an error instead of a returned flag; the
            // boolean result is therefore not needed here.
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Writes the attributes and content of an element whose start tag the caller has already
        /// opened; the caller also closes it, as encodeContent does around each child with
        /// encodeStartElement and encodeEndElement.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder,
                         XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            base.encodeNamespaces(encoder);
            // Example: a caller that declares the element as some other type passes that name; it
            // differs from XSD_TYPE, so xsi:type names this type. A null name, or one equal to
            // XSD_TYPE, writes no xsi:type.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) 
                encoder.encodeXsiType(XSD_TYPE);
            encodeAttrs(encoder, xbContext);
            // ignoreContent writes xsi:nil="true" and no children, whatever the fields hold. The
            // nil attribute is written after encodeAttrs and before any content, because
            // attributes must precede child elements.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
