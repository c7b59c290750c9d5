/*
 * Converts one FIRMA_Typ XML element in the FBAntragGmbH namespace into an object and back. The
 * object has fourteen optional single-valued children and one repeating RECHTSTATSACHE list, and a
 * null field means the child is absent. decode reads and mostly ignores the start tag's
 * attributes, then decodeContent walks the child elements in a fixed schema order given by
 * particleInfo and fills the matching fields. encode writes an optional xsi:type or xsi:nil, then
 * encodeContent writes every non-null field in that same order. The accessors, decodeContent and
 * encodeContent all share the same protected fields, so a value set through an accessor is exactly
 * what gets encoded.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGmbH {

    /// <summary>
    /// Holds one FIRMA_Typ element; decode fills it from an XmlTextReader positioned on the
    /// element's start tag, and encode writes it back through an XBXmlEncoder.
    /// </summary>
    public class FIRMA_Typ : com.objsys.xbinder.runtime.XBComplexType {
        /// <summary>
        /// Set by decode while the reader is still on the start tag, because moving to attributes
        /// afterwards leaves the element node. decodeContent reads it so that a self-closing
        /// &lt;FIRMA.../&gt; is treated as having no children instead of scanning past the element.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Schema type name of this class. encode compares it with the declared element type to
        /// decide whether an xsi:type attribute must be written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "FIRMA_Typ");

        /// <summary>
        /// Single-valued children in schema order; each stays null until decoded or set. The DKZ03,
        /// DKZ04, DKZ06 and DKZ20 fields are created through createObject from the xsi:type in the
        /// input, so they may hold a subclass instance; the rest are always constructed directly.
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
        protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ40_E_Typ vERTRETUNGSBEFUGNIS;
        protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ41_E_Typ aRT_DER_BEKANNTMACHUNG;
        protected Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ43_E_Typ sONSTIGE_BESTIMMUNGEN;
        /// <summary>
        /// Repeating child. Null means never touched, and encodeContent writes nothing for either
        /// null or an empty list; decodeContent always leaves a (possibly empty) list here.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ> rECHTSTATSACHE;

        /// <summary>
        /// Element names indexed 0 to 14 in the same order as the fields above. decodeContent looks
        /// entries up by index, so inserting or reordering an entry shifts every later match onto
        /// the wrong field.
        /// </summary>
        protected static object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "FIRMENNAME"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "FIRMENADRESSE"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "UNTERNEHMENSDAUER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "GESCHAEFTSZWEIG"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "FIRMENSITZ"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "KAPITAL"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "INTERNETSEITE"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "JAHRESABSCHLUSS"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "JAB_STICHTAG"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "KONZERNABSCHLUSS"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "KAB_STICHTAG"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "VERTRETUNGSBEFUGNIS"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "ART_DER_BEKANNTMACHUNG"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "SONSTIGE_BESTIMMUNGEN"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "RECHTSTATSACHE"),
        };

        /// <summary>
        /// Throws XBException rather than returning null when FIRMENNAME was neither decoded nor
        /// set; call isSetFIRMENNAME first when the child may be absent.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ02_E_Typ getFIRMENNAME() {
            if (fIRMENNAME == null) {
                throw new XBException("field fIRMENNAME not set");
            }
            return fIRMENNAME;
        }

        /// <summary>
        /// The only non-throwing way to test for presence; true exactly when the field is non-null.
        /// </summary>
        public bool isSetFIRMENNAME() {
            return (fIRMENNAME != null);
        }

        /// <summary>
        /// Accepts null, which makes the child absent again: isSetFIRMENNAME then returns false and
        /// encodeContent skips the element.
        /// </summary>
        public void setFIRMENNAME(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ02_E_Typ value) {
            fIRMENNAME = value;
        }

        /// <summary>
        /// Same rules as getFIRMENNAME/setFIRMENNAME on the same field: reading an unset value
        /// throws XBException, and assigning null clears it.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ02_E_Typ FIRMENNAME
        {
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
        /// May return a subclass of DKZ03_E_Typ when the decoded element carried an xsi:type;
        /// throws XBException when unset.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ03_E_Typ getFIRMENADRESSE() {
            if (fIRMENADRESSE == null) {
                throw new XBException("field fIRMENADRESSE not set");
            }
            return fIRMENADRESSE;
        }

        public bool isSetFIRMENADRESSE() {
            return (fIRMENADRESSE != null);
        }

        /// <summary>
        /// Any DKZ03_E_Typ instance is accepted here. encodeContent passes DKZ03_E_Typ.XSD_TYPE as
        /// the declared type, so whether a subclass value writes an xsi:type is decided by that
        /// value's own encode.
        /// </summary>
        public void setFIRMENADRESSE(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ03_E_Typ value) {
            fIRMENADRESSE = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ03_E_Typ FIRMENADRESSE
        {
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
        /// UNTERNEHMENSDAUER is the third child in schema order and is decoded polymorphically like
        /// FIRMENADRESSE; throws XBException when unset.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ04_E_Typ getUNTERNEHMENSDAUER() {
            if (uNTERNEHMENSDAUER == null) {
                throw new XBException("field uNTERNEHMENSDAUER not set");
            }
            return uNTERNEHMENSDAUER;
        }

        public bool isSetUNTERNEHMENSDAUER() {
            return (uNTERNEHMENSDAUER != null);
        }

        public void setUNTERNEHMENSDAUER(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ04_E_Typ value) {
            uNTERNEHMENSDAUER = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ04_E_Typ UNTERNEHMENSDAUER
        {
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
        /// Same throw-on-null contract as the other getters; GESCHAEFTSZWEIG is always decoded as a
        /// plain FI_DKZ05_E_Typ.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ05_E_Typ getGESCHAEFTSZWEIG() {
            if (gESCHAEFTSZWEIG == null) {
                throw new XBException("field gESCHAEFTSZWEIG not set");
            }
            return gESCHAEFTSZWEIG;
        }

        public bool isSetGESCHAEFTSZWEIG() {
            return (gESCHAEFTSZWEIG != null);
        }

        public void setGESCHAEFTSZWEIG(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ05_E_Typ value) {
            gESCHAEFTSZWEIG = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ05_E_Typ GESCHAEFTSZWEIG
        {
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
        /// FIRMENSITZ may hold a DKZ06_E_Typ subclass chosen from xsi:type during decode; throws
        /// XBException when unset.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ06_E_Typ getFIRMENSITZ() {
            if (fIRMENSITZ == null) {
                throw new XBException("field fIRMENSITZ not set");
            }
            return fIRMENSITZ;
        }

        public bool isSetFIRMENSITZ() {
            return (fIRMENSITZ != null);
        }

        public void setFIRMENSITZ(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ06_E_Typ value) {
            fIRMENSITZ = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ06_E_Typ FIRMENSITZ
        {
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
        /// KAPITAL is the last of the four polymorphic children; throws XBException when unset.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ20_E_Typ getKAPITAL() {
            if (kAPITAL == null) {
                throw new XBException("field kAPITAL not set");
            }
            return kAPITAL;
        }

        public bool isSetKAPITAL() {
            return (kAPITAL != null);
        }

        public void setKAPITAL(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ20_E_Typ value) {
            kAPITAL = value;
        }

        /// <summary>
        /// Property view of kAPITAL with the same throw-when-unset getter and the same null-clears
        /// setter.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ20_E_Typ KAPITAL
        {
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
        /// INTERNETSEITE is optional in decoding: if the input has no such element, the field stays
        /// as it was and this getter throws.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ25_E_Typ getINTERNETSEITE() {
            if (iNTERNETSEITE == null) {
                throw new XBException("field iNTERNETSEITE not set");
            }
            return iNTERNETSEITE;
        }

        public bool isSetINTERNETSEITE() {
            return (iNTERNETSEITE != null);
        }

        public void setINTERNETSEITE(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ25_E_Typ value) {
            iNTERNETSEITE = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ25_E_Typ INTERNETSEITE
        {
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
        /// JAHRESABSCHLUSS and JAB_STICHTAG are independent fields; setting one does not require or
        /// set the other.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ30_E_Typ getJAHRESABSCHLUSS() {
            if (jAHRESABSCHLUSS == null) {
                throw new XBException("field jAHRESABSCHLUSS not set");
            }
            return jAHRESABSCHLUSS;
        }

        public bool isSetJAHRESABSCHLUSS() {
            return (jAHRESABSCHLUSS != null);
        }

        public void setJAHRESABSCHLUSS(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ30_E_Typ value) {
            jAHRESABSCHLUSS = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ30_E_Typ JAHRESABSCHLUSS
        {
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

        public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ31_E_Typ getJAB_STICHTAG() {
            if (jAB_STICHTAG == null) {
                throw new XBException("field jAB_STICHTAG not set");
            }
            return jAB_STICHTAG;
        }

        public bool isSetJAB_STICHTAG() {
            return (jAB_STICHTAG != null);
        }

        public void setJAB_STICHTAG(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ31_E_Typ value) {
            jAB_STICHTAG = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ31_E_Typ JAB_STICHTAG
        {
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
        /// KONZERNABSCHLUSS and KAB_STICHTAG follow the same independent pattern, each tested only
        /// with its own isSet method.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ32_E_Typ getKONZERNABSCHLUSS() {
            if (kONZERNABSCHLUSS == null) {
                throw new XBException("field kONZERNABSCHLUSS not set");
            }
            return kONZERNABSCHLUSS;
        }

        public bool isSetKONZERNABSCHLUSS() {
            return (kONZERNABSCHLUSS != null);
        }

        public void setKONZERNABSCHLUSS(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ32_E_Typ value) {
            kONZERNABSCHLUSS = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ32_E_Typ KONZERNABSCHLUSS
        {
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

        public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ33_E_Typ getKAB_STICHTAG() {
            if (kAB_STICHTAG == null) {
                throw new XBException("field kAB_STICHTAG not set");
            }
            return kAB_STICHTAG;
        }

        public bool isSetKAB_STICHTAG() {
            return (kAB_STICHTAG != null);
        }

        public void setKAB_STICHTAG(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ33_E_Typ value) {
            kAB_STICHTAG = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ33_E_Typ KAB_STICHTAG
        {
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
        /// VERTRETUNGSBEFUGNIS is the twelfth entry, index 11 in particleInfo; throws XBException
        /// when unset.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ40_E_Typ getVERTRETUNGSBEFUGNIS() {
            if (vERTRETUNGSBEFUGNIS == null) {
                throw new XBException("field vERTRETUNGSBEFUGNIS not set");
            }
            return vERTRETUNGSBEFUGNIS;
        }

        public bool isSetVERTRETUNGSBEFUGNIS() {
            return (vERTRETUNGSBEFUGNIS != null);
        }

        public void setVERTRETUNGSBEFUGNIS(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ40_E_Typ value) {
            vERTRETUNGSBEFUGNIS = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ40_E_Typ VERTRETUNGSBEFUGNIS
        {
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
        /// Throws XBException when ART_DER_BEKANNTMACHUNG was neither decoded nor set.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ41_E_Typ getART_DER_BEKANNTMACHUNG() {
            if (aRT_DER_BEKANNTMACHUNG == null) {
                throw new XBException("field aRT_DER_BEKANNTMACHUNG not set");
            }
            return aRT_DER_BEKANNTMACHUNG;
        }

        public bool isSetART_DER_BEKANNTMACHUNG() {
            return (aRT_DER_BEKANNTMACHUNG != null);
        }

        public void setART_DER_BEKANNTMACHUNG(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ41_E_Typ value) {
            aRT_DER_BEKANNTMACHUNG = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ41_E_Typ ART_DER_BEKANNTMACHUNG
        {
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
        /// SONSTIGE_BESTIMMUNGEN is the last single-valued child and is matched just before the
        /// RECHTSTATSACHE loop.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ43_E_Typ getSONSTIGE_BESTIMMUNGEN() {
            if (sONSTIGE_BESTIMMUNGEN == null) {
                throw new XBException("field sONSTIGE_BESTIMMUNGEN not set");
            }
            return sONSTIGE_BESTIMMUNGEN;
        }

        public bool isSetSONSTIGE_BESTIMMUNGEN() {
            return (sONSTIGE_BESTIMMUNGEN != null);
        }

        public void setSONSTIGE_BESTIMMUNGEN(Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ43_E_Typ value) {
            sONSTIGE_BESTIMMUNGEN = value;
        }

        public Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ43_E_Typ SONSTIGE_BESTIMMUNGEN
        {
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
        /// Unlike the other getters this never throws: it creates and stores an empty list on first
        /// call, so calling it makes isSetRECHTSTATSACHE return true from then on.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
            if (rECHTSTATSACHE == null) {
                rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ>();
            }
            return rECHTSTATSACHE;
        }

        /// <summary>
        /// Reports whether the list object exists, not whether it has items; an empty list still
        /// counts as set, though encodeContent writes no element for it.
        /// </summary>
        public bool isSetRECHTSTATSACHE() {
            return (rECHTSTATSACHE != null);
        }

        /// <summary>
        /// Drops the whole list; the next getRECHTSTATSACHE or property read creates a fresh empty
        /// one.
        /// </summary>
        public void unsetRECHTSTATSACHE() {
            rECHTSTATSACHE = null;
        }

        /// <summary>
        /// Has no setter. Callers add or remove items on the returned list, which is the same
        /// instance encodeContent iterates over.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ> RECHTSTATSACHE
        {
            get { 
                if (rECHTSTATSACHE == null) {
                    rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ>();
                }
                return rECHTSTATSACHE;
            }
        }

        /// <summary>
        /// Does nothing, since this type has no attributes to check; decode calls it with null
        /// flags, so an override that reads the array must handle null.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// Returning false marks every attribute as unrecognised. decode ignores the result, so
        /// stray attributes on the element are dropped silently.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }

        /// <summary>
        /// Writes nothing, because this type declares no attributes of its own; encode still calls
        /// it between xsi:type and the content.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }

        /// <summary>
        /// Matches child elements against particleInfo strictly in order, at most once each except
        /// RECHTSTATSACHE, and skips any entry whose name does not match the current element. A
        /// missing child is not an error here; its field just stays unchanged. For example,
        /// children FIRMENNAME, KAPITAL, RECHTSTATSACHE, RECHTSTATSACHE fill index 0, skip 1 to 4,
        /// fill 5, skip 6 to 13, then add two list items. The result is true when an unconsumed
        /// child element remains.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool _moreContent;
                // For an empty element the reader must not be advanced, since the next content
                // node would belong to the parent.
                if (elementEmpty) {
                    _moreContent = false;
                }
                else {
                    // The returned flag is used throughout as "the reader now sits on another
                    // child element"; _name and _ns are refreshed only while it is true.
                    _moreContent = XMLStreamHelper.moveToContentElement(reader);
                }

                if (_moreContent) {
                    string _name = null;
                    string _ns = null;
                    _name = reader.LocalName;
                    _ns = reader.NamespaceURI;
                    // Each block has the same shape: test the current element against one
                    // particleInfo entry, decode it, advance, and reload the name. A non-matching
                    // element falls through untouched to the next block's test.
                    if (_moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _ns, _name)) {
                        fIRMENNAME = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ02_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // The child's decode consumes the child element, after which
                        // moveToContentElement finds the next sibling or reports that none is
                        // left.
                        fIRMENNAME.decode(reader, xbContext, false, false);
                        _moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (_moreContent) {
                            _name = reader.LocalName;
                            _ns = reader.NamespaceURI;
                        }
                    }
                    if (_moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _ns, _name)) {
                        // readXsiType is read from the child's start tag while the reader is still
                        // on it, so createObject can build the matching subclass before its decode
                        // runs.
                        fIRMENADRESSE = Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fIRMENADRESSE.decode(reader, xbContext, false, false);
                        _moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (_moreContent) {
                            _name = reader.LocalName;
                            _ns = reader.NamespaceURI;
                        }
                    }
                    if (_moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], _ns, _name)) {
                        uNTERNEHMENSDAUER = Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ04_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                        xbContext.decodeSchemaLocationAttrs(reader);
                        uNTERNEHMENSDAUER.decode(reader, xbContext, false, false);
                        _moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (_moreContent) {
                            _name = reader.LocalName;
                            _ns = reader.NamespaceURI;
                        }
                    }
                    if (_moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], _ns, _name)) {
                        gESCHAEFTSZWEIG = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ05_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        gESCHAEFTSZWEIG.decode(reader, xbContext, false, false);
                        _moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (_moreContent) {
                            _name = reader.LocalName;
                            _ns = reader.NamespaceURI;
                        }
                    }
                    if (_moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], _ns, _name)) {
                        fIRMENSITZ = Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ06_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                        xbContext.decodeSchemaLocationAttrs(reader);
                        fIRMENSITZ.decode(reader, xbContext, false, false);
                        _moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (_moreContent) {
                            _name = reader.LocalName;
                            _ns = reader.NamespaceURI;
                        }
                    }
                    if (_moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], _ns, _name)) {
                        kAPITAL = Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ20_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kAPITAL.decode(reader, xbContext, false, false);
                        _moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (_moreContent) {
                            _name = reader.LocalName;
                            _ns = reader.NamespaceURI;
                        }
                    }
                    if (_moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], _ns, _name)) {
                        iNTERNETSEITE = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ25_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        iNTERNETSEITE.decode(reader, xbContext, false, false);
                        _moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (_moreContent) {
                            _name = reader.LocalName;
                            _ns = reader.NamespaceURI;
                        }
                    }
                    if (_moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], _ns, _name)) {
                        jAHRESABSCHLUSS = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ30_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        jAHRESABSCHLUSS.decode(reader, xbContext, false, false);
                        _moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (_moreContent) {
                            _name = reader.LocalName;
                            _ns = reader.NamespaceURI;
                        }
                    }
                    if (_moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], _ns, _name)) {
                        jAB_STICHTAG = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ31_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        jAB_STICHTAG.decode(reader, xbContext, false, false);
                        _moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (_moreContent) {
                            _name = reader.LocalName;
                            _ns = reader.NamespaceURI;
                        }
                    }
                    if (_moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], _ns, _name)) {
                        kONZERNABSCHLUSS = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ32_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kONZERNABSCHLUSS.decode(reader, xbContext, false, false);
                        _moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (_moreContent) {
                            _name = reader.LocalName;
                            _ns = reader.NamespaceURI;
                        }
                    }
                    if (_moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], _ns, _name)) {
                        kAB_STICHTAG = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ33_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kAB_STICHTAG.decode(reader, xbContext, false, false);
                        _moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (_moreContent) {
                            _name = reader.LocalName;
                            _ns = reader.NamespaceURI;
                        }
                    }
                    if (_moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], _ns, _name)) {
                        vERTRETUNGSBEFUGNIS = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ40_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        vERTRETUNGSBEFUGNIS.decode(reader, xbContext, false, false);
                        _moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (_moreContent) {
                            _name = reader.LocalName;
                            _ns = reader.NamespaceURI;
                        }
                    }
                    if (_moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], _ns, _name)) {
                        aRT_DER_BEKANNTMACHUNG = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ41_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        aRT_DER_BEKANNTMACHUNG.decode(reader, xbContext, false, false);
                        _moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (_moreContent) {
                            _name = reader.LocalName;
                            _ns = reader.NamespaceURI;
                        }
                    }
                    if (_moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13], _ns, _name)) {
                        sONSTIGE_BESTIMMUNGEN = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FI_DKZ43_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        sONSTIGE_BESTIMMUNGEN.decode(reader, xbContext, false, false);
                        _moreContent = XMLStreamHelper.moveToContentElement(reader);
                        if (_moreContent) {
                            _name = reader.LocalName;
                            _ns = reader.NamespaceURI;
                        }
                    }
                    // The list is replaced on every decode, even when no RECHTSTATSACHE follows,
                    // so items added before decoding are discarded and isSetRECHTSTATSACHE becomes
                    // true.
                    int _count_rECHTSTATSACHE = 0;
                    rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ>();
                    if (_moreContent) {
                        // Consumes every consecutive RECHTSTATSACHE element; the first element
                        // with another name ends the loop and is left for the strictness check
                        // below.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[14], _ns, _name)) {
                            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ rECHTSTATSACHETmp = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            rECHTSTATSACHETmp.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(rECHTSTATSACHETmp);
                            _count_rECHTSTATSACHE++;
                            _moreContent = XMLStreamHelper.moveToContentElement(reader);
                            // Stops as soon as the content runs out, so a stale _name from the
                            // last item is never matched again.
                            if (!_moreContent) break;
                            _name = reader.LocalName;
                            _ns = reader.NamespaceURI;
                        }
                    }

                    // decode always passes true, so any child that is out of order, repeated, or
                    // unknown (for example a second FIRMENNAME after KAPITAL) raises
                    // XBUnexpectedElementException. With false, the caller receives true and
                    // handles the leftover element itself.
                    if (decodeAllContent && _moreContent) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return _moreContent;
            }
            catch (XmlException ex) {
                throw new XBException(ex.ToString(), ex);
            }
        }

        /// <summary>
        /// Writes the children in the same order that decodeContent expects and skips every null
        /// field, so a decode followed by an encode keeps the element order. Each child gets its
        /// own start and end element in the FdbAntragGmbH namespace and prefix.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            if (fIRMENNAME != null) {
                encoder.encodeStartElement("FIRMENNAME", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                // A null declared type is passed for children that are always decoded as their
                // exact class.
                fIRMENNAME.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }

            if (fIRMENADRESSE != null) {
                encoder.encodeStartElement("FIRMENADRESSE", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                // For the four polymorphic children the declared schema type is passed, so a
                // subclass value can be written with its own xsi:type and read back through
                // createObject.
                fIRMENADRESSE.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ03_E_Typ.XSD_TYPE, false);
                encoder.encodeEndElement();
            }

            if (uNTERNEHMENSDAUER != null) {
                encoder.encodeStartElement("UNTERNEHMENSDAUER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                uNTERNEHMENSDAUER.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ04_E_Typ.XSD_TYPE, false);
                encoder.encodeEndElement();
            }

            if (gESCHAEFTSZWEIG != null) {
                encoder.encodeStartElement("GESCHAEFTSZWEIG", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                gESCHAEFTSZWEIG.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }

            if (fIRMENSITZ != null) {
                encoder.encodeStartElement("FIRMENSITZ", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                fIRMENSITZ.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ06_E_Typ.XSD_TYPE, false);
                encoder.encodeEndElement();
            }

            if (kAPITAL != null) {
                encoder.encodeStartElement("KAPITAL", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                kAPITAL.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.DKZ20_E_Typ.XSD_TYPE, false);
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

            // Writes one RECHTSTATSACHE element per list item in list order; an empty list
            // produces no output.
            if (rECHTSTATSACHE != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.RECHTSTATSACHE_Typ rECHTSTATSACHE1 in rECHTSTATSACHE) {
                    encoder.encodeStartElement("RECHTSTATSACHE", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    rECHTSTATSACHE1.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Entry point for reading a FIRMA_Typ element from a reader positioned on its start tag.
        /// isNilled tells the method to expect xsi:nil content; hasDefault is not read here.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            decodeNamespaces(reader);
            // Must come before the attribute loop, which moves the reader onto attribute nodes
            // where the element's emptiness can no longer be read.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            for (bool _attrMoreFlag = reader.MoveToFirstAttribute(); _attrMoreFlag; _attrMoreFlag = reader.MoveToNextAttribute()) {
                string _value = reader.Value;
                string _ns = reader.NamespaceURI;
                string _name = reader.LocalName;
                string _prefix = reader.Prefix;
                // xsi attributes such as type, nil and schemaLocation, and namespace declarations,
                // are skipped here because they are handled elsewhere; only other attributes reach
                // decodeAttr.
                if (_ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) {
                }
                else if (_ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
                }
                else {
                    decodeAttr(_name, _ns, _prefix, _value, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element must have no content; assertEmptyElement checks this, and all
            // fields are left unchanged.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }

            // Passing true makes any child element left over after the schema sequence an error
            // instead of something returned to this method.
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Writes attributes and content of an element whose start tag the caller has already
        /// opened, as encodeContent does for its own children. elemDeclType is the type the parent
        /// declares for the element, or null.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);
            // An xsi:type is written only when a declared type is given and differs from
            // FIRMA_Typ. With null or an equal type the reader is expected to infer the type from
            // the declaration.
            if ((System.Xml.XmlQualifiedName)elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // With ignoreContent the element is written as xsi:nil="true" and all fields are
            // skipped, which matches decode's isNilled path that expects an empty element.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
