namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG {
    using global::System;
    using global::System.Xml;
    using global::com.objsys.xbinder.runtime;
    using global::System.Collections.Generic;
    
    
    /// <summary>
    /// Complex type for the company part of the application. The children form a fixed sequence,
    /// FIRMENNAME through SONSTIGE_BESTIMMUNGEN at most once each, followed by any number of
    /// RECHTSTATSACHE. This type declares no attributes.
    /// </summary>
    public class FIRMA_Typ : com.objsys.xbinder.runtime.XBComplexType {
        
        /// <summary>
        /// Compared in encode against the declared type of the enclosing element, to decide whether
        /// xsi:type must be written.
        /// </summary>
        public static readonly global::com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "FIRMA_Typ");
        
        /// <summary>
        /// Set per decode call and read only by decodeContent. It is not reset by encoding.
        /// </summary>
        protected bool elementEmpty;
        
        /// <summary>
        /// The qualified names of the sequence children, in schema order. decodeContent addresses
        /// them by index, from 0 for FIRMENNAME to 11 for RECHTSTATSACHE. Inserting or reordering
        /// an entry shifts every index used there.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "FIRMENNAME"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "FIRMENADRESSE"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "UNTERNEHMENSDAUER"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "GESCHAEFTSZWEIG"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "FIRMENSITZ"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "INTERNETSEITE"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "JAHRESABSCHLUSS"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "JAB_STICHTAG"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "KONZERNABSCHLUSS"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "KAB_STICHTAG"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "SONSTIGE_BESTIMMUNGEN"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "RECHTSTATSACHE")};
        
        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ02_E_Typ fIRMENNAME;

        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ03_E_Typ fIRMENADRESSE;

        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ04_E_Typ uNTERNEHMENSDAUER;

        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ05_E_Typ gESCHAEFTSZWEIG;

        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ06_E_Typ fIRMENSITZ;

        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ25_E_Typ iNTERNETSEITE;

        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ30_E_Typ jAHRESABSCHLUSS;

        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ31_E_Typ jAB_STICHTAG;

        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ32_E_Typ kONZERNABSCHLUSS;

        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ33_E_Typ kAB_STICHTAG;

        protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ43_E_Typ sONSTIGE_BESTIMMUNGEN;

        /// <summary>
        /// Null means not set. An empty list and null both encode to no RECHTSTATSACHE elements,
        /// but isSetRECHTSTATSACHE() tells them apart.
        /// </summary>
        protected global::System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ> rECHTSTATSACHE;

        /// <summary>
        /// Gets the value of the FIRMENNAME element property.
        /// It will throw an exception if the field has not been set.
        /// </summary>
        /// <returns>
        ///     possible object is
        ///     <see cref="FdbTypen.FI_DKZ02_E_Typ"/>
        /// </returns>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ02_E_Typ getFIRMENNAME() {
            // A null field counts as absent, so reading it throws instead of returning null. Check
            // isSetFIRMENNAME() first when the element may be missing.
            if (((global::System.Object) (this.fIRMENNAME) == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field fIRMENNAME not set");
            } else {
                return fIRMENNAME;
            }
        }
        
        /// <summary>
        /// Tells if the FIRMENNAME element property is set.
        /// isSetFIRMENNAME() returns true if getFIRMENNAME() will succeed.
        /// </summary>
        /// <returns>
        ///     true if this instance has the FIRMENNAME element property set.
        /// </returns>
        public bool isSetFIRMENNAME() {
            return ((global::System.Object) (this.fIRMENNAME) != null);
        }
        
        /// <summary>
        /// Sets the value of the FIRMENNAME element property.
        /// </summary>
        /// <param name="value">
        ///     value to set.
        ///      
        ///     legal values include
        ///     <see cref="FdbTypen.FI_DKZ02_E_Typ"/>.    
        /// </param>
        public void setFIRMENNAME(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ02_E_Typ value) {
            // Passing null clears the field. It is then skipped by encodeContent and reported as
            // not set.
            this.fIRMENNAME = ((Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ02_E_Typ) (value));
        }
        
        /// <summary>
        /// Gets/Sets the value of FIRMENNAME element property.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ02_E_Typ FIRMENNAME {
            get {
                // The property getter behaves like getFIRMENNAME(). It throws XBException on an
                // unset field instead of returning null.
                if (((global::System.Object) (this.fIRMENNAME) == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field fIRMENNAME not set");
                } else {
                    return fIRMENNAME;
                }
            }
            set {
                this.fIRMENNAME = ((Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ02_E_Typ) (value));
            }
        }

        /// <summary>
        /// Gets the value of the FIRMENADRESSE element property.
        /// It will throw an exception if the field has not been set.
        /// </summary>
        /// <returns>
        ///     possible object is
        ///     <see cref="FdbTypen.DKZ03_E_Typ"/>
        /// </returns>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ03_E_Typ getFIRMENADRESSE() {
            // Throws when FIRMENADRESSE is absent. Use isSetFIRMENADRESSE() to test it first.
            if (((global::System.Object) (this.fIRMENADRESSE) == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field fIRMENADRESSE not set");
            } else {
                return fIRMENADRESSE;
            }
        }
        
        /// <summary>
        /// Tells if the FIRMENADRESSE element property is set.
        /// isSetFIRMENADRESSE() returns true if getFIRMENADRESSE() will succeed.
        /// </summary>
        /// <returns>
        ///     true if this instance has the FIRMENADRESSE element property set.
        /// </returns>
        public bool isSetFIRMENADRESSE() {
            return ((global::System.Object) (this.fIRMENADRESSE) != null);
        }
        
        /// <summary>
        /// Sets the value of the FIRMENADRESSE element property.
        /// </summary>
        /// <param name="value">
        ///     value to set.
        ///      
        ///     legal values include
        ///     <see cref="FdbTypen.DKZ03_E_Typ"/>.    
        /// </param>
        public void setFIRMENADRESSE(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ03_E_Typ value) {
            // Null clears FIRMENADRESSE. Any subtype stored here is encoded with its xsi:type.
            this.fIRMENADRESSE = ((Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ03_E_Typ) (value));
        }
        
        /// <summary>
        /// Gets/Sets the value of FIRMENADRESSE element property.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ03_E_Typ FIRMENADRESSE {
            get {
                if (((global::System.Object) (this.fIRMENADRESSE) == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field fIRMENADRESSE not set");
                } else {
                    return fIRMENADRESSE;
                }
            }
            set {
                this.fIRMENADRESSE = ((Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ03_E_Typ) (value));
            }
        }

        /// <summary>
        /// Gets the value of the UNTERNEHMENSDAUER element property.
        /// It will throw an exception if the field has not been set.
        /// </summary>
        /// <returns>
        ///     possible object is
        ///     <see cref="FdbTypen.DKZ04_E_Typ"/>
        /// </returns>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ04_E_Typ getUNTERNEHMENSDAUER() {
            // Throws when UNTERNEHMENSDAUER is absent. Use isSetUNTERNEHMENSDAUER() to test it
            // first.
            if (((global::System.Object) (this.uNTERNEHMENSDAUER) == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field uNTERNEHMENSDAUER not set");
            } else {
                return uNTERNEHMENSDAUER;
            }
        }
        
        /// <summary>
        /// Tells if the UNTERNEHMENSDAUER element property is set.
        /// isSetUNTERNEHMENSDAUER() returns true if getUNTERNEHMENSDAUER() will succeed.
        /// </summary>
        /// <returns>
        ///     true if this instance has the UNTERNEHMENSDAUER element property set.
        /// </returns>
        public bool isSetUNTERNEHMENSDAUER() {
            return ((global::System.Object) (this.uNTERNEHMENSDAUER) != null);
        }
        
        /// <summary>
        /// Sets the value of the UNTERNEHMENSDAUER element property.
        /// </summary>
        /// <param name="value">
        ///     value to set.
        ///      
        ///     legal values include
        ///     <see cref="FdbTypen.DKZ04_E_Typ"/>.    
        /// </param>
        public void setUNTERNEHMENSDAUER(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ04_E_Typ value) {
            // Null clears UNTERNEHMENSDAUER. Any subtype stored here is encoded with its xsi:type.
            this.uNTERNEHMENSDAUER = ((Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ04_E_Typ) (value));
        }
        
        /// <summary>
        /// Gets/Sets the value of UNTERNEHMENSDAUER element property.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ04_E_Typ UNTERNEHMENSDAUER {
            get {
                if (((global::System.Object) (this.uNTERNEHMENSDAUER) == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field uNTERNEHMENSDAUER not set");
                } else {
                    return uNTERNEHMENSDAUER;
                }
            }
            set {
                this.uNTERNEHMENSDAUER = ((Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ04_E_Typ) (value));
            }
        }

        /// <summary>
        /// Gets the value of the GESCHAEFTSZWEIG element property.
        /// It will throw an exception if the field has not been set.
        /// </summary>
        /// <returns>
        ///     possible object is
        ///     <see cref="FdbTypen.FI_DKZ05_E_Typ"/>
        /// </returns>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ05_E_Typ getGESCHAEFTSZWEIG() {
            // Throws when GESCHAEFTSZWEIG is absent. Use isSetGESCHAEFTSZWEIG() to test it first.
            if (((global::System.Object) (this.gESCHAEFTSZWEIG) == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field gESCHAEFTSZWEIG not set");
            } else {
                return gESCHAEFTSZWEIG;
            }
        }
        
        /// <summary>
        /// Tells if the GESCHAEFTSZWEIG element property is set.
        /// isSetGESCHAEFTSZWEIG() returns true if getGESCHAEFTSZWEIG() will succeed.
        /// </summary>
        /// <returns>
        ///     true if this instance has the GESCHAEFTSZWEIG element property set.
        /// </returns>
        public bool isSetGESCHAEFTSZWEIG() {
            return ((global::System.Object) (this.gESCHAEFTSZWEIG) != null);
        }
        
        /// <summary>
        /// Sets the value of the GESCHAEFTSZWEIG element property.
        /// </summary>
        /// <param name="value">
        ///     value to set.
        ///      
        ///     legal values include
        ///     <see cref="FdbTypen.FI_DKZ05_E_Typ"/>.    
        /// </param>
        public void setGESCHAEFTSZWEIG(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ05_E_Typ value) {
            this.gESCHAEFTSZWEIG = ((Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ05_E_Typ) (value));
        }
        
        /// <summary>
        /// Gets/Sets the value of GESCHAEFTSZWEIG element property.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ05_E_Typ GESCHAEFTSZWEIG {
            get {
                if (((global::System.Object) (this.gESCHAEFTSZWEIG) == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field gESCHAEFTSZWEIG not set");
                } else {
                    return gESCHAEFTSZWEIG;
                }
            }
            set {
                this.gESCHAEFTSZWEIG = ((Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ05_E_Typ) (value));
            }
        }

        /// <summary>
        /// Gets the value of the FIRMENSITZ element property.
        /// It will throw an exception if the field has not been set.
        /// </summary>
        /// <returns>
        ///     possible object is
        ///     <see cref="FdbTypen.DKZ06_E_Typ"/>
        /// </returns>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ06_E_Typ getFIRMENSITZ() {
            // Throws when FIRMENSITZ is absent. Use isSetFIRMENSITZ() to test it first.
            if (((global::System.Object) (this.fIRMENSITZ) == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field fIRMENSITZ not set");
            } else {
                return fIRMENSITZ;
            }
        }
        
        /// <summary>
        /// Tells if the FIRMENSITZ element property is set.
        /// isSetFIRMENSITZ() returns true if getFIRMENSITZ() will succeed.
        /// </summary>
        /// <returns>
        ///     true if this instance has the FIRMENSITZ element property set.
        /// </returns>
        public bool isSetFIRMENSITZ() {
            return ((global::System.Object) (this.fIRMENSITZ) != null);
        }
        
        /// <summary>
        /// Sets the value of the FIRMENSITZ element property.
        /// </summary>
        /// <param name="value">
        ///     value to set.
        ///      
        ///     legal values include
        ///     <see cref="FdbTypen.DKZ06_E_Typ"/>.    
        /// </param>
        public void setFIRMENSITZ(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ06_E_Typ value) {
            // Null clears FIRMENSITZ. Any subtype stored here is encoded with its xsi:type.
            this.fIRMENSITZ = ((Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ06_E_Typ) (value));
        }
        
        /// <summary>
        /// Gets/Sets the value of FIRMENSITZ element property.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ06_E_Typ FIRMENSITZ {
            get {
                if (((global::System.Object) (this.fIRMENSITZ) == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field fIRMENSITZ not set");
                } else {
                    return fIRMENSITZ;
                }
            }
            set {
                this.fIRMENSITZ = ((Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ06_E_Typ) (value));
            }
        }

        /// <summary>
        /// Gets the value of the INTERNETSEITE element property.
        /// It will throw an exception if the field has not been set.
        /// </summary>
        /// <returns>
        ///     possible object is
        ///     <see cref="FdbTypen.FI_DKZ25_E_Typ"/>
        /// </returns>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ25_E_Typ getINTERNETSEITE() {
            // Throws when INTERNETSEITE is absent. Use isSetINTERNETSEITE() to test it first.
            if (((global::System.Object) (this.iNTERNETSEITE) == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field iNTERNETSEITE not set");
            } else {
                return iNTERNETSEITE;
            }
        }
        
        /// <summary>
        /// Tells if the INTERNETSEITE element property is set.
        /// isSetINTERNETSEITE() returns true if getINTERNETSEITE() will succeed.
        /// </summary>
        /// <returns>
        ///     true if this instance has the INTERNETSEITE element property set.
        /// </returns>
        public bool isSetINTERNETSEITE() {
            return ((global::System.Object) (this.iNTERNETSEITE) != null);
        }
        
        /// <summary>
        /// Sets the value of the INTERNETSEITE element property.
        /// </summary>
        /// <param name="value">
        ///     value to set.
        ///      
        ///     legal values include
        ///     <see cref="FdbTypen.FI_DKZ25_E_Typ"/>.    
        /// </param>
        public void setINTERNETSEITE(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ25_E_Typ value) {
            this.iNTERNETSEITE = ((Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ25_E_Typ) (value));
        }
        
        /// <summary>
        /// Gets/Sets the value of INTERNETSEITE element property.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ25_E_Typ INTERNETSEITE {
            get {
                if (((global::System.Object) (this.iNTERNETSEITE) == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field iNTERNETSEITE not set");
                } else {
                    return iNTERNETSEITE;
                }
            }
            set {
                this.iNTERNETSEITE = ((Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ25_E_Typ) (value));
            }
        }

        /// <summary>
        /// Gets the value of the JAHRESABSCHLUSS element property.
        /// It will throw an exception if the field has not been set.
        /// </summary>
        /// <returns>
        ///     possible object is
        ///     <see cref="FdbTypen.FI_DKZ30_E_Typ"/>
        /// </returns>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ30_E_Typ getJAHRESABSCHLUSS() {
            // Throws when JAHRESABSCHLUSS is absent. Use isSetJAHRESABSCHLUSS() to test it first.
            if (((global::System.Object) (this.jAHRESABSCHLUSS) == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field jAHRESABSCHLUSS not set");
            } else {
                return jAHRESABSCHLUSS;
            }
        }
        
        /// <summary>
        /// Tells if the JAHRESABSCHLUSS element property is set.
        /// isSetJAHRESABSCHLUSS() returns true if getJAHRESABSCHLUSS() will succeed.
        /// </summary>
        /// <returns>
        ///     true if this instance has the JAHRESABSCHLUSS element property set.
        /// </returns>
        public bool isSetJAHRESABSCHLUSS() {
            return ((global::System.Object) (this.jAHRESABSCHLUSS) != null);
        }
        
        /// <summary>
        /// Sets the value of the JAHRESABSCHLUSS element property.
        /// </summary>
        /// <param name="value">
        ///     value to set.
        ///      
        ///     legal values include
        ///     <see cref="FdbTypen.FI_DKZ30_E_Typ"/>.    
        /// </param>
        public void setJAHRESABSCHLUSS(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ30_E_Typ value) {
            this.jAHRESABSCHLUSS = ((Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ30_E_Typ) (value));
        }
        
        /// <summary>
        /// Gets/Sets the value of JAHRESABSCHLUSS element property.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ30_E_Typ JAHRESABSCHLUSS {
            get {
                if (((global::System.Object) (this.jAHRESABSCHLUSS) == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field jAHRESABSCHLUSS not set");
                } else {
                    return jAHRESABSCHLUSS;
                }
            }
            set {
                this.jAHRESABSCHLUSS = ((Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ30_E_Typ) (value));
            }
        }

        /// <summary>
        /// Gets the value of the JAB_STICHTAG element property.
        /// It will throw an exception if the field has not been set.
        /// </summary>
        /// <returns>
        ///     possible object is
        ///     <see cref="FdbTypen.FI_DKZ31_E_Typ"/>
        /// </returns>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ31_E_Typ getJAB_STICHTAG() {
            // Throws when JAB_STICHTAG is absent. Use isSetJAB_STICHTAG() to test it first.
            if (((global::System.Object) (this.jAB_STICHTAG) == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field jAB_STICHTAG not set");
            } else {
                return jAB_STICHTAG;
            }
        }
        
        /// <summary>
        /// Tells if the JAB_STICHTAG element property is set.
        /// isSetJAB_STICHTAG() returns true if getJAB_STICHTAG() will succeed.
        /// </summary>
        /// <returns>
        ///     true if this instance has the JAB_STICHTAG element property set.
        /// </returns>
        public bool isSetJAB_STICHTAG() {
            return ((global::System.Object) (this.jAB_STICHTAG) != null);
        }
        
        /// <summary>
        /// Sets the value of the JAB_STICHTAG element property.
        /// </summary>
        /// <param name="value">
        ///     value to set.
        ///      
        ///     legal values include
        ///     <see cref="FdbTypen.FI_DKZ31_E_Typ"/>.    
        /// </param>
        public void setJAB_STICHTAG(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ31_E_Typ value) {
            this.jAB_STICHTAG = ((Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ31_E_Typ) (value));
        }
        
        /// <summary>
        /// Gets/Sets the value of JAB_STICHTAG element property.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ31_E_Typ JAB_STICHTAG {
            get {
                if (((global::System.Object) (this.jAB_STICHTAG) == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field jAB_STICHTAG not set");
                } else {
                    return jAB_STICHTAG;
                }
            }
            set {
                this.jAB_STICHTAG = ((Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ31_E_Typ) (value));
            }
        }

        /// <summary>
        /// Gets the value of the KONZERNABSCHLUSS element property.
        /// It will throw an exception if the field has not been set.
        /// </summary>
        /// <returns>
        ///     possible object is
        ///     <see cref="FdbTypen.FI_DKZ32_E_Typ"/>
        /// </returns>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ32_E_Typ getKONZERNABSCHLUSS() {
            // Throws when KONZERNABSCHLUSS is absent. Use isSetKONZERNABSCHLUSS() to test it
            // first.
            if (((global::System.Object) (this.kONZERNABSCHLUSS) == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field kONZERNABSCHLUSS not set");
            } else {
                return kONZERNABSCHLUSS;
            }
        }
        
        /// <summary>
        /// Tells if the KONZERNABSCHLUSS element property is set.
        /// isSetKONZERNABSCHLUSS() returns true if getKONZERNABSCHLUSS() will succeed.
        /// </summary>
        /// <returns>
        ///     true if this instance has the KONZERNABSCHLUSS element property set.
        /// </returns>
        public bool isSetKONZERNABSCHLUSS() {
            return ((global::System.Object) (this.kONZERNABSCHLUSS) != null);
        }
        
        /// <summary>
        /// Sets the value of the KONZERNABSCHLUSS element property.
        /// </summary>
        /// <param name="value">
        ///     value to set.
        ///      
        ///     legal values include
        ///     <see cref="FdbTypen.FI_DKZ32_E_Typ"/>.    
        /// </param>
        public void setKONZERNABSCHLUSS(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ32_E_Typ value) {
            this.kONZERNABSCHLUSS = ((Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ32_E_Typ) (value));
        }
        
        /// <summary>
        /// Gets/Sets the value of KONZERNABSCHLUSS element property.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ32_E_Typ KONZERNABSCHLUSS {
            get {
                if (((global::System.Object) (this.kONZERNABSCHLUSS) == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field kONZERNABSCHLUSS not set");
                } else {
                    return kONZERNABSCHLUSS;
                }
            }
            set {
                this.kONZERNABSCHLUSS = ((Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ32_E_Typ) (value));
            }
        }

        /// <summary>
        /// Gets the value of the KAB_STICHTAG element property.
        /// It will throw an exception if the field has not been set.
        /// </summary>
        /// <returns>
        ///     possible object is
        ///     <see cref="FdbTypen.FI_DKZ33_E_Typ"/>
        /// </returns>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ33_E_Typ getKAB_STICHTAG() {
            // Throws when KAB_STICHTAG is absent. Use isSetKAB_STICHTAG() to test it first.
            if (((global::System.Object) (this.kAB_STICHTAG) == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field kAB_STICHTAG not set");
            } else {
                return kAB_STICHTAG;
            }
        }
        
        /// <summary>
        /// Tells if the KAB_STICHTAG element property is set.
        /// isSetKAB_STICHTAG() returns true if getKAB_STICHTAG() will succeed.
        /// </summary>
        /// <returns>
        ///     true if this instance has the KAB_STICHTAG element property set.
        /// </returns>
        public bool isSetKAB_STICHTAG() {
            return ((global::System.Object) (this.kAB_STICHTAG) != null);
        }
        
        /// <summary>
        /// Sets the value of the KAB_STICHTAG element property.
        /// </summary>
        /// <param name="value">
        ///     value to set.
        ///      
        ///     legal values include
        ///     <see cref="FdbTypen.FI_DKZ33_E_Typ"/>.    
        /// </param>
        public void setKAB_STICHTAG(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ33_E_Typ value) {
            this.kAB_STICHTAG = ((Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ33_E_Typ) (value));
        }
        
        /// <summary>
        /// Gets/Sets the value of KAB_STICHTAG element property.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ33_E_Typ KAB_STICHTAG {
            get {
                if (((global::System.Object) (this.kAB_STICHTAG) == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field kAB_STICHTAG not set");
                } else {
                    return kAB_STICHTAG;
                }
            }
            set {
                this.kAB_STICHTAG = ((Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ33_E_Typ) (value));
            }
        }

        /// <summary>
        /// Gets the value of the SONSTIGE_BESTIMMUNGEN element property.
        /// It will throw an exception if the field has not been set.
        /// </summary>
        /// <returns>
        ///     possible object is
        ///     <see cref="FdbTypen.FI_DKZ43_E_Typ"/>
        /// </returns>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ43_E_Typ getSONSTIGE_BESTIMMUNGEN() {
            // Throws when SONSTIGE_BESTIMMUNGEN is absent. Use isSetSONSTIGE_BESTIMMUNGEN() to
            // test it first.
            if (((global::System.Object) (this.sONSTIGE_BESTIMMUNGEN) == null)) {
                throw new com.objsys.xbinder.runtime.XBException("field sONSTIGE_BESTIMMUNGEN not set");
            } else {
                return sONSTIGE_BESTIMMUNGEN;
            }
        }
        
        /// <summary>
        /// Tells if the SONSTIGE_BESTIMMUNGEN element property is set.
        /// isSetSONSTIGE_BESTIMMUNGEN() returns true if getSONSTIGE_BESTIMMUNGEN() will succeed.
        /// </summary>
        /// <returns>
        ///     true if this instance has the SONSTIGE_BESTIMMUNGEN element property set.
        /// </returns>
        public bool isSetSONSTIGE_BESTIMMUNGEN() {
            return ((global::System.Object) (this.sONSTIGE_BESTIMMUNGEN) != null);
        }
        
        /// <summary>
        /// Sets the value of the SONSTIGE_BESTIMMUNGEN element property.
        /// </summary>
        /// <param name="value">
        ///     value to set.
        ///      
        ///     legal values include
        ///     <see cref="FdbTypen.FI_DKZ43_E_Typ"/>.    
        /// </param>
        public void setSONSTIGE_BESTIMMUNGEN(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ43_E_Typ value) {
            this.sONSTIGE_BESTIMMUNGEN = ((Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ43_E_Typ) (value));
        }
        
        /// <summary>
        /// Gets/Sets the value of SONSTIGE_BESTIMMUNGEN element property.
        /// </summary>
        public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ43_E_Typ SONSTIGE_BESTIMMUNGEN {
            get {
                if (((global::System.Object) (this.sONSTIGE_BESTIMMUNGEN) == null)) {
                    throw new com.objsys.xbinder.runtime.XBException("field sONSTIGE_BESTIMMUNGEN not set");
                } else {
                    return sONSTIGE_BESTIMMUNGEN;
                }
            }
            set {
                this.sONSTIGE_BESTIMMUNGEN = ((Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ43_E_Typ) (value));
            }
        }
        
        /// <summary>
        /// Gets the value of the RECHTSTATSACHE element list.
        /// </summary>
        /// <returns>
        ///     a live reference to a list of
        ///     <see cref="FdbTypen.RECHTSTATSACHE_Typ"/>
        /// </returns>
        public global::System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ> getRECHTSTATSACHE() {
            // Reading the list creates an empty one on first access. Even a read-only call makes
            // isSetRECHTSTATSACHE() return true afterwards.
            if ((this.rECHTSTATSACHE == null)) {
                this.rECHTSTATSACHE = new global::System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ>();
            }
            // The returned list is the stored instance. Items added to it are encoded, and it is
            // replaced wholesale by the next decode.
            return this.rECHTSTATSACHE;
        }
        
        /// <summary>
        /// Tells if the RECHTSTATSACHE element list is set.
        /// </summary>
        /// <returns>
        ///     true if this instance has the RECHTSTATSACHE element list set.
        /// </returns>
        public bool isSetRECHTSTATSACHE() {
            return (this.rECHTSTATSACHE != null);
        }
        
        /// <summary>
        /// Sets the list of RECHTSTATSACHE elements to not set.
        /// isSetRECHTSTATSACHE() will now return false.
        /// </summary>
        public void unsetRECHTSTATSACHE() {
            // Restores the null state. encodeContent writes nothing in either case, but the
            // getters will create a fresh empty list again.
            this.rECHTSTATSACHE = null;
        }
        
        /// <summary>
        /// Gets the value of the RECHTSTATSACHE element list.
        /// </summary>
        public global::System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ> RECHTSTATSACHE {
            get {
                // Same lazy creation as getRECHTSTATSACHE(). There is no setter, so the list can
                // only be changed in place or cleared through unsetRECHTSTATSACHE().
                if ((this.rECHTSTATSACHE == null)) {
                    this.rECHTSTATSACHE = new global::System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ>();
                }
                return this.rECHTSTATSACHE;
            }
        }
        
        /// <summary>
        /// No attributes are declared, so there is nothing to check. Subclasses may override to
        /// validate their own attributes. decode passes null flags.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        
        /// <summary>
        /// Returning false means the attribute was not recognised. decode ignores the result, so
        /// unknown attributes are silently dropped here.
        /// </summary>
        protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }
        
        /// <summary>
        /// This type writes no attributes. Subclasses may override to add theirs before the content
        /// is encoded.
        /// </summary>
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
        }
        
        protected virtual bool decodeContent(global::System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool readNextElement;
                // elementEmpty is set by decode from the start tag before attributes are walked,
                // because the reader has left the start tag by now. For <FIRMA/> no children are
                // read and every field stays as it was.
                if (elementEmpty) {
                    readNextElement = false;
                }
                else {
                    // Skips whitespace and non-element nodes to the first child element. False
                    // means the parent end tag was reached with no children.
                    readNextElement = XMLStreamHelper.moveToContentElement(reader);
                }
                if (readNextElement) {
                    System.String elemLocalName = null;
                    System.String elemNS = null;
                    elemLocalName = reader.LocalName;
                    elemNS = reader.NamespaceURI;
                    if (readNextElement) {
                        // Each block consumes at most one occurrence of its element, then advances
                        // and refreshes the name and namespace for the next block. Because a block
                        // is skipped when its name does not match, every element before
                        // RECHTSTATSACHE is optional on input. The blocks must stay in the same
                        // order as particleInfo and as encodeContent.
                        if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[0])), elemNS, elemLocalName)) {
                            fIRMENNAME = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ02_E_Typ();
							// Schema-location attributes are read here while the reader is still
							// on the child's start tag, before the child's decode moves past it.
							xbContext.decodeSchemaLocationAttrs(reader);
                            fIRMENNAME.decode(reader, xbContext, false, false);
                            readNextElement = XMLStreamHelper.moveToContentElement(reader);
                            if (readNextElement) {
                                elemLocalName = reader.LocalName;
                                elemNS = reader.NamespaceURI;
                            }
                        }
                    }
                    if (readNextElement) {
                        if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[1])), elemNS, elemLocalName)) {
                            // FIRMENADRESSE, UNTERNEHMENSDAUER and FIRMENSITZ are built through
                            // createObject from the xsi:type on the start tag, so a derived type
                            // named in the XML is decoded as that type. The other children are
                            // always created as their declared class.
                            fIRMENADRESSE = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
							xbContext.decodeSchemaLocationAttrs(reader);
                            fIRMENADRESSE.decode(reader, xbContext, false, false);
                            readNextElement = XMLStreamHelper.moveToContentElement(reader);
                            if (readNextElement) {
                                elemLocalName = reader.LocalName;
                                elemNS = reader.NamespaceURI;
                            }
                        }
                    }
                    if (readNextElement) {
                        if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[2])), elemNS, elemLocalName)) {
                            uNTERNEHMENSDAUER = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ04_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
							xbContext.decodeSchemaLocationAttrs(reader);
                            uNTERNEHMENSDAUER.decode(reader, xbContext, false, false);
                            readNextElement = XMLStreamHelper.moveToContentElement(reader);
                            if (readNextElement) {
                                elemLocalName = reader.LocalName;
                                elemNS = reader.NamespaceURI;
                            }
                        }
                    }
                    if (readNextElement) {
                        if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[3])), elemNS, elemLocalName)) {
                            gESCHAEFTSZWEIG = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ05_E_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
                            gESCHAEFTSZWEIG.decode(reader, xbContext, false, false);
                            readNextElement = XMLStreamHelper.moveToContentElement(reader);
                            if (readNextElement) {
                                elemLocalName = reader.LocalName;
                                elemNS = reader.NamespaceURI;
                            }
                        }
                    }
                    if (readNextElement) {
                        if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[4])), elemNS, elemLocalName)) {
                            fIRMENSITZ = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ06_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
							xbContext.decodeSchemaLocationAttrs(reader);
                            fIRMENSITZ.decode(reader, xbContext, false, false);
                            readNextElement = XMLStreamHelper.moveToContentElement(reader);
                            if (readNextElement) {
                                elemLocalName = reader.LocalName;
                                elemNS = reader.NamespaceURI;
                            }
                        }
                    }
                    if (readNextElement) {
                        if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[5])), elemNS, elemLocalName)) {
                            iNTERNETSEITE = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ25_E_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
                            iNTERNETSEITE.decode(reader, xbContext, false, false);
                            readNextElement = XMLStreamHelper.moveToContentElement(reader);
                            if (readNextElement) {
                                elemLocalName = reader.LocalName;
                                elemNS = reader.NamespaceURI;
                            }
                        }
                    }
                    if (readNextElement) {
                        if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[6])), elemNS, elemLocalName)) {
                            jAHRESABSCHLUSS = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ30_E_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
                            jAHRESABSCHLUSS.decode(reader, xbContext, false, false);
                            readNextElement = XMLStreamHelper.moveToContentElement(reader);
                            if (readNextElement) {
                                elemLocalName = reader.LocalName;
                                elemNS = reader.NamespaceURI;
                            }
                        }
                    }
                    if (readNextElement) {
                        if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[7])), elemNS, elemLocalName)) {
                            jAB_STICHTAG = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ31_E_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
                            jAB_STICHTAG.decode(reader, xbContext, false, false);
                            readNextElement = XMLStreamHelper.moveToContentElement(reader);
                            if (readNextElement) {
                                elemLocalName = reader.LocalName;
                                elemNS = reader.NamespaceURI;
                            }
                        }
                    }
                    if (readNextElement) {
                        if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[8])), elemNS, elemLocalName)) {
                            kONZERNABSCHLUSS = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ32_E_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
                            kONZERNABSCHLUSS.decode(reader, xbContext, false, false);
                            readNextElement = XMLStreamHelper.moveToContentElement(reader);
                            if (readNextElement) {
                                elemLocalName = reader.LocalName;
                                elemNS = reader.NamespaceURI;
                            }
                        }
                    }
                    if (readNextElement) {
                        if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[9])), elemNS, elemLocalName)) {
                            kAB_STICHTAG = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ33_E_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
                            kAB_STICHTAG.decode(reader, xbContext, false, false);
                            readNextElement = XMLStreamHelper.moveToContentElement(reader);
                            if (readNextElement) {
                                elemLocalName = reader.LocalName;
                                elemNS = reader.NamespaceURI;
                            }
                        }
                    }
                    if (readNextElement) {
                        if (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[10])), elemNS, elemLocalName)) {
                            sONSTIGE_BESTIMMUNGEN = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ43_E_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
                            sONSTIGE_BESTIMMUNGEN.decode(reader, xbContext, false, false);
                            readNextElement = XMLStreamHelper.moveToContentElement(reader);
                            if (readNextElement) {
                                elemLocalName = reader.LocalName;
                                elemNS = reader.NamespaceURI;
                            }
                        }
                    }
                    // Counts the decoded RECHTSTATSACHE items.
                    int count_RECHTSTATSACHE = 0;
					// The list is replaced on every decode, even when no RECHTSTATSACHE follows.
					// After decoding, isSetRECHTSTATSACHE() is therefore always true and any
					// earlier contents are dropped. Other fields are only overwritten when their
					// element appears, so a reused instance keeps old values for elements missing
					// from the new input.
					this.rECHTSTATSACHE = new global::System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ>();
					if (readNextElement) {
							// Consumes any number of consecutive RECHTSTATSACHE elements, zero
							// included, and keeps document order in the list. The loop ends at the
							// first element with a different name, or at the end of content.
							while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[11])), elemNS, elemLocalName)) {
								Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ tmpRECHTSTATSACHE = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ();
								xbContext.decodeSchemaLocationAttrs(reader);
								// Each item is decoded while the reader is on its start tag. The
								// item's own decode consumes it through its end tag.
								tmpRECHTSTATSACHE.decode(reader, xbContext, false, false);
								this.rECHTSTATSACHE.Add(tmpRECHTSTATSACHE);
								count_RECHTSTATSACHE++;
								// A false result ends the loop, since there is no further element
								// to compare.
								readNextElement = XMLStreamHelper.moveToContentElement(reader);
								if (!readNextElement) {
									break;
								} else {
									elemLocalName = reader.LocalName;
									elemNS = reader.NamespaceURI;
								}
							}
					}
                    // Every branch above tests only the element the reader is on, and only in
                    // particleInfo order. An element that is out of order, repeated or unknown is
                    // left unread. With decodeAllContent true, as decode passes it, that leftover
                    // element raises XBUnexpectedElementException. With false, the caller gets
                    // true back and handles the rest.
                    if (decodeAllContent & readNextElement) {
                        // unexpected element
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                // True means the reader still sits on an unconsumed child element. False means the
                // content ended, or the element was empty.
                return readNextElement;
            }
            catch (global::System.Xml.XmlException xml_e) {
                throw new com.objsys.xbinder.runtime.XBException(xml_e.ToString(), xml_e);
            }
        }
        
        /// <summary>
        /// Writes the children in the same order decodeContent expects them, skipping every null
        /// field. Getting this order wrong produces XML that this class's own decoder rejects as
        /// unexpected elements.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            // element FIRMENNAME
            if (((global::System.Object)(this.fIRMENNAME) != null)) {
                // Every child is written in the namespace from _FdbAntragOG, the same namespace
                // particleInfo matches on when reading.
                encoder.encodeStartElement("FIRMENNAME", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_PREFIX);
                fIRMENNAME.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            // element FIRMENADRESSE
            if (((global::System.Object)(this.fIRMENADRESSE) != null)) {
                encoder.encodeStartElement("FIRMENADRESSE", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_PREFIX);
                // Passing the declared type here lets a subtype stored in fIRMENADRESSE write its
                // own xsi:type, so the reader can rebuild the same class via createObject. The
                // children encoded with null never emit xsi:type.
                fIRMENADRESSE.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ03_E_Typ.XSD_TYPE, false);
                encoder.encodeEndElement();
            }
            // element UNTERNEHMENSDAUER
            if (((global::System.Object)(this.uNTERNEHMENSDAUER) != null)) {
                encoder.encodeStartElement("UNTERNEHMENSDAUER", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_PREFIX);
                uNTERNEHMENSDAUER.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ04_E_Typ.XSD_TYPE, false);
                encoder.encodeEndElement();
            }
            // element GESCHAEFTSZWEIG
            if (((global::System.Object)(this.gESCHAEFTSZWEIG) != null)) {
                encoder.encodeStartElement("GESCHAEFTSZWEIG", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_PREFIX);
                gESCHAEFTSZWEIG.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            // element FIRMENSITZ
            if (((global::System.Object)(this.fIRMENSITZ) != null)) {
                encoder.encodeStartElement("FIRMENSITZ", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_PREFIX);
                fIRMENSITZ.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ06_E_Typ.XSD_TYPE, false);
                encoder.encodeEndElement();
            }
            // element INTERNETSEITE
            if (((global::System.Object)(this.iNTERNETSEITE) != null)) {
                encoder.encodeStartElement("INTERNETSEITE", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_PREFIX);
                iNTERNETSEITE.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            // element JAHRESABSCHLUSS
            if (((global::System.Object)(this.jAHRESABSCHLUSS) != null)) {
                encoder.encodeStartElement("JAHRESABSCHLUSS", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_PREFIX);
                jAHRESABSCHLUSS.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            // element JAB_STICHTAG
            if (((global::System.Object)(this.jAB_STICHTAG) != null)) {
                encoder.encodeStartElement("JAB_STICHTAG", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_PREFIX);
                jAB_STICHTAG.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            // element KONZERNABSCHLUSS
            if (((global::System.Object)(this.kONZERNABSCHLUSS) != null)) {
                encoder.encodeStartElement("KONZERNABSCHLUSS", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_PREFIX);
                kONZERNABSCHLUSS.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            // element KAB_STICHTAG
            if (((global::System.Object)(this.kAB_STICHTAG) != null)) {
                encoder.encodeStartElement("KAB_STICHTAG", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_PREFIX);
                kAB_STICHTAG.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            // element SONSTIGE_BESTIMMUNGEN
            if (((global::System.Object)(this.sONSTIGE_BESTIMMUNGEN) != null)) {
                encoder.encodeStartElement("SONSTIGE_BESTIMMUNGEN", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_PREFIX);
                sONSTIGE_BESTIMMUNGEN.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
            // element RECHTSTATSACHE list
            if (this.rECHTSTATSACHE != null) {
				foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ cur_RECHTSTATSACHE in rECHTSTATSACHE) {
					encoder.encodeStartElement("RECHTSTATSACHE", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG._FdbAntragOG.NS_PREFIX);
					// Each list item is encoded without a declared type, so no xsi:type is written
					// for it.
					cur_RECHTSTATSACHE.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
            }
        }
        
        /// <summary>
        /// Entry point for reading this element. The reader must be positioned on its start tag.
        /// Namespaces and emptiness are captured before attributes are walked, because walking the
        /// attributes moves the reader.
        /// </summary>
        public virtual void decode(global::System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            this.decodeNamespaces(reader);
            // Must be taken on the start tag, before MoveToFirstAttribute changes the reader
            // position.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
                String text = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                // Attributes in the XML Schema instance namespace (xsi:type, xsi:nil, schema
                // locations) and namespace declarations are handled elsewhere, so they are not
                // passed to decodeAttr.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    this.decodeAttr(name, ns, prefix, text, null, xbContext);
                }
            }
            this.validateAttrs(null);
            // A nilled element must have no content. assertEmptyElement enforces that, and no
            // field is touched, so earlier values remain.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // Passing true makes any leftover child element an error rather than something the
            // caller deals with.
            this.decodeContent(reader, xbContext, true);
        }
        
        /// <summary>
        /// Writes the attributes and content of this element. The start and end tags are written by
        /// the caller, as encodeContent does for each child.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext,
                com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
                bool ignoreContent) {
			// Namespace declarations come first, because xsi:type, xsi:nil and the attributes
			// below need their prefixes in scope.
			base.encodeNamespaces(encoder);
            // xsi:type is written only when the caller declared a type and it differs from this
            // one. FIRMA_Typ's own encodeContent passes null or the child's own XSD_TYPE, so this
            // stays silent unless the instance really is a subtype.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // With ignoreContent set, the element is written as xsi:nil="true" and all fields, set
            // or not, are left out.
            if (ignoreContent) {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            // Content is written only for non-nil output, after all attributes, since the encoder
            // must finish the start tag before child elements.
            this.encodeContent(encoder, xbContext);
        }
}
}
