using com.objsys.xbinder.runtime;
using System;
using System.Collections.Generic;
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragKG {
    /// <summary>
    /// Content model of the founding-company element in the FBAntragKG namespace. Eleven single
    /// items are followed by any number of RECHTSTATSACHE entries, always in the order of
    /// particleInfo. Only FIRMENNAME, FIRMENADRESSE and FIRMENSITZ are required for both decode and
    /// encode.
    /// </summary>
    public  class FIRMA_Gruendung_Typ : XBComplexType {
        /// <summary>
        /// Set during decode from the start tag; when true, decodeContent reads no children. It
        /// keeps its value after decode and is not reset by encode.
        /// </summary>
        protected bool elementEmpty;
        
        
        /**
		 * Field associated with content item FI_DKZ02_E.
		 *
		 * The type of this field is {@link (type
		 * FI_DKZ02_E_Typ)}.
		 */
        protected Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ02_E_Typ fIRMENNAME;
        
        /**
		 * Field associated with content item DKZ03_E.
		 *
		 * The type of this field is {@link (type DKZ03_E_Typ)}
		 * possibly derived to a native type.
		 * <p>
		 * The actual instance of the object is possibly created with method
		 * {@link #DKZ03_E_Typ.createObject}.
		 */
        protected Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ03_E_Typ fIRMENADRESSE;
        
        /**
		 * Field associated with content item DKZ04_E.
		 *
		 * The type of this field is {@link (type DKZ04_E_Typ)}
		 * possibly derived to a native type.
		 * <p>
		 * The actual instance of the object is possibly created with method
		 * {@link #DKZ04_E_Typ.createObject}.
		 */
        protected Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ04_E_Typ uNTERNEHMENSDAUER;
        
        /**
		 * Field associated with content item FI_DKZ05_E.
		 *
		 * The type of this field is {@link (type
		 * FI_DKZ05_E_Typ)}.
		 */
        protected Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ05_E_Typ gESCHAEFTSZWEIG;
        
        /**
		 * Field associated with content item DKZ06_E.
		 *
		 * The type of this field is {@link (type DKZ06_E_Typ)}
		 * possibly derived to a native type.
		 * <p>
		 * The actual instance of the object is possibly created with method
		 * {@link #DKZ06_E_Typ.createObject}.
		 */
        protected Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ06_E_Typ fIRMENSITZ;
        
        /**
		 * Field associated with content item FI_DKZ25_E.
		 *
		 * The type of this field is {@link (type
		 * FI_DKZ25_E_Typ)}.
		 */
        protected Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ25_E_Typ iNTERNETSEITE;
        
        /**
		 * Field associated with content item FI_DKZ30_E.
		 *
		 * The type of this field is {@link (type
		 * FI_DKZ30_E_Typ)}.
		 */
        protected Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ30_E_Typ jAHRESABSCHLUSS;
        
        /**
		 * Field associated with content item FI_DKZ31_E.
		 *
		 * The type of this field is {@link (type
		 * FI_DKZ31_E_Typ)}.
		 */
        protected Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ31_E_Typ jAB_STICHTAG;
        
        /**
		 * Field associated with content item FI_DKZ32_E.
		 *
		 * The type of this field is {@link (type
		 * FI_DKZ32_E_Typ)}.
		 */
        protected Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ32_E_Typ kONZERNABSCHLUSS;
        
        /**
		 * Field associated with content item FI_DKZ33_E.
		 *
		 * The type of this field is {@link (type
		 * FI_DKZ33_E_Typ)}.
		 */
        protected Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ33_E_Typ kAB_STICHTAG;
        
        /**
		 * Field associated with content item FI_DKZ43_E.
		 *
		 * The type of this field is {@link (type
		 * FI_DKZ43_E_Typ)}.
		 */
        protected Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ43_E_Typ sONSTIGE_BESTIMMUNGEN;
        
        /**
		 * Field associated with a maxOccurs=unbounded content item.
		 *
		 * <br>
		 * The type of the rECHTSTATSACHE field is a generic list of
		 * {@link (type RECHTSTATSACHE_Gruendung_Typ)}.
		 * <p>
		 * This is a generic {@link System.Collections.Generic.List} and may not contain null
		 * values.
		 */
        protected IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

        /**
		 * Returns the FIRMENNAME field
		 *
		 * @return the FIRMENNAME field
		 * 
		 * @exception XBException
		 *                Thrown if field is not set
		 */
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ02_E_Typ getFIRMENNAME() {
            // Every single-item getter and property getter throws instead of returning null; test
            // with the matching isSet method first when a field may be absent.
            if (null == fIRMENNAME) 
                throw new XBException("field fIRMENNAME not set");
            return fIRMENNAME;
        }

        /**
         * Sets the FIRMENNAME field
         *
         * @param value
         *            the FIRMENNAME field
         */
        public void setFIRMENNAME(Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ02_E_Typ value) {
            // Setting null clears the field: an optional item is then left out of the output and a
            // required one makes encode throw.
            this.fIRMENNAME = value;
        }
        
        
        /**
         * Answers true/false depending on whether the field is set or not.
         */
        public bool isSetFIRMENNAME() {
            return (null != fIRMENNAME);
        }
        
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ02_E_Typ FIRMENNAME {
          get {
                if (null == fIRMENNAME) 
                   throw new XBException("field fIRMENNAME not set");
            return fIRMENNAME;
          }
          set {
          this.fIRMENNAME = value;
          }
        }

        
        /**
		 * Returns the FIRMENADRESSE field
		 *
		 * @return the FIRMENADRESSE field
		 * 
		 * @exception XBException
		 *                Thrown if field is not set
		 */
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ03_E_Typ getFIRMENADRESSE() {
            if (null == fIRMENADRESSE) 
                throw new XBException("field fIRMENADRESSE not set");
            return fIRMENADRESSE;
        }

        /**
         * Sets the FIRMENADRESSE field
         *
         * @param value
         *            the FIRMENADRESSE field
         */
        public void setFIRMENADRESSE(Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ03_E_Typ value) {
            this.fIRMENADRESSE = value;
        }
        
        
        /**
         * Answers true/false depending on whether the field is set or not.
         */
        public bool isSetFIRMENADRESSE() {
            return (null != fIRMENADRESSE);
        }
        
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ03_E_Typ FIRMENADRESSE {
          get {
                if (null == fIRMENADRESSE) 
                   throw new XBException("field fIRMENADRESSE not set");
            return fIRMENADRESSE;
          }
          set {
          this.fIRMENADRESSE = value;
          }
        }

        
        /**
		 * Returns the UNTERNEHMENSDAUER field
		 *
		 * @return the UNTERNEHMENSDAUER field
		 * 
		 * @exception XBException
		 *                Thrown if field is not set
		 */
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ04_E_Typ getUNTERNEHMENSDAUER() {
            if (null == uNTERNEHMENSDAUER) 
                throw new XBException("field uNTERNEHMENSDAUER not set");
            return uNTERNEHMENSDAUER;
        }

        /**
         * Sets the UNTERNEHMENSDAUER field
         *
         * @param value
         *            the UNTERNEHMENSDAUER field
         */
        public void setUNTERNEHMENSDAUER(Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ04_E_Typ value) {
            this.uNTERNEHMENSDAUER = value;
        }
        
        
        /**
         * Answers true/false depending on whether the field is set or not.
         */
        public bool isSetUNTERNEHMENSDAUER() {
            return (null != uNTERNEHMENSDAUER);
        }
        
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ04_E_Typ UNTERNEHMENSDAUER {
          get {
                if (null == uNTERNEHMENSDAUER) 
                   throw new XBException("field uNTERNEHMENSDAUER not set");
            return uNTERNEHMENSDAUER;
          }
          set {
          this.uNTERNEHMENSDAUER = value;
          }
        }

        
        /**
		 * Returns the GESCHAEFTSZWEIG field
		 *
		 * @return the GESCHAEFTSZWEIG field
		 * 
		 * @exception XBException
		 *                Thrown if field is not set
		 */
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ05_E_Typ getGESCHAEFTSZWEIG() {
            if (null == gESCHAEFTSZWEIG) 
                throw new XBException("field gESCHAEFTSZWEIG not set");
            return gESCHAEFTSZWEIG;
        }

        /**
         * Sets the GESCHAEFTSZWEIG field
         *
         * @param value
         *            the GESCHAEFTSZWEIG field
         */
        public void setGESCHAEFTSZWEIG(Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ05_E_Typ value) {
            this.gESCHAEFTSZWEIG = value;
        }
        
        
        /**
         * Answers true/false depending on whether the field is set or not.
         */
        public bool isSetGESCHAEFTSZWEIG() {
            return (null != gESCHAEFTSZWEIG);
        }
        
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ05_E_Typ GESCHAEFTSZWEIG {
          get {
                if (null == gESCHAEFTSZWEIG) 
                   throw new XBException("field gESCHAEFTSZWEIG not set");
            return gESCHAEFTSZWEIG;
          }
          set {
          this.gESCHAEFTSZWEIG = value;
          }
        }

        
        /**
		 * Returns the FIRMENSITZ field
		 *
		 * @return the FIRMENSITZ field
		 * 
		 * @exception XBException
		 *                Thrown if field is not set
		 */
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ06_E_Typ getFIRMENSITZ() {
            if (null == fIRMENSITZ) 
                throw new XBException("field fIRMENSITZ not set");
            return fIRMENSITZ;
        }

        /**
         * Sets the FIRMENSITZ field
         *
         * @param value
         *            the FIRMENSITZ field
         */
        public void setFIRMENSITZ(Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ06_E_Typ value) {
            this.fIRMENSITZ = value;
        }
        
        
        /**
         * Answers true/false depending on whether the field is set or not.
         */
        public bool isSetFIRMENSITZ() {
            return (null != fIRMENSITZ);
        }
        
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ06_E_Typ FIRMENSITZ {
          get {
                if (null == fIRMENSITZ) 
                   throw new XBException("field fIRMENSITZ not set");
            return fIRMENSITZ;
          }
          set {
          this.fIRMENSITZ = value;
          }
        }

        
        /**
		 * Returns the INTERNETSEITE field
		 *
		 * @return the INTERNETSEITE field
		 * 
		 * @exception XBException
		 *                Thrown if field is not set
		 */
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ25_E_Typ getINTERNETSEITE() {
            if (null == iNTERNETSEITE) 
                throw new XBException("field iNTERNETSEITE not set");
            return iNTERNETSEITE;
        }

        /**
         * Sets the INTERNETSEITE field
         *
         * @param value
         *            the INTERNETSEITE field
         */
        public void setINTERNETSEITE(Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ25_E_Typ value) {
            this.iNTERNETSEITE = value;
        }
        
        
        /**
         * Answers true/false depending on whether the field is set or not.
         */
        public bool isSetINTERNETSEITE() {
            return (null != iNTERNETSEITE);
        }
        
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ25_E_Typ INTERNETSEITE {
          get {
                if (null == iNTERNETSEITE) 
                   throw new XBException("field iNTERNETSEITE not set");
            return iNTERNETSEITE;
          }
          set {
          this.iNTERNETSEITE = value;
          }
        }

        
        /**
		 * Returns the JAHRESABSCHLUSS field
		 *
		 * @return the JAHRESABSCHLUSS field
		 * 
		 * @exception XBException
		 *                Thrown if field is not set
		 */
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ30_E_Typ getJAHRESABSCHLUSS() {
            if (null == jAHRESABSCHLUSS) 
                throw new XBException("field jAHRESABSCHLUSS not set");
            return jAHRESABSCHLUSS;
        }

        /**
         * Sets the JAHRESABSCHLUSS field
         *
         * @param value
         *            the JAHRESABSCHLUSS field
         */
        public void setJAHRESABSCHLUSS(Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ30_E_Typ value) {
            this.jAHRESABSCHLUSS = value;
        }
        
        
        /**
         * Answers true/false depending on whether the field is set or not.
         */
        public bool isSetJAHRESABSCHLUSS() {
            return (null != jAHRESABSCHLUSS);
        }
        
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ30_E_Typ JAHRESABSCHLUSS {
          get {
                if (null == jAHRESABSCHLUSS) 
                   throw new XBException("field jAHRESABSCHLUSS not set");
            return jAHRESABSCHLUSS;
          }
          set {
          this.jAHRESABSCHLUSS = value;
          }
        }

        
        /**
		 * Returns the JAB_STICHTAG field
		 *
		 * @return the JAB_STICHTAG field
		 * 
		 * @exception XBException
		 *                Thrown if field is not set
		 */
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ31_E_Typ getJAB_STICHTAG() {
            if (null == jAB_STICHTAG) 
                throw new XBException("field jAB_STICHTAG not set");
            return jAB_STICHTAG;
        }

        /**
         * Sets the JAB_STICHTAG field
         *
         * @param value
         *            the JAB_STICHTAG field
         */
        public void setJAB_STICHTAG(Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ31_E_Typ value) {
            this.jAB_STICHTAG = value;
        }
        
        
        /**
         * Answers true/false depending on whether the field is set or not.
         */
        public bool isSetJAB_STICHTAG() {
            return (null != jAB_STICHTAG);
        }
        
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ31_E_Typ JAB_STICHTAG {
          get {
                if (null == jAB_STICHTAG) 
                   throw new XBException("field jAB_STICHTAG not set");
            return jAB_STICHTAG;
          }
          set {
          this.jAB_STICHTAG = value;
          }
        }

        
        /**
		 * Returns the KONZERNABSCHLUSS field
		 *
		 * @return the KONZERNABSCHLUSS field
		 * 
		 * @exception XBException
		 *                Thrown if field is not set
		 */
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ32_E_Typ getKONZERNABSCHLUSS() {
            if (null == kONZERNABSCHLUSS) 
                throw new XBException("field kONZERNABSCHLUSS not set");
            return kONZERNABSCHLUSS;
        }

        /**
         * Sets the KONZERNABSCHLUSS field
         *
         * @param value
         *            the KONZERNABSCHLUSS field
         */
        public void setKONZERNABSCHLUSS(Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ32_E_Typ value) {
            this.kONZERNABSCHLUSS = value;
        }
        
        
        /**
         * Answers true/false depending on whether the field is set or not.
         */
        public bool isSetKONZERNABSCHLUSS() {
            return (null != kONZERNABSCHLUSS);
        }
        
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ32_E_Typ KONZERNABSCHLUSS {
          get {
                if (null == kONZERNABSCHLUSS) 
                   throw new XBException("field kONZERNABSCHLUSS not set");
            return kONZERNABSCHLUSS;
          }
          set {
          this.kONZERNABSCHLUSS = value;
          }
        }

        
        /**
		 * Returns the KAB_STICHTAG field
		 *
		 * @return the KAB_STICHTAG field
		 * 
		 * @exception XBException
		 *                Thrown if field is not set
		 */
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ33_E_Typ getKAB_STICHTAG() {
            if (null == kAB_STICHTAG) 
                throw new XBException("field kAB_STICHTAG not set");
            return kAB_STICHTAG;
        }

        /**
         * Sets the KAB_STICHTAG field
         *
         * @param value
         *            the KAB_STICHTAG field
         */
        public void setKAB_STICHTAG(Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ33_E_Typ value) {
            this.kAB_STICHTAG = value;
        }
        
        
        /**
         * Answers true/false depending on whether the field is set or not.
         */
        public bool isSetKAB_STICHTAG() {
            return (null != kAB_STICHTAG);
        }
        
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ33_E_Typ KAB_STICHTAG {
          get {
                if (null == kAB_STICHTAG) 
                   throw new XBException("field kAB_STICHTAG not set");
            return kAB_STICHTAG;
          }
          set {
          this.kAB_STICHTAG = value;
          }
        }

        
        /**
		 * Returns the SONSTIGE_BESTIMMUNGEN field
		 *
		 * @return the SONSTIGE_BESTIMMUNGEN field
		 * 
		 * @exception XBException
		 *                Thrown if field is not set
		 */
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ43_E_Typ getSONSTIGE_BESTIMMUNGEN() {
            if (null == sONSTIGE_BESTIMMUNGEN) 
                throw new XBException("field sONSTIGE_BESTIMMUNGEN not set");
            return sONSTIGE_BESTIMMUNGEN;
        }

        /**
         * Sets the SONSTIGE_BESTIMMUNGEN field
         *
         * @param value
         *            the SONSTIGE_BESTIMMUNGEN field
         */
        public void setSONSTIGE_BESTIMMUNGEN(Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ43_E_Typ value) {
            this.sONSTIGE_BESTIMMUNGEN = value;
        }
        
        
        /**
         * Answers true/false depending on whether the field is set or not.
         */
        public bool isSetSONSTIGE_BESTIMMUNGEN() {
            return (null != sONSTIGE_BESTIMMUNGEN);
        }
        
        public Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ43_E_Typ SONSTIGE_BESTIMMUNGEN {
          get {
                if (null == sONSTIGE_BESTIMMUNGEN) 
                   throw new XBException("field sONSTIGE_BESTIMMUNGEN not set");
            return sONSTIGE_BESTIMMUNGEN;
          }
          set {
          this.sONSTIGE_BESTIMMUNGEN = value;
          }
        }
       
        
         /**
		 * Returns the RECHTSTATSACHE field
		 *
		 * @return the RECHTSTATSACHE field
		 */
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
            // Unlike the other getters this one never throws. It creates an empty list on first
            // access, so after any call isSetRECHTSTATSACHE returns true.
            if (null == rECHTSTATSACHE) 
                rECHTSTATSACHE = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Gruendung_Typ>();
            return rECHTSTATSACHE;
        }

        /**
        * Answers true/false depending on whether the field is set or not.
        */
        public bool isSetRECHTSTATSACHE() {
            return (null != rECHTSTATSACHE);
        }
        
        /// <summary>
        /// Resets the list to null; encodeContent treats null and an empty list the same way and
        /// writes no RECHTSTATSACHE.
        /// </summary>
        public void unsetRECHTSTATSACHE() {
            rECHTSTATSACHE = null;
        }
        
        /// <summary>
        /// Read-only property; the contents change through the returned list. It creates the list
        /// lazily in the same way as getRECHTSTATSACHE.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
            get {
                if (null == rECHTSTATSACHE) 
                    rECHTSTATSACHE = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Gruendung_Typ>();
                return rECHTSTATSACHE;
            }
        }
        
        public  static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG","FIRMA_Gruendung_Typ");
        
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }
        
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }

        
        
        /// <summary>
        /// Qualified names of the children, indexed by the position decodeContent checks them in;
        /// index 11 is the repeated RECHTSTATSACHE. Reordering the array changes which name each
        /// decode step accepts.
        /// </summary>
        protected  static object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG","FIRMENNAME"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG","FIRMENADRESSE"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG","UNTERNEHMENSDAUER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG","GESCHAEFTSZWEIG"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG","FIRMENSITZ"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG","INTERNETSEITE"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG","JAHRESABSCHLUSS"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG","JAB_STICHTAG"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG","KONZERNABSCHLUSS"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG","KAB_STICHTAG"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG","SONSTIGE_BESTIMMUNGEN"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG","RECHTSTATSACHE")
        };
        
        /// <summary>
        /// Reads the child elements in schema order, one pass, no backtracking. Required items are
        /// FIRMENNAME, FIRMENADRESSE and FIRMENSITZ: if one is absent, an element in its place
        /// raises XBUnexpectedElementException, and running out of elements raises
        /// XBOccurrencesException. Optional items are simply skipped when the current name does not
        /// match, so an element out of order is not matched by any later check and ends up rejected
        /// as unexpected. The return value tells the caller whether an unread element is still
        /// positioned under the reader.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                // An empty element such as <FIRMA/> has no content to move to, so the reader is
                // not advanced; that case then falls to the final else and fails because
                // FIRMENNAME is required.
                bool moreElements = elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);
                
                // localName and namespaceURI always hold the name of the element the reader is on,
                // and each branch below refreshes them only after it has moved on, so every check
                // compares against the next unread element.
                string localName=null, namespaceURI=null;
                if(moreElements) {
                    localName = reader.LocalName; namespaceURI = reader.NamespaceURI; 
                    
                    // moreElements is already true here; the repeated test keeps all branches the
                    // same shape so each can be moved without changing its guard.
                    if(moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],namespaceURI,localName)) {
                        fIRMENNAME = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ02_E_Typ();
                // Any xsi:schemaLocation attributes on the child are handed to the context before
                // the child decodes itself.
                xbContext.decodeSchemaLocationAttrs(reader);
                    fIRMENNAME.decode(reader, xbContext, false, false); moreElements = XMLStreamHelper.moveToContentElement(reader); 
                    if(moreElements) {localName = reader.LocalName; namespaceURI = reader.NamespaceURI; }}
                    else {
                        // An element is present but is not FIRMENNAME, so the first item is
                        // missing and the element does not belong here.
                        if(moreElements) throw new XBUnexpectedElementException(namespaceURI, localName);
                        throw new XBOccurrencesException(0,"fIRMENNAME");
                    }
                    if(moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1],namespaceURI,localName)) {
                        // The type is chosen from the xsi:type attribute on the element, so a
                        // derived type named there is created in place of the declared one; it is
                        // read before decode moves the reader past the start tag.
                        fIRMENADRESSE = (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ03_E_Typ)Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                xbContext.decodeSchemaLocationAttrs(reader);
                    fIRMENADRESSE.decode(reader, xbContext, false, false); moreElements = XMLStreamHelper.moveToContentElement(reader); 
                    if(moreElements) {localName = reader.LocalName; namespaceURI = reader.NamespaceURI; }}
                    else {
                        if(moreElements) throw new XBUnexpectedElementException(namespaceURI, localName);
                        throw new XBOccurrencesException(0,"fIRMENADRESSE");
                    }
                    // UNTERNEHMENSDAUER and GESCHAEFTSZWEIG have no else branch, so when they are
                    // absent reading continues with the same element at FIRMENSITZ.
                    if(moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2],namespaceURI,localName)) {
                        uNTERNEHMENSDAUER = (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ04_E_Typ)Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ04_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                xbContext.decodeSchemaLocationAttrs(reader);
                    uNTERNEHMENSDAUER.decode(reader, xbContext, false, false); moreElements = XMLStreamHelper.moveToContentElement(reader); 
                    if(moreElements) {localName = reader.LocalName; namespaceURI = reader.NamespaceURI; }}
                    
                    if(moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3],namespaceURI,localName)) {
                        gESCHAEFTSZWEIG = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ05_E_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                    gESCHAEFTSZWEIG.decode(reader, xbContext, false, false); moreElements = XMLStreamHelper.moveToContentElement(reader); 
                    if(moreElements) {localName = reader.LocalName; namespaceURI = reader.NamespaceURI; }}
                    
                    if(moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4],namespaceURI,localName)) {
                        fIRMENSITZ = (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ06_E_Typ)Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ06_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                xbContext.decodeSchemaLocationAttrs(reader);
                    fIRMENSITZ.decode(reader, xbContext, false, false); moreElements = XMLStreamHelper.moveToContentElement(reader); 
                    // FIRMENSITZ is required even when every optional item before it is missing;
                    // for example, input that goes straight from FIRMENADRESSE to INTERNETSEITE
                    // fails here as unexpected.
                    if(moreElements) {localName = reader.LocalName; namespaceURI = reader.NamespaceURI; }}
                    else {
                        if(moreElements) throw new XBUnexpectedElementException(namespaceURI, localName);
                        throw new XBOccurrencesException(0,"fIRMENSITZ");
                    }
                    if(moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5],namespaceURI,localName)) {
                        iNTERNETSEITE = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ25_E_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                    iNTERNETSEITE.decode(reader, xbContext, false, false); moreElements = XMLStreamHelper.moveToContentElement(reader); 
                    if(moreElements) {localName = reader.LocalName; namespaceURI = reader.NamespaceURI; }}
                    
                    if(moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6],namespaceURI,localName)) {
                        jAHRESABSCHLUSS = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ30_E_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                    jAHRESABSCHLUSS.decode(reader, xbContext, false, false); moreElements = XMLStreamHelper.moveToContentElement(reader); 
                    if(moreElements) {localName = reader.LocalName; namespaceURI = reader.NamespaceURI; }}
                    
                    if(moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7],namespaceURI,localName)) {
                        jAB_STICHTAG = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ31_E_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                    jAB_STICHTAG.decode(reader, xbContext, false, false); moreElements = XMLStreamHelper.moveToContentElement(reader); 
                    if(moreElements) {localName = reader.LocalName; namespaceURI = reader.NamespaceURI; }}
                    
                    if(moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8],namespaceURI,localName)) {
                        kONZERNABSCHLUSS = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ32_E_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                    kONZERNABSCHLUSS.decode(reader, xbContext, false, false); moreElements = XMLStreamHelper.moveToContentElement(reader); 
                    if(moreElements) {localName = reader.LocalName; namespaceURI = reader.NamespaceURI; }}
                    
                    if(moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9],namespaceURI,localName)) {
                        kAB_STICHTAG = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ33_E_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                    kAB_STICHTAG.decode(reader, xbContext, false, false); moreElements = XMLStreamHelper.moveToContentElement(reader); 
                    if(moreElements) {localName = reader.LocalName; namespaceURI = reader.NamespaceURI; }}
                    
                    if(moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10],namespaceURI,localName)) {
                        sONSTIGE_BESTIMMUNGEN = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FI_DKZ43_E_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        sONSTIGE_BESTIMMUNGEN.decode(reader, xbContext, false, false); moreElements = XMLStreamHelper.moveToContentElement(reader); 
                        if(moreElements) {localName = reader.LocalName; namespaceURI = reader.NamespaceURI; }}
                    
                    // The list is replaced with a new one on every decode, so items from an
                    // earlier decode of the same object never remain; with no RECHTSTATSACHE
                    // elements it stays empty but non-null, so isSetRECHTSTATSACHE returns true
                    // after any successful decode. The counter only counts and sets no upper or
                    // lower bound.
                    int rECHTSTATSACHE_1 = 0; rECHTSTATSACHE = new List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Gruendung_Typ>();
                    if(moreElements) {
                        // Consecutive RECHTSTATSACHE elements are read until the name changes; a
                        // RECHTSTATSACHE that appears after some other element is not picked up
                        // and is rejected below as unexpected.
                        while(XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11],namespaceURI,localName)) {
                            RECHTSTATSACHE_Gruendung_Typ _rECHTSTATSACHE_Gruendung_TypTemp = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Gruendung_Typ();
                xbContext.decodeSchemaLocationAttrs(reader);
                    _rECHTSTATSACHE_Gruendung_TypTemp.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(_rECHTSTATSACHE_Gruendung_TypTemp);
                            rECHTSTATSACHE_1++;
                                moreElements = XMLStreamHelper.moveToContentElement(reader);
                                // Leaving as soon as the content ends keeps LocalName from being
                                // read off an end tag.
                                if(!moreElements) break;
                            localName = reader.LocalName; namespaceURI = reader.NamespaceURI; 
                        }
                    }
                    // With decodeAllContent, any element left over after the last known item is an
                    // error, for example a second FIRMENNAME or an unknown element at the end.
                    // Without it, the element stays unread for the caller and true is returned.
                    if(decodeAllContent && moreElements) throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    } else throw new XBOccurrencesException(0);
                return moreElements;
            } catch (XmlException e)
            {
                // XmlException from malformed input is wrapped so callers only have to handle
                // XBException.
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes the children in the same fixed order that decodeContent expects, so changing the
        /// order here breaks round trips. Each required field is checked before its start tag is
        /// written, but anything already written stays in the output when a later required field is
        /// missing.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            
            if(null == fIRMENNAME) throw new XBException("field fIRMENNAME not set");
            encoder.encodeStartElement("FIRMENNAME",_FdbAntragKG.NS_URI,_FdbAntragKG.NS_PREFIX);
            fIRMENNAME.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
            if(null == fIRMENADRESSE) throw new XBException("field fIRMENADRESSE not set");            encoder.encodeStartElement("FIRMENADRESSE",_FdbAntragKG.NS_URI,_FdbAntragKG.NS_PREFIX);
            // The declared type is passed for items that were read through createObject, so a
            // derived instance writes xsi:type and reads back as the same type; items passed null
            // never write xsi:type.
            fIRMENADRESSE.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ03_E_Typ.XSD_TYPE, false);
            encoder.encodeEndElement();
            if(null != uNTERNEHMENSDAUER) {                    encoder.encodeStartElement("UNTERNEHMENSDAUER",_FdbAntragKG.NS_URI,_FdbAntragKG.NS_PREFIX);
            uNTERNEHMENSDAUER.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ04_E_Typ.XSD_TYPE, false);
            encoder.encodeEndElement();

            }
            if(null != gESCHAEFTSZWEIG) {                    encoder.encodeStartElement("GESCHAEFTSZWEIG",_FdbAntragKG.NS_URI,_FdbAntragKG.NS_PREFIX);
            gESCHAEFTSZWEIG.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            }
            if(null == fIRMENSITZ) throw new XBException("field fIRMENSITZ not set");            encoder.encodeStartElement("FIRMENSITZ",_FdbAntragKG.NS_URI,_FdbAntragKG.NS_PREFIX);
            fIRMENSITZ.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.DKZ06_E_Typ.XSD_TYPE, false);
            encoder.encodeEndElement();
            if(null != iNTERNETSEITE) {                    encoder.encodeStartElement("INTERNETSEITE",_FdbAntragKG.NS_URI,_FdbAntragKG.NS_PREFIX);
            iNTERNETSEITE.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            }
            if(null != jAHRESABSCHLUSS) {                    encoder.encodeStartElement("JAHRESABSCHLUSS",_FdbAntragKG.NS_URI,_FdbAntragKG.NS_PREFIX);
            jAHRESABSCHLUSS.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            }
            if(null != jAB_STICHTAG) {                    encoder.encodeStartElement("JAB_STICHTAG",_FdbAntragKG.NS_URI,_FdbAntragKG.NS_PREFIX);
            jAB_STICHTAG.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            }
            if(null != kONZERNABSCHLUSS) {                    encoder.encodeStartElement("KONZERNABSCHLUSS",_FdbAntragKG.NS_URI,_FdbAntragKG.NS_PREFIX);
            kONZERNABSCHLUSS.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            }
            if(null != kAB_STICHTAG) {                    encoder.encodeStartElement("KAB_STICHTAG",_FdbAntragKG.NS_URI,_FdbAntragKG.NS_PREFIX);
            kAB_STICHTAG.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            }
            if(null != sONSTIGE_BESTIMMUNGEN) {                    encoder.encodeStartElement("SONSTIGE_BESTIMMUNGEN",_FdbAntragKG.NS_URI,_FdbAntragKG.NS_PREFIX);
            sONSTIGE_BESTIMMUNGEN.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();

            }
            // A null list writes nothing, and so does an empty one. A null entry inside the list
            // would fail when its encode is called, after its start tag has been written.
            if(null != rECHTSTATSACHE) {                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.RECHTSTATSACHE_Gruendung_Typ _rECHTSTATSACHE_Gruendung_Typ in rECHTSTATSACHE) 
                {encoder.encodeStartElement("RECHTSTATSACHE",_FdbAntragKG.NS_URI,_FdbAntragKG.NS_PREFIX);
                _rECHTSTATSACHE_Gruendung_Typ.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
}
            }
        }

        /// <summary>
        /// Decodes one FIRMA_Gruendung_Typ element starting from its start tag. Namespace
        /// declarations and the empty-element flag have to be taken before the attribute loop,
        /// because the loop moves the reader onto the attributes.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        

            for(bool moreAttributes=reader.MoveToFirstAttribute();moreAttributes;moreAttributes=reader.MoveToNextAttribute()) {
              // name holds the attribute value, not its name; it is passed to decodeAttr as the
              // text argument.
              string name = reader.Value;
            string ns = reader.NamespaceURI, localName = reader.LocalName, prefix = reader.Prefix;
              // xsi and xmlns attributes belong to the XML instance itself and are never offered
              // to decodeAttr; this type declares no attributes, so decodeAttr returns false for
              // all others and they are ignored.
              if (!ns.Equals("http://www.w3.org/2001/XMLSchema-instance") && !ns.Equals("http://www.w3.org/2000/xmlns/"))
                 decodeAttr(localName, ns, prefix, name, null, xbContext);
            }
            validateAttrs(null);
            // A nilled element must be empty, and none of its fields are set then, so the
            // required-field getters throw afterwards.
            if(isNilled) { XMLStreamHelper.assertEmptyElement(reader); return; }
            decodeContent(reader, xbContext, true);
        }
        
        /// <summary>
        /// elemDeclType is the type declared for the element being written; xsi:type is only
        /// written when that differs from this type, and null means no xsi:type at all.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);
            if(null != elemDeclType && !XSD_TYPE.equals(elemDeclType))
              encoder.encodeXsiType(XSD_TYPE);
            encodeAttrs(encoder, xbContext);
            
            // ignoreContent writes xsi:nil="true" and skips the content, so the required-field
            // checks in encodeContent are not run.
            if(ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }

         public FIRMA_Gruendung_Typ() {
         }
    }
}
