/*
 * Maps one XML element of schema type FIRMA_Gruendung_Typ to an object and back, holding fourteen
 * single child values and a list of RECHTSTATSACHE entries. Callers read and fill the children
 * through paired get/isSet/set methods and properties, and reading an unset single child throws
 * instead of returning null. decode first walks the element's attributes, then hands the reader to
 * decodeContent, which consumes children strictly in the order kept in particleInfo and fails on a
 * missing required child or a stray element. encode writes an optional xsi:type or xsi:nil marker,
 * then encodeContent emits the children in that same order and skips unset optional ones.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragFlexKapG {
    
    /// <summary>
    /// Complex type FIRMA_Gruendung_Typ
    /// </summary>
    public class FIRMA_Gruendung_Typ : XBComplexType {
        /// <summary>
        /// Qualified name of this schema type; encode compares the declared type passed in by the
        /// parent against it to decide whether an xsi:type attribute must be written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "FIRMA_Gruendung_Typ");
        /// <summary>
        /// Set by decode from the start tag before decodeContent runs; when true, decodeContent
        /// reads no children and throws XBOccurrencesException, because FIRMENNAME is required.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Null means the child is absent. decodeContent and encodeContent treat FIRMENNAME,
        /// FIRMENADRESSE, FIRMENSITZ and KAPITAL as required and the other ten single children as
        /// optional.
        /// </summary>
        protected FdbTypen.FI_DKZ02_E_Typ fIRMENNAME;
        protected FdbTypen.DKZ03_E_Typ fIRMENADRESSE;
        protected FdbTypen.DKZ04_E_Typ uNTERNEHMENSDAUER;
        protected FdbTypen.FI_DKZ05_E_Typ gESCHAEFTSZWEIG;
        protected FdbTypen.DKZ06_E_Typ fIRMENSITZ;
        protected FdbTypen.DKZ20_E_Typ kAPITAL;
        protected FdbTypen.FI_DKZ25_E_Typ iNTERNETSEITE;
        protected FdbTypen.FI_DKZ30_E_Typ jAHRESABSCHLUSS;
        protected FdbTypen.FI_DKZ31_E_Typ jAB_STICHTAG;
        protected FdbTypen.FI_DKZ32_E_Typ kONZERNABSCHLUSS;
        protected FdbTypen.FI_DKZ33_E_Typ kAB_STICHTAG;
        protected FdbTypen.FI_DKZ40_E_Typ vERTRETUNGSBEFUGNIS;
        protected FdbTypen.FI_DKZ41_E_Typ aRT_DER_BEKANNTMACHUNG;
        protected FdbTypen.FI_DKZ43_E_Typ sONSTIGE_BESTIMMUNGEN;
        /// <summary>
        /// Repeating child with zero or more entries; null and empty both encode to nothing. A
        /// decode that gets past KAPITAL leaves a fresh list here even when no entries were
        /// present.
        /// </summary>
        protected IList<FdbTypen.RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;
        /// <summary>
        /// Expected child names, indexed 0 to 14 in the order the content must appear.
        /// decodeContent looks them up by fixed index, so inserting or reordering an entry shifts
        /// every index used there and breaks matching.
        /// </summary>
        protected static object[] particleInfo = new object[]{ new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "FIRMENNAME"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "FIRMENADRESSE"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "UNTERNEHMENSDAUER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "GESCHAEFTSZWEIG"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "FIRMENSITZ"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "KAPITAL"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "INTERNETSEITE"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "JAHRESABSCHLUSS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "JAB_STICHTAG"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "KONZERNABSCHLUSS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "KAB_STICHTAG"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "VERTRETUNGSBEFUGNIS"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "ART_DER_BEKANNTMACHUNG"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "SONSTIGE_BESTIMMUNGEN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "RECHTSTATSACHE") };
        
        /// <summary>
        /// Throws XBException instead of returning null, so call isSetFIRMENNAME first when the
        /// child may be absent.
        /// </summary>
        public FdbTypen.FI_DKZ02_E_Typ getFIRMENNAME() {
            if (this.fIRMENNAME == null)
            {
                throw new XBException("field fIRMENNAME not set");
            }
            return fIRMENNAME;
        }
        
        /// <summary>
        /// The only non-throwing way to test presence; it returns false both before any set and
        /// after a null was set.
        /// </summary>
        public bool isSetFIRMENNAME() {
            return this.fIRMENNAME != null;
        }
        
        /// <summary>
        /// Accepts null, which makes the child absent again; encodeContent then throws, because
        /// this child is required.
        /// </summary>
        public void setFIRMENNAME(FdbTypen.FI_DKZ02_E_Typ value) {
            this.fIRMENNAME = value;
        }
        
        /// <summary>
        /// Property form of getFIRMENNAME and setFIRMENNAME with the same null check; both routes
        /// share the one field.
        /// </summary>
        public FdbTypen.FI_DKZ02_E_Typ FIRMENNAME {
            get {
                if (this.fIRMENNAME == null)
                {
                    throw new XBException("field fIRMENNAME not set");
                }
                return fIRMENNAME;
            }
            set {
                this.fIRMENNAME = value;
            }
        }
        /// <summary>
        /// Throws when unset. After decode this holds the object returned by
        /// DKZ03_E_Typ.createObject for the element's xsi:type, which may be a derived instance
        /// rather than the base type.
        /// </summary>
        public FdbTypen.DKZ03_E_Typ getFIRMENADRESSE() {
            if (this.fIRMENADRESSE == null)
            {
                throw new XBException("field fIRMENADRESSE not set");
            }
            return fIRMENADRESSE;
        }
        
        public bool isSetFIRMENADRESSE() {
            return this.fIRMENADRESSE != null;
        }
        
        /// <summary>
        /// Null makes encodeContent throw. encodeContent passes DKZ03_E_Typ.XSD_TYPE as the
        /// declared type, so the child's own encode can compare it with its actual type.
        /// </summary>
        public void setFIRMENADRESSE(FdbTypen.DKZ03_E_Typ value) {
            this.fIRMENADRESSE = value;
        }
        
        public FdbTypen.DKZ03_E_Typ FIRMENADRESSE {
            get {
                if (this.fIRMENADRESSE == null)
                {
                    throw new XBException("field fIRMENADRESSE not set");
                }
                return fIRMENADRESSE;
            }
            set {
                this.fIRMENADRESSE = value;
            }
        }
        /// <summary>
        /// Optional child: decodeContent leaves it null when the element is absent, so this getter
        /// throws for such input.
        /// </summary>
        public FdbTypen.DKZ04_E_Typ getUNTERNEHMENSDAUER() {
            if (this.uNTERNEHMENSDAUER == null)
            {
                throw new XBException("field uNTERNEHMENSDAUER not set");
            }
            return uNTERNEHMENSDAUER;
        }
        
        public bool isSetUNTERNEHMENSDAUER() {
            return this.uNTERNEHMENSDAUER != null;
        }
        
        /// <summary>
        /// Null omits the element on encode. A non-null value is written with DKZ04_E_Typ.XSD_TYPE
        /// as its declared type, because decoding goes through createObject.
        /// </summary>
        public void setUNTERNEHMENSDAUER(FdbTypen.DKZ04_E_Typ value) {
            this.uNTERNEHMENSDAUER = value;
        }
        
        public FdbTypen.DKZ04_E_Typ UNTERNEHMENSDAUER {
            get {
                if (this.uNTERNEHMENSDAUER == null)
                {
                    throw new XBException("field uNTERNEHMENSDAUER not set");
                }
                return uNTERNEHMENSDAUER;
            }
            set {
                this.uNTERNEHMENSDAUER = value;
            }
        }
        /// <summary>
        /// Optional; throws when the element was absent from the decoded input or was never set.
        /// </summary>
        public FdbTypen.FI_DKZ05_E_Typ getGESCHAEFTSZWEIG() {
            if (this.gESCHAEFTSZWEIG == null)
            {
                throw new XBException("field gESCHAEFTSZWEIG not set");
            }
            return gESCHAEFTSZWEIG;
        }
        
        public bool isSetGESCHAEFTSZWEIG() {
            return this.gESCHAEFTSZWEIG != null;
        }
        
        /// <summary>
        /// Null omits GESCHAEFTSZWEIG from the output. The value is encoded with a null declared
        /// type, like every child that decodeContent builds with new.
        /// </summary>
        public void setGESCHAEFTSZWEIG(FdbTypen.FI_DKZ05_E_Typ value) {
            this.gESCHAEFTSZWEIG = value;
        }
        
        public FdbTypen.FI_DKZ05_E_Typ GESCHAEFTSZWEIG {
            get {
                if (this.gESCHAEFTSZWEIG == null)
                {
                    throw new XBException("field gESCHAEFTSZWEIG not set");
                }
                return gESCHAEFTSZWEIG;
            }
            set {
                this.gESCHAEFTSZWEIG = value;
            }
        }
        /// <summary>
        /// Required like FIRMENNAME; it is decoded through DKZ06_E_Typ.createObject, so it may hold
        /// a derived instance.
        /// </summary>
        public FdbTypen.DKZ06_E_Typ getFIRMENSITZ() {
            if (this.fIRMENSITZ == null)
            {
                throw new XBException("field fIRMENSITZ not set");
            }
            return fIRMENSITZ;
        }
        
        public bool isSetFIRMENSITZ() {
            return this.fIRMENSITZ != null;
        }
        
        /// <summary>
        /// With null here, encodeContent throws only after FIRMENNAME, FIRMENADRESSE and any set
        /// optional children before it have already been written to the encoder.
        /// </summary>
        public void setFIRMENSITZ(FdbTypen.DKZ06_E_Typ value) {
            this.fIRMENSITZ = value;
        }
        
        public FdbTypen.DKZ06_E_Typ FIRMENSITZ {
            get {
                if (this.fIRMENSITZ == null)
                {
                    throw new XBException("field fIRMENSITZ not set");
                }
                return fIRMENSITZ;
            }
            set {
                this.fIRMENSITZ = value;
            }
        }
        /// <summary>
        /// Required and the last required particle. decodeContent throws if KAPITAL does not
        /// directly follow FIRMENSITZ, because no optional particle sits between them.
        /// </summary>
        public FdbTypen.DKZ20_E_Typ getKAPITAL() {
            if (this.kAPITAL == null)
            {
                throw new XBException("field kAPITAL not set");
            }
            return kAPITAL;
        }
        
        public bool isSetKAPITAL() {
            return this.kAPITAL != null;
        }
        
        /// <summary>
        /// Null makes encodeContent throw before INTERNETSEITE and the later children are written.
        /// </summary>
        public void setKAPITAL(FdbTypen.DKZ20_E_Typ value) {
            this.kAPITAL = value;
        }
        
        public FdbTypen.DKZ20_E_Typ KAPITAL {
            get {
                if (this.kAPITAL == null)
                {
                    throw new XBException("field kAPITAL not set");
                }
                return kAPITAL;
            }
            set {
                this.kAPITAL = value;
            }
        }
        /// <summary>
        /// Optional; throws when absent. In the input it may only appear directly after KAPITAL,
        /// ahead of the remaining optional children.
        /// </summary>
        public FdbTypen.FI_DKZ25_E_Typ getINTERNETSEITE() {
            if (this.iNTERNETSEITE == null)
            {
                throw new XBException("field iNTERNETSEITE not set");
            }
            return iNTERNETSEITE;
        }
        
        public bool isSetINTERNETSEITE() {
            return this.iNTERNETSEITE != null;
        }
        
        public void setINTERNETSEITE(FdbTypen.FI_DKZ25_E_Typ value) {
            this.iNTERNETSEITE = value;
        }
        
        public FdbTypen.FI_DKZ25_E_Typ INTERNETSEITE {
            get {
                if (this.iNTERNETSEITE == null)
                {
                    throw new XBException("field iNTERNETSEITE not set");
                }
                return iNTERNETSEITE;
            }
            set {
                this.iNTERNETSEITE = value;
            }
        }
        /// <summary>
        /// Optional and independent of JAB_STICHTAG in this class: either may be set without the
        /// other, and each is encoded only when non-null.
        /// </summary>
        public FdbTypen.FI_DKZ30_E_Typ getJAHRESABSCHLUSS() {
            if (this.jAHRESABSCHLUSS == null)
            {
                throw new XBException("field jAHRESABSCHLUSS not set");
            }
            return jAHRESABSCHLUSS;
        }
        
        public bool isSetJAHRESABSCHLUSS() {
            return this.jAHRESABSCHLUSS != null;
        }
        
        public void setJAHRESABSCHLUSS(FdbTypen.FI_DKZ30_E_Typ value) {
            this.jAHRESABSCHLUSS = value;
        }
        
        public FdbTypen.FI_DKZ30_E_Typ JAHRESABSCHLUSS {
            get {
                if (this.jAHRESABSCHLUSS == null)
                {
                    throw new XBException("field jAHRESABSCHLUSS not set");
                }
                return jAHRESABSCHLUSS;
            }
            set {
                this.jAHRESABSCHLUSS = value;
            }
        }
        /// <summary>
        /// Optional; decodeContent accepts it only after JAHRESABSCHLUSS's position and before
        /// KONZERNABSCHLUSS's position.
        /// </summary>
        public FdbTypen.FI_DKZ31_E_Typ getJAB_STICHTAG() {
            if (this.jAB_STICHTAG == null)
            {
                throw new XBException("field jAB_STICHTAG not set");
            }
            return jAB_STICHTAG;
        }
        
        public bool isSetJAB_STICHTAG() {
            return this.jAB_STICHTAG != null;
        }
        
        public void setJAB_STICHTAG(FdbTypen.FI_DKZ31_E_Typ value) {
            this.jAB_STICHTAG = value;
        }
        
        public FdbTypen.FI_DKZ31_E_Typ JAB_STICHTAG {
            get {
                if (this.jAB_STICHTAG == null)
                {
                    throw new XBException("field jAB_STICHTAG not set");
                }
                return jAB_STICHTAG;
            }
            set {
                this.jAB_STICHTAG = value;
            }
        }
        /// <summary>
        /// Optional and independent of KAB_STICHTAG here; nothing in this class requires the two to
        /// be set together.
        /// </summary>
        public FdbTypen.FI_DKZ32_E_Typ getKONZERNABSCHLUSS() {
            if (this.kONZERNABSCHLUSS == null)
            {
                throw new XBException("field kONZERNABSCHLUSS not set");
            }
            return kONZERNABSCHLUSS;
        }
        
        public bool isSetKONZERNABSCHLUSS() {
            return this.kONZERNABSCHLUSS != null;
        }
        
        public void setKONZERNABSCHLUSS(FdbTypen.FI_DKZ32_E_Typ value) {
            this.kONZERNABSCHLUSS = value;
        }
        
        public FdbTypen.FI_DKZ32_E_Typ KONZERNABSCHLUSS {
            get {
                if (this.kONZERNABSCHLUSS == null)
                {
                    throw new XBException("field kONZERNABSCHLUSS not set");
                }
                return kONZERNABSCHLUSS;
            }
            set {
                this.kONZERNABSCHLUSS = value;
            }
        }
        public FdbTypen.FI_DKZ33_E_Typ getKAB_STICHTAG() {
            if (this.kAB_STICHTAG == null)
            {
                throw new XBException("field kAB_STICHTAG not set");
            }
            return kAB_STICHTAG;
        }
        
        public bool isSetKAB_STICHTAG() {
            return this.kAB_STICHTAG != null;
        }
        
        public void setKAB_STICHTAG(FdbTypen.FI_DKZ33_E_Typ value) {
            this.kAB_STICHTAG = value;
        }
        
        public FdbTypen.FI_DKZ33_E_Typ KAB_STICHTAG {
            get {
                if (this.kAB_STICHTAG == null)
                {
                    throw new XBException("field kAB_STICHTAG not set");
                }
                return kAB_STICHTAG;
            }
            set {
                this.kAB_STICHTAG = value;
            }
        }
        /// <summary>
        /// Optional; throws when neither decode nor a setter supplied it.
        /// </summary>
        public FdbTypen.FI_DKZ40_E_Typ getVERTRETUNGSBEFUGNIS() {
            if (this.vERTRETUNGSBEFUGNIS == null)
            {
                throw new XBException("field vERTRETUNGSBEFUGNIS not set");
            }
            return vERTRETUNGSBEFUGNIS;
        }
        
        public bool isSetVERTRETUNGSBEFUGNIS() {
            return this.vERTRETUNGSBEFUGNIS != null;
        }
        
        public void setVERTRETUNGSBEFUGNIS(FdbTypen.FI_DKZ40_E_Typ value) {
            this.vERTRETUNGSBEFUGNIS = value;
        }
        
        public FdbTypen.FI_DKZ40_E_Typ VERTRETUNGSBEFUGNIS {
            get {
                if (this.vERTRETUNGSBEFUGNIS == null)
                {
                    throw new XBException("field vERTRETUNGSBEFUGNIS not set");
                }
                return vERTRETUNGSBEFUGNIS;
            }
            set {
                this.vERTRETUNGSBEFUGNIS = value;
            }
        }
        /// <summary>
        /// Optional; decodeContent accepts it only between VERTRETUNGSBEFUGNIS and
        /// SONSTIGE_BESTIMMUNGEN.
        /// </summary>
        public FdbTypen.FI_DKZ41_E_Typ getART_DER_BEKANNTMACHUNG() {
            if (this.aRT_DER_BEKANNTMACHUNG == null)
            {
                throw new XBException("field aRT_DER_BEKANNTMACHUNG not set");
            }
            return aRT_DER_BEKANNTMACHUNG;
        }
        
        public bool isSetART_DER_BEKANNTMACHUNG() {
            return this.aRT_DER_BEKANNTMACHUNG != null;
        }
        
        public void setART_DER_BEKANNTMACHUNG(FdbTypen.FI_DKZ41_E_Typ value) {
            this.aRT_DER_BEKANNTMACHUNG = value;
        }
        
        public FdbTypen.FI_DKZ41_E_Typ ART_DER_BEKANNTMACHUNG {
            get {
                if (this.aRT_DER_BEKANNTMACHUNG == null)
                {
                    throw new XBException("field aRT_DER_BEKANNTMACHUNG not set");
                }
                return aRT_DER_BEKANNTMACHUNG;
            }
            set {
                this.aRT_DER_BEKANNTMACHUNG = value;
            }
        }
        /// <summary>
        /// Optional and the last single child; in the input it must follow every other single child
        /// and come before any RECHTSTATSACHE entries.
        /// </summary>
        public FdbTypen.FI_DKZ43_E_Typ getSONSTIGE_BESTIMMUNGEN() {
            if (this.sONSTIGE_BESTIMMUNGEN == null)
            {
                throw new XBException("field sONSTIGE_BESTIMMUNGEN not set");
            }
            return sONSTIGE_BESTIMMUNGEN;
        }
        
        public bool isSetSONSTIGE_BESTIMMUNGEN() {
            return this.sONSTIGE_BESTIMMUNGEN != null;
        }
        
        public void setSONSTIGE_BESTIMMUNGEN(FdbTypen.FI_DKZ43_E_Typ value) {
            this.sONSTIGE_BESTIMMUNGEN = value;
        }
        
        public FdbTypen.FI_DKZ43_E_Typ SONSTIGE_BESTIMMUNGEN {
            get {
                if (this.sONSTIGE_BESTIMMUNGEN == null)
                {
                    throw new XBException("field sONSTIGE_BESTIMMUNGEN not set");
                }
                return sONSTIGE_BESTIMMUNGEN;
            }
            set {
                this.sONSTIGE_BESTIMMUNGEN = value;
            }
        }
        /// <summary>
        /// Never returns null: it creates and stores an empty list on the first call, so calling it
        /// makes isSetRECHTSTATSACHE return true even if nothing is added. Entries are added
        /// through the returned list.
        /// </summary>
        public IList<FdbTypen.RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
            rECHTSTATSACHE = rECHTSTATSACHE ?? new List<FdbTypen.RECHTSTATSACHE_Gruendung_Typ>();
            return rECHTSTATSACHE;
        }
        
        /// <summary>
        /// True once the list exists, even if it is empty; an empty list still encodes no
        /// RECHTSTATSACHE elements.
        /// </summary>
        public bool isSetRECHTSTATSACHE() {
            return this.rECHTSTATSACHE != null;
        }
        
        /// <summary>
        /// Drops the list; the next getRECHTSTATSACHE call, property read or decode creates a new
        /// empty one.
        /// </summary>
        public void unsetRECHTSTATSACHE() {
            this.rECHTSTATSACHE = null;
        }
        
        /// <summary>
        /// Read-only property sharing the lazy creation done by getRECHTSTATSACHE.
        /// </summary>
        public IList<FdbTypen.RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
            get {
                rECHTSTATSACHE = rECHTSTATSACHE ?? new List<FdbTypen.RECHTSTATSACHE_Gruendung_Typ>();
                return rECHTSTATSACHE;
            }
        }
        /// <summary>
        /// Empty because this type has no attributes to check; decode calls it with null flags, and
        /// it is virtual so a subclass can add checks.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// Returns false for every attribute, so decode ignores each attribute outside the XML
        /// Schema instance and xmlns namespaces without error.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }
        
        /// <summary>
        /// Writes nothing; encode calls it after the xsi:type step and before the content or the
        /// nil marker.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }

        /// <summary>
        /// Returns true only when an element is still pending after the last particle, which can
        /// surface only when decodeAllContent is false. Example: with children FIRMENNAME,
        /// FIRMENADRESSE, FIRMENSITZ, KAPITAL, the reader hits the end, every later check is
        /// skipped, the list stays empty and false is returned.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                // An empty tag leaves doneParsing false without moving the reader. Otherwise
                // moveToContentElement positions the reader on the first child and returns true
                // when it lands on one.
                bool doneParsing = elementEmpty?false:XMLStreamHelper.moveToContentElement(reader);
                if (doneParsing) {
                    string localName = null;
                    string namespaceName = null;
                    // localName and namespaceName cache the current child's name. Every branch
                    // refreshes them after moving, and each later particle check relies on that
                    // cache.
                    localName = reader.LocalName;
                    namespaceName = reader.NamespaceURI;
                    // FIRMENNAME must be the first child; any other first element raises
                    // XBUnexpectedElementException.
                    if (doneParsing && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceName, localName)) {
                        // particle: FIRMENNAME
                        fIRMENNAME = new FdbTypen.FI_DKZ02_E_Typ();
                        // Schema location attributes on the child are handed to the context before
                        // the child decodes itself and moves the reader off its start tag.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fIRMENNAME.decode(reader, xbContext, /* false */ false, /* hasDefault */ false);
                        // Advance to the next child. False means the content has ended; optional
                        // checks then skip, and later required checks throw
                        // XBOccurrencesException.
                        doneParsing = XMLStreamHelper.moveToContentElement(reader);
                        if (doneParsing) {
                            localName = reader.LocalName;
                            namespaceName = reader.NamespaceURI;
                        }
                    } else {
                        // Missing required element
                        if (doneParsing) {
                            throw new XBUnexpectedElementException(namespaceName, localName);
                        } else {
                            throw new XBOccurrencesException(/* minOccurs */0, "fIRMENNAME");
                        }
                    }
                    // FIRMENADRESSE must directly follow FIRMENNAME. Example: input FIRMENNAME
                    // then FIRMENSITZ lands in the else branch with doneParsing true and throws
                    // XBUnexpectedElementException for FIRMENSITZ.
                    if (doneParsing && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceName, localName)) {
                        // particle: FIRMENADRESSE
                        // Decode derived type
                        fIRMENADRESSE = FdbTypen.DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                        // readXsiType above runs while the reader is still on the child's start
                        // tag, so it must stay ahead of decode, which consumes that element.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fIRMENADRESSE.decode(reader, xbContext, /* false */ false, /* hasDefault */ false);
                        doneParsing = XMLStreamHelper.moveToContentElement(reader);
                        if (doneParsing) {
                            localName = reader.LocalName;
                            namespaceName = reader.NamespaceURI;
                        }
                    } else {
                        // Missing required element
                        if (doneParsing) {
                            throw new XBUnexpectedElementException(namespaceName, localName);
                        } else {
                            throw new XBOccurrencesException(/* minOccurs */0, "fIRMENADRESSE");
                        }
                    }
                    // Optional: when the name does not match there is no else branch, and the same
                    // cached name is tested against the next particle.
                    if (doneParsing && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceName, localName)) {
                        // particle: UNTERNEHMENSDAUER
                        // Decode derived type
                        uNTERNEHMENSDAUER = FdbTypen.DKZ04_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                        xbContext.decodeSchemaLocationAttrs(reader);
                        uNTERNEHMENSDAUER.decode(reader, xbContext, /* false */ false, /* hasDefault */ false);
                        doneParsing = XMLStreamHelper.moveToContentElement(reader);
                        if (doneParsing) {
                            localName = reader.LocalName;
                            namespaceName = reader.NamespaceURI;
                        }
                    }
                    // Optional plain child, built with new, so any xsi:type on it is not used to
                    // pick a class.
                    if (doneParsing && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], namespaceName, localName)) {
                        // particle: GESCHAEFTSZWEIG
                        gESCHAEFTSZWEIG = new FdbTypen.FI_DKZ05_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        gESCHAEFTSZWEIG.decode(reader, xbContext, /* false */ false, /* hasDefault */ false);
                        doneParsing = XMLStreamHelper.moveToContentElement(reader);
                        if (doneParsing) {
                            localName = reader.LocalName;
                            namespaceName = reader.NamespaceURI;
                        }
                    }
                    // Required again after the two optional particles. Example: content that ends
                    // after GESCHAEFTSZWEIG reaches here with doneParsing false and throws
                    // XBOccurrencesException naming fIRMENSITZ.
                    if (doneParsing && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], namespaceName, localName)) {
                        // particle: FIRMENSITZ
                        // Decode derived type
                        fIRMENSITZ = FdbTypen.DKZ06_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fIRMENSITZ.decode(reader, xbContext, /* false */ false, /* hasDefault */ false);
                        doneParsing = XMLStreamHelper.moveToContentElement(reader);
                        if (doneParsing) {
                            localName = reader.LocalName;
                            namespaceName = reader.NamespaceURI;
                        }
                    } else {
                        // Missing required element
                        if (doneParsing) {
                            throw new XBUnexpectedElementException(namespaceName, localName);
                        } else {
                            throw new XBOccurrencesException(/* minOccurs */0, "fIRMENSITZ");
                        }
                    }
                    // Example: input FIRMENNAME, FIRMENADRESSE, FIRMENSITZ, INTERNETSEITE fails
                    // here with XBUnexpectedElementException for INTERNETSEITE, because KAPITAL is
                    // required before it.
                    if (doneParsing && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], namespaceName, localName)) {
                        // particle: KAPITAL
                        // Decode derived type
                        kAPITAL = FdbTypen.DKZ20_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kAPITAL.decode(reader, xbContext, /* false */ false, /* hasDefault */ false);
                        doneParsing = XMLStreamHelper.moveToContentElement(reader);
                        if (doneParsing) {
                            localName = reader.LocalName;
                            namespaceName = reader.NamespaceURI;
                        }
                    } else {
                        // Missing required element
                        if (doneParsing) {
                            throw new XBUnexpectedElementException(namespaceName, localName);
                        } else {
                            throw new XBOccurrencesException(/* minOccurs */0, "kAPITAL");
                        }
                    }
                    // Each optional particle from here on is tested at most once. A second
                    // INTERNETSEITE, or one placed after JAHRESABSCHLUSS, is not consumed and
                    // fails in the final unexpected-element check.
                    if (doneParsing && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], namespaceName, localName)) {
                        // particle: INTERNETSEITE
                        iNTERNETSEITE = new FdbTypen.FI_DKZ25_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        iNTERNETSEITE.decode(reader, xbContext, /* false */ false, /* hasDefault */ false);
                        doneParsing = XMLStreamHelper.moveToContentElement(reader);
                        if (doneParsing) {
                            localName = reader.LocalName;
                            namespaceName = reader.NamespaceURI;
                        }
                    }
                    if (doneParsing && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], namespaceName, localName)) {
                        // particle: JAHRESABSCHLUSS
                        jAHRESABSCHLUSS = new FdbTypen.FI_DKZ30_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        jAHRESABSCHLUSS.decode(reader, xbContext, /* false */ false, /* hasDefault */ false);
                        doneParsing = XMLStreamHelper.moveToContentElement(reader);
                        if (doneParsing) {
                            localName = reader.LocalName;
                            namespaceName = reader.NamespaceURI;
                        }
                    }
                    if (doneParsing && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], namespaceName, localName)) {
                        // particle: JAB_STICHTAG
                        jAB_STICHTAG = new FdbTypen.FI_DKZ31_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        jAB_STICHTAG.decode(reader, xbContext, /* false */ false, /* hasDefault */ false);
                        doneParsing = XMLStreamHelper.moveToContentElement(reader);
                        if (doneParsing) {
                            localName = reader.LocalName;
                            namespaceName = reader.NamespaceURI;
                        }
                    }
                    if (doneParsing && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], namespaceName, localName)) {
                        // particle: KONZERNABSCHLUSS
                        kONZERNABSCHLUSS = new FdbTypen.FI_DKZ32_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kONZERNABSCHLUSS.decode(reader, xbContext, /* false */ false, /* hasDefault */ false);
                        doneParsing = XMLStreamHelper.moveToContentElement(reader);
                        if (doneParsing) {
                            localName = reader.LocalName;
                            namespaceName = reader.NamespaceURI;
                        }
                    }
                    // KAB_STICHTAG is accepted even when KONZERNABSCHLUSS was absent; this code
                    // checks only order, not pairing.
                    if (doneParsing && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], namespaceName, localName)) {
                        // particle: KAB_STICHTAG
                        kAB_STICHTAG = new FdbTypen.FI_DKZ33_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kAB_STICHTAG.decode(reader, xbContext, /* false */ false, /* hasDefault */ false);
                        doneParsing = XMLStreamHelper.moveToContentElement(reader);
                        if (doneParsing) {
                            localName = reader.LocalName;
                            namespaceName = reader.NamespaceURI;
                        }
                    }
                    if (doneParsing && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], namespaceName, localName)) {
                        // particle: VERTRETUNGSBEFUGNIS
                        vERTRETUNGSBEFUGNIS = new FdbTypen.FI_DKZ40_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        vERTRETUNGSBEFUGNIS.decode(reader, xbContext, /* false */ false, /* hasDefault */ false);
                        doneParsing = XMLStreamHelper.moveToContentElement(reader);
                        if (doneParsing) {
                            localName = reader.LocalName;
                            namespaceName = reader.NamespaceURI;
                        }
                    }
                    if (doneParsing && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], namespaceName, localName)) {
                        // particle: ART_DER_BEKANNTMACHUNG
                        aRT_DER_BEKANNTMACHUNG = new FdbTypen.FI_DKZ41_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        aRT_DER_BEKANNTMACHUNG.decode(reader, xbContext, /* false */ false, /* hasDefault */ false);
                        doneParsing = XMLStreamHelper.moveToContentElement(reader);
                        if (doneParsing) {
                            localName = reader.LocalName;
                            namespaceName = reader.NamespaceURI;
                        }
                    }
                    if (doneParsing && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13], namespaceName, localName)) {
                        // particle: SONSTIGE_BESTIMMUNGEN
                        sONSTIGE_BESTIMMUNGEN = new FdbTypen.FI_DKZ43_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        sONSTIGE_BESTIMMUNGEN.decode(reader, xbContext, /* false */ false, /* hasDefault */ false);
                        doneParsing = XMLStreamHelper.moveToContentElement(reader);
                        if (doneParsing) {
                            localName = reader.LocalName;
                            namespaceName = reader.NamespaceURI;
                        }
                    }
                    // The list below is replaced on each pass that reaches this point, so entries
                    // added before decode are discarded.
                    int rECHTSTATSACHE_Count = 0;
                    // particle: RECHTSTATSACHE
                    rECHTSTATSACHE=new List<FdbTypen.RECHTSTATSACHE_Gruendung_Typ>();
                    // Without a pending child the list stays empty. Otherwise entries are consumed
                    // while the cached name keeps matching RECHTSTATSACHE. Example: three
                    // RECHTSTATSACHE elements and then the end give three entries, and the loop
                    // leaves through the break.
                    if (doneParsing) {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[14], namespaceName, localName)) {
                            FdbTypen.RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHE_Elem = new FdbTypen.RECHTSTATSACHE_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            rECHTSTATSACHE_Elem.decode(reader, xbContext, /* false */ false, /* hasDefault */ false);
                            rECHTSTATSACHE.Add(rECHTSTATSACHE_Elem);
                            rECHTSTATSACHE_Count++;
                            doneParsing = XMLStreamHelper.moveToContentElement(reader);
                            if (doneParsing) {
                                localName = reader.LocalName;
                                namespaceName = reader.NamespaceURI;
                            } else {
                                // Without this break the loop would test the old cached names,
                                // which still match RECHTSTATSACHE, and decode again past the end
                                // of content.
                                break;
                            }
                        }
                    }
                    // With decodeAllContent true, any element left after the list is an error.
                    // decode passes true, so extra or misordered children fail here.
                    if (decodeAllContent && doneParsing) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    // Reached when the element has no child element at all, including an empty
                    // tag, since FIRMENNAME is required.
                    throw new XBOccurrencesException(/* minOccurs */0);
                }
                return doneParsing;
            } catch (XmlException e) {
                // Reader errors are rethrown as XBException with the original XmlException kept as
                // the inner exception.
                throw new XBException(e.ToString(), e);
            }
        }
        
        /// <summary>
        /// Writes the children in particleInfo order, which decodeContent requires when reading
        /// them back. Required ones throw XBException when null, and optional ones are skipped.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            // particle: FIRMENNAME
            if (fIRMENNAME == null) {
                throw new XBException("field fIRMENNAME not set");
            }
            // The tag around each child is written here, matching this class's own encode, which
            // writes only namespaces, attributes and content inside a tag opened by its parent.
            encoder.encodeStartElement("FIRMENNAME", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
            // Children built with new in decodeContent get a null declared type; the four children
            // decoded through createObject get their base XSD_TYPE instead.
            fIRMENNAME.encode(encoder, xbContext, /* elemDeclType */ null, /* ignoreContent */ false);
            encoder.encodeEndElement();
            // particle: FIRMENADRESSE
            if (fIRMENADRESSE == null) {
                throw new XBException("field fIRMENADRESSE not set");
            }
            encoder.encodeStartElement("FIRMENADRESSE", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
            // The base XSD_TYPE lets a derived FIRMENADRESSE object mark its actual type, which
            // decodeContent reads back through readXsiType.
            fIRMENADRESSE.encode(encoder, xbContext, FdbTypen.DKZ03_E_Typ.XSD_TYPE, /* ignoreContent */ false);
            encoder.encodeEndElement();
            // particle: UNTERNEHMENSDAUER
            if (uNTERNEHMENSDAUER != null) {
                encoder.encodeStartElement("UNTERNEHMENSDAUER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                uNTERNEHMENSDAUER.encode(encoder, xbContext, FdbTypen.DKZ04_E_Typ.XSD_TYPE, /* ignoreContent */ false);
                encoder.encodeEndElement();
            }
            // particle: GESCHAEFTSZWEIG
            if (gESCHAEFTSZWEIG != null) {
                encoder.encodeStartElement("GESCHAEFTSZWEIG", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                gESCHAEFTSZWEIG.encode(encoder, xbContext, /* elemDeclType */ null, /* ignoreContent */ false);
                encoder.encodeEndElement();
            }
            // particle: FIRMENSITZ
            if (fIRMENSITZ == null) {
                // This throw comes after FIRMENNAME, FIRMENADRESSE and any set optional children
                // before it were already written.
                throw new XBException("field fIRMENSITZ not set");
            }
            encoder.encodeStartElement("FIRMENSITZ", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
            fIRMENSITZ.encode(encoder, xbContext, FdbTypen.DKZ06_E_Typ.XSD_TYPE, /* ignoreContent */ false);
            encoder.encodeEndElement();
            // particle: KAPITAL
            if (kAPITAL == null) {
                throw new XBException("field kAPITAL not set");
            }
            encoder.encodeStartElement("KAPITAL", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
            kAPITAL.encode(encoder, xbContext, FdbTypen.DKZ20_E_Typ.XSD_TYPE, /* ignoreContent */ false);
            encoder.encodeEndElement();
            // particle: INTERNETSEITE
            if (iNTERNETSEITE != null) {
                encoder.encodeStartElement("INTERNETSEITE", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                iNTERNETSEITE.encode(encoder, xbContext, /* elemDeclType */ null, /* ignoreContent */ false);
                encoder.encodeEndElement();
            }
            // particle: JAHRESABSCHLUSS
            if (jAHRESABSCHLUSS != null) {
                encoder.encodeStartElement("JAHRESABSCHLUSS", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                jAHRESABSCHLUSS.encode(encoder, xbContext, /* elemDeclType */ null, /* ignoreContent */ false);
                encoder.encodeEndElement();
            }
            // particle: JAB_STICHTAG
            if (jAB_STICHTAG != null) {
                encoder.encodeStartElement("JAB_STICHTAG", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                jAB_STICHTAG.encode(encoder, xbContext, /* elemDeclType */ null, /* ignoreContent */ false);
                encoder.encodeEndElement();
            }
            // particle: KONZERNABSCHLUSS
            if (kONZERNABSCHLUSS != null) {
                encoder.encodeStartElement("KONZERNABSCHLUSS", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                kONZERNABSCHLUSS.encode(encoder, xbContext, /* elemDeclType */ null, /* ignoreContent */ false);
                encoder.encodeEndElement();
            }
            // particle: KAB_STICHTAG
            if (kAB_STICHTAG != null) {
                encoder.encodeStartElement("KAB_STICHTAG", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                kAB_STICHTAG.encode(encoder, xbContext, /* elemDeclType */ null, /* ignoreContent */ false);
                encoder.encodeEndElement();
            }
            // particle: VERTRETUNGSBEFUGNIS
            if (vERTRETUNGSBEFUGNIS != null) {
                encoder.encodeStartElement("VERTRETUNGSBEFUGNIS", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                vERTRETUNGSBEFUGNIS.encode(encoder, xbContext, /* elemDeclType */ null, /* ignoreContent */ false);
                encoder.encodeEndElement();
            }
            // particle: ART_DER_BEKANNTMACHUNG
            if (aRT_DER_BEKANNTMACHUNG != null) {
                encoder.encodeStartElement("ART_DER_BEKANNTMACHUNG", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                aRT_DER_BEKANNTMACHUNG.encode(encoder, xbContext, /* elemDeclType */ null, /* ignoreContent */ false);
                encoder.encodeEndElement();
            }
            // particle: SONSTIGE_BESTIMMUNGEN
            if (sONSTIGE_BESTIMMUNGEN != null) {
                encoder.encodeStartElement("SONSTIGE_BESTIMMUNGEN", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                sONSTIGE_BESTIMMUNGEN.encode(encoder, xbContext, /* elemDeclType */ null, /* ignoreContent */ false);
                encoder.encodeEndElement();
            }
            // particle: RECHTSTATSACHE
            if (rECHTSTATSACHE!=null) {
                foreach (FdbTypen.RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHE_Elem in rECHTSTATSACHE) {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                    rECHTSTATSACHE_Elem.encode(encoder, xbContext, /* elemDeclType */ null, /* ignoreContent */ false);
                    encoder.encodeEndElement();
                }
            }
        }
        
        /// <summary>
        /// The reader must be on this element's start tag, because namespaces, emptiness and
        /// attributes are read from it before the children.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            decodeNamespaces(reader);
            // Captured before the attribute loop moves the reader, so decodeContent knows not to
            // read past an empty tag.
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            bool someAttrsFound = reader.MoveToFirstAttribute();
            while (someAttrsFound) {
                string value = reader.Value;
                string namespaceName = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;
                // Attributes in the XML Schema instance namespace and namespace declarations are
                // skipped; every other attribute goes to decodeAttr, which ignores it here.
                if (namespaceName.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0 && namespaceName.CompareTo("http://www.w3.org/2000/xmlns/")!=0) {
                    decodeAttr(localName, /* namespace */ namespaceName, /* prefix */ prefix, /* value */ value, /* _attrPresenceFlags */ null, xbContext);
                }
                someAttrsFound = reader.MoveToNextAttribute();
            }
            validateAttrs(/* _attrPresenceFlags */ null);
            // A nilled element must be empty, and its children are left as they were, so a fresh
            // object keeps all of them unset and the list null.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                // Passing true requires the whole content to be consumed, so trailing or
                // misordered children raise an error.
                decodeContent(reader, xbContext, /* decodeAllContent */ true);
            }
        }
        
        /// <summary>
        /// elemDeclType is the type the parent declares for this position. Example: a parent
        /// passing null or this XSD_TYPE gets no xsi:type; passing any other name makes this object
        /// write xsi:type naming FIRMA_Gruendung_Typ.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // ignoreContent writes xsi:nil="true" instead of children, so required children are
            // not checked; decode mirrors this through isNilled.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
