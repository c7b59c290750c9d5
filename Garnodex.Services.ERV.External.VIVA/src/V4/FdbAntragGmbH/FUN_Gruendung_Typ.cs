/*
 * Holds nineteen role lists and converts them between objects and XML. Callers fill the lists
 * through lazy getters or properties that share the same protected fields. encode writes namespace
 * declarations and an optional xsi:type. It then writes either an xsi:nil marker or every entry of
 * every non-null list, in one fixed role order. decode checks for a self-closing start tag, skips
 * xsi and xmlns attributes, and passes the content to decodeContent, which reads each role group
 * once in particleInfo order. The elementEmpty flag is shared between decode and decodeContent, so
 * decode must set it before decodeContent runs.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH {
    /// <summary>
    /// Holds nineteen repeatable role lists and maps them to and from a strict XML sequence in
    /// which each role may occur zero or more times, all roles in one fixed order.
    /// </summary>
    public class FUN_Gruendung_Typ : com.objsys.xbinder.runtime.XBComplexType {
        /// <summary>
        /// Only encode reads this value. It is compared with the declared element type to decide
        /// whether an xsi:type attribute is needed. Calling encode with null or with XSD_TYPE
        /// itself writes no xsi:type; any other qualified name causes this name to be written. The
        /// decode path never reads it, so changing it affects output only.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "FUN_Gruendung_Typ");
        /// <summary>
        /// Set in decode before content is read; decodeContent depends on it to avoid reading past
        /// a self-closing element.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Each of the nineteen role fields has three states: null, an empty list, or a list with
        /// entries. Null and empty both encode to nothing, but isSet tells them apart. In this
        /// class the fields are assigned only a new List, by the getters, the properties or
        /// decodeContent, or set to null by the unset methods. Being protected, they can also be
        /// assigned directly by a subclass.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GF_Gruendung_Typ> gESCHAEFTSFUEHRER;
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Gruendung_Typ> aBWICKLER;
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Gruendung_Typ> sACHWALTER;
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Gruendung_Typ> bESONDERERVERWALTER;
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Gruendung_Typ> eINSTWEILIGERVERWALTER;
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Gruendung_Typ> vORLAEUFIGERVERWALTER;
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Gruendung_Typ> mASSEVERWALTER;
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Gruendung_Typ> iNSOLVENZVERWALTER;
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Gruendung_Typ> sANIERUNGSVERWALTER;
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Gruendung_Typ> tREUHAENDER;
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Gruendung_Typ> zWANGSVERWALTER;
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AU_Gruendung_Typ> aUFSICHTSPERSON;
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Gruendung_Typ> gERICHTLICHERERWACHSENERVERTRETER;
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Gruendung_Typ> rEGIERUNGSKOMMISSAER;
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Gruendung_Typ> kAMMERKOMMISSAER;
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Gruendung_Typ> gESETZLICHERVERTRETER;
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Gruendung_Typ> pROKURIST;
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GS_Gruendung_Typ> gESELLSCHAFTER;
        /// <summary>
        /// This is the last role in the fixed order. decodeContent matches it through
        /// particleInfo[18] and encodeContent writes it after every other role, so its elements
        /// come last in the output and must come last in the input.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AM_Gruendung_Typ> aUFSICHTSRATSMITGLIED;
        /// <summary>
        /// Accessor, property and lazy creation behave identically: the first read creates and
        /// stores an empty list, so merely reading a role marks it as set.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GF_Gruendung_Typ> getGESCHAEFTSFUEHRER() {
            // The list is created only on first access. An instance that is never read for this
            // role keeps the field null, and encodeContent then skips the role without iterating.
            if (this.gESCHAEFTSFUEHRER == null) {
                this.gESCHAEFTSFUEHRER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GF_Gruendung_Typ>();
            }
            // The caller receives the stored list itself, not a copy. Adding, removing or clearing
            // entries through the returned reference directly changes what encodeContent writes.
            // There is no setter; the list can only be replaced by unset followed by another get,
            // or by a decode that assigns a new list.
            return this.gESCHAEFTSFUEHRER;
        }
        /// <summary>
        /// On a fresh instance this returns false. After one getGESCHAEFTSFUEHRER call or property
        /// read it returns true, even with zero entries, and after unsetGESCHAEFTSFUEHRER it
        /// returns false again. After a decode whose content held at least one child element it
        /// returns true, whether or not any GESCHAEFTSFUEHRER element was present.
        /// </summary>
        public bool isSetGESCHAEFTSFUEHRER() {
            return this.gESCHAEFTSFUEHRER != null;
        }
        /// <summary>
        /// Setting the list to null removes the role from encoding entirely; the next getter call
        /// creates a new empty list.
        /// </summary>
        public void unsetGESCHAEFTSFUEHRER() {
            this.gESCHAEFTSFUEHRER = null;
        }
        /// <summary>
        /// This uses the same lazy logic as getGESCHAEFTSFUEHRER on the same field. The method and
        /// the property return the same list instance until the field is cleared or replaced, so
        /// code may mix both forms.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GF_Gruendung_Typ> GESCHAEFTSFUEHRER {
            get {
                if (this.gESCHAEFTSFUEHRER == null) {
                    this.gESCHAEFTSFUEHRER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GF_Gruendung_Typ>();
                }
                return this.gESCHAEFTSFUEHRER;
            }
        }
        /// <summary>
        /// This is the second role, particleInfo[1]. Entries added here are written only after
        /// every GESCHAEFTSFUEHRER entry, whatever order the caller filled the two lists in.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Gruendung_Typ> getABWICKLER() {
            if (this.aBWICKLER == null) {
                this.aBWICKLER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Gruendung_Typ>();
            }
            return this.aBWICKLER;
        }
        public bool isSetABWICKLER() {
            return this.aBWICKLER != null;
        }
        /// <summary>
        /// Clearing the field also detaches any reference a caller obtained earlier. That old list
        /// keeps its entries, but they are no longer written, and getABWICKLER then returns a
        /// different, empty list.
        /// </summary>
        public void unsetABWICKLER() {
            this.aBWICKLER = null;
        }
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Gruendung_Typ> ABWICKLER {
            get {
                if (this.aBWICKLER == null) {
                    this.aBWICKLER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Gruendung_Typ>();
                }
                return this.aBWICKLER;
            }
        }
        /// <summary>
        /// This is the third role, particleInfo[2]. On input a SACHWALTER element is accepted only
        /// after any GESCHAEFTSFUEHRER and ABWICKLER elements. For content ordered SACHWALTER then
        /// GESCHAEFTSFUEHRER, the SACHWALTER group reads one entry and no later group matches the
        /// remaining element, so decode raises an unexpected-element error.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Gruendung_Typ> getSACHWALTER() {
            if (this.sACHWALTER == null) {
                this.sACHWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Gruendung_Typ>();
            }
            return this.sACHWALTER;
        }
        public bool isSetSACHWALTER() {
            return this.sACHWALTER != null;
        }
        public void unsetSACHWALTER() {
            this.sACHWALTER = null;
        }
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Gruendung_Typ> SACHWALTER {
            get {
                if (this.sACHWALTER == null) {
                    this.sACHWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Gruendung_Typ>();
                }
                return this.sACHWALTER;
            }
        }
        /// <summary>
        /// This is the fourth role, particleInfo[3], written fourth by encodeContent. Like every
        /// role here, this class sets no size limit on it: the list may hold any number of entries
        /// and all of them are written.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Gruendung_Typ> getBESONDERERVERWALTER() {
            if (this.bESONDERERVERWALTER == null) {
                this.bESONDERERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Gruendung_Typ>();
            }
            return this.bESONDERERVERWALTER;
        }
        public bool isSetBESONDERERVERWALTER() {
            return this.bESONDERERVERWALTER != null;
        }
        public void unsetBESONDERERVERWALTER() {
            this.bESONDERERVERWALTER = null;
        }
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Gruendung_Typ> BESONDERERVERWALTER {
            get {
                if (this.bESONDERERVERWALTER == null) {
                    this.bESONDERERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Gruendung_Typ>();
                }
                return this.bESONDERERVERWALTER;
            }
        }
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Gruendung_Typ> getEINSTWEILIGERVERWALTER() {
            if (this.eINSTWEILIGERVERWALTER == null) {
                this.eINSTWEILIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Gruendung_Typ>();
            }
            return this.eINSTWEILIGERVERWALTER;
        }
        public bool isSetEINSTWEILIGERVERWALTER() {
            return this.eINSTWEILIGERVERWALTER != null;
        }
        public void unsetEINSTWEILIGERVERWALTER() {
            this.eINSTWEILIGERVERWALTER = null;
        }
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Gruendung_Typ> EINSTWEILIGERVERWALTER {
            get {
                if (this.eINSTWEILIGERVERWALTER == null) {
                    this.eINSTWEILIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Gruendung_Typ>();
                }
                return this.eINSTWEILIGERVERWALTER;
            }
        }
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Gruendung_Typ> getVORLAEUFIGERVERWALTER() {
            if (this.vORLAEUFIGERVERWALTER == null) {
                this.vORLAEUFIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Gruendung_Typ>();
            }
            return this.vORLAEUFIGERVERWALTER;
        }
        public bool isSetVORLAEUFIGERVERWALTER() {
            return this.vORLAEUFIGERVERWALTER != null;
        }
        public void unsetVORLAEUFIGERVERWALTER() {
            this.vORLAEUFIGERVERWALTER = null;
        }
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Gruendung_Typ> VORLAEUFIGERVERWALTER {
            get {
                if (this.vORLAEUFIGERVERWALTER == null) {
                    this.vORLAEUFIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Gruendung_Typ>();
                }
                return this.vORLAEUFIGERVERWALTER;
            }
        }
        /// <summary>
        /// This is the seventh role, particleInfo[6]. If the content is a single MASSEVERWALTER
        /// element, the first six groups each test it, fail to match and leave their fresh lists
        /// empty while moveResult stays true. The seventh group then reads it and the advance finds
        /// no further element, so the remaining twelve groups only receive empty lists.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Gruendung_Typ> getMASSEVERWALTER() {
            if (this.mASSEVERWALTER == null) {
                this.mASSEVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Gruendung_Typ>();
            }
            return this.mASSEVERWALTER;
        }
        public bool isSetMASSEVERWALTER() {
            return this.mASSEVERWALTER != null;
        }
        public void unsetMASSEVERWALTER() {
            this.mASSEVERWALTER = null;
        }
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Gruendung_Typ> MASSEVERWALTER {
            get {
                if (this.mASSEVERWALTER == null) {
                    this.mASSEVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Gruendung_Typ>();
                }
                return this.mASSEVERWALTER;
            }
        }
        /// <summary>
        /// This is the eighth role, particleInfo[7], read after the MASSEVERWALTER group. For input
        /// with an INSOLVENZVERWALTER element followed by a MASSEVERWALTER element, the second
        /// element matches no remaining group and triggers the unexpected-element error.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Gruendung_Typ> getINSOLVENZVERWALTER() {
            if (this.iNSOLVENZVERWALTER == null) {
                this.iNSOLVENZVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Gruendung_Typ>();
            }
            return this.iNSOLVENZVERWALTER;
        }
        public bool isSetINSOLVENZVERWALTER() {
            return this.iNSOLVENZVERWALTER != null;
        }
        public void unsetINSOLVENZVERWALTER() {
            this.iNSOLVENZVERWALTER = null;
        }
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Gruendung_Typ> INSOLVENZVERWALTER {
            get {
                if (this.iNSOLVENZVERWALTER == null) {
                    this.iNSOLVENZVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Gruendung_Typ>();
                }
                return this.iNSOLVENZVERWALTER;
            }
        }
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Gruendung_Typ> getSANIERUNGSVERWALTER() {
            if (this.sANIERUNGSVERWALTER == null) {
                this.sANIERUNGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Gruendung_Typ>();
            }
            return this.sANIERUNGSVERWALTER;
        }
        public bool isSetSANIERUNGSVERWALTER() {
            return this.sANIERUNGSVERWALTER != null;
        }
        public void unsetSANIERUNGSVERWALTER() {
            this.sANIERUNGSVERWALTER = null;
        }
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Gruendung_Typ> SANIERUNGSVERWALTER {
            get {
                if (this.sANIERUNGSVERWALTER == null) {
                    this.sANIERUNGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Gruendung_Typ>();
                }
                return this.sANIERUNGSVERWALTER;
            }
        }
        /// <summary>
        /// This is the tenth role, particleInfo[9]. With three consecutive TREUHAENDER elements and
        /// nothing after them, the loop runs three times and occurrCount0 reaches 3. The third
        /// advance returns false, so the loop breaks and groups 10 through 18 do no reading.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Gruendung_Typ> getTREUHAENDER() {
            if (this.tREUHAENDER == null) {
                this.tREUHAENDER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Gruendung_Typ>();
            }
            return this.tREUHAENDER;
        }
        public bool isSetTREUHAENDER() {
            return this.tREUHAENDER != null;
        }
        public void unsetTREUHAENDER() {
            this.tREUHAENDER = null;
        }
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Gruendung_Typ> TREUHAENDER {
            get {
                if (this.tREUHAENDER == null) {
                    this.tREUHAENDER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Gruendung_Typ>();
                }
                return this.tREUHAENDER;
            }
        }
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Gruendung_Typ> getZWANGSVERWALTER() {
            if (this.zWANGSVERWALTER == null) {
                this.zWANGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Gruendung_Typ>();
            }
            return this.zWANGSVERWALTER;
        }
        public bool isSetZWANGSVERWALTER() {
            return this.zWANGSVERWALTER != null;
        }
        public void unsetZWANGSVERWALTER() {
            this.zWANGSVERWALTER = null;
        }
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Gruendung_Typ> ZWANGSVERWALTER {
            get {
                if (this.zWANGSVERWALTER == null) {
                    this.zWANGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Gruendung_Typ>();
                }
                return this.zWANGSVERWALTER;
            }
        }
        /// <summary>
        /// This is the twelfth role, particleInfo[11]. Calling unsetAUFSICHTSPERSON before encode
        /// writes no such element and leaves the other roles as they are. Clearing the list instead
        /// gives the same output, but isSetAUFSICHTSPERSON stays true.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AU_Gruendung_Typ> getAUFSICHTSPERSON() {
            if (this.aUFSICHTSPERSON == null) {
                this.aUFSICHTSPERSON = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AU_Gruendung_Typ>();
            }
            return this.aUFSICHTSPERSON;
        }
        public bool isSetAUFSICHTSPERSON() {
            return this.aUFSICHTSPERSON != null;
        }
        public void unsetAUFSICHTSPERSON() {
            this.aUFSICHTSPERSON = null;
        }
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AU_Gruendung_Typ> AUFSICHTSPERSON {
            get {
                if (this.aUFSICHTSPERSON == null) {
                    this.aUFSICHTSPERSON = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AU_Gruendung_Typ>();
                }
                return this.aUFSICHTSPERSON;
            }
        }
        /// <summary>
        /// This is the thirteenth role, particleInfo[12]. The element name is matched as spelled in
        /// particleInfo and written as spelled in encodeContent, so the two spellings must stay
        /// identical.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Gruendung_Typ> getGERICHTLICHERERWACHSENERVERTRETER() {
            if (this.gERICHTLICHERERWACHSENERVERTRETER == null) {
                this.gERICHTLICHERERWACHSENERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Gruendung_Typ>();
            }
            return this.gERICHTLICHERERWACHSENERVERTRETER;
        }
        public bool isSetGERICHTLICHERERWACHSENERVERTRETER() {
            return this.gERICHTLICHERERWACHSENERVERTRETER != null;
        }
        public void unsetGERICHTLICHERERWACHSENERVERTRETER() {
            this.gERICHTLICHERERWACHSENERVERTRETER = null;
        }
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Gruendung_Typ> GERICHTLICHERERWACHSENERVERTRETER {
            get {
                if (this.gERICHTLICHERERWACHSENERVERTRETER == null) {
                    this.gERICHTLICHERERWACHSENERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Gruendung_Typ>();
                }
                return this.gERICHTLICHERERWACHSENERVERTRETER;
            }
        }
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Gruendung_Typ> getREGIERUNGSKOMMISSAER() {
            if (this.rEGIERUNGSKOMMISSAER == null) {
                this.rEGIERUNGSKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Gruendung_Typ>();
            }
            return this.rEGIERUNGSKOMMISSAER;
        }
        public bool isSetREGIERUNGSKOMMISSAER() {
            return this.rEGIERUNGSKOMMISSAER != null;
        }
        public void unsetREGIERUNGSKOMMISSAER() {
            this.rEGIERUNGSKOMMISSAER = null;
        }
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Gruendung_Typ> REGIERUNGSKOMMISSAER {
            get {
                if (this.rEGIERUNGSKOMMISSAER == null) {
                    this.rEGIERUNGSKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Gruendung_Typ>();
                }
                return this.rEGIERUNGSKOMMISSAER;
            }
        }
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Gruendung_Typ> getKAMMERKOMMISSAER() {
            if (this.kAMMERKOMMISSAER == null) {
                this.kAMMERKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Gruendung_Typ>();
            }
            return this.kAMMERKOMMISSAER;
        }
        public bool isSetKAMMERKOMMISSAER() {
            return this.kAMMERKOMMISSAER != null;
        }
        public void unsetKAMMERKOMMISSAER() {
            this.kAMMERKOMMISSAER = null;
        }
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Gruendung_Typ> KAMMERKOMMISSAER {
            get {
                if (this.kAMMERKOMMISSAER == null) {
                    this.kAMMERKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Gruendung_Typ>();
                }
                return this.kAMMERKOMMISSAER;
            }
        }
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Gruendung_Typ> getGESETZLICHERVERTRETER() {
            if (this.gESETZLICHERVERTRETER == null) {
                this.gESETZLICHERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Gruendung_Typ>();
            }
            return this.gESETZLICHERVERTRETER;
        }
        public bool isSetGESETZLICHERVERTRETER() {
            return this.gESETZLICHERVERTRETER != null;
        }
        public void unsetGESETZLICHERVERTRETER() {
            this.gESETZLICHERVERTRETER = null;
        }
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Gruendung_Typ> GESETZLICHERVERTRETER {
            get {
                if (this.gESETZLICHERVERTRETER == null) {
                    this.gESETZLICHERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Gruendung_Typ>();
                }
                return this.gESETZLICHERVERTRETER;
            }
        }
        /// <summary>
        /// This is the seventeenth role, particleInfo[16]. Because the getter hands out the live
        /// list, an entry added after a decode is appended behind the decoded entries and is
        /// written in that position.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Gruendung_Typ> getPROKURIST() {
            if (this.pROKURIST == null) {
                this.pROKURIST = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Gruendung_Typ>();
            }
            return this.pROKURIST;
        }
        public bool isSetPROKURIST() {
            return this.pROKURIST != null;
        }
        public void unsetPROKURIST() {
            this.pROKURIST = null;
        }
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Gruendung_Typ> PROKURIST {
            get {
                if (this.pROKURIST == null) {
                    this.pROKURIST = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Gruendung_Typ>();
                }
                return this.pROKURIST;
            }
        }
        /// <summary>
        /// This is the eighteenth role, particleInfo[17]. It is second to last in both the read
        /// order and the write order.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GS_Gruendung_Typ> getGESELLSCHAFTER() {
            if (this.gESELLSCHAFTER == null) {
                this.gESELLSCHAFTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GS_Gruendung_Typ>();
            }
            return this.gESELLSCHAFTER;
        }
        public bool isSetGESELLSCHAFTER() {
            return this.gESELLSCHAFTER != null;
        }
        public void unsetGESELLSCHAFTER() {
            this.gESELLSCHAFTER = null;
        }
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GS_Gruendung_Typ> GESELLSCHAFTER {
            get {
                if (this.gESELLSCHAFTER == null) {
                    this.gESELLSCHAFTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GS_Gruendung_Typ>();
                }
                return this.gESELLSCHAFTER;
            }
        }
        /// <summary>
        /// After a decode that saw child elements, this getter returns the list decodeContent
        /// created rather than a new one, because the field is already non-null.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AM_Gruendung_Typ> getAUFSICHTSRATSMITGLIED() {
            if (this.aUFSICHTSRATSMITGLIED == null) {
                this.aUFSICHTSRATSMITGLIED = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AM_Gruendung_Typ>();
            }
            return this.aUFSICHTSRATSMITGLIED;
        }
        public bool isSetAUFSICHTSRATSMITGLIED() {
            return this.aUFSICHTSRATSMITGLIED != null;
        }
        public void unsetAUFSICHTSRATSMITGLIED() {
            this.aUFSICHTSRATSMITGLIED = null;
        }
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AM_Gruendung_Typ> AUFSICHTSRATSMITGLIED {
            get {
                if (this.aUFSICHTSRATSMITGLIED == null) {
                    this.aUFSICHTSRATSMITGLIED = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AM_Gruendung_Typ>();
                }
                return this.aUFSICHTSRATSMITGLIED;
            }
        }
        /// <summary>
        /// Entry order must match the read order in decodeContent, which indexes this array by
        /// position 0 to 18; inserting or moving an entry shifts every later role.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "GESCHAEFTSFUEHRER"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "ABWICKLER"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "SACHWALTER"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "BESONDERERVERWALTER"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "EINSTWEILIGERVERWALTER"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "VORLAEUFIGERVERWALTER"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "MASSEVERWALTER"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "INSOLVENZVERWALTER"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "SANIERUNGSVERWALTER"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "TREUHAENDER"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "ZWANGSVERWALTER"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "AUFSICHTSPERSON"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "GERICHTLICHERERWACHSENERVERTRETER"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "REGIERUNGSKOMMISSAER"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "KAMMERKOMMISSAER"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "GESETZLICHERVERTRETER"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "PROKURIST"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "GESELLSCHAFTER"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "AUFSICHTSRATSMITGLIED")};
        /// <summary>
        /// No attributes are declared for this type, so there is nothing to validate.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }
        /// <summary>
        /// decode passes every attribute outside the xsi and xmlns namespaces to this method. Each
        /// call returns false without storing anything. decode ignores the result, so an unexpected
        /// plain attribute on the element is dropped without error.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
            return false;
        }
        /// <summary>
        /// No attributes are declared for this type, so nothing is written between the start tag
        /// and the content.
        /// </summary>
        protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
        }
        /// <summary>
        /// Reads the child elements in one pass, group by group. currElemName, currElemNS and
        /// moveResult are shared across all nineteen groups, so the element that ends one group is
        /// the first one tested by the next. With decodeAllContent false the method stops on a
        /// leftover element without throwing and returns true, leaving the reader there for the
        /// caller; decode passes true.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
            try {
                bool moveResult;
                // For an empty element such as <FUN_Gruendung/> the reader must not be advanced
                // into the following sibling, so content decoding is skipped and all role lists
                // stay as they were.
                if (this.elementEmpty) {
                    moveResult = false;
                } else {
                    // The code reads reader.LocalName and reader.NamespaceURI right after a true
                    // result, so it treats true as the reader resting on a child element start. A
                    // false result here means no child element was found.
                    moveResult = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                }
                // When this is false, none of the list resets below run. A non-empty element for
                // which no child element is found therefore leaves all nineteen lists as they were
                // before decode, just as a self-closing element does.
                if (moveResult) {
                    string currElemName = null;
                    string currElemNS = null;
                    // The name pair is captured once here and refreshed only after each successful
                    // advance. It therefore describes the element the reader is on whenever a
                    // group loop tests it.
                    currElemName = reader.LocalName;
                    currElemNS = reader.NamespaceURI;
                    int occurrCount0 = 0;
                    // The list is recreated before matching, so after decoding every role list is
                    // non-null even when no element of that role was present; isSet then reports
                    // true for all of them.
                    this.gESCHAEFTSFUEHRER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GF_Gruendung_Typ>();
                    // Once the reader reaches the end of the content, moveResult stays false and
                    // every later group only gets a fresh empty list without reading anything.
                    if (moveResult) {
                        // Each role group is read greedily in schema order: the loop consumes
                        // consecutive GESCHAEFTSFUEHRER elements and stops at the first element
                        // with another name, which then becomes the candidate for the next group.
                        // For example, the sequence GF, GF, AB yields two managers, then one
                        // liquidator.
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], currElemNS, currElemName)) {
                            // A new child object is created for each occurrence. Two elements with
                            // identical content become two separate entries, so duplicates are
                            // kept, not merged.
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GF_Gruendung_Typ el = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GF_Gruendung_Typ();
                            // Schema location attributes are handed to the context before the
                            // child decodes itself, so the child sees them while reading its own
                            // attributes.
                            xbContext.decodeSchemaLocationAttrs(reader);
                            // The child is decoded as neither nilled nor having a default, so it
                            // reads its full content and advances past its own end.
                            el.decode(reader, xbContext, false, false);
                            // The entry is added only after its decode returns. If a child decode
                            // throws, this list keeps the entries decoded so far and earlier
                            // groups keep their new lists. Later groups still hold whatever they
                            // held before this decode began, so the object is left partly updated.
                            this.gESCHAEFTSFUEHRER.Add(el);
                            occurrCount0 = (occurrCount0 + 1);
                            // Advancing here keeps currElemName and currElemNS in step with the
                            // reader; when no further child element exists the loop ends without
                            // updating the names.
                            moveResult = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            // Breaking instead of re-testing avoids matching against the stale
                            // name of the element that was just decoded.
                            if (!moveResult) {
                                break;
                            }
                            currElemName = reader.LocalName;
                            currElemNS = reader.NamespaceURI;
                        }
                    }
                    // The counter is reset per group but is never compared against a limit, so no
                    // minimum or maximum occurrence is enforced here.
                    occurrCount0 = 0;
                    // If the content starts with ABWICKLER, the first group's loop never runs and
                    // gESCHAEFTSFUEHRER stays empty. The ABWICKLER name, still held in
                    // currElemName, is then tested here against particleInfo[1].
                    this.aBWICKLER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Gruendung_Typ>();
                    if (moveResult) {
                        // The particleInfo index must be this role's position. A block paired with
                        // the wrong index would accept elements of another role and store them in
                        // this list.
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], currElemNS, currElemName)) {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Gruendung_Typ el = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            el.decode(reader, xbContext, false, false);
                            this.aBWICKLER.Add(el);
                            occurrCount0 = (occurrCount0 + 1);
                            moveResult = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!moveResult) {
                                break;
                            }
                            currElemName = reader.LocalName;
                            currElemNS = reader.NamespaceURI;
                        }
                    }
                    occurrCount0 = 0;
                    // Assigning the new list drops whatever this field held before decode,
                    // including entries a caller added. Any reference the caller kept now points
                    // to a list this object no longer uses.
                    this.sACHWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Gruendung_Typ>();
                    if (moveResult) {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], currElemNS, currElemName)) {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Gruendung_Typ el = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            el.decode(reader, xbContext, false, false);
                            this.sACHWALTER.Add(el);
                            occurrCount0 = (occurrCount0 + 1);
                            moveResult = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!moveResult) {
                                break;
                            }
                            currElemName = reader.LocalName;
                            currElemNS = reader.NamespaceURI;
                        }
                    }
                    occurrCount0 = 0;
                    this.bESONDERERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Gruendung_Typ>();
                    if (moveResult) {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], currElemNS, currElemName)) {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Gruendung_Typ el = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            el.decode(reader, xbContext, false, false);
                            this.bESONDERERVERWALTER.Add(el);
                            occurrCount0 = (occurrCount0 + 1);
                            moveResult = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!moveResult) {
                                break;
                            }
                            currElemName = reader.LocalName;
                            currElemNS = reader.NamespaceURI;
                        }
                    }
                    occurrCount0 = 0;
                    this.eINSTWEILIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Gruendung_Typ>();
                    if (moveResult) {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4], currElemNS, currElemName)) {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Gruendung_Typ el = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            el.decode(reader, xbContext, false, false);
                            this.eINSTWEILIGERVERWALTER.Add(el);
                            occurrCount0 = (occurrCount0 + 1);
                            moveResult = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!moveResult) {
                                break;
                            }
                            currElemName = reader.LocalName;
                            currElemNS = reader.NamespaceURI;
                        }
                    }
                    occurrCount0 = 0;
                    this.vORLAEUFIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Gruendung_Typ>();
                    if (moveResult) {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[5], currElemNS, currElemName)) {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Gruendung_Typ el = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            el.decode(reader, xbContext, false, false);
                            this.vORLAEUFIGERVERWALTER.Add(el);
                            occurrCount0 = (occurrCount0 + 1);
                            moveResult = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!moveResult) {
                                break;
                            }
                            currElemName = reader.LocalName;
                            currElemNS = reader.NamespaceURI;
                        }
                    }
                    occurrCount0 = 0;
                    this.mASSEVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Gruendung_Typ>();
                    if (moveResult) {
                        // This group reads only what is still pending when it starts, which may be
                        // an element of any later role. That is why each block tests the name
                        // captured by whichever loop last advanced, not a name of its own.
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[6], currElemNS, currElemName)) {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Gruendung_Typ el = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            el.decode(reader, xbContext, false, false);
                            this.mASSEVERWALTER.Add(el);
                            occurrCount0 = (occurrCount0 + 1);
                            moveResult = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!moveResult) {
                                break;
                            }
                            currElemName = reader.LocalName;
                            currElemNS = reader.NamespaceURI;
                        }
                    }
                    occurrCount0 = 0;
                    this.iNSOLVENZVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Gruendung_Typ>();
                    if (moveResult) {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[7], currElemNS, currElemName)) {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Gruendung_Typ el = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            el.decode(reader, xbContext, false, false);
                            this.iNSOLVENZVERWALTER.Add(el);
                            occurrCount0 = (occurrCount0 + 1);
                            moveResult = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!moveResult) {
                                break;
                            }
                            currElemName = reader.LocalName;
                            currElemNS = reader.NamespaceURI;
                        }
                    }
                    occurrCount0 = 0;
                    this.sANIERUNGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Gruendung_Typ>();
                    if (moveResult) {
                        // Content of INSOLVENZVERWALTER, SANIERUNGSVERWALTER, SANIERUNGSVERWALTER
                        // gives one entry in iNSOLVENZVERWALTER and two here. The loop above stops
                        // as soon as the name changes, and this loop starts on the element that
                        // stopped it.
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[8], currElemNS, currElemName)) {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Gruendung_Typ el = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            el.decode(reader, xbContext, false, false);
                            this.sANIERUNGSVERWALTER.Add(el);
                            occurrCount0 = (occurrCount0 + 1);
                            moveResult = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!moveResult) {
                                break;
                            }
                            currElemName = reader.LocalName;
                            currElemNS = reader.NamespaceURI;
                        }
                    }
                    occurrCount0 = 0;
                    this.tREUHAENDER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Gruendung_Typ>();
                    if (moveResult) {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[9], currElemNS, currElemName)) {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Gruendung_Typ el = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            el.decode(reader, xbContext, false, false);
                            this.tREUHAENDER.Add(el);
                            occurrCount0 = (occurrCount0 + 1);
                            moveResult = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!moveResult) {
                                break;
                            }
                            currElemName = reader.LocalName;
                            currElemNS = reader.NamespaceURI;
                        }
                    }
                    occurrCount0 = 0;
                    this.zWANGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Gruendung_Typ>();
                    if (moveResult) {
                        // Roles may be skipped in the input. Content that jumps from
                        // GESCHAEFTSFUEHRER straight to ZWANGSVERWALTER is read here, because the
                        // nine groups between them each match nothing and leave moveResult true.
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[10], currElemNS, currElemName)) {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Gruendung_Typ el = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            el.decode(reader, xbContext, false, false);
                            this.zWANGSVERWALTER.Add(el);
                            occurrCount0 = (occurrCount0 + 1);
                            moveResult = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!moveResult) {
                                break;
                            }
                            currElemName = reader.LocalName;
                            currElemNS = reader.NamespaceURI;
                        }
                    }
                    occurrCount0 = 0;
                    this.aUFSICHTSPERSON = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AU_Gruendung_Typ>();
                    if (moveResult) {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[11], currElemNS, currElemName)) {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AU_Gruendung_Typ el = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AU_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            el.decode(reader, xbContext, false, false);
                            this.aUFSICHTSPERSON.Add(el);
                            occurrCount0 = (occurrCount0 + 1);
                            moveResult = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!moveResult) {
                                break;
                            }
                            currElemName = reader.LocalName;
                            currElemNS = reader.NamespaceURI;
                        }
                    }
                    occurrCount0 = 0;
                    this.gERICHTLICHERERWACHSENERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Gruendung_Typ>();
                    if (moveResult) {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[12], currElemNS, currElemName)) {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Gruendung_Typ el = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            el.decode(reader, xbContext, false, false);
                            this.gERICHTLICHERERWACHSENERVERTRETER.Add(el);
                            occurrCount0 = (occurrCount0 + 1);
                            moveResult = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!moveResult) {
                                break;
                            }
                            currElemName = reader.LocalName;
                            currElemNS = reader.NamespaceURI;
                        }
                    }
                    occurrCount0 = 0;
                    this.rEGIERUNGSKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Gruendung_Typ>();
                    if (moveResult) {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[13], currElemNS, currElemName)) {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Gruendung_Typ el = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            el.decode(reader, xbContext, false, false);
                            this.rEGIERUNGSKOMMISSAER.Add(el);
                            occurrCount0 = (occurrCount0 + 1);
                            moveResult = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!moveResult) {
                                break;
                            }
                            currElemName = reader.LocalName;
                            currElemNS = reader.NamespaceURI;
                        }
                    }
                    occurrCount0 = 0;
                    this.kAMMERKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Gruendung_Typ>();
                    if (moveResult) {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[14], currElemNS, currElemName)) {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Gruendung_Typ el = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            el.decode(reader, xbContext, false, false);
                            this.kAMMERKOMMISSAER.Add(el);
                            occurrCount0 = (occurrCount0 + 1);
                            moveResult = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!moveResult) {
                                break;
                            }
                            currElemName = reader.LocalName;
                            currElemNS = reader.NamespaceURI;
                        }
                    }
                    occurrCount0 = 0;
                    this.gESETZLICHERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Gruendung_Typ>();
                    if (moveResult) {
                        // Each loop has two exits. Either a name does not match, leaving
                        // moveResult true and the reader on that element, or an advance fails,
                        // leaving moveResult false with nothing left to read.
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[15], currElemNS, currElemName)) {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Gruendung_Typ el = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            el.decode(reader, xbContext, false, false);
                            this.gESETZLICHERVERTRETER.Add(el);
                            occurrCount0 = (occurrCount0 + 1);
                            moveResult = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!moveResult) {
                                break;
                            }
                            currElemName = reader.LocalName;
                            currElemNS = reader.NamespaceURI;
                        }
                    }
                    occurrCount0 = 0;
                    this.pROKURIST = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Gruendung_Typ>();
                    if (moveResult) {
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[16], currElemNS, currElemName)) {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Gruendung_Typ el = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            el.decode(reader, xbContext, false, false);
                            this.pROKURIST.Add(el);
                            occurrCount0 = (occurrCount0 + 1);
                            moveResult = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!moveResult) {
                                break;
                            }
                            currElemName = reader.LocalName;
                            currElemNS = reader.NamespaceURI;
                        }
                    }
                    occurrCount0 = 0;
                    this.gESELLSCHAFTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GS_Gruendung_Typ>();
                    if (moveResult) {
                        // Entries are appended in document order. The list index of each entry
                        // equals its position among the GESELLSCHAFTER elements of the input,
                        // counting from 0.
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[17], currElemNS, currElemName)) {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GS_Gruendung_Typ el = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GS_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            el.decode(reader, xbContext, false, false);
                            this.gESELLSCHAFTER.Add(el);
                            occurrCount0 = (occurrCount0 + 1);
                            moveResult = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!moveResult) {
                                break;
                            }
                            currElemName = reader.LocalName;
                            currElemNS = reader.NamespaceURI;
                        }
                    }
                    occurrCount0 = 0;
                    this.aUFSICHTSRATSMITGLIED = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AM_Gruendung_Typ>();
                    if (moveResult) {
                        // This last group is the final chance to consume an element. After it, a
                        // true moveResult means the reader is on an element that no group accepted
                        // at its position.
                        while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[18], currElemNS, currElemName)) {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AM_Gruendung_Typ el = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AM_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            el.decode(reader, xbContext, false, false);
                            this.aUFSICHTSRATSMITGLIED.Add(el);
                            occurrCount0 = (occurrCount0 + 1);
                            moveResult = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
                            if (!moveResult) {
                                break;
                            }
                            currElemName = reader.LocalName;
                            currElemNS = reader.NamespaceURI;
                        }
                    }
                    // With decodeAllContent true, any element still left after all nineteen role
                    // groups is rejected: it is either an unknown name or a known role that
                    // appears out of schema order, since each group is read only once.
                    if ((decodeAllContent & moveResult)) {
                        // For content GESCHAEFTSFUEHRER, ABWICKLER, GESCHAEFTSFUEHRER, the first
                        // two elements go into their groups. The second GESCHAEFTSFUEHRER stays
                        // unmatched through groups 2 to 18, and this exception is raised with its
                        // namespace and local name. Lists already filled stay filled on this
                        // instance.
                        throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                // The return value tells the caller whether the reader is still positioned on an
                // unconsumed element; false means the content was exhausted or the element was
                // empty.
                return moveResult;
            } catch (System.Xml.XmlException e) {
                // Only System.Xml.XmlException is caught here. It is rethrown as XBException, with
                // the original exception's ToString text as the message and the original kept as
                // the inner exception.
                throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
            }
        }
        /// <summary>
        /// Elements are written in the same fixed order that decodeContent expects; reordering
        /// these blocks would produce output that this class itself rejects with decodeAllContent
        /// set.
        /// </summary>
        protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
            // A null list, meaning never touched or explicitly unset, and an empty list both
            // produce no elements, so the two states are indistinguishable in the output.
            if (this.gESCHAEFTSFUEHRER != null) {
                // Entries are written in list order, and decodeContent appends them in document
                // order, so the order within one role carries through encode and decode.
                foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GF_Gruendung_Typ _v in this.gESCHAEFTSFUEHRER) {
                    // The element name and namespace are given here independently of particleInfo:
                    // the name as a literal, the namespace and prefix from _FdbAntragGmbH.
                    // Renaming a role or changing its namespace therefore means updating both this
                    // call and the matching particleInfo entry.
                    encoder.encodeStartElement("GESCHAEFTSFUEHRER", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_PREFIX);
                    // Passing null as the declared type means the child never writes an xsi:type
                    // attribute for itself.
                    _v.encode(encoder, xbContext, null, false);
                    // Each entry gets its own start and end element, so a list of n entries yields
                    // n sibling elements. A null entry would fail at _v.encode after its start
                    // element was already written, so the lists must not contain null.
                    encoder.encodeEndElement();
                }
            }
            // This block runs only after the whole GESCHAEFTSFUEHRER list is written, so output
            // never interleaves roles even if a caller filled the lists alternately.
            if (this.aBWICKLER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Gruendung_Typ _v in this.aBWICKLER) {
                    encoder.encodeStartElement("ABWICKLER", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_PREFIX);
                    _v.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (this.sACHWALTER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Gruendung_Typ _v in this.sACHWALTER) {
                    encoder.encodeStartElement("SACHWALTER", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_PREFIX);
                    _v.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (this.bESONDERERVERWALTER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Gruendung_Typ _v in this.bESONDERERVERWALTER) {
                    encoder.encodeStartElement("BESONDERERVERWALTER", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_PREFIX);
                    _v.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (this.eINSTWEILIGERVERWALTER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Gruendung_Typ _v in this.eINSTWEILIGERVERWALTER) {
                    encoder.encodeStartElement("EINSTWEILIGERVERWALTER", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_PREFIX);
                    _v.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (this.vORLAEUFIGERVERWALTER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Gruendung_Typ _v in this.vORLAEUFIGERVERWALTER) {
                    encoder.encodeStartElement("VORLAEUFIGERVERWALTER", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_PREFIX);
                    _v.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (this.mASSEVERWALTER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Gruendung_Typ _v in this.mASSEVERWALTER) {
                    encoder.encodeStartElement("MASSEVERWALTER", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_PREFIX);
                    _v.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (this.iNSOLVENZVERWALTER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Gruendung_Typ _v in this.iNSOLVENZVERWALTER) {
                    encoder.encodeStartElement("INSOLVENZVERWALTER", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_PREFIX);
                    _v.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (this.sANIERUNGSVERWALTER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Gruendung_Typ _v in this.sANIERUNGSVERWALTER) {
                    encoder.encodeStartElement("SANIERUNGSVERWALTER", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_PREFIX);
                    _v.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (this.tREUHAENDER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Gruendung_Typ _v in this.tREUHAENDER) {
                    encoder.encodeStartElement("TREUHAENDER", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_PREFIX);
                    _v.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // No block writes anything before the blocks above it. For example, an instance with
            // one ZWANGSVERWALTER and one GESCHAEFTSFUEHRER writes the GESCHAEFTSFUEHRER element
            // first.
            if (this.zWANGSVERWALTER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Gruendung_Typ _v in this.zWANGSVERWALTER) {
                    encoder.encodeStartElement("ZWANGSVERWALTER", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_PREFIX);
                    _v.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (this.aUFSICHTSPERSON != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AU_Gruendung_Typ _v in this.aUFSICHTSPERSON) {
                    encoder.encodeStartElement("AUFSICHTSPERSON", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_PREFIX);
                    _v.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (this.gERICHTLICHERERWACHSENERVERTRETER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Gruendung_Typ _v in this.gERICHTLICHERERWACHSENERVERTRETER) {
                    encoder.encodeStartElement("GERICHTLICHERERWACHSENERVERTRETER", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_PREFIX);
                    _v.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (this.rEGIERUNGSKOMMISSAER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Gruendung_Typ _v in this.rEGIERUNGSKOMMISSAER) {
                    encoder.encodeStartElement("REGIERUNGSKOMMISSAER", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_PREFIX);
                    _v.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (this.kAMMERKOMMISSAER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Gruendung_Typ _v in this.kAMMERKOMMISSAER) {
                    encoder.encodeStartElement("KAMMERKOMMISSAER", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_PREFIX);
                    _v.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (this.gESETZLICHERVERTRETER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Gruendung_Typ _v in this.gESETZLICHERVERTRETER) {
                    encoder.encodeStartElement("GESETZLICHERVERTRETER", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_PREFIX);
                    _v.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (this.pROKURIST != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Gruendung_Typ _v in this.pROKURIST) {
                    encoder.encodeStartElement("PROKURIST", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_PREFIX);
                    _v.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (this.gESELLSCHAFTER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GS_Gruendung_Typ _v in this.gESELLSCHAFTER) {
                    encoder.encodeStartElement("GESELLSCHAFTER", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_PREFIX);
                    _v.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // This is the last block, so AUFSICHTSRATSMITGLIED elements close the content. encode
            // writes nothing after encodeContent returns.
            if (this.aUFSICHTSRATSMITGLIED != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AM_Gruendung_Typ _v in this.aUFSICHTSRATSMITGLIED) {
                    encoder.encodeStartElement("AUFSICHTSRATSMITGLIED", Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_URI, Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH._FdbAntragGmbH.NS_PREFIX);
                    _v.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
        /// <summary>
        /// Attribute names are read before content because checkEmptyElement must inspect the start
        /// tag while the reader is still on it.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
            // This runs first, while the reader is still on the element itself rather than on one
            // of its attributes.
            this.decodeNamespaces(reader);
            // Must run before the attribute loop moves the reader onto attributes, since emptiness
            // is a property of the start element.
            this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
            // When attributes exist, the loop leaves the reader on the last one. decodeContent
            // continues from that position through moveToContentElement, and for a self-closing
            // element it never makes that call.
            for (bool am = reader.MoveToFirstAttribute(); am; am = reader.MoveToNextAttribute()) {
                string v = reader.Value;
                string ns = reader.NamespaceURI;
                string nm = reader.LocalName;
                string prefix = reader.Prefix;
                // xsi and xmlns attributes are skipped because they carry type, nil and namespace
                // information rather than data for this type.
                if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
                    // The presence flags are null because this type declares no attributes;
                    // decodeAttr ignores every name and returns false.
                    decodeAttr(nm, ns, prefix, v, null, xbContext);
                }
            }
            // This is called with null flags after all attributes are seen. It has nothing to
            // check for this type, but it is protected virtual, so a subclass override would run
            // here.
            this.validateAttrs(null);
            // A nilled element must have no content, so the runtime only asserts that it is empty
            // and leaves all role lists untouched.
            if (isNilled) {
                com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
            } else {
                // The whole content must be consumed here, so any element left over after the last
                // role raises an unexpected-element error.
                this.decodeContent(reader, xbContext, true);
            }
        }
        /// <summary>
        /// Namespaces are written first, then xsi:type, then attributes, because all of them belong
        /// on the start tag before any child content.
        /// </summary>
        public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            // encode writes neither a start nor an end element. As encodeContent does around each
            // role entry, the caller must open the element before this call and close it
            // afterwards.
            this.encodeNamespaces(encoder);
            // xsi:type is written only when the element is declared with a different type, so the
            // reader can resolve this concrete type; a null declared type writes none.
            if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType))) {
                // The value written is XSD_TYPE, this class's own schema type name, never
                // elemDeclType.
                encoder.encodeXsiType(XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            // With ignoreContent the element is marked xsi:nil="true" and the role lists are not
            // written, even if they hold entries.
            if (ignoreContent) {
                // The nil attribute goes in the XML Schema instance namespace with prefix xsi and
                // value true. decode's isNilled path only asserts emptiness, so a nilled element
                // carries no role data in either direction.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            } else {
                // Content is written only when ignoreContent is false. If every list is null or
                // empty, the element gets no children.
                this.encodeContent(encoder, xbContext);
            }
        }
    }
}
