/*
 * Maps one XML complex type with fifteen possible child elements onto a C# object, reading it from
 * an XmlTextReader and writing it back through an XBXmlEncoder. Decoding starts in decode, which
 * records whether the element is empty, handles attributes and nil, and then calls decodeContent.
 * decodeContent matches the children strictly in the order of particleInfo and stores each into
 * its field. Encoding mirrors this: encode writes the namespaces, any xsi:type and any nil marker,
 * then encodeContent emits each non-null field in that same order. A null field means the element
 * is absent, so the getters, isSet methods and the encoder all rely on null as the single "not
 * present" signal.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragGmbH {
    using System.Collections.Generic;
    using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;
    
    
    /// <summary>
    /// Each child element has one field here, except RECHTSTATSACHE, which may repeat and is kept
    /// as a list. No field is required at decode time; absence only becomes visible when a getter
    /// is called.
    /// </summary>
    public class FIRMA_Typ : com.objsys.xbinder.runtime.XBComplexType {
        
        /// <summary>
        /// encode compares the caller's declared element type with this name to decide whether an
        /// xsi:type attribute must be written.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FIRMA_Typ");
        
        /// <summary>
        /// The order is significant: entry i is the name tested by the i-th match in decodeContent,
        /// so the entries for 0 to 13 are single optional children and entry 14 is the repeating
        /// one. Reordering entries without also reordering the checks would bind elements to the
        /// wrong fields.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FIRMENNAME"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FIRMENADRESSE"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "UNTERNEHMENSDAUER"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "GESCHAEFTSZWEIG"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FIRMENSITZ"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "KAPITAL"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "INTERNETSEITE"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "JAHRESABSCHLUSS"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "JAB_STICHTAG"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "KONZERNABSCHLUSS"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "KAB_STICHTAG"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "VERTRETUNGSBEFUGNIS"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "ART_DER_BEKANNTMACHUNG"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "SONSTIGE_BESTIMMUNGEN"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "RECHTSTATSACHE")};

        /// <summary>
        /// Set by decode from checkEmptyElement before decodeContent runs; when true, decodeContent
        /// skips reading children altogether and the existing field values are left untouched.
        /// </summary>
        protected bool elementEmpty;

        /// <summary>
        /// Every single-valued child field follows one rule: null means the element was not decoded
        /// or not set, and encodeContent skips it.
        /// </summary>
        protected FI_DKZ02_E_Typ fIRMENNAME;

        protected DKZ03_E_Typ fIRMENADRESSE;

        protected DKZ04_E_Typ uNTERNEHMENSDAUER;

        protected FI_DKZ05_E_Typ gESCHAEFTSZWEIG;

        protected DKZ06_E_Typ fIRMENSITZ;

        protected DKZ20_E_Typ kAPITAL;

        protected FI_DKZ25_E_Typ iNTERNETSEITE;

        protected FI_DKZ30_E_Typ jAHRESABSCHLUSS;

        protected FI_DKZ31_E_Typ jAB_STICHTAG;

        protected FI_DKZ32_E_Typ kONZERNABSCHLUSS;

        protected FI_DKZ33_E_Typ kAB_STICHTAG;

        protected FI_DKZ40_E_Typ vERTRETUNGSBEFUGNIS;

        protected FI_DKZ41_E_Typ aRT_DER_BEKANNTMACHUNG;

        protected FI_DKZ43_E_Typ sONSTIGE_BESTIMMUNGEN;

        /// <summary>
        /// Unlike the other fields, this list can be null or empty, and encodeContent writes
        /// nothing in either case. decodeContent replaces it with a fresh list whenever the element
        /// has children.
        /// </summary>
        protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;
        
        /// <summary>
        /// Throws XBException rather than returning null, so callers reading an optional element
        /// should test isSetFIRMENNAME first.
        /// </summary>
        public FI_DKZ02_E_Typ getFIRMENNAME() {
            if ((this.fIRMENNAME == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field fIRMENNAME not set");
            }
            return this.fIRMENNAME;
        }
        
        /// <summary>
        /// Only a null check; it does not inspect the contents of the child object.
        /// </summary>
        public bool isSetFIRMENNAME() {
            return (this.fIRMENNAME != null);
        }
        
        /// <summary>
        /// Passing null is accepted and acts as an unset: the element is then omitted by
        /// encodeContent and the getter throws again.
        /// </summary>
        public void setFIRMENNAME(FI_DKZ02_E_Typ value) {
            this.fIRMENNAME = value;
        }
        
        /// <summary>
        /// Same null check and exception as getFIRMENNAME, so reading the property of an unset
        /// element throws too.
        /// </summary>
        public FI_DKZ02_E_Typ FIRMENNAME {
            get {
                if ((this.fIRMENNAME == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field fIRMENNAME not set");
                }
                return this.fIRMENNAME;
            }
            set {
                this.fIRMENNAME = value;
            }
        }

        /// <summary>
        /// Filled from particleInfo[1] during decoding; throws XBException when the element was
        /// absent or was set to null.
        /// </summary>
        public DKZ03_E_Typ getFIRMENADRESSE() {
            if ((this.fIRMENADRESSE == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field fIRMENADRESSE not set");
            }
            return this.fIRMENADRESSE;
        }
        
        public bool isSetFIRMENADRESSE() {
            return (this.fIRMENADRESSE != null);
        }
        
        /// <summary>
        /// The stored instance may be any DKZ03_E_Typ; encodeContent passes DKZ03_E_Typ.XSD_TYPE
        /// along with it when writing.
        /// </summary>
        public void setFIRMENADRESSE(DKZ03_E_Typ value) {
            this.fIRMENADRESSE = value;
        }
        
        public DKZ03_E_Typ FIRMENADRESSE {
            get {
                if ((this.fIRMENADRESSE == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field fIRMENADRESSE not set");
                }
                return this.fIRMENADRESSE;
            }
            set {
                this.fIRMENADRESSE = value;
            }
        }

        /// <summary>
        /// Filled from particleInfo[2]; the instance is created from the element's xsi:type through
        /// DKZ04_E_Typ.createObject.
        /// </summary>
        public DKZ04_E_Typ getUNTERNEHMENSDAUER() {
            if ((this.uNTERNEHMENSDAUER == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field uNTERNEHMENSDAUER not set");
            }
            return this.uNTERNEHMENSDAUER;
        }
        
        public bool isSetUNTERNEHMENSDAUER() {
            return (this.uNTERNEHMENSDAUER != null);
        }
        
        /// <summary>
        /// Passing null removes UNTERNEHMENSDAUER from the encoded output.
        /// </summary>
        public void setUNTERNEHMENSDAUER(DKZ04_E_Typ value) {
            this.uNTERNEHMENSDAUER = value;
        }
        
        public DKZ04_E_Typ UNTERNEHMENSDAUER {
            get {
                if ((this.uNTERNEHMENSDAUER == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field uNTERNEHMENSDAUER not set");
                }
                return this.uNTERNEHMENSDAUER;
            }
            set {
                this.uNTERNEHMENSDAUER = value;
            }
        }

        /// <summary>
        /// Filled from particleInfo[3]; throws XBException when absent.
        /// </summary>
        public FI_DKZ05_E_Typ getGESCHAEFTSZWEIG() {
            if ((this.gESCHAEFTSZWEIG == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field gESCHAEFTSZWEIG not set");
            }
            return this.gESCHAEFTSZWEIG;
        }
        
        public bool isSetGESCHAEFTSZWEIG() {
            return (this.gESCHAEFTSZWEIG != null);
        }

        public void setGESCHAEFTSZWEIG(FI_DKZ05_E_Typ value) {
            this.gESCHAEFTSZWEIG = value;
        }
        
        public FI_DKZ05_E_Typ GESCHAEFTSZWEIG {
            get {
                if ((this.gESCHAEFTSZWEIG == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field gESCHAEFTSZWEIG not set");
                }
                return this.gESCHAEFTSZWEIG;
            }
            set {
                this.gESCHAEFTSZWEIG = value;
            }
        }

        /// <summary>
        /// Filled from particleInfo[4] through DKZ06_E_Typ.createObject, using the xsi:type read
        /// from the element.
        /// </summary>
        public DKZ06_E_Typ getFIRMENSITZ() {
            if ((this.fIRMENSITZ == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field fIRMENSITZ not set");
            }
            return this.fIRMENSITZ;
        }
        
        public bool isSetFIRMENSITZ() {
            return (this.fIRMENSITZ != null);
        }
        
        public void setFIRMENSITZ(DKZ06_E_Typ value) {
            this.fIRMENSITZ = value;
        }
        
        public DKZ06_E_Typ FIRMENSITZ {
            get {
                if ((this.fIRMENSITZ == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field fIRMENSITZ not set");
                }
                return this.fIRMENSITZ;
            }
            set {
                this.fIRMENSITZ = value;
            }
        }

        /// <summary>
        /// Filled from particleInfo[5] through DKZ20_E_Typ.createObject; throws XBException when
        /// absent.
        /// </summary>
        public DKZ20_E_Typ getKAPITAL() {
            if ((this.kAPITAL == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field kAPITAL not set");
            }
            return this.kAPITAL;
        }
        
        public bool isSetKAPITAL() {
            return (this.kAPITAL != null);
        }
        
        /// <summary>
        /// encodeContent passes DKZ20_E_Typ.XSD_TYPE when writing this value, unlike the FI_
        /// fields, which pass null.
        /// </summary>
        public void setKAPITAL(DKZ20_E_Typ value) {
            this.kAPITAL = value;
        }
        
        public DKZ20_E_Typ KAPITAL {
            get {
                if ((this.kAPITAL == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field kAPITAL not set");
                }
                return this.kAPITAL;
            }
            set {
                this.kAPITAL = value;
            }
        }

        /// <summary>
        /// Filled from particleInfo[6]; throws XBException when absent.
        /// </summary>
        public FI_DKZ25_E_Typ getINTERNETSEITE() {
            if ((this.iNTERNETSEITE == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field iNTERNETSEITE not set");
            }
            return this.iNTERNETSEITE;
        }
        
        public bool isSetINTERNETSEITE() {
            return (this.iNTERNETSEITE != null);
        }

        public void setINTERNETSEITE(FI_DKZ25_E_Typ value) {
            this.iNTERNETSEITE = value;
        }
        
        public FI_DKZ25_E_Typ INTERNETSEITE {
            get {
                if ((this.iNTERNETSEITE == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field iNTERNETSEITE not set");
                }
                return this.iNTERNETSEITE;
            }
            set {
                this.iNTERNETSEITE = value;
            }
        }

        /// <summary>
        /// Filled from particleInfo[7]; must come after INTERNETSEITE and before JAB_STICHTAG in
        /// the input to be matched.
        /// </summary>
        public FI_DKZ30_E_Typ getJAHRESABSCHLUSS() {
            if ((this.jAHRESABSCHLUSS == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field jAHRESABSCHLUSS not set");
            }
            return this.jAHRESABSCHLUSS;
        }
        
        public bool isSetJAHRESABSCHLUSS() {
            return (this.jAHRESABSCHLUSS != null);
        }

        public void setJAHRESABSCHLUSS(FI_DKZ30_E_Typ value) {
            this.jAHRESABSCHLUSS = value;
        }
        
        public FI_DKZ30_E_Typ JAHRESABSCHLUSS {
            get {
                if ((this.jAHRESABSCHLUSS == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field jAHRESABSCHLUSS not set");
                }
                return this.jAHRESABSCHLUSS;
            }
            set {
                this.jAHRESABSCHLUSS = value;
            }
        }

        /// <summary>
        /// Filled from particleInfo[8]; throws XBException when absent.
        /// </summary>
        public FI_DKZ31_E_Typ getJAB_STICHTAG() {
            if ((this.jAB_STICHTAG == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field jAB_STICHTAG not set");
            }
            return this.jAB_STICHTAG;
        }
        
        public bool isSetJAB_STICHTAG() {
            return (this.jAB_STICHTAG != null);
        }

        public void setJAB_STICHTAG(FI_DKZ31_E_Typ value) {
            this.jAB_STICHTAG = value;
        }
        
        public FI_DKZ31_E_Typ JAB_STICHTAG {
            get {
                if ((this.jAB_STICHTAG == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field jAB_STICHTAG not set");
                }
                return this.jAB_STICHTAG;
            }
            set {
                this.jAB_STICHTAG = value;
            }
        }

        /// <summary>
        /// Filled from particleInfo[9]; throws XBException when absent.
        /// </summary>
        public FI_DKZ32_E_Typ getKONZERNABSCHLUSS() {
            if ((this.kONZERNABSCHLUSS == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field kONZERNABSCHLUSS not set");
            }
            return this.kONZERNABSCHLUSS;
        }
        
        public bool isSetKONZERNABSCHLUSS() {
            return (this.kONZERNABSCHLUSS != null);
        }

        public void setKONZERNABSCHLUSS(FI_DKZ32_E_Typ value) {
            this.kONZERNABSCHLUSS = value;
        }
        
        public FI_DKZ32_E_Typ KONZERNABSCHLUSS {
            get {
                if ((this.kONZERNABSCHLUSS == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field kONZERNABSCHLUSS not set");
                }
                return this.kONZERNABSCHLUSS;
            }
            set {
                this.kONZERNABSCHLUSS = value;
            }
        }

        /// <summary>
        /// Filled from particleInfo[10]; throws XBException when absent.
        /// </summary>
        public FI_DKZ33_E_Typ getKAB_STICHTAG() {
            if ((this.kAB_STICHTAG == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field kAB_STICHTAG not set");
            }
            return this.kAB_STICHTAG;
        }
        
        public bool isSetKAB_STICHTAG() {
            return (this.kAB_STICHTAG != null);
        }

        public void setKAB_STICHTAG(FI_DKZ33_E_Typ value) {
            this.kAB_STICHTAG = value;
        }
        
        public FI_DKZ33_E_Typ KAB_STICHTAG {
            get {
                if ((this.kAB_STICHTAG == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field kAB_STICHTAG not set");
                }
                return this.kAB_STICHTAG;
            }
            set {
                this.kAB_STICHTAG = value;
            }
        }

        /// <summary>
        /// Filled from particleInfo[11]; throws XBException when absent.
        /// </summary>
        public FI_DKZ40_E_Typ getVERTRETUNGSBEFUGNIS() {
            if ((this.vERTRETUNGSBEFUGNIS == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field vERTRETUNGSBEFUGNIS not set");
            }
            return this.vERTRETUNGSBEFUGNIS;
        }
        
        public bool isSetVERTRETUNGSBEFUGNIS() {
            return (this.vERTRETUNGSBEFUGNIS != null);
        }

        public void setVERTRETUNGSBEFUGNIS(FI_DKZ40_E_Typ value) {
            this.vERTRETUNGSBEFUGNIS = value;
        }
        
        public FI_DKZ40_E_Typ VERTRETUNGSBEFUGNIS {
            get {
                if ((this.vERTRETUNGSBEFUGNIS == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field vERTRETUNGSBEFUGNIS not set");
                }
                return this.vERTRETUNGSBEFUGNIS;
            }
            set {
                this.vERTRETUNGSBEFUGNIS = value;
            }
        }

        /// <summary>
        /// Filled from particleInfo[12]; throws XBException when absent.
        /// </summary>
        public FI_DKZ41_E_Typ getART_DER_BEKANNTMACHUNG() {
            if ((this.aRT_DER_BEKANNTMACHUNG == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field aRT_DER_BEKANNTMACHUNG not set");
            }
            return this.aRT_DER_BEKANNTMACHUNG;
        }
        
        public bool isSetART_DER_BEKANNTMACHUNG() {
            return (this.aRT_DER_BEKANNTMACHUNG != null);
        }

        public void setART_DER_BEKANNTMACHUNG(FI_DKZ41_E_Typ value) {
            this.aRT_DER_BEKANNTMACHUNG = value;
        }
        
        public FI_DKZ41_E_Typ ART_DER_BEKANNTMACHUNG {
            get {
                if ((this.aRT_DER_BEKANNTMACHUNG == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field aRT_DER_BEKANNTMACHUNG not set");
                }
                return this.aRT_DER_BEKANNTMACHUNG;
            }
            set {
                this.aRT_DER_BEKANNTMACHUNG = value;
            }
        }

        /// <summary>
        /// Filled from particleInfo[13], the last single-valued child; throws XBException when
        /// absent.
        /// </summary>
        public FI_DKZ43_E_Typ getSONSTIGE_BESTIMMUNGEN() {
            if ((this.sONSTIGE_BESTIMMUNGEN == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field sONSTIGE_BESTIMMUNGEN not set");
            }
            return this.sONSTIGE_BESTIMMUNGEN;
        }
        
        public bool isSetSONSTIGE_BESTIMMUNGEN() {
            return (this.sONSTIGE_BESTIMMUNGEN != null);
        }

        public void setSONSTIGE_BESTIMMUNGEN(FI_DKZ43_E_Typ value) {
            this.sONSTIGE_BESTIMMUNGEN = value;
        }
        
        public FI_DKZ43_E_Typ SONSTIGE_BESTIMMUNGEN {
            get {
                if ((this.sONSTIGE_BESTIMMUNGEN == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field sONSTIGE_BESTIMMUNGEN not set");
                }
                return this.sONSTIGE_BESTIMMUNGEN;
            }
            set {
                this.sONSTIGE_BESTIMMUNGEN = value;
            }
        }

        /// <summary>
        /// Never throws: the first call creates an empty list and stores it, so calling this getter
        /// makes isSetRECHTSTATSACHE return true even when nothing is added.
        /// </summary>
        public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
            if ((this.rECHTSTATSACHE == null)) {
                this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
            }
            return this.rECHTSTATSACHE;
        }
        
        /// <summary>
        /// True for an empty list as well, because it checks only that the list object exists.
        /// </summary>
        public bool isSetRECHTSTATSACHE() {
            return (this.rECHTSTATSACHE != null);
        }
        
        /// <summary>
        /// Setting the field to null is the only way to clear it, since the property has no setter.
        /// </summary>
        public void unsetRECHTSTATSACHE() {
            this.rECHTSTATSACHE = null;
        }
        
        /// <summary>
        /// Has no setter; callers add items to the returned list. Like the get method, reading it
        /// creates the list on first use.
        /// </summary>
        public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
            get {
                if ((this.rECHTSTATSACHE == null)) {
                    this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
                }
                return this.rECHTSTATSACHE;
            }
        }
        
        /// <summary>
        /// This type has no attributes, so there is nothing to validate; decode calls this with a
        /// null flag array.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        /// <summary>
        /// Accepts no attribute and returns false; decode ignores the result, so attributes outside
        /// the xsi and xmlns namespaces are passed over without error.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }
        
        /// <summary>
        /// Empty because the type declares no attributes; encode still calls it so that the call
        /// order matches decode.
        /// </summary>
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
        }
        
        /// <summary>
        /// Reads the children as a fixed sequence of optional steps. Each step tests the current
        /// element against one particleInfo name and, on a match, decodes it and advances. Example:
        /// children FIRMENNAME, KAPITAL, RECHTSTATSACHE, RECHTSTATSACHE match steps 0 and 5, skip 1
        /// to 4 and 6 to 13, and the loop collects two items. If KAPITAL came before FIRMENNAME,
        /// KAPITAL would match step 5, FIRMENNAME would then match no later step, and with
        /// decodeAllContent an XBUnexpectedElementException results. Returns whether unconsumed
        /// content remains.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool hasMoreContent;
                // An empty element such as <FIRMA/> has no children, so the reader is not advanced
                // at all.
                if (this.elementEmpty) {
                    hasMoreContent = false;
                }
                else {
                    // Positions the reader on the first child element; localName and ns are then
                    // taken from wherever it stops.
                    hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                // When there are no children, this whole block is skipped, including the list
                // reset, so a previously filled RECHTSTATSACHE list survives.
                if (hasMoreContent) {
                    string localName = null;
                    string ns = null;
                    localName = reader.LocalName;
                    ns = reader.NamespaceURI;
                    // Each step repeats the hasMoreContent test because an earlier step may have
                    // consumed the last child.
                    if ((hasMoreContent 
                                && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(FIRMA_Typ.particleInfo[0])), ns, localName))) {
                        // FI_ types are created directly with new, so an xsi:type on these
                        // elements does not pick a subtype.
                        this.fIRMENNAME = new FI_DKZ02_E_Typ();
                        // Schema location attributes on each child are handed to the context
                        // before the child decodes itself.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // Decoded as neither nilled nor defaulted; the child reads its own content
                        // and end tag.
                        this.fIRMENNAME.decode(reader, xbContext, false, false);
                        // Refreshing localName and ns only when content remains keeps the next
                        // test from using the name of the element just consumed.
                        hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreContent) {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    if ((hasMoreContent 
                                && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(FIRMA_Typ.particleInfo[1])), ns, localName))) {
                        // The DKZ types are created through createObject with the element's
                        // xsi:type, so the stored object may be a subtype chosen by the input.
                        this.fIRMENADRESSE = DKZ03_E_Typ.createObject(com.objsys.xbinder.runtime.XMLStreamHelper.readXsiType(reader));
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.fIRMENADRESSE.decode(reader, xbContext, false, false);
                        hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreContent) {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    if ((hasMoreContent 
                                && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(FIRMA_Typ.particleInfo[2])), ns, localName))) {
                        this.uNTERNEHMENSDAUER = DKZ04_E_Typ.createObject(com.objsys.xbinder.runtime.XMLStreamHelper.readXsiType(reader));
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.uNTERNEHMENSDAUER.decode(reader, xbContext, false, false);
                        hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreContent) {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    if ((hasMoreContent 
                                && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(FIRMA_Typ.particleInfo[3])), ns, localName))) {
                        this.gESCHAEFTSZWEIG = new FI_DKZ05_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.gESCHAEFTSZWEIG.decode(reader, xbContext, false, false);
                        hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreContent) {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    if ((hasMoreContent 
                                && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(FIRMA_Typ.particleInfo[4])), ns, localName))) {
                        this.fIRMENSITZ = DKZ06_E_Typ.createObject(com.objsys.xbinder.runtime.XMLStreamHelper.readXsiType(reader));
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.fIRMENSITZ.decode(reader, xbContext, false, false);
                        hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreContent) {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    if ((hasMoreContent 
                                && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(FIRMA_Typ.particleInfo[5])), ns, localName))) {
                        this.kAPITAL = DKZ20_E_Typ.createObject(com.objsys.xbinder.runtime.XMLStreamHelper.readXsiType(reader));
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.kAPITAL.decode(reader, xbContext, false, false);
                        hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreContent) {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    if ((hasMoreContent 
                                && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(FIRMA_Typ.particleInfo[6])), ns, localName))) {
                        this.iNTERNETSEITE = new FI_DKZ25_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.iNTERNETSEITE.decode(reader, xbContext, false, false);
                        hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreContent) {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    if ((hasMoreContent 
                                && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(FIRMA_Typ.particleInfo[7])), ns, localName))) {
                        this.jAHRESABSCHLUSS = new FI_DKZ30_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.jAHRESABSCHLUSS.decode(reader, xbContext, false, false);
                        hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreContent) {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    if ((hasMoreContent 
                                && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(FIRMA_Typ.particleInfo[8])), ns, localName))) {
                        this.jAB_STICHTAG = new FI_DKZ31_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.jAB_STICHTAG.decode(reader, xbContext, false, false);
                        hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreContent) {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    if ((hasMoreContent 
                                && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(FIRMA_Typ.particleInfo[9])), ns, localName))) {
                        this.kONZERNABSCHLUSS = new FI_DKZ32_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.kONZERNABSCHLUSS.decode(reader, xbContext, false, false);
                        hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreContent) {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    if ((hasMoreContent 
                                && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(FIRMA_Typ.particleInfo[10])), ns, localName))) {
                        this.kAB_STICHTAG = new FI_DKZ33_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.kAB_STICHTAG.decode(reader, xbContext, false, false);
                        hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreContent) {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    if ((hasMoreContent 
                                && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(FIRMA_Typ.particleInfo[11])), ns, localName))) {
                        this.vERTRETUNGSBEFUGNIS = new FI_DKZ40_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.vERTRETUNGSBEFUGNIS.decode(reader, xbContext, false, false);
                        hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreContent) {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    if ((hasMoreContent 
                                && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(FIRMA_Typ.particleInfo[12])), ns, localName))) {
                        this.aRT_DER_BEKANNTMACHUNG = new FI_DKZ41_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.aRT_DER_BEKANNTMACHUNG.decode(reader, xbContext, false, false);
                        hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreContent) {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    if ((hasMoreContent 
                                && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(FIRMA_Typ.particleInfo[13])), ns, localName))) {
                        this.sONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        this.sONSTIGE_BESTIMMUNGEN.decode(reader, xbContext, false, false);
                        hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (hasMoreContent) {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    int count;
                    count = 0;
                    // Replaces any earlier list, so decoding into a reused object does not append
                    // to old RECHTSTATSACHE items.
                    this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
                    if (hasMoreContent) {
                        // Consumes consecutive RECHTSTATSACHE elements; the update clause rereads
                        // the current element name after each item so the loop stops at the first
                        // element with a different name.
                        for (; (hasMoreContent 
                                    && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(FIRMA_Typ.particleInfo[14])), ns, localName)); localName = reader.LocalName, ns = reader.NamespaceURI) {
                            // A fresh object per occurrence, so each list entry is independent.
                            RECHTSTATSACHE_Typ t_0 = new RECHTSTATSACHE_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            t_0.decode(reader, xbContext, false, false);
                            this.rECHTSTATSACHE.Add(t_0);
                            count = (count + 1);
                            hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            // Leaving here skips the update clause, which would otherwise read
                            // names from a reader that has no further child.
                            if ((hasMoreContent == false)) {
                                break;
                            }
                        }
                    }
                    // With decodeAllContent, any element left over after all fifteen steps,
                    // whether unknown or out of order, is rejected and named in the exception.
                    if ((decodeAllContent 
                                && hasMoreContent)) {
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                // True only when decodeAllContent is false and content was left for a caller to
                // handle; decode always passes true.
                return hasMoreContent;
            }
            catch (System.Xml.XmlException xmlex) {
                throw new com.objsys.xbinder.runtime.XBException(xmlex.ToString(), xmlex);
            }
        }
        
        /// <summary>
        /// Writes each present field as a child element in the same order decodeContent expects, so
        /// encoded output can be decoded again. Null fields are skipped, so an object with no
        /// fields set yields an element with no children.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            if ((this.fIRMENNAME != null)) {
                // Every child is written in the namespace and with the prefix from _FdbAntragGmbH.
                encoder.encodeStartElement("FIRMENNAME", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                // A null declared type is passed for the FI_ children; only the DKZ children pass
                // their own XSD_TYPE.
                this.fIRMENNAME.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if ((this.fIRMENADRESSE != null)) {
                encoder.encodeStartElement("FIRMENADRESSE", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                // The fields decoded through createObject with an xsi:type are the same ones that
                // pass their declared XSD_TYPE here.
                this.fIRMENADRESSE.encode(encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
                encoder.encodeEndElement();
            }
            if ((this.uNTERNEHMENSDAUER != null)) {
                encoder.encodeStartElement("UNTERNEHMENSDAUER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                this.uNTERNEHMENSDAUER.encode(encoder, xbContext, DKZ04_E_Typ.XSD_TYPE, false);
                encoder.encodeEndElement();
            }
            if ((this.gESCHAEFTSZWEIG != null)) {
                encoder.encodeStartElement("GESCHAEFTSZWEIG", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                this.gESCHAEFTSZWEIG.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if ((this.fIRMENSITZ != null)) {
                encoder.encodeStartElement("FIRMENSITZ", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                this.fIRMENSITZ.encode(encoder, xbContext, DKZ06_E_Typ.XSD_TYPE, false);
                encoder.encodeEndElement();
            }
            if ((this.kAPITAL != null)) {
                encoder.encodeStartElement("KAPITAL", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                this.kAPITAL.encode(encoder, xbContext, DKZ20_E_Typ.XSD_TYPE, false);
                encoder.encodeEndElement();
            }
            if ((this.iNTERNETSEITE != null)) {
                encoder.encodeStartElement("INTERNETSEITE", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                this.iNTERNETSEITE.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if ((this.jAHRESABSCHLUSS != null)) {
                encoder.encodeStartElement("JAHRESABSCHLUSS", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                this.jAHRESABSCHLUSS.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if ((this.jAB_STICHTAG != null)) {
                encoder.encodeStartElement("JAB_STICHTAG", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                this.jAB_STICHTAG.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if ((this.kONZERNABSCHLUSS != null)) {
                encoder.encodeStartElement("KONZERNABSCHLUSS", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                this.kONZERNABSCHLUSS.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if ((this.kAB_STICHTAG != null)) {
                encoder.encodeStartElement("KAB_STICHTAG", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                this.kAB_STICHTAG.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if ((this.vERTRETUNGSBEFUGNIS != null)) {
                encoder.encodeStartElement("VERTRETUNGSBEFUGNIS", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                this.vERTRETUNGSBEFUGNIS.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if ((this.aRT_DER_BEKANNTMACHUNG != null)) {
                encoder.encodeStartElement("ART_DER_BEKANNTMACHUNG", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                this.aRT_DER_BEKANNTMACHUNG.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            if ((this.sONSTIGE_BESTIMMUNGEN != null)) {
                encoder.encodeStartElement("SONSTIGE_BESTIMMUNGEN", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                this.sONSTIGE_BESTIMMUNGEN.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            // A null list and an empty list both produce no RECHTSTATSACHE elements.
            if ((this.rECHTSTATSACHE != null)) {
                // Items are written in list order, which becomes their document order on decode.
                for (int i = 0; (i < this.rECHTSTATSACHE.Count); i = (i + 1)) {
                    RECHTSTATSACHE_Typ t = this.rECHTSTATSACHE[i];
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    t.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Entry point for reading this type: namespaces first, then the empty-element check, then
        /// attributes, then either the nil check or the content. isNilled and hasDefault come from
        /// the caller; hasDefault is not used here.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            // This must run while the reader is still on the start element, before the attribute
            // loop moves it onto attributes.
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            // Walks the start tag's attributes; the reader ends on the last attribute, and
            // decodeContent later moves on to the children.
            for (bool hasAttr = reader.MoveToFirstAttribute(); hasAttr; hasAttr = reader.MoveToNextAttribute()) {
                string attrText = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                // xsi attributes such as type and nil, and namespace declarations, are handled
                // elsewhere, so they are not offered to decodeAttr.
                if (((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) 
                            && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0))) {
                    this.decodeAttr(name, ns, prefix, attrText, null, xbContext);
                }
            }
            // Null flags are passed because this type tracks no attributes.
            this.validateAttrs(null);
            // A nilled element must be empty; its fields are left as they were and no children are
            // read.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // true makes any element that matches no step an error instead of being left for the
            // caller.
            this.decodeContent(reader, xbContext, true);
        }
        
        /// <summary>
        /// Writes the namespaces, then an xsi:type if needed, then the attributes, then either
        /// xsi:nil or the children. The caller writes the start and end tags; encodeContent does
        /// the same for each child.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            this.encodeNamespaces(encoder);
            // Example: with elemDeclType null, or equal to FIRMA_Typ's own name, nothing extra is
            // written; with any other declared type, xsi:type names FIRMA_Typ so that a reader can
            // tell which type is actually present.
            if ((((System.Xml.XmlQualifiedName)(elemDeclType)) != null) 
                        && (FIRMA_Typ.XSD_TYPE.equals(elemDeclType) == false)) {
                encoder.encodeXsiType(FIRMA_Typ.XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            // ignoreContent writes xsi:nil="true" and no children, even if fields are set.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            // Attributes must be complete before children are written, which is why encodeAttrs
            // runs before this call.
            this.encodeContent(encoder, xbContext);
        }
    }
}
