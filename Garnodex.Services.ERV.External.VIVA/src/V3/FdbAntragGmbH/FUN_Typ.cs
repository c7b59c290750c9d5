namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragGmbH {
    /// <summary>
    /// Binding for the officer and partner section: nineteen role lists, each zero or more entries,
    /// read and written strictly in the order of particleInfo. A list that was never touched is
    /// null and writes nothing; the getters and properties create it on first access, which is the
    /// only way a list becomes non-null outside decodeContent.
    /// </summary>
    public class FUN_Typ : com.objsys.xbinder.runtime.XBComplexType {
        /// <summary>
        /// Qualified name of the XML schema type that this class is bound to.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FUN_Typ");
        /// <summary>
        /// Element particle information object.
        /// </summary>
        protected static object[] particleInfo = {
                                                     new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "GESCHAEFTSFUEHRER"),
                                                     new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "ABWICKLER"),
                                                     new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "SACHWALTER"),
                                                     new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "BESONDERERVERWALTER"),
                                                     new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "EINSTWEILIGERVERWALTER"),
                                                     new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "VORLAEUFIGERVERWALTER"),
                                                     new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "MASSEVERWALTER"),
                                                     new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "INSOLVENZVERWALTER"),
                                                     new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "SANIERUNGSVERWALTER"),
                                                     new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "TREUHAENDER"),
                                                     new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "ZWANGSVERWALTER"),
                                                     new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "AUFSICHTSPERSON"),
                                                     new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "GERICHTLICHERERWACHSENERVERTRETER"),
                                                     new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "REGIERUNGSKOMMISSAER"),
                                                     new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "KAMMERKOMMISSAER"),
                                                     new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "GESETZLICHERVERTRETER"),
                                                     new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "PROKURIST"),
                                                     new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "GESELLSCHAFTER"),
                                                     new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "AUFSICHTSRATSMITGLIED")
                                                 };

        /// <summary>
        /// Flag that indicates whether the element is empty.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Contained GESCHAEFTSFUEHRER element.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GF_Typ> gESCHAEFTSFUEHRER;
        /// <summary>
        /// Gets the value of the GESCHAEFTSFUEHRER element.
        /// <p>
        /// If there is no GESCHAEFTSFUEHRER element, it will be created.
        /// </summary>
        /// <returns> Value of the GESCHAEFTSFUEHRER element.
        /// </returns>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GF_Typ> getGESCHAEFTSFUEHRER() {
            // Any read through the getter also marks the role as set, so calling it only to
            // inspect the list changes what isSetGESCHAEFTSFUEHRER reports.
            if (gESCHAEFTSFUEHRER == null) {
                gESCHAEFTSFUEHRER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GF_Typ>();
            }
            return gESCHAEFTSFUEHRER;
        }

        /// <summary>
        /// Checks if the GESCHAEFTSFUEHRER element is set.
        /// </summary>
        /// <returns> <code>true</code> if the GESCHAEFTSFUEHRER element is present. <code>false</code> otherwise.
        /// </returns>
        public bool isSetGESCHAEFTSFUEHRER() {
            // Set means the list exists, not that it holds entries; an empty list still reports
            // true.
            return gESCHAEFTSFUEHRER != null;
        }

        /// <summary>
        /// Resets the GESCHAEFTSFUEHRER element. The element will not be set after this operation.
        /// </summary>
        public void unsetGESCHAEFTSFUEHRER() {
            // Dropping the reference means the next getter call returns a new empty list; callers
            // that kept the old list keep modifying a list this object no longer writes.
            gESCHAEFTSFUEHRER = null;
        }

        /// <summary>
        /// Gets the value of the GESCHAEFTSFUEHRER element.
        /// <p>
        /// If there is no GESCHAEFTSFUEHRER element, it will be created.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GF_Typ> GESCHAEFTSFUEHRER {
            // Same lazy creation as the getter method, so reading this property also makes the
            // role count as set.
            get {
                if (gESCHAEFTSFUEHRER == null) {
                    gESCHAEFTSFUEHRER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GF_Typ>();
                }
                return gESCHAEFTSFUEHRER;
            }
        }

        /// <summary>
        /// Contained ABWICKLER element.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AB_Typ> aBWICKLER;
        /// <summary>
        /// Gets the value of the ABWICKLER element.
        /// <p>
        /// If there is no ABWICKLER element, it will be created.
        /// </summary>
        /// <returns> Value of the ABWICKLER element.
        /// </returns>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AB_Typ> getABWICKLER() {
            if (aBWICKLER == null) {
                aBWICKLER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AB_Typ>();
            }
            return aBWICKLER;
        }

        /// <summary>
        /// Checks if the ABWICKLER element is set.
        /// </summary>
        /// <returns> <code>true</code> if the ABWICKLER element is present. <code>false</code> otherwise.
        /// </returns>
        public bool isSetABWICKLER() {
            return aBWICKLER != null;
        }

        /// <summary>
        /// Resets the ABWICKLER element. The element will not be set after this operation.
        /// </summary>
        public void unsetABWICKLER() {
            aBWICKLER = null;
        }

        /// <summary>
        /// Gets the value of the ABWICKLER element.
        /// <p>
        /// If there is no ABWICKLER element, it will be created.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AB_Typ> ABWICKLER {
            get {
                if (aBWICKLER == null) {
                    aBWICKLER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AB_Typ>();
                }
                return aBWICKLER;
            }
        }

        /// <summary>
        /// Contained SACHWALTER element.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SW_Typ> sACHWALTER;
        /// <summary>
        /// Gets the value of the SACHWALTER element.
        /// <p>
        /// If there is no SACHWALTER element, it will be created.
        /// </summary>
        /// <returns> Value of the SACHWALTER element.
        /// </returns>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SW_Typ> getSACHWALTER() {
            if (sACHWALTER == null) {
                sACHWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SW_Typ>();
            }
            return sACHWALTER;
        }

        /// <summary>
        /// Checks if the SACHWALTER element is set.
        /// </summary>
        /// <returns> <code>true</code> if the SACHWALTER element is present. <code>false</code> otherwise.
        /// </returns>
        public bool isSetSACHWALTER() {
            return sACHWALTER != null;
        }

        /// <summary>
        /// Resets the SACHWALTER element. The element will not be set after this operation.
        /// </summary>
        public void unsetSACHWALTER() {
            sACHWALTER = null;
        }

        /// <summary>
        /// Gets the value of the SACHWALTER element.
        /// <p>
        /// If there is no SACHWALTER element, it will be created.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SW_Typ> SACHWALTER {
            get {
                if (sACHWALTER == null) {
                    sACHWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SW_Typ>();
                }
                return sACHWALTER;
            }
        }

        /// <summary>
        /// Contained BESONDERERVERWALTER element.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_BW_Typ> bESONDERERVERWALTER;
        /// <summary>
        /// Gets the value of the BESONDERERVERWALTER element.
        /// <p>
        /// If there is no BESONDERERVERWALTER element, it will be created.
        /// </summary>
        /// <returns> Value of the BESONDERERVERWALTER element.
        /// </returns>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_BW_Typ> getBESONDERERVERWALTER() {
            if (bESONDERERVERWALTER == null) {
                bESONDERERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_BW_Typ>();
            }
            return bESONDERERVERWALTER;
        }

        /// <summary>
        /// Checks if the BESONDERERVERWALTER element is set.
        /// </summary>
        /// <returns> <code>true</code> if the BESONDERERVERWALTER element is present. <code>false</code> otherwise.
        /// </returns>
        public bool isSetBESONDERERVERWALTER() {
            return bESONDERERVERWALTER != null;
        }

        /// <summary>
        /// Resets the BESONDERERVERWALTER element. The element will not be set after this operation.
        /// </summary>
        public void unsetBESONDERERVERWALTER() {
            bESONDERERVERWALTER = null;
        }

        /// <summary>
        /// Gets the value of the BESONDERERVERWALTER element.
        /// <p>
        /// If there is no BESONDERERVERWALTER element, it will be created.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_BW_Typ> BESONDERERVERWALTER {
            get {
                if (bESONDERERVERWALTER == null) {
                    bESONDERERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_BW_Typ>();
                }
                return bESONDERERVERWALTER;
            }
        }

        /// <summary>
        /// Contained EINSTWEILIGERVERWALTER element.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EW_Typ> eINSTWEILIGERVERWALTER;
        /// <summary>
        /// Gets the value of the EINSTWEILIGERVERWALTER element.
        /// <p>
        /// If there is no EINSTWEILIGERVERWALTER element, it will be created.
        /// </summary>
        /// <returns> Value of the EINSTWEILIGERVERWALTER element.
        /// </returns>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EW_Typ> getEINSTWEILIGERVERWALTER() {
            if (eINSTWEILIGERVERWALTER == null) {
                eINSTWEILIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EW_Typ>();
            }
            return eINSTWEILIGERVERWALTER;
        }

        /// <summary>
        /// Checks if the EINSTWEILIGERVERWALTER element is set.
        /// </summary>
        /// <returns> <code>true</code> if the EINSTWEILIGERVERWALTER element is present. <code>false</code> otherwise.
        /// </returns>
        public bool isSetEINSTWEILIGERVERWALTER() {
            return eINSTWEILIGERVERWALTER != null;
        }

        /// <summary>
        /// Resets the EINSTWEILIGERVERWALTER element. The element will not be set after this operation.
        /// </summary>
        public void unsetEINSTWEILIGERVERWALTER() {
            eINSTWEILIGERVERWALTER = null;
        }

        /// <summary>
        /// Gets the value of the EINSTWEILIGERVERWALTER element.
        /// <p>
        /// If there is no EINSTWEILIGERVERWALTER element, it will be created.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EW_Typ> EINSTWEILIGERVERWALTER {
            get {
                if (eINSTWEILIGERVERWALTER == null) {
                    eINSTWEILIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EW_Typ>();
                }
                return eINSTWEILIGERVERWALTER;
            }
        }

        /// <summary>
        /// Contained VORLAEUFIGERVERWALTER element.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VW_Typ> vORLAEUFIGERVERWALTER;
        /// <summary>
        /// Gets the value of the VORLAEUFIGERVERWALTER element.
        /// <p>
        /// If there is no VORLAEUFIGERVERWALTER element, it will be created.
        /// </summary>
        /// <returns> Value of the VORLAEUFIGERVERWALTER element.
        /// </returns>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VW_Typ> getVORLAEUFIGERVERWALTER() {
            if (vORLAEUFIGERVERWALTER == null) {
                vORLAEUFIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VW_Typ>();
            }
            return vORLAEUFIGERVERWALTER;
        }

        /// <summary>
        /// Checks if the VORLAEUFIGERVERWALTER element is set.
        /// </summary>
        /// <returns> <code>true</code> if the VORLAEUFIGERVERWALTER element is present. <code>false</code> otherwise.
        /// </returns>
        public bool isSetVORLAEUFIGERVERWALTER() {
            return vORLAEUFIGERVERWALTER != null;
        }

        /// <summary>
        /// Resets the VORLAEUFIGERVERWALTER element. The element will not be set after this operation.
        /// </summary>
        public void unsetVORLAEUFIGERVERWALTER() {
            vORLAEUFIGERVERWALTER = null;
        }

        /// <summary>
        /// Gets the value of the VORLAEUFIGERVERWALTER element.
        /// <p>
        /// If there is no VORLAEUFIGERVERWALTER element, it will be created.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VW_Typ> VORLAEUFIGERVERWALTER {
            get {
                if (vORLAEUFIGERVERWALTER == null) {
                    vORLAEUFIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VW_Typ>();
                }
                return vORLAEUFIGERVERWALTER;
            }
        }

        /// <summary>
        /// Contained MASSEVERWALTER element.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_MW_Typ> mASSEVERWALTER;
        /// <summary>
        /// Gets the value of the MASSEVERWALTER element.
        /// <p>
        /// If there is no MASSEVERWALTER element, it will be created.
        /// </summary>
        /// <returns> Value of the MASSEVERWALTER element.
        /// </returns>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_MW_Typ> getMASSEVERWALTER() {
            if (mASSEVERWALTER == null) {
                mASSEVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_MW_Typ>();
            }
            return mASSEVERWALTER;
        }

        /// <summary>
        /// Checks if the MASSEVERWALTER element is set.
        /// </summary>
        /// <returns> <code>true</code> if the MASSEVERWALTER element is present. <code>false</code> otherwise.
        /// </returns>
        public bool isSetMASSEVERWALTER() {
            return mASSEVERWALTER != null;
        }

        /// <summary>
        /// Resets the MASSEVERWALTER element. The element will not be set after this operation.
        /// </summary>
        public void unsetMASSEVERWALTER() {
            mASSEVERWALTER = null;
        }

        /// <summary>
        /// Gets the value of the MASSEVERWALTER element.
        /// <p>
        /// If there is no MASSEVERWALTER element, it will be created.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_MW_Typ> MASSEVERWALTER {
            get {
                if (mASSEVERWALTER == null) {
                    mASSEVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_MW_Typ>();
                }
                return mASSEVERWALTER;
            }
        }

        /// <summary>
        /// Contained INSOLVENZVERWALTER element.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IW_Typ> iNSOLVENZVERWALTER;
        /// <summary>
        /// Gets the value of the INSOLVENZVERWALTER element.
        /// <p>
        /// If there is no INSOLVENZVERWALTER element, it will be created.
        /// </summary>
        /// <returns> Value of the INSOLVENZVERWALTER element.
        /// </returns>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IW_Typ> getINSOLVENZVERWALTER() {
            if (iNSOLVENZVERWALTER == null) {
                iNSOLVENZVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IW_Typ>();
            }
            return iNSOLVENZVERWALTER;
        }

        /// <summary>
        /// Checks if the INSOLVENZVERWALTER element is set.
        /// </summary>
        /// <returns> <code>true</code> if the INSOLVENZVERWALTER element is present. <code>false</code> otherwise.
        /// </returns>
        public bool isSetINSOLVENZVERWALTER() {
            return iNSOLVENZVERWALTER != null;
        }

        /// <summary>
        /// Resets the INSOLVENZVERWALTER element. The element will not be set after this operation.
        /// </summary>
        public void unsetINSOLVENZVERWALTER() {
            iNSOLVENZVERWALTER = null;
        }

        /// <summary>
        /// Gets the value of the INSOLVENZVERWALTER element.
        /// <p>
        /// If there is no INSOLVENZVERWALTER element, it will be created.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IW_Typ> INSOLVENZVERWALTER {
            get {
                if (iNSOLVENZVERWALTER == null) {
                    iNSOLVENZVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IW_Typ>();
                }
                return iNSOLVENZVERWALTER;
            }
        }

        /// <summary>
        /// Contained SANIERUNGSVERWALTER element.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SR_Typ> sANIERUNGSVERWALTER;
        /// <summary>
        /// Gets the value of the SANIERUNGSVERWALTER element.
        /// <p>
        /// If there is no SANIERUNGSVERWALTER element, it will be created.
        /// </summary>
        /// <returns> Value of the SANIERUNGSVERWALTER element.
        /// </returns>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SR_Typ> getSANIERUNGSVERWALTER() {
            if (sANIERUNGSVERWALTER == null) {
                sANIERUNGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SR_Typ>();
            }
            return sANIERUNGSVERWALTER;
        }

        /// <summary>
        /// Checks if the SANIERUNGSVERWALTER element is set.
        /// </summary>
        /// <returns> <code>true</code> if the SANIERUNGSVERWALTER element is present. <code>false</code> otherwise.
        /// </returns>
        public bool isSetSANIERUNGSVERWALTER() {
            return sANIERUNGSVERWALTER != null;
        }

        /// <summary>
        /// Resets the SANIERUNGSVERWALTER element. The element will not be set after this operation.
        /// </summary>
        public void unsetSANIERUNGSVERWALTER() {
            sANIERUNGSVERWALTER = null;
        }

        /// <summary>
        /// Gets the value of the SANIERUNGSVERWALTER element.
        /// <p>
        /// If there is no SANIERUNGSVERWALTER element, it will be created.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SR_Typ> SANIERUNGSVERWALTER {
            get {
                if (sANIERUNGSVERWALTER == null) {
                    sANIERUNGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SR_Typ>();
                }
                return sANIERUNGSVERWALTER;
            }
        }

        /// <summary>
        /// Contained TREUHAENDER element.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_TR_Typ> tREUHAENDER;
        /// <summary>
        /// Gets the value of the TREUHAENDER element.
        /// <p>
        /// If there is no TREUHAENDER element, it will be created.
        /// </summary>
        /// <returns> Value of the TREUHAENDER element.
        /// </returns>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_TR_Typ> getTREUHAENDER() {
            if (tREUHAENDER == null) {
                tREUHAENDER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_TR_Typ>();
            }
            return tREUHAENDER;
        }

        /// <summary>
        /// Checks if the TREUHAENDER element is set.
        /// </summary>
        /// <returns> <code>true</code> if the TREUHAENDER element is present. <code>false</code> otherwise.
        /// </returns>
        public bool isSetTREUHAENDER() {
            return tREUHAENDER != null;
        }

        /// <summary>
        /// Resets the TREUHAENDER element. The element will not be set after this operation.
        /// </summary>
        public void unsetTREUHAENDER() {
            tREUHAENDER = null;
        }

        /// <summary>
        /// Gets the value of the TREUHAENDER element.
        /// <p>
        /// If there is no TREUHAENDER element, it will be created.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_TR_Typ> TREUHAENDER {
            get {
                if (tREUHAENDER == null) {
                    tREUHAENDER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_TR_Typ>();
                }
                return tREUHAENDER;
            }
        }

        /// <summary>
        /// Contained ZWANGSVERWALTER element.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_ZW_Typ> zWANGSVERWALTER;
        /// <summary>
        /// Gets the value of the ZWANGSVERWALTER element.
        /// <p>
        /// If there is no ZWANGSVERWALTER element, it will be created.
        /// </summary>
        /// <returns> Value of the ZWANGSVERWALTER element.
        /// </returns>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_ZW_Typ> getZWANGSVERWALTER() {
            if (zWANGSVERWALTER == null) {
                zWANGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_ZW_Typ>();
            }
            return zWANGSVERWALTER;
        }

        /// <summary>
        /// Checks if the ZWANGSVERWALTER element is set.
        /// </summary>
        /// <returns> <code>true</code> if the ZWANGSVERWALTER element is present. <code>false</code> otherwise.
        /// </returns>
        public bool isSetZWANGSVERWALTER() {
            return zWANGSVERWALTER != null;
        }

        /// <summary>
        /// Resets the ZWANGSVERWALTER element. The element will not be set after this operation.
        /// </summary>
        public void unsetZWANGSVERWALTER() {
            zWANGSVERWALTER = null;
        }

        /// <summary>
        /// Gets the value of the ZWANGSVERWALTER element.
        /// <p>
        /// If there is no ZWANGSVERWALTER element, it will be created.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_ZW_Typ> ZWANGSVERWALTER {
            get {
                if (zWANGSVERWALTER == null) {
                    zWANGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_ZW_Typ>();
                }
                return zWANGSVERWALTER;
            }
        }

        /// <summary>
        /// Contained AUFSICHTSPERSON element.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AU_Typ> aUFSICHTSPERSON;
        /// <summary>
        /// Gets the value of the AUFSICHTSPERSON element.
        /// <p>
        /// If there is no AUFSICHTSPERSON element, it will be created.
        /// </summary>
        /// <returns> Value of the AUFSICHTSPERSON element.
        /// </returns>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AU_Typ> getAUFSICHTSPERSON() {
            if (aUFSICHTSPERSON == null) {
                aUFSICHTSPERSON = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AU_Typ>();
            }
            return aUFSICHTSPERSON;
        }

        /// <summary>
        /// Checks if the AUFSICHTSPERSON element is set.
        /// </summary>
        /// <returns> <code>true</code> if the AUFSICHTSPERSON element is present. <code>false</code> otherwise.
        /// </returns>
        public bool isSetAUFSICHTSPERSON() {
            return aUFSICHTSPERSON != null;
        }

        /// <summary>
        /// Resets the AUFSICHTSPERSON element. The element will not be set after this operation.
        /// </summary>
        public void unsetAUFSICHTSPERSON() {
            aUFSICHTSPERSON = null;
        }

        /// <summary>
        /// Gets the value of the AUFSICHTSPERSON element.
        /// <p>
        /// If there is no AUFSICHTSPERSON element, it will be created.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AU_Typ> AUFSICHTSPERSON {
            get {
                if (aUFSICHTSPERSON == null) {
                    aUFSICHTSPERSON = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AU_Typ>();
                }
                return aUFSICHTSPERSON;
            }
        }

        /// <summary>
        /// Contained GERICHTLICHERERWACHSENERVERTRETER element.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EV_Typ> gERICHTLICHERERWACHSENERVERTRETER;
        /// <summary>
        /// Gets the value of the GERICHTLICHERERWACHSENERVERTRETER element.
        /// <p>
        /// If there is no GERICHTLICHERERWACHSENERVERTRETER element, it will be created.
        /// </summary>
        /// <returns> Value of the GERICHTLICHERERWACHSENERVERTRETER element.
        /// </returns>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EV_Typ> getGERICHTLICHERERWACHSENERVERTRETER() {
            if (gERICHTLICHERERWACHSENERVERTRETER == null) {
                gERICHTLICHERERWACHSENERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EV_Typ>();
            }
            return gERICHTLICHERERWACHSENERVERTRETER;
        }

        /// <summary>
        /// Checks if the GERICHTLICHERERWACHSENERVERTRETER element is set.
        /// </summary>
        /// <returns> <code>true</code> if the GERICHTLICHERERWACHSENERVERTRETER element is present. <code>false</code> otherwise.
        /// </returns>
        public bool isSetGERICHTLICHERERWACHSENERVERTRETER() {
            return gERICHTLICHERERWACHSENERVERTRETER != null;
        }

        /// <summary>
        /// Resets the GERICHTLICHERERWACHSENERVERTRETER element. The element will not be set after this operation.
        /// </summary>
        public void unsetGERICHTLICHERERWACHSENERVERTRETER() {
            gERICHTLICHERERWACHSENERVERTRETER = null;
        }

        /// <summary>
        /// Gets the value of the GERICHTLICHERERWACHSENERVERTRETER element.
        /// <p>
        /// If there is no GERICHTLICHERERWACHSENERVERTRETER element, it will be created.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EV_Typ> GERICHTLICHERERWACHSENERVERTRETER {
            get {
                if (gERICHTLICHERERWACHSENERVERTRETER == null) {
                    gERICHTLICHERERWACHSENERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EV_Typ>();
                }
                return gERICHTLICHERERWACHSENERVERTRETER;
            }
        }

        /// <summary>
        /// Contained REGIERUNGSKOMMISSAER element.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_RK_Typ> rEGIERUNGSKOMMISSAER;
        /// <summary>
        /// Gets the value of the REGIERUNGSKOMMISSAER element.
        /// <p>
        /// If there is no REGIERUNGSKOMMISSAER element, it will be created.
        /// </summary>
        /// <returns> Value of the REGIERUNGSKOMMISSAER element.
        /// </returns>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_RK_Typ> getREGIERUNGSKOMMISSAER() {
            if (rEGIERUNGSKOMMISSAER == null) {
                rEGIERUNGSKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_RK_Typ>();
            }
            return rEGIERUNGSKOMMISSAER;
        }

        /// <summary>
        /// Checks if the REGIERUNGSKOMMISSAER element is set.
        /// </summary>
        /// <returns> <code>true</code> if the REGIERUNGSKOMMISSAER element is present. <code>false</code> otherwise.
        /// </returns>
        public bool isSetREGIERUNGSKOMMISSAER() {
            return rEGIERUNGSKOMMISSAER != null;
        }

        /// <summary>
        /// Resets the REGIERUNGSKOMMISSAER element. The element will not be set after this operation.
        /// </summary>
        public void unsetREGIERUNGSKOMMISSAER() {
            rEGIERUNGSKOMMISSAER = null;
        }

        /// <summary>
        /// Gets the value of the REGIERUNGSKOMMISSAER element.
        /// <p>
        /// If there is no REGIERUNGSKOMMISSAER element, it will be created.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_RK_Typ> REGIERUNGSKOMMISSAER {
            get {
                if (rEGIERUNGSKOMMISSAER == null) {
                    rEGIERUNGSKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_RK_Typ>();
                }
                return rEGIERUNGSKOMMISSAER;
            }
        }

        /// <summary>
        /// Contained KAMMERKOMMISSAER element.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KK_Typ> kAMMERKOMMISSAER;
        /// <summary>
        /// Gets the value of the KAMMERKOMMISSAER element.
        /// <p>
        /// If there is no KAMMERKOMMISSAER element, it will be created.
        /// </summary>
        /// <returns> Value of the KAMMERKOMMISSAER element.
        /// </returns>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KK_Typ> getKAMMERKOMMISSAER() {
            if (kAMMERKOMMISSAER == null) {
                kAMMERKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KK_Typ>();
            }
            return kAMMERKOMMISSAER;
        }

        /// <summary>
        /// Checks if the KAMMERKOMMISSAER element is set.
        /// </summary>
        /// <returns> <code>true</code> if the KAMMERKOMMISSAER element is present. <code>false</code> otherwise.
        /// </returns>
        public bool isSetKAMMERKOMMISSAER() {
            return kAMMERKOMMISSAER != null;
        }

        /// <summary>
        /// Resets the KAMMERKOMMISSAER element. The element will not be set after this operation.
        /// </summary>
        public void unsetKAMMERKOMMISSAER() {
            kAMMERKOMMISSAER = null;
        }

        /// <summary>
        /// Gets the value of the KAMMERKOMMISSAER element.
        /// <p>
        /// If there is no KAMMERKOMMISSAER element, it will be created.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KK_Typ> KAMMERKOMMISSAER {
            get {
                if (kAMMERKOMMISSAER == null) {
                    kAMMERKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KK_Typ>();
                }
                return kAMMERKOMMISSAER;
            }
        }

        /// <summary>
        /// Contained GESETZLICHERVERTRETER element.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GV_Typ> gESETZLICHERVERTRETER;
        /// <summary>
        /// Gets the value of the GESETZLICHERVERTRETER element.
        /// <p>
        /// If there is no GESETZLICHERVERTRETER element, it will be created.
        /// </summary>
        /// <returns> Value of the GESETZLICHERVERTRETER element.
        /// </returns>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GV_Typ> getGESETZLICHERVERTRETER() {
            if (gESETZLICHERVERTRETER == null) {
                gESETZLICHERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GV_Typ>();
            }
            return gESETZLICHERVERTRETER;
        }

        /// <summary>
        /// Checks if the GESETZLICHERVERTRETER element is set.
        /// </summary>
        /// <returns> <code>true</code> if the GESETZLICHERVERTRETER element is present. <code>false</code> otherwise.
        /// </returns>
        public bool isSetGESETZLICHERVERTRETER() {
            return gESETZLICHERVERTRETER != null;
        }

        /// <summary>
        /// Resets the GESETZLICHERVERTRETER element. The element will not be set after this operation.
        /// </summary>
        public void unsetGESETZLICHERVERTRETER() {
            gESETZLICHERVERTRETER = null;
        }

        /// <summary>
        /// Gets the value of the GESETZLICHERVERTRETER element.
        /// <p>
        /// If there is no GESETZLICHERVERTRETER element, it will be created.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GV_Typ> GESETZLICHERVERTRETER {
            get {
                if (gESETZLICHERVERTRETER == null) {
                    gESETZLICHERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GV_Typ>();
                }
                return gESETZLICHERVERTRETER;
            }
        }

        /// <summary>
        /// Contained PROKURIST element.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PR_Typ> pROKURIST;
        /// <summary>
        /// Gets the value of the PROKURIST element.
        /// <p>
        /// If there is no PROKURIST element, it will be created.
        /// </summary>
        /// <returns> Value of the PROKURIST element.
        /// </returns>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PR_Typ> getPROKURIST() {
            if (pROKURIST == null) {
                pROKURIST = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PR_Typ>();
            }
            return pROKURIST;
        }

        /// <summary>
        /// Checks if the PROKURIST element is set.
        /// </summary>
        /// <returns> <code>true</code> if the PROKURIST element is present. <code>false</code> otherwise.
        /// </returns>
        public bool isSetPROKURIST() {
            return pROKURIST != null;
        }

        /// <summary>
        /// Resets the PROKURIST element. The element will not be set after this operation.
        /// </summary>
        public void unsetPROKURIST() {
            pROKURIST = null;
        }

        /// <summary>
        /// Gets the value of the PROKURIST element.
        /// <p>
        /// If there is no PROKURIST element, it will be created.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PR_Typ> PROKURIST {
            get {
                if (pROKURIST == null) {
                    pROKURIST = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PR_Typ>();
                }
                return pROKURIST;
            }
        }

        /// <summary>
        /// Contained GESELLSCHAFTER element.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GS_Typ> gESELLSCHAFTER;
        /// <summary>
        /// Gets the value of the GESELLSCHAFTER element.
        /// <p>
        /// If there is no GESELLSCHAFTER element, it will be created.
        /// </summary>
        /// <returns> Value of the GESELLSCHAFTER element.
        /// </returns>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GS_Typ> getGESELLSCHAFTER() {
            if (gESELLSCHAFTER == null) {
                gESELLSCHAFTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GS_Typ>();
            }
            return gESELLSCHAFTER;
        }

        /// <summary>
        /// Checks if the GESELLSCHAFTER element is set.
        /// </summary>
        /// <returns> <code>true</code> if the GESELLSCHAFTER element is present. <code>false</code> otherwise.
        /// </returns>
        public bool isSetGESELLSCHAFTER() {
            return gESELLSCHAFTER != null;
        }

        /// <summary>
        /// Resets the GESELLSCHAFTER element. The element will not be set after this operation.
        /// </summary>
        public void unsetGESELLSCHAFTER() {
            gESELLSCHAFTER = null;
        }

        /// <summary>
        /// Gets the value of the GESELLSCHAFTER element.
        /// <p>
        /// If there is no GESELLSCHAFTER element, it will be created.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GS_Typ> GESELLSCHAFTER {
            get {
                if (gESELLSCHAFTER == null) {
                    gESELLSCHAFTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GS_Typ>();
                }
                return gESELLSCHAFTER;
            }
        }

        /// <summary>
        /// Contained AUFSICHTSRATSMITGLIED element.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AM_Typ> aUFSICHTSRATSMITGLIED;
        /// <summary>
        /// Gets the value of the AUFSICHTSRATSMITGLIED element.
        /// <p>
        /// If there is no AUFSICHTSRATSMITGLIED element, it will be created.
        /// </summary>
        /// <returns> Value of the AUFSICHTSRATSMITGLIED element.
        /// </returns>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AM_Typ> getAUFSICHTSRATSMITGLIED() {
            if (aUFSICHTSRATSMITGLIED == null) {
                aUFSICHTSRATSMITGLIED = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AM_Typ>();
            }
            return aUFSICHTSRATSMITGLIED;
        }

        /// <summary>
        /// Checks if the AUFSICHTSRATSMITGLIED element is set.
        /// </summary>
        /// <returns> <code>true</code> if the AUFSICHTSRATSMITGLIED element is present. <code>false</code> otherwise.
        /// </returns>
        public bool isSetAUFSICHTSRATSMITGLIED() {
            return aUFSICHTSRATSMITGLIED != null;
        }

        /// <summary>
        /// Resets the AUFSICHTSRATSMITGLIED element. The element will not be set after this operation.
        /// </summary>
        public void unsetAUFSICHTSRATSMITGLIED() {
            aUFSICHTSRATSMITGLIED = null;
        }

        /// <summary>
        /// Gets the value of the AUFSICHTSRATSMITGLIED element.
        /// <p>
        /// If there is no AUFSICHTSRATSMITGLIED element, it will be created.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AM_Typ> AUFSICHTSRATSMITGLIED {
            get {
                if (aUFSICHTSRATSMITGLIED == null) {
                    aUFSICHTSRATSMITGLIED = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AM_Typ>();
                }
                return aUFSICHTSRATSMITGLIED;
            }
        }

        /// <summary>
        /// Validates attributes in the <code>_attrPresenceFlags</code> array.
        /// </summary>
        /// <param name="_attrPresenceFlags">Attribute presence flags array.
        /// </param>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }


        /// <summary>
        /// Decodes attribute.
        /// </summary>
        /// <param name="name">Attribute name.
        /// </param>
        /// <param name="ns">Attribute namespace.
        /// </param>
        /// <param name="prefix">Attribute namespace prefix.
        /// </param>
        /// <param name="text">Attribute value.
        /// </param>
        /// <param name="_attrPresenceFlags">Array that specifies which attributes are present in the XML document.
        /// </param>
        /// <param name="xbContext">XB context object.
        /// </param>
        /// <returns> <code>true</code> if the name is decoded, <code>false</code> otherwise.
        /// </returns>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, 
                                          com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }

        /// <summary>
        /// Encodes attributes.
        /// </summary>
        /// <param name="encoder">XML encoder.
        /// </param>
        /// <param name="xbContext">XB context object.
        /// </param>
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, 
                                           com.objsys.xbinder.runtime.XBContext xbContext) {
        }

        /// <summary>
        /// Decodes content of the element.
        /// </summary>
        /// <param name="reader">XML reader.
        /// </param>
        /// <param name="xbContext">XB context object.
        /// </param>
        /// <param name="decodeAllContent">flag that specifies if all element
        ///  content should be decoded by this method.
        /// </param>
        /// <returns> <code>true</code> if start tag of the next element has been
        ///  read (end of this element has been reached),
        ///  <code>false</code> if end tag of this element has been reached.
        /// </returns>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            // ret carries one rule through the whole method: true means the reader sits on the
            // start tag of a child element not yet consumed, false means this element's end tag
            // was reached and nothing more may be read.
            bool ret = false;
            try {
                // An empty element such as a self-closing tag has no children, so the reader must
                // not be advanced; doing so would consume sibling content that belongs to the
                // parent.
                if (elementEmpty) {
                    ret = false;
                } else {
                    ret = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                // With no child element at all, every role list stays null and the isSet methods
                // report false, unlike the path below where lists are created empty.
                if (!ret) {
                    return ret;
                }
                /* Local variables for processing repeating elements */
                string fieldLocalPart = null;
                string fieldNS = null;

                // ret is already known to be true here; the name of the first child is captured so
                // the first loop can compare it without re-reading the reader.
                if (ret) {
                    fieldLocalPart = reader.LocalName;
                    fieldNS = reader.NamespaceURI;
                }
                // _occ counts occurrences per role and is reset before each role; nothing in this
                // method checks it against a minimum or maximum, so any count including zero is
                // accepted.
                int _occ = 0;
                // Each role list is replaced with a fresh empty list before its loop, so after a
                // decode every isSet method returns true even for roles absent from the input, and
                // anything held in the lists before the decode is dropped.
                gESCHAEFTSFUEHRER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GF_Typ>();
                if (ret) {
                    // Roles are matched strictly in particleInfo order: once an element name fails
                    // to match the current role, decoding moves on and never returns to an earlier
                    // role. A GESCHAEFTSFUEHRER appearing after an ABWICKLER therefore falls
                    // through every later loop and is reported by the unexpected-element check at
                    // the end.
                    while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], 
                                                                                    fieldNS, fieldLocalPart)) {
                        /* Decode GESCHAEFTSFUEHRER occurence */
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GF_Typ _iField = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GF_Typ();
                        // Schema location attributes are handed to the context before the child
                        // decodes itself, so they are read while the reader is still on the
                        // child's start tag.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // The child is always decoded as not nilled and without a default; an
                        // xsi:nil on a child element is not honoured on this path.
                        _iField.decode(reader, xbContext, false /* isNilled */, false /* hasDefault */);
                        gESCHAEFTSFUEHRER.Add(_iField);
                        _occ++;
                        // After each child the reader is moved to the next element start; false
                        // here means the parent's end tag was reached and every remaining role
                        // loop is skipped.
                        ret = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (!ret) {
                            break;
                        }
                        // The cached name must be refreshed after every advance, because the while
                        // condition tests these variables and not the reader itself.
                        fieldLocalPart = reader.LocalName;
                        fieldNS = reader.NamespaceURI;
                    }
                }
                _occ = 0;
                aBWICKLER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AB_Typ>();
                if (ret) {
                    while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], 
                                                                                    fieldNS, fieldLocalPart)) {
                        /* Decode ABWICKLER occurence */
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AB_Typ _iField = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AB_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        _iField.decode(reader, xbContext, false /* isNilled */, false /* hasDefault */);
                        aBWICKLER.Add(_iField);
                        _occ++;
                        ret = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (!ret) {
                            break;
                        }
                        fieldLocalPart = reader.LocalName;
                        fieldNS = reader.NamespaceURI;
                    }
                }
                _occ = 0;
                sACHWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SW_Typ>();
                if (ret) {
                    while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], 
                                                                                    fieldNS, fieldLocalPart)) {
                        /* Decode SACHWALTER occurence */
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SW_Typ _iField = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        _iField.decode(reader, xbContext, false /* isNilled */, false /* hasDefault */);
                        sACHWALTER.Add(_iField);
                        _occ++;
                        ret = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (!ret) {
                            break;
                        }
                        fieldLocalPart = reader.LocalName;
                        fieldNS = reader.NamespaceURI;
                    }
                }
                _occ = 0;
                bESONDERERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_BW_Typ>();
                if (ret) {
                    while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], 
                                                                                    fieldNS, fieldLocalPart)) {
                        /* Decode BESONDERERVERWALTER occurence */
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_BW_Typ _iField = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_BW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        _iField.decode(reader, xbContext, false /* isNilled */, false /* hasDefault */);
                        bESONDERERVERWALTER.Add(_iField);
                        _occ++;
                        ret = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (!ret) {
                            break;
                        }
                        fieldLocalPart = reader.LocalName;
                        fieldNS = reader.NamespaceURI;
                    }
                }
                _occ = 0;
                eINSTWEILIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EW_Typ>();
                if (ret) {
                    while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4], 
                                                                                    fieldNS, fieldLocalPart)) {
                        /* Decode EINSTWEILIGERVERWALTER occurence */
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EW_Typ _iField = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        _iField.decode(reader, xbContext, false /* isNilled */, false /* hasDefault */);
                        eINSTWEILIGERVERWALTER.Add(_iField);
                        _occ++;
                        ret = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (!ret) {
                            break;
                        }
                        fieldLocalPart = reader.LocalName;
                        fieldNS = reader.NamespaceURI;
                    }
                }
                _occ = 0;
                vORLAEUFIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VW_Typ>();
                if (ret) {
                    while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[5], 
                                                                                    fieldNS, fieldLocalPart)) {
                        /* Decode VORLAEUFIGERVERWALTER occurence */
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VW_Typ _iField = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        _iField.decode(reader, xbContext, false /* isNilled */, false /* hasDefault */);
                        vORLAEUFIGERVERWALTER.Add(_iField);
                        _occ++;
                        ret = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (!ret) {
                            break;
                        }
                        fieldLocalPart = reader.LocalName;
                        fieldNS = reader.NamespaceURI;
                    }
                }
                _occ = 0;
                mASSEVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_MW_Typ>();
                if (ret) {
                    while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[6], 
                                                                                    fieldNS, fieldLocalPart)) {
                        /* Decode MASSEVERWALTER occurence */
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_MW_Typ _iField = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_MW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        _iField.decode(reader, xbContext, false /* isNilled */, false /* hasDefault */);
                        mASSEVERWALTER.Add(_iField);
                        _occ++;
                        ret = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (!ret) {
                            break;
                        }
                        fieldLocalPart = reader.LocalName;
                        fieldNS = reader.NamespaceURI;
                    }
                }
                _occ = 0;
                iNSOLVENZVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IW_Typ>();
                if (ret) {
                    while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[7], 
                                                                                    fieldNS, fieldLocalPart)) {
                        /* Decode INSOLVENZVERWALTER occurence */
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IW_Typ _iField = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        _iField.decode(reader, xbContext, false /* isNilled */, false /* hasDefault */);
                        iNSOLVENZVERWALTER.Add(_iField);
                        _occ++;
                        ret = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (!ret) {
                            break;
                        }
                        fieldLocalPart = reader.LocalName;
                        fieldNS = reader.NamespaceURI;
                    }
                }
                _occ = 0;
                sANIERUNGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SR_Typ>();
                if (ret) {
                    while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[8], 
                                                                                    fieldNS, fieldLocalPart)) {
                        /* Decode SANIERUNGSVERWALTER occurence */
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SR_Typ _iField = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SR_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        _iField.decode(reader, xbContext, false /* isNilled */, false /* hasDefault */);
                        sANIERUNGSVERWALTER.Add(_iField);
                        _occ++;
                        ret = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (!ret) {
                            break;
                        }
                        fieldLocalPart = reader.LocalName;
                        fieldNS = reader.NamespaceURI;
                    }
                }
                _occ = 0;
                tREUHAENDER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_TR_Typ>();
                if (ret) {
                    while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[9], 
                                                                                    fieldNS, fieldLocalPart)) {
                        /* Decode TREUHAENDER occurence */
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_TR_Typ _iField = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_TR_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        _iField.decode(reader, xbContext, false /* isNilled */, false /* hasDefault */);
                        tREUHAENDER.Add(_iField);
                        _occ++;
                        ret = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (!ret) {
                            break;
                        }
                        fieldLocalPart = reader.LocalName;
                        fieldNS = reader.NamespaceURI;
                    }
                }
                _occ = 0;
                zWANGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_ZW_Typ>();
                if (ret) {
                    while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[10], 
                                                                                    fieldNS, fieldLocalPart)) {
                        /* Decode ZWANGSVERWALTER occurence */
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_ZW_Typ _iField = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_ZW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        _iField.decode(reader, xbContext, false /* isNilled */, false /* hasDefault */);
                        zWANGSVERWALTER.Add(_iField);
                        _occ++;
                        ret = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (!ret) {
                            break;
                        }
                        fieldLocalPart = reader.LocalName;
                        fieldNS = reader.NamespaceURI;
                    }
                }
                _occ = 0;
                aUFSICHTSPERSON = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AU_Typ>();
                if (ret) {
                    while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[11], 
                                                                                    fieldNS, fieldLocalPart)) {
                        /* Decode AUFSICHTSPERSON occurence */
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AU_Typ _iField = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AU_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        _iField.decode(reader, xbContext, false /* isNilled */, false /* hasDefault */);
                        aUFSICHTSPERSON.Add(_iField);
                        _occ++;
                        ret = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (!ret) {
                            break;
                        }
                        fieldLocalPart = reader.LocalName;
                        fieldNS = reader.NamespaceURI;
                    }
                }
                _occ = 0;
                gERICHTLICHERERWACHSENERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EV_Typ>();
                if (ret) {
                    while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[12], 
                                                                                    fieldNS, fieldLocalPart)) {
                        /* Decode GERICHTLICHERERWACHSENERVERTRETER occurence */
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EV_Typ _iField = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EV_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        _iField.decode(reader, xbContext, false /* isNilled */, false /* hasDefault */);
                        gERICHTLICHERERWACHSENERVERTRETER.Add(_iField);
                        _occ++;
                        ret = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (!ret) {
                            break;
                        }
                        fieldLocalPart = reader.LocalName;
                        fieldNS = reader.NamespaceURI;
                    }
                }
                _occ = 0;
                rEGIERUNGSKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_RK_Typ>();
                if (ret) {
                    while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[13], 
                                                                                    fieldNS, fieldLocalPart)) {
                        /* Decode REGIERUNGSKOMMISSAER occurence */
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_RK_Typ _iField = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_RK_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        _iField.decode(reader, xbContext, false /* isNilled */, false /* hasDefault */);
                        rEGIERUNGSKOMMISSAER.Add(_iField);
                        _occ++;
                        ret = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (!ret) {
                            break;
                        }
                        fieldLocalPart = reader.LocalName;
                        fieldNS = reader.NamespaceURI;
                    }
                }
                _occ = 0;
                kAMMERKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KK_Typ>();
                if (ret) {
                    while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[14], 
                                                                                    fieldNS, fieldLocalPart)) {
                        /* Decode KAMMERKOMMISSAER occurence */
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KK_Typ _iField = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KK_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        _iField.decode(reader, xbContext, false /* isNilled */, false /* hasDefault */);
                        kAMMERKOMMISSAER.Add(_iField);
                        _occ++;
                        ret = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (!ret) {
                            break;
                        }
                        fieldLocalPart = reader.LocalName;
                        fieldNS = reader.NamespaceURI;
                    }
                }
                _occ = 0;
                gESETZLICHERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GV_Typ>();
                if (ret) {
                    while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[15], 
                                                                                    fieldNS, fieldLocalPart)) {
                        /* Decode GESETZLICHERVERTRETER occurence */
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GV_Typ _iField = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GV_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        _iField.decode(reader, xbContext, false /* isNilled */, false /* hasDefault */);
                        gESETZLICHERVERTRETER.Add(_iField);
                        _occ++;
                        ret = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (!ret) {
                            break;
                        }
                        fieldLocalPart = reader.LocalName;
                        fieldNS = reader.NamespaceURI;
                    }
                }
                _occ = 0;
                pROKURIST = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PR_Typ>();
                if (ret) {
                    while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[16], 
                                                                                    fieldNS, fieldLocalPart)) {
                        /* Decode PROKURIST occurence */
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PR_Typ _iField = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PR_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        _iField.decode(reader, xbContext, false /* isNilled */, false /* hasDefault */);
                        pROKURIST.Add(_iField);
                        _occ++;
                        ret = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (!ret) {
                            break;
                        }
                        fieldLocalPart = reader.LocalName;
                        fieldNS = reader.NamespaceURI;
                    }
                }
                _occ = 0;
                gESELLSCHAFTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GS_Typ>();
                if (ret) {
                    while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[17], 
                                                                                    fieldNS, fieldLocalPart)) {
                        /* Decode GESELLSCHAFTER occurence */
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GS_Typ _iField = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GS_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        _iField.decode(reader, xbContext, false /* isNilled */, false /* hasDefault */);
                        gESELLSCHAFTER.Add(_iField);
                        _occ++;
                        ret = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (!ret) {
                            break;
                        }
                        fieldLocalPart = reader.LocalName;
                        fieldNS = reader.NamespaceURI;
                    }
                }
                _occ = 0;
                aUFSICHTSRATSMITGLIED = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AM_Typ>();
                if (ret) {
                    while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[18], 
                                                                                    fieldNS, fieldLocalPart)) {
                        /* Decode AUFSICHTSRATSMITGLIED occurence */
                        Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AM_Typ _iField = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AM_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        _iField.decode(reader, xbContext, false /* isNilled */, false /* hasDefault */);
                        aUFSICHTSRATSMITGLIED.Add(_iField);
                        _occ++;
                        ret = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                        if (!ret) {
                            break;
                        }
                        fieldLocalPart = reader.LocalName;
                        fieldNS = reader.NamespaceURI;
                    }
                }
                // When the caller asks for all content and an element is still pending after the
                // last role, it is either unknown or out of schema order, and decoding fails
                // rather than silently skipping it.
                if (decodeAllContent && ret) {
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                // Returning true is only possible when decodeAllContent is false; the caller is
                // then responsible for the pending start tag.
                return ret;
            } catch (System.Xml.XmlException _e) {
                throw new com.objsys.xbinder.runtime.XBException(_e.ToString(), _e);
            }
        }

        /// <summary>
        /// Encodes content of the element.
        /// </summary>
        /// <param name="encoder">XML encoder.
        /// </param>
        /// <param name="xbContext">XB context object.
        /// </param>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
                                             com.objsys.xbinder.runtime.XBContext xbContext) {
            // Output order follows the same fixed schema order as particleInfo and decodeContent;
            // reordering these blocks would produce XML the decoder above, and the schema, reject.
            if (gESCHAEFTSFUEHRER != null) {
                // A list that is set but empty writes nothing, so on output it is
                // indistinguishable from an unset list.
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GF_Typ currGESCHAEFTSFUEHRER in gESCHAEFTSFUEHRER) {
                    // Each item gets its own wrapper element in this type's namespace; the item's
                    // encode writes only what goes inside it.
                    encoder.encodeStartElement("GESCHAEFTSFUEHRER", _FdbAntragGmbH.NS_URI,
                                               _FdbAntragGmbH.NS_PREFIX);
                    // Items are encoded with no declared type, so no xsi:type is written for them
                    // by this call; a null item in the list would throw here.
                    currGESCHAEFTSFUEHRER.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (aBWICKLER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AB_Typ currABWICKLER in aBWICKLER) {
                    encoder.encodeStartElement("ABWICKLER", _FdbAntragGmbH.NS_URI,
                                               _FdbAntragGmbH.NS_PREFIX);
                    currABWICKLER.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (sACHWALTER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SW_Typ currSACHWALTER in sACHWALTER) {
                    encoder.encodeStartElement("SACHWALTER", _FdbAntragGmbH.NS_URI,
                                               _FdbAntragGmbH.NS_PREFIX);
                    currSACHWALTER.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (bESONDERERVERWALTER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_BW_Typ currBESONDERERVERWALTER in bESONDERERVERWALTER) {
                    encoder.encodeStartElement("BESONDERERVERWALTER", _FdbAntragGmbH.NS_URI,
                                               _FdbAntragGmbH.NS_PREFIX);
                    currBESONDERERVERWALTER.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (eINSTWEILIGERVERWALTER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EW_Typ currEINSTWEILIGERVERWALTER in eINSTWEILIGERVERWALTER) {
                    encoder.encodeStartElement("EINSTWEILIGERVERWALTER", _FdbAntragGmbH.NS_URI,
                                               _FdbAntragGmbH.NS_PREFIX);
                    currEINSTWEILIGERVERWALTER.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (vORLAEUFIGERVERWALTER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VW_Typ currVORLAEUFIGERVERWALTER in vORLAEUFIGERVERWALTER) {
                    encoder.encodeStartElement("VORLAEUFIGERVERWALTER", _FdbAntragGmbH.NS_URI,
                                               _FdbAntragGmbH.NS_PREFIX);
                    currVORLAEUFIGERVERWALTER.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (mASSEVERWALTER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_MW_Typ currMASSEVERWALTER in mASSEVERWALTER) {
                    encoder.encodeStartElement("MASSEVERWALTER", _FdbAntragGmbH.NS_URI,
                                               _FdbAntragGmbH.NS_PREFIX);
                    currMASSEVERWALTER.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (iNSOLVENZVERWALTER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IW_Typ currINSOLVENZVERWALTER in iNSOLVENZVERWALTER) {
                    encoder.encodeStartElement("INSOLVENZVERWALTER", _FdbAntragGmbH.NS_URI,
                                               _FdbAntragGmbH.NS_PREFIX);
                    currINSOLVENZVERWALTER.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (sANIERUNGSVERWALTER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SR_Typ currSANIERUNGSVERWALTER in sANIERUNGSVERWALTER) {
                    encoder.encodeStartElement("SANIERUNGSVERWALTER", _FdbAntragGmbH.NS_URI,
                                               _FdbAntragGmbH.NS_PREFIX);
                    currSANIERUNGSVERWALTER.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (tREUHAENDER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_TR_Typ currTREUHAENDER in tREUHAENDER) {
                    encoder.encodeStartElement("TREUHAENDER", _FdbAntragGmbH.NS_URI,
                                               _FdbAntragGmbH.NS_PREFIX);
                    currTREUHAENDER.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (zWANGSVERWALTER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_ZW_Typ currZWANGSVERWALTER in zWANGSVERWALTER) {
                    encoder.encodeStartElement("ZWANGSVERWALTER", _FdbAntragGmbH.NS_URI,
                                               _FdbAntragGmbH.NS_PREFIX);
                    currZWANGSVERWALTER.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (aUFSICHTSPERSON != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AU_Typ currAUFSICHTSPERSON in aUFSICHTSPERSON) {
                    encoder.encodeStartElement("AUFSICHTSPERSON", _FdbAntragGmbH.NS_URI,
                                               _FdbAntragGmbH.NS_PREFIX);
                    currAUFSICHTSPERSON.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (gERICHTLICHERERWACHSENERVERTRETER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EV_Typ currGERICHTLICHERERWACHSENERVERTRETER in gERICHTLICHERERWACHSENERVERTRETER) {
                    encoder.encodeStartElement("GERICHTLICHERERWACHSENERVERTRETER", _FdbAntragGmbH.NS_URI,
                                               _FdbAntragGmbH.NS_PREFIX);
                    currGERICHTLICHERERWACHSENERVERTRETER.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (rEGIERUNGSKOMMISSAER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_RK_Typ currREGIERUNGSKOMMISSAER in rEGIERUNGSKOMMISSAER) {
                    encoder.encodeStartElement("REGIERUNGSKOMMISSAER", _FdbAntragGmbH.NS_URI,
                                               _FdbAntragGmbH.NS_PREFIX);
                    currREGIERUNGSKOMMISSAER.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (kAMMERKOMMISSAER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KK_Typ currKAMMERKOMMISSAER in kAMMERKOMMISSAER) {
                    encoder.encodeStartElement("KAMMERKOMMISSAER", _FdbAntragGmbH.NS_URI,
                                               _FdbAntragGmbH.NS_PREFIX);
                    currKAMMERKOMMISSAER.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (gESETZLICHERVERTRETER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GV_Typ currGESETZLICHERVERTRETER in gESETZLICHERVERTRETER) {
                    encoder.encodeStartElement("GESETZLICHERVERTRETER", _FdbAntragGmbH.NS_URI,
                                               _FdbAntragGmbH.NS_PREFIX);
                    currGESETZLICHERVERTRETER.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (pROKURIST != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PR_Typ currPROKURIST in pROKURIST) {
                    encoder.encodeStartElement("PROKURIST", _FdbAntragGmbH.NS_URI,
                                               _FdbAntragGmbH.NS_PREFIX);
                    currPROKURIST.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (gESELLSCHAFTER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GS_Typ currGESELLSCHAFTER in gESELLSCHAFTER) {
                    encoder.encodeStartElement("GESELLSCHAFTER", _FdbAntragGmbH.NS_URI,
                                               _FdbAntragGmbH.NS_PREFIX);
                    currGESELLSCHAFTER.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (aUFSICHTSRATSMITGLIED != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AM_Typ currAUFSICHTSRATSMITGLIED in aUFSICHTSRATSMITGLIED) {
                    encoder.encodeStartElement("AUFSICHTSRATSMITGLIED", _FdbAntragGmbH.NS_URI,
                                               _FdbAntragGmbH.NS_PREFIX);
                    currAUFSICHTSRATSMITGLIED.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Decodes XML document that represents this class type.
        /// </summary>
        /// <param name="reader">XML reader.
        /// </param>
        /// <param name="xbContext">XB context object.
        /// </param>
        /// <param name="isNilled">Flag that specifies if the XML element is nilled.
        /// </param>
        /// <param name="hasDefault">Flag that specifies if the XML element type provides default value.
        /// </param>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, 
                                   bool hasDefault) {
            base.decodeNamespaces(reader);
            // The empty-element check must happen before attributes are read, because afterwards
            // the reader is positioned on an attribute rather than the element.
            elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            /* Decode attributes */
            bool attrPresent = reader.MoveToFirstAttribute();
            while (attrPresent) {
                {
                    string text = reader.Value;
                    string ns = reader.NamespaceURI;
                    string name = reader.LocalName;
                    string prefix = reader.Prefix;
                    // Schema-instance and namespace-declaration attributes are skipped; they were
                    // handled by the namespace decode above or are the concern of the caller, and
                    // this type's decodeAttr accepts no other attribute either.
                    if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo(
                                                                                             "http://www.w3.org/2000/xmlns/") != 0) {
                        // Presence flags are passed as null, which is acceptable only because this
                        // type declares no attributes to track.
                        decodeAttr(name, ns, prefix, text, null, xbContext);
                    }
                }
                attrPresent = reader.MoveToNextAttribute();
            }
            // Called with null for the same reason; the overridable hook is kept so a subclass
            // with attributes can validate them.
            validateAttrs(null);
            // A nilled element must have no content; the assertion fails rather than decoding
            // children that a nil element should not carry.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            } else {
                /* Decode content of the element */
                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// Completely encodes XML document that represents this class type.
        /// </summary>
        /// <param name="encoder">XML encoder.
        /// </param>
        /// <param name="xbContext">XB context object.
        /// </param>
        /// <param name="elemDeclType">If specified, used to encode
        ///  <code>xsi:type</code> attribute. Otherwise if instance type
        ///  is different than declaration type
        ///  <code>xsi:type</code> attribute is written in the output XML
        ///  stream.
        /// </param>
        /// <param name="ignoreContent">if <code>true</code> the
        ///  <code>xsi:nil</code> attribute is encoded and content is ignored.
        /// </param>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, 
                                   com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            // Namespace declarations are written first because the xsi:type attribute and child
            // element prefixes below rely on them being in scope.
            base.encodeNamespaces(encoder);
            // xsi:type is written only when a declared type is given and differs from this type; a
            // null declared type writes none, so the receiver must infer the type from the
            // element.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            // Attributes must be emitted before any child content, since the start tag is still
            // open only at this point.
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                // With ignoreContent set, xsi:nil is written and all role lists are left out even
                // if they hold items; the decoder then expects the element to be empty.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                encodeContent(encoder, xbContext);
            }
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public FUN_Typ() : base() {
        }
    }
}
