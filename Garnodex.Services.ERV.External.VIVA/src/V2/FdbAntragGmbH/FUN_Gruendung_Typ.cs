/*
 * Converts one XML complex type to and from objects. Its content is nineteen repeatable child
 * elements, and each kind of child is kept in its own typed list. Reading starts in decode, which
 * handles namespaces, attributes and nil and then calls decodeContent; decodeContent walks the
 * child elements in the fixed order given by particleInfo and fills the lists one kind after
 * another. Writing starts in encode, which may add xsi:type or xsi:nil and then calls
 * encodeContent; encodeContent writes the lists back in that same order. The elementEmpty flag is
 * the only state passed from decode to decodeContent, so decode has to run first.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbAntragGmbH
{
	/// <summary>
	/// Each child kind can be reached through a get method, an isSet/unset pair and a read-only
	/// property. All of them work on one protected field, so a list obtained through any of these
	/// routes is the same instance that decode fills and encode writes.
	/// </summary>
	public class FUN_Gruendung_Typ : XBComplexType
	{
		/// <summary>
		/// encode compares this name with the declared type it is given. It writes an xsi:type
		/// attribute only when a declared type is passed and that type differs from this name.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE =
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FUN_Gruendung_Typ");

		/// <summary>
		/// The order of these names is the sequence order that decodeContent enforces. Entry i is
		/// matched by the i-th decode block and corresponds to the i-th block in encodeContent.
		/// Inserting or reordering an entry shifts every index used in decodeContent. The local
		/// names must also equal the string literals in encodeContent, otherwise the XML that is
		/// written will not match on the next decode.
		/// </summary>
		protected static Object[] particleInfo = new Object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "GESCHAEFTSFUEHRER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "ABWICKLER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "SACHWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "BESONDERERVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "EINSTWEILIGERVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "VORLAEUFIGERVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "MASSEVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "INSOLVENZVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "SANIERUNGSVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "TREUHAENDER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "ZWANGSVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "AUFSICHTSPERSON"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "GERICHTLICHERERWACHSENERVERTRETER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "REGIERUNGSKOMMISSAER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "KAMMERKOMMISSAER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "GESETZLICHERVERTRETER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "PROKURIST"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "GESELLSCHAFTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "AUFSICHTSRATSMITGLIED")
	    };

		/// <summary>
		/// Set by decode from the start tag before the attributes are walked, and read by
		/// decodeContent. When it is true, no children are read and every list keeps its earlier
		/// value. If decodeContent runs on an object that decode never touched, the flag is still
		/// false.
		/// </summary>
		protected bool elementEmpty;

	    /// <summary>
	    /// Null means the list was never created. isSet reports whether the list exists, not
	    /// whether it has items. After any non-empty element is decoded, all nineteen lists are
	    /// non-null even if they are empty: content holding only two PROKURIST elements leaves
	    /// PROKURIST with Count 2 and the other eighteen lists with Count 0, yet all nineteen isSet
	    /// methods return true.
	    /// </summary>
	    protected IList<FdbTypen.FUN_GF_Gruendung_Typ> gESCHAEFTSFUEHRER;
        protected IList<FdbTypen.FUN_AB_Gruendung_Typ> aBWICKLER;
        protected IList<FdbTypen.FUN_SW_Gruendung_Typ> sACHWALTER;
        protected IList<FdbTypen.FUN_BW_Gruendung_Typ> bESONDERERVERWALTER;
        protected IList<FdbTypen.FUN_EW_Gruendung_Typ> eINSTWEILIGERVERWALTER;
        protected IList<FdbTypen.FUN_VW_Gruendung_Typ> vORLAEUFIGERVERWALTER;
        protected IList<FdbTypen.FUN_MW_Gruendung_Typ> mASSEVERWALTER;
        protected IList<FdbTypen.FUN_IW_Gruendung_Typ> iNSOLVENZVERWALTER;
        protected IList<FdbTypen.FUN_SR_Gruendung_Typ> sANIERUNGSVERWALTER;
        protected IList<FdbTypen.FUN_TR_Gruendung_Typ> tREUHAENDER;
        protected IList<FdbTypen.FUN_ZW_Gruendung_Typ> zWANGSVERWALTER;
        protected IList<FdbTypen.FUN_AU_Gruendung_Typ> aUFSICHTSPERSON;
        protected IList<FdbTypen.FUN_EV_Gruendung_Typ> gERICHTLICHERERWACHSENERVERTRETER;
        protected IList<FdbTypen.FUN_RK_Gruendung_Typ> rEGIERUNGSKOMMISSAER;
        protected IList<FdbTypen.FUN_KK_Gruendung_Typ> kAMMERKOMMISSAER;
        protected IList<FdbTypen.FUN_GV_Gruendung_Typ> gESETZLICHERVERTRETER;
        protected IList<FdbTypen.FUN_PR_Gruendung_Typ> pROKURIST;
        protected IList<FdbTypen.FUN_GS_Gruendung_Typ> gESELLSCHAFTER;
        protected IList<FdbTypen.FUN_AM_Gruendung_Typ> aUFSICHTSRATSMITGLIED;


        /// <summary>
        /// Returns the stored list and creates an empty one on the first call. Because the new list
        /// is kept, calling this getter alone makes isSetGESCHAEFTSFUEHRER true. encodeContent
        /// still writes nothing for a list with zero items.
        /// </summary>
        public IList<FdbTypen.FUN_GF_Gruendung_Typ> getGESCHAEFTSFUEHRER()
        {
            if (gESCHAEFTSFUEHRER == null)
            {
                gESCHAEFTSFUEHRER = new List<FdbTypen.FUN_GF_Gruendung_Typ>();
            }
            return gESCHAEFTSFUEHRER;
        }

        /// <summary>
        /// Returns true once the list has been allocated by the getter, the property or
        /// decodeContent, even when Count is 0.
        /// </summary>
        public bool isSetGESCHAEFTSFUEHRER()
        {
            return gESCHAEFTSFUEHRER != null;
        }

        /// <summary>
        /// Drops only this object's reference. A caller that still holds the list returned earlier
        /// keeps a detached list: its later edits are not encoded, and the next get creates a new
        /// empty list.
        /// </summary>
        public void unsetGESCHAEFTSFUEHRER()
        {
            gESCHAEFTSFUEHRER = null;
        }

        /// <summary>
        /// Shares the field with getGESCHAEFTSFUEHRER. Both routes create the list lazily in the
        /// same way and return the stored instance, so changes made through one are seen through
        /// the other.
        /// </summary>
        public IList<FdbTypen.FUN_GF_Gruendung_Typ> GESCHAEFTSFUEHRER
        {
            get
            {
                if (this.gESCHAEFTSFUEHRER == null)
                {
                    this.gESCHAEFTSFUEHRER = new List<FdbTypen.FUN_GF_Gruendung_Typ>();
                }
                return this.gESCHAEFTSFUEHRER;
            }
        }

        /// <summary>
        /// Accessors for the list that decodeContent fills from elements matching particleInfo[1]
        /// and that encodeContent writes as ABWICKLER. They follow the same lazy-creation and unset
        /// rules as the first group.
        /// </summary>
        public IList<FdbTypen.FUN_AB_Gruendung_Typ> getABWICKLER()
        {
            if (aBWICKLER == null)
            {
                aBWICKLER = new List<FdbTypen.FUN_AB_Gruendung_Typ>();
            }
            return aBWICKLER;
        }

        public bool isSetABWICKLER()
        {
            return aBWICKLER != null;
        }

        public void unsetABWICKLER()
        {
            aBWICKLER = null;
        }

        public IList<FdbTypen.FUN_AB_Gruendung_Typ> ABWICKLER
        {
            get
            {
                if (this.aBWICKLER == null)
                {
                    this.aBWICKLER = new List<FdbTypen.FUN_AB_Gruendung_Typ>();
                }
                return this.aBWICKLER;
            }
        }

        /// <summary>
        /// Backs particleInfo[2]. In the input, SACHWALTER elements are accepted only after any
        /// GESCHAEFTSFUEHRER and ABWICKLER elements.
        /// </summary>
        public IList<FdbTypen.FUN_SW_Gruendung_Typ> getSACHWALTER()
        {
            if (sACHWALTER == null)
            {
                sACHWALTER = new List<FdbTypen.FUN_SW_Gruendung_Typ>();
            }
            return sACHWALTER;
        }

        public bool isSetSACHWALTER()
        {
            return sACHWALTER != null;
        }

        public void unsetSACHWALTER()
        {
            sACHWALTER = null;
        }

        public IList<FdbTypen.FUN_SW_Gruendung_Typ> SACHWALTER
        {
            get
            {
                if (this.sACHWALTER == null)
                {
                    this.sACHWALTER = new List<FdbTypen.FUN_SW_Gruendung_Typ>();
                }
                return this.sACHWALTER;
            }
        }

        /// <summary>
        /// List for particleInfo[3]. Calling unset and then encode omits these elements entirely,
        /// exactly as an empty list would.
        /// </summary>
        public IList<FdbTypen.FUN_BW_Gruendung_Typ> getBESONDERERVERWALTER()
        {
            if (bESONDERERVERWALTER == null)
            {
                bESONDERERVERWALTER = new List<FdbTypen.FUN_BW_Gruendung_Typ>();
            }
            return bESONDERERVERWALTER;
        }

        public bool isSetBESONDERERVERWALTER()
        {
            return bESONDERERVERWALTER != null;
        }

        public void unsetBESONDERERVERWALTER()
        {
            bESONDERERVERWALTER = null;
        }

        public IList<FdbTypen.FUN_BW_Gruendung_Typ> BESONDERERVERWALTER
        {
            get
            {
                if (this.bESONDERERVERWALTER == null)
                {
                    this.bESONDERERVERWALTER = new List<FdbTypen.FUN_BW_Gruendung_Typ>();
                }
                return this.bESONDERERVERWALTER;
            }
        }

        /// <summary>
        /// List for particleInfo[4]. The getter and the property both allocate it on first use, so
        /// merely reading it makes isSetEINSTWEILIGERVERWALTER true.
        /// </summary>
        public IList<FdbTypen.FUN_EW_Gruendung_Typ> getEINSTWEILIGERVERWALTER()
        {
            if (eINSTWEILIGERVERWALTER == null)
            {
                eINSTWEILIGERVERWALTER = new List<FdbTypen.FUN_EW_Gruendung_Typ>();
            }
            return eINSTWEILIGERVERWALTER;
        }

        public bool isSetEINSTWEILIGERVERWALTER()
        {
            return eINSTWEILIGERVERWALTER != null;
        }

        public void unsetEINSTWEILIGERVERWALTER()
        {
            eINSTWEILIGERVERWALTER = null;
        }

        public IList<FdbTypen.FUN_EW_Gruendung_Typ> EINSTWEILIGERVERWALTER
        {
            get
            {
                if (this.eINSTWEILIGERVERWALTER == null)
                {
                    this.eINSTWEILIGERVERWALTER = new List<FdbTypen.FUN_EW_Gruendung_Typ>();
                }
                return this.eINSTWEILIGERVERWALTER;
            }
        }

        /// <summary>
        /// List for particleInfo[5]. Items are encoded in list order, so the order of Add calls
        /// becomes the element order in the output.
        /// </summary>
        public IList<FdbTypen.FUN_VW_Gruendung_Typ> getVORLAEUFIGERVERWALTER()
        {
            if (vORLAEUFIGERVERWALTER == null)
            {
                vORLAEUFIGERVERWALTER = new List<FdbTypen.FUN_VW_Gruendung_Typ>();
            }
            return vORLAEUFIGERVERWALTER;
        }

        public bool isSetVORLAEUFIGERVERWALTER()
        {
            return vORLAEUFIGERVERWALTER != null;
        }

        public void unsetVORLAEUFIGERVERWALTER()
        {
            vORLAEUFIGERVERWALTER = null;
        }

        public IList<FdbTypen.FUN_VW_Gruendung_Typ> VORLAEUFIGERVERWALTER
        {
            get
            {
                if (this.vORLAEUFIGERVERWALTER == null)
                {
                    this.vORLAEUFIGERVERWALTER = new List<FdbTypen.FUN_VW_Gruendung_Typ>();
                }
                return this.vORLAEUFIGERVERWALTER;
            }
        }

        /// <summary>
        /// List for particleInfo[6]. A successful non-empty decode replaces any list stored here
        /// with a new one.
        /// </summary>
        public IList<FdbTypen.FUN_MW_Gruendung_Typ> getMASSEVERWALTER()
        {
            if (mASSEVERWALTER == null)
            {
                mASSEVERWALTER = new List<FdbTypen.FUN_MW_Gruendung_Typ>();
            }
            return mASSEVERWALTER;
        }

        public bool isSetMASSEVERWALTER()
        {
            return mASSEVERWALTER != null;
        }

        public void unsetMASSEVERWALTER()
        {
            mASSEVERWALTER = null;
        }

        public IList<FdbTypen.FUN_MW_Gruendung_Typ> MASSEVERWALTER
        {
            get
            {
                if (this.mASSEVERWALTER == null)
                {
                    this.mASSEVERWALTER = new List<FdbTypen.FUN_MW_Gruendung_Typ>();
                }
                return this.mASSEVERWALTER;
            }
        }

        /// <summary>
        /// List for particleInfo[7]. It is written as INSOLVENZVERWALTER elements, after every kind
        /// with a lower particleInfo index.
        /// </summary>
        public IList<FdbTypen.FUN_IW_Gruendung_Typ> getINSOLVENZVERWALTER()
        {
            if (iNSOLVENZVERWALTER == null)
            {
                iNSOLVENZVERWALTER = new List<FdbTypen.FUN_IW_Gruendung_Typ>();
            }
            return iNSOLVENZVERWALTER;
        }

        public bool isSetINSOLVENZVERWALTER()
        {
            return iNSOLVENZVERWALTER != null;
        }

        public void unsetINSOLVENZVERWALTER()
        {
            iNSOLVENZVERWALTER = null;
        }

        public IList<FdbTypen.FUN_IW_Gruendung_Typ> INSOLVENZVERWALTER
        {
            get
            {
                if (this.iNSOLVENZVERWALTER == null)
                {
                    this.iNSOLVENZVERWALTER = new List<FdbTypen.FUN_IW_Gruendung_Typ>();
                }
                return this.iNSOLVENZVERWALTER;
            }
        }

        /// <summary>
        /// List for particleInfo[8]. isSet stays true after decoding non-empty content, even when
        /// no SANIERUNGSVERWALTER element was present.
        /// </summary>
        public IList<FdbTypen.FUN_SR_Gruendung_Typ> getSANIERUNGSVERWALTER()
        {
            if (sANIERUNGSVERWALTER == null)
            {
                sANIERUNGSVERWALTER = new List<FdbTypen.FUN_SR_Gruendung_Typ>();
            }
            return sANIERUNGSVERWALTER;
        }

        public bool isSetSANIERUNGSVERWALTER()
        {
            return sANIERUNGSVERWALTER != null;
        }

        public void unsetSANIERUNGSVERWALTER()
        {
            sANIERUNGSVERWALTER = null;
        }

        public IList<FdbTypen.FUN_SR_Gruendung_Typ> SANIERUNGSVERWALTER
        {
            get
            {
                if (this.sANIERUNGSVERWALTER == null)
                {
                    this.sANIERUNGSVERWALTER = new List<FdbTypen.FUN_SR_Gruendung_Typ>();
                }
                return this.sANIERUNGSVERWALTER;
            }
        }

        /// <summary>
        /// List for particleInfo[9]. It behaves like the other groups: lazy creation on read, and
        /// null after unset.
        /// </summary>
        public IList<FdbTypen.FUN_TR_Gruendung_Typ> getTREUHAENDER()
        {
            if (tREUHAENDER == null)
            {
                tREUHAENDER = new List<FdbTypen.FUN_TR_Gruendung_Typ>();
            }
            return tREUHAENDER;
        }

        public bool isSetTREUHAENDER()
        {
            return tREUHAENDER != null;
        }

        public void unsetTREUHAENDER()
        {
            tREUHAENDER = null;
        }

        public IList<FdbTypen.FUN_TR_Gruendung_Typ> TREUHAENDER
        {
            get
            {
                if (this.tREUHAENDER == null)
                {
                    this.tREUHAENDER = new List<FdbTypen.FUN_TR_Gruendung_Typ>();
                }
                return this.tREUHAENDER;
            }
        }

        /// <summary>
        /// List for particleInfo[10]. Its entries are decoded one per matching element, and each
        /// entry is a new object.
        /// </summary>
        public IList<FdbTypen.FUN_ZW_Gruendung_Typ> getZWANGSVERWALTER()
        {
            if (zWANGSVERWALTER == null)
            {
                zWANGSVERWALTER = new List<FdbTypen.FUN_ZW_Gruendung_Typ>();
            }
            return zWANGSVERWALTER;
        }

        public bool isSetZWANGSVERWALTER()
        {
            return zWANGSVERWALTER != null;
        }

        public void unsetZWANGSVERWALTER()
        {
            zWANGSVERWALTER = null;
        }

        public IList<FdbTypen.FUN_ZW_Gruendung_Typ> ZWANGSVERWALTER
        {
            get
            {
                if (this.zWANGSVERWALTER == null)
                {
                    this.zWANGSVERWALTER = new List<FdbTypen.FUN_ZW_Gruendung_Typ>();
                }
                return this.zWANGSVERWALTER;
            }
        }

        /// <summary>
        /// List for particleInfo[11]. An AUFSICHTSPERSON element that appears after a
        /// higher-indexed kind in the input is not accepted here; decode throws instead.
        /// </summary>
        public IList<FdbTypen.FUN_AU_Gruendung_Typ> getAUFSICHTSPERSON()
        {
            if (aUFSICHTSPERSON == null)
            {
                aUFSICHTSPERSON = new List<FdbTypen.FUN_AU_Gruendung_Typ>();
            }
            return aUFSICHTSPERSON;
        }

        public bool isSetAUFSICHTSPERSON()
        {
            return aUFSICHTSPERSON != null;
        }

        public void unsetAUFSICHTSPERSON()
        {
            aUFSICHTSPERSON = null;
        }

        public IList<FdbTypen.FUN_AU_Gruendung_Typ> AUFSICHTSPERSON
        {
            get
            {
                if (this.aUFSICHTSPERSON == null)
                {
                    this.aUFSICHTSPERSON = new List<FdbTypen.FUN_AU_Gruendung_Typ>();
                }
                return this.aUFSICHTSPERSON;
            }
        }

        /// <summary>
        /// List for particleInfo[12]. The element name written for it is the longest literal in
        /// encodeContent, and it must stay equal to the particleInfo entry.
        /// </summary>
        public IList<FdbTypen.FUN_EV_Gruendung_Typ> getGERICHTLICHERERWACHSENERVERTRETER()
        {
            if (gERICHTLICHERERWACHSENERVERTRETER == null)
            {
                gERICHTLICHERERWACHSENERVERTRETER = new List<FdbTypen.FUN_EV_Gruendung_Typ>();
            }
            return gERICHTLICHERERWACHSENERVERTRETER;
        }

        public bool isSetGERICHTLICHERERWACHSENERVERTRETER()
        {
            return gERICHTLICHERERWACHSENERVERTRETER != null;
        }

        public void unsetGERICHTLICHERERWACHSENERVERTRETER()
        {
            gERICHTLICHERERWACHSENERVERTRETER = null;
        }

        public IList<FdbTypen.FUN_EV_Gruendung_Typ> GERICHTLICHERERWACHSENERVERTRETER
        {
            get
            {
                if (this.gERICHTLICHERERWACHSENERVERTRETER == null)
                {
                    this.gERICHTLICHERERWACHSENERVERTRETER = new List<FdbTypen.FUN_EV_Gruendung_Typ>();
                }
                return this.gERICHTLICHERERWACHSENERVERTRETER;
            }
        }

        /// <summary>
        /// List for particleInfo[13]. After a decode of an element that was empty or nilled, it
        /// keeps whatever value it had before that decode.
        /// </summary>
        public IList<FdbTypen.FUN_RK_Gruendung_Typ> getREGIERUNGSKOMMISSAER()
        {
            if (rEGIERUNGSKOMMISSAER == null)
            {
                rEGIERUNGSKOMMISSAER = new List<FdbTypen.FUN_RK_Gruendung_Typ>();
            }
            return rEGIERUNGSKOMMISSAER;
        }

        public bool isSetREGIERUNGSKOMMISSAER()
        {
            return rEGIERUNGSKOMMISSAER != null;
        }

        public void unsetREGIERUNGSKOMMISSAER()
        {
            rEGIERUNGSKOMMISSAER = null;
        }

        public IList<FdbTypen.FUN_RK_Gruendung_Typ> REGIERUNGSKOMMISSAER
        {
            get
            {
                if (this.rEGIERUNGSKOMMISSAER == null)
                {
                    this.rEGIERUNGSKOMMISSAER = new List<FdbTypen.FUN_RK_Gruendung_Typ>();
                }
                return this.rEGIERUNGSKOMMISSAER;
            }
        }

        /// <summary>
        /// List for particleInfo[14]. Its items are written between the REGIERUNGSKOMMISSAER and
        /// GESETZLICHERVERTRETER elements.
        /// </summary>
        public IList<FdbTypen.FUN_KK_Gruendung_Typ> getKAMMERKOMMISSAER()
        {
            if (kAMMERKOMMISSAER == null)
            {
                kAMMERKOMMISSAER = new List<FdbTypen.FUN_KK_Gruendung_Typ>();
            }
            return kAMMERKOMMISSAER;
        }

        public bool isSetKAMMERKOMMISSAER()
        {
            return kAMMERKOMMISSAER != null;
        }

        public void unsetKAMMERKOMMISSAER()
        {
            kAMMERKOMMISSAER = null;
        }

        public IList<FdbTypen.FUN_KK_Gruendung_Typ> KAMMERKOMMISSAER
        {
            get
            {
                if (this.kAMMERKOMMISSAER == null)
                {
                    this.kAMMERKOMMISSAER = new List<FdbTypen.FUN_KK_Gruendung_Typ>();
                }
                return this.kAMMERKOMMISSAER;
            }
        }

        /// <summary>
        /// List for particleInfo[15]. An empty list and an unset list produce identical XML.
        /// </summary>
        public IList<FdbTypen.FUN_GV_Gruendung_Typ> getGESETZLICHERVERTRETER()
        {
            if (gESETZLICHERVERTRETER == null)
            {
                gESETZLICHERVERTRETER = new List<FdbTypen.FUN_GV_Gruendung_Typ>();
            }
            return gESETZLICHERVERTRETER;
        }

        public bool isSetGESETZLICHERVERTRETER()
        {
            return gESETZLICHERVERTRETER != null;
        }

        public void unsetGESETZLICHERVERTRETER()
        {
            gESETZLICHERVERTRETER = null;
        }

        public IList<FdbTypen.FUN_GV_Gruendung_Typ> GESETZLICHERVERTRETER
        {
            get
            {
                if (this.gESETZLICHERVERTRETER == null)
                {
                    this.gESETZLICHERVERTRETER = new List<FdbTypen.FUN_GV_Gruendung_Typ>();
                }
                return this.gESETZLICHERVERTRETER;
            }
        }

        /// <summary>
        /// List for particleInfo[16]. In the input, only GESELLSCHAFTER and AUFSICHTSRATSMITGLIED
        /// elements may follow PROKURIST elements.
        /// </summary>
        public IList<FdbTypen.FUN_PR_Gruendung_Typ> getPROKURIST()
        {
            if (pROKURIST == null)
            {
                pROKURIST = new List<FdbTypen.FUN_PR_Gruendung_Typ>();
            }
            return pROKURIST;
        }

        public bool isSetPROKURIST()
        {
            return pROKURIST != null;
        }

        public void unsetPROKURIST()
        {
            pROKURIST = null;
        }

        public IList<FdbTypen.FUN_PR_Gruendung_Typ> PROKURIST
        {
            get
            {
                if (this.pROKURIST == null)
                {
                    this.pROKURIST = new List<FdbTypen.FUN_PR_Gruendung_Typ>();
                }
                return this.pROKURIST;
            }
        }

        /// <summary>
        /// List for particleInfo[17], the second-to-last kind. Its elements may be followed only by
        /// AUFSICHTSRATSMITGLIED elements.
        /// </summary>
        public IList<FdbTypen.FUN_GS_Gruendung_Typ> getGESELLSCHAFTER()
        {
            if (gESELLSCHAFTER == null)
            {
                gESELLSCHAFTER = new List<FdbTypen.FUN_GS_Gruendung_Typ>();
            }
            return gESELLSCHAFTER;
        }

        public bool isSetGESELLSCHAFTER()
        {
            return gESELLSCHAFTER != null;
        }

        public void unsetGESELLSCHAFTER()
        {
            gESELLSCHAFTER = null;
        }

        public IList<FdbTypen.FUN_GS_Gruendung_Typ> GESELLSCHAFTER
        {
            get
            {
                if (this.gESELLSCHAFTER == null)
                {
                    this.gESELLSCHAFTER = new List<FdbTypen.FUN_GS_Gruendung_Typ>();
                }
                return this.gESELLSCHAFTER;
            }
        }

        /// <summary>
        /// List for particleInfo[18], the last kind. Any element still unread after this kind's
        /// loop makes decode throw.
        /// </summary>
        public IList<FdbTypen.FUN_AM_Gruendung_Typ> getAUFSICHTSRATSMITGLIED()
        {
            if (aUFSICHTSRATSMITGLIED == null)
            {
                aUFSICHTSRATSMITGLIED = new List<FdbTypen.FUN_AM_Gruendung_Typ>();
            }
            return aUFSICHTSRATSMITGLIED;
        }

        public bool isSetAUFSICHTSRATSMITGLIED()
        {
            return aUFSICHTSRATSMITGLIED != null;
        }

        public void unsetAUFSICHTSRATSMITGLIED()
        {
            aUFSICHTSRATSMITGLIED = null;
        }

        public IList<FdbTypen.FUN_AM_Gruendung_Typ> AUFSICHTSRATSMITGLIED
        {
            get
            {
                if (this.aUFSICHTSRATSMITGLIED == null)
                {
                    this.aUFSICHTSRATSMITGLIED = new List<FdbTypen.FUN_AM_Gruendung_Typ>();
                }
                return this.aUFSICHTSRATSMITGLIED;
            }
        }

        /// <summary>
        /// Has nothing to check here; decode passes null for the presence flags. It is virtual, so
        /// a derived type can add checks that run after all attributes have been read.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Returning false means the attribute was not used. decode ignores the return value, so
		/// every attribute outside the xsi and xmlns namespaces is read and then dropped unless a
		/// derived type overrides this method.
		/// </summary>
		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		/// <summary>
		/// Writes nothing. encode calls it after any xsi:type and before xsi:nil or the content, so
		/// an override would place its attributes on the same start tag.
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// Returns true when the reader is left on an element that no block consumed. With
		/// decodeAllContent true that case throws instead, so true comes back only to callers that
		/// pass false and handle the trailing element themselves.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			// Only XmlException is wrapped below. XBException and other exceptions raised by the
			// child decoders propagate unchanged.
			try
			{
				bool moveToNext;
				// For a self-closing element there are no children. The reader is not moved, and
				// the lists keep their earlier values, which are null on a new object.
				if (elementEmpty)
				{
					moveToNext = false;
				}
				else
				{
					// A false result means the element holds no child element to read, so no list
					// is reset and the method returns false.
					moveToNext = XMLStreamHelper.moveToContentElement(reader);
				}

				if (moveToNext) // Decode the content
				{ 
					// The name captured here is the only one the first block tests. Each loop
					// re-reads it in its increment after advancing. When a loop stops on a
					// mismatch, the same name is handed unchanged to the next kind's test.
					String namespaceUri = null;
					String localName = null;
					localName = reader.LocalName;
					namespaceUri = reader.NamespaceURI;

					// Each block that follows resets its list and then consumes consecutive
					// elements of one kind. For example, children GF, GF, GS: block 0 decodes two
					// items, blocks 1 to 16 see GESELLSCHAFTER, do not match and leave empty
					// lists, block 17 decodes one item, and the advance then reports no more
					// elements, so block 18 is skipped and nothing throws.
					int gESCHAEFTSFUEHRERCount = 0;
                    // The list is replaced even when no element of this kind follows. Decoding
                    // again into the same object therefore discards earlier items instead of
                    // appending to them.
                    gESCHAEFTSFUEHRER = new List<FdbTypen.FUN_GF_Gruendung_Typ>();
                    // The moveToNext guard stops this loop from testing a name once content has
                    // ended. A break skips the for increment, so localName would still hold the
                    // last decoded element's name.
                    if (moveToNext) for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceUri, localName); localName = reader.LocalName, namespaceUri = reader.NamespaceURI)
					{
                        FdbTypen.FUN_GF_Gruendung_Typ item = new FdbTypen.FUN_GF_Gruendung_Typ();
						// Schema-location attributes are taken from the child's start tag before
						// the child's decode moves the reader past it.
						xbContext.decodeSchemaLocationAttrs(reader);
						// Passes false for isNilled and hasDefault, so the child decodes its
						// attributes and content in full.
						item.decode(reader, xbContext, false, false);
                        gESCHAEFTSFUEHRER.Add(item);
						gESCHAEFTSFUEHRERCount++;
						// Advances to the next element at this level. False means the parent's
						// content has ended.
						moveToNext = XMLStreamHelper.moveToContentElement(reader);
						if (!moveToNext)
						{					
							// Leaves moveToNext false. This makes every later block skip its loop
							// and also skips the unexpected-element check, so a short sequence is
							// accepted.
							break;
						}
					}

					// The reader reaches this block only while positioned on an element that did
					// not match particleInfo[0], or after the content has ended.
					int aBWICKLERCount = 0;
                    aBWICKLER = new List<FdbTypen.FUN_AB_Gruendung_Typ>();
                    if (moveToNext) for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceUri, localName); localName = reader.LocalName, namespaceUri = reader.NamespaceURI)
					{
                        FdbTypen.FUN_AB_Gruendung_Typ item = new FdbTypen.FUN_AB_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						item.decode(reader, xbContext, false, false);
                        aBWICKLER.Add(item);
						aBWICKLERCount++;
						moveToNext = XMLStreamHelper.moveToContentElement(reader);
						if (!moveToNext)
						{					
							break;
						}
					}

					int sACHWALTERCount = 0;
                    sACHWALTER = new List<FdbTypen.FUN_SW_Gruendung_Typ>();
                    if (moveToNext) for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceUri, localName); localName = reader.LocalName, namespaceUri = reader.NamespaceURI)
					{
                        FdbTypen.FUN_SW_Gruendung_Typ item = new FdbTypen.FUN_SW_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						item.decode(reader, xbContext, false, false);
                        sACHWALTER.Add(item);
						sACHWALTERCount++;
						moveToNext = XMLStreamHelper.moveToContentElement(reader);
						if (!moveToNext)
						{					
							break;
						}
					}

					// Same pattern for particleInfo[3]. A BESONDERERVERWALTER element placed
					// before a SACHWALTER element leaves the SACHWALTER element unmatched, and it
					// ends in the exception below.
					int bESONDERERVERWALTERCount = 0;
                    bESONDERERVERWALTER = new List<FdbTypen.FUN_BW_Gruendung_Typ>();
                    if (moveToNext) for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], namespaceUri, localName); localName = reader.LocalName, namespaceUri = reader.NamespaceURI)
					{
                        FdbTypen.FUN_BW_Gruendung_Typ item = new FdbTypen.FUN_BW_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						item.decode(reader, xbContext, false, false);
                        bESONDERERVERWALTER.Add(item);
						bESONDERERVERWALTERCount++;
						moveToNext = XMLStreamHelper.moveToContentElement(reader);
						if (!moveToNext)
						{					
							break;
						}
					}

					int eINSTWEILIGERVERWALTERCount = 0;
                    eINSTWEILIGERVERWALTER = new List<FdbTypen.FUN_EW_Gruendung_Typ>();
                    if (moveToNext) for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], namespaceUri, localName); localName = reader.LocalName, namespaceUri = reader.NamespaceURI)
					{
                        FdbTypen.FUN_EW_Gruendung_Typ item = new FdbTypen.FUN_EW_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						item.decode(reader, xbContext, false, false);
                        eINSTWEILIGERVERWALTER.Add(item);
						eINSTWEILIGERVERWALTERCount++;
						moveToNext = XMLStreamHelper.moveToContentElement(reader);
						if (!moveToNext)
						{					
							break;
						}
					}

					int vORLAEUFIGERVERWALTERCount = 0;
                    vORLAEUFIGERVERWALTER = new List<FdbTypen.FUN_VW_Gruendung_Typ>();
                    if (moveToNext) for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], namespaceUri, localName); localName = reader.LocalName, namespaceUri = reader.NamespaceURI)
					{
                        FdbTypen.FUN_VW_Gruendung_Typ item = new FdbTypen.FUN_VW_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						item.decode(reader, xbContext, false, false);
                        vORLAEUFIGERVERWALTER.Add(item);
						vORLAEUFIGERVERWALTERCount++;
						moveToNext = XMLStreamHelper.moveToContentElement(reader);
						if (!moveToNext)
						{					
							break;
						}
					}

					int mASSEVERWALTERCount = 0;
                    mASSEVERWALTER = new List<FdbTypen.FUN_MW_Gruendung_Typ>();
                    if (moveToNext) for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], namespaceUri, localName); localName = reader.LocalName, namespaceUri = reader.NamespaceURI)
					{
                        FdbTypen.FUN_MW_Gruendung_Typ item = new FdbTypen.FUN_MW_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						item.decode(reader, xbContext, false, false);
                        mASSEVERWALTER.Add(item);
						mASSEVERWALTERCount++;
						moveToNext = XMLStreamHelper.moveToContentElement(reader);
						if (!moveToNext)
						{					
							break;
						}
					}

					// Block for particleInfo[7]. Like the others, it adds items in document order
					// and counts them.
					int iNSOLVENZVERWALTERCount = 0;
                    iNSOLVENZVERWALTER = new List<FdbTypen.FUN_IW_Gruendung_Typ>();
                    if (moveToNext) for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], namespaceUri, localName); localName = reader.LocalName, namespaceUri = reader.NamespaceURI)
					{
                        FdbTypen.FUN_IW_Gruendung_Typ item = new FdbTypen.FUN_IW_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						item.decode(reader, xbContext, false, false);
                        iNSOLVENZVERWALTER.Add(item);
						iNSOLVENZVERWALTERCount++;
						moveToNext = XMLStreamHelper.moveToContentElement(reader);
						if (!moveToNext)
						{					
							break;
						}
					}

					int sANIERUNGSVERWALTERCount = 0;
                    sANIERUNGSVERWALTER = new List<FdbTypen.FUN_SR_Gruendung_Typ>();
                    if (moveToNext) for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], namespaceUri, localName); localName = reader.LocalName, namespaceUri = reader.NamespaceURI)
					{
                        FdbTypen.FUN_SR_Gruendung_Typ item = new FdbTypen.FUN_SR_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						item.decode(reader, xbContext, false, false);
                        sANIERUNGSVERWALTER.Add(item);
						sANIERUNGSVERWALTERCount++;
						moveToNext = XMLStreamHelper.moveToContentElement(reader);
						if (!moveToNext)
						{					
							break;
						}
					}

					int tREUHAENDERCount = 0;
                    tREUHAENDER = new List<FdbTypen.FUN_TR_Gruendung_Typ>();
                    if (moveToNext) for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], namespaceUri, localName); localName = reader.LocalName, namespaceUri = reader.NamespaceURI)
					{
                        FdbTypen.FUN_TR_Gruendung_Typ item = new FdbTypen.FUN_TR_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						item.decode(reader, xbContext, false, false);
                        tREUHAENDER.Add(item);
						tREUHAENDERCount++;
						moveToNext = XMLStreamHelper.moveToContentElement(reader);
						if (!moveToNext)
						{					
							break;
						}
					}

					int zWANGSVERWALTERCount = 0;
                    zWANGSVERWALTER = new List<FdbTypen.FUN_ZW_Gruendung_Typ>();
                    if (moveToNext) for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], namespaceUri, localName); localName = reader.LocalName, namespaceUri = reader.NamespaceURI)
					{
                        FdbTypen.FUN_ZW_Gruendung_Typ item = new FdbTypen.FUN_ZW_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						item.decode(reader, xbContext, false, false);
                        zWANGSVERWALTER.Add(item);
						zWANGSVERWALTERCount++;
						moveToNext = XMLStreamHelper.moveToContentElement(reader);
						if (!moveToNext)
						{					
							break;
						}
					}

					int aUFSICHTSPERSONCount = 0;
                    aUFSICHTSPERSON = new List<FdbTypen.FUN_AU_Gruendung_Typ>();
                    if (moveToNext) for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], namespaceUri, localName); localName = reader.LocalName, namespaceUri = reader.NamespaceURI)
					{
                        FdbTypen.FUN_AU_Gruendung_Typ item = new FdbTypen.FUN_AU_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						item.decode(reader, xbContext, false, false);
                        aUFSICHTSPERSON.Add(item);
						aUFSICHTSPERSONCount++;
						moveToNext = XMLStreamHelper.moveToContentElement(reader);
						if (!moveToNext)
						{					
							break;
						}
					}

					// Block for particleInfo[12]. Its item type is read only through its own
					// decode; this class does not inspect it.
					int gERICHTLICHERERWACHSENERVERTRETERCount = 0;
                    gERICHTLICHERERWACHSENERVERTRETER = new List<FdbTypen.FUN_EV_Gruendung_Typ>();
                    if (moveToNext) for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], namespaceUri, localName); localName = reader.LocalName, namespaceUri = reader.NamespaceURI)
					{
                        FdbTypen.FUN_EV_Gruendung_Typ item = new FdbTypen.FUN_EV_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						item.decode(reader, xbContext, false, false);
                        gERICHTLICHERERWACHSENERVERTRETER.Add(item);
						gERICHTLICHERERWACHSENERVERTRETERCount++;
						moveToNext = XMLStreamHelper.moveToContentElement(reader);
						if (!moveToNext)
						{					
							break;
						}
					}

					int rEGIERUNGSKOMMISSAERCount = 0;
                    rEGIERUNGSKOMMISSAER = new List<FdbTypen.FUN_RK_Gruendung_Typ>();
                    if (moveToNext) for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13], namespaceUri, localName); localName = reader.LocalName, namespaceUri = reader.NamespaceURI)
					{
                        FdbTypen.FUN_RK_Gruendung_Typ item = new FdbTypen.FUN_RK_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						item.decode(reader, xbContext, false, false);
                        rEGIERUNGSKOMMISSAER.Add(item);
						rEGIERUNGSKOMMISSAERCount++;
						moveToNext = XMLStreamHelper.moveToContentElement(reader);
						if (!moveToNext)
						{					
							break;
						}
					}

					int kAMMERKOMMISSAERCount = 0;
                    kAMMERKOMMISSAER = new List<FdbTypen.FUN_KK_Gruendung_Typ>();
                    if (moveToNext) for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[14], namespaceUri, localName); localName = reader.LocalName, namespaceUri = reader.NamespaceURI)
					{
                        FdbTypen.FUN_KK_Gruendung_Typ item = new FdbTypen.FUN_KK_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						item.decode(reader, xbContext, false, false);
                        kAMMERKOMMISSAER.Add(item);
						kAMMERKOMMISSAERCount++;
						moveToNext = XMLStreamHelper.moveToContentElement(reader);
						if (!moveToNext)
						{					
							break;
						}
					}

					int gESETZLICHERVERTRETERCount = 0;
                    gESETZLICHERVERTRETER = new List<FdbTypen.FUN_GV_Gruendung_Typ>();
                    if (moveToNext) for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[15], namespaceUri, localName); localName = reader.LocalName, namespaceUri = reader.NamespaceURI)
					{
                        FdbTypen.FUN_GV_Gruendung_Typ item = new FdbTypen.FUN_GV_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						item.decode(reader, xbContext, false, false);
                        gESETZLICHERVERTRETER.Add(item);
						gESETZLICHERVERTRETERCount++;
						moveToNext = XMLStreamHelper.moveToContentElement(reader);
						if (!moveToNext)
						{					
							break;
						}
					}

					int pROKURISTCount = 0;
                    pROKURIST = new List<FdbTypen.FUN_PR_Gruendung_Typ>();
                    if (moveToNext) for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[16], namespaceUri, localName); localName = reader.LocalName, namespaceUri = reader.NamespaceURI)
					{
                        FdbTypen.FUN_PR_Gruendung_Typ item = new FdbTypen.FUN_PR_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						item.decode(reader, xbContext, false, false);
                        pROKURIST.Add(item);
						pROKURISTCount++;
						moveToNext = XMLStreamHelper.moveToContentElement(reader);
						if (!moveToNext)
						{					
							break;
						}
					}

					// Block for particleInfo[17]. Only the AUFSICHTSRATSMITGLIED block after it
					// can still consume elements.
					int gESELLSCHAFTERCount = 0;
                    gESELLSCHAFTER = new List<FdbTypen.FUN_GS_Gruendung_Typ>();
                    if (moveToNext) for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[17], namespaceUri, localName); localName = reader.LocalName, namespaceUri = reader.NamespaceURI)
					{
                        FdbTypen.FUN_GS_Gruendung_Typ item = new FdbTypen.FUN_GS_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						item.decode(reader, xbContext, false, false);
                        gESELLSCHAFTER.Add(item);
						gESELLSCHAFTERCount++;
						moveToNext = XMLStreamHelper.moveToContentElement(reader);
						if (!moveToNext)
						{					
							break;
						}
					}

					// Last block. After its loop, moveToNext is true only if the reader sits on an
					// element that none of the nineteen blocks took.
					int aUFSICHTSRATSMITGLIEDCount = 0;
                    aUFSICHTSRATSMITGLIED = new List<FdbTypen.FUN_AM_Gruendung_Typ>();
                    if (moveToNext) for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[18], namespaceUri, localName); localName = reader.LocalName, namespaceUri = reader.NamespaceURI)
					{
                        FdbTypen.FUN_AM_Gruendung_Typ item = new FdbTypen.FUN_AM_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						item.decode(reader, xbContext, false, false);
                        aUFSICHTSRATSMITGLIED.Add(item);
						aUFSICHTSRATSMITGLIEDCount++;
						moveToNext = XMLStreamHelper.moveToContentElement(reader);
						if (!moveToNext)
						{					
							break;
						}
					}
					// Reached, for example, when an element follows a higher-indexed kind, such as
					// GESCHAEFTSFUEHRER after PROKURIST, or when an element name is not in
					// particleInfo. The exception carries that element's namespace and local name.
					if (decodeAllContent && moveToNext)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}

				// False after every complete decode. True is returned only when decodeAllContent
				// is false and an element remains.
				return moveToNext;
			}
			catch (XmlException e)
			{
				// e.ToString() puts the original type, message and stack trace into the new
				// message, and the original exception is kept as the inner exception.
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Writes the lists in particleInfo order so that the output satisfies the order
		/// decodeContent requires. A null list and an empty list both write nothing.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
		    // The null check keeps unset lists from being created during encoding, so encoding
		    // does not change what isSet reports.
		    if (gESCHAEFTSFUEHRER != null)
		    {
		        foreach (var a in gESCHAEFTSFUEHRER)
		        {
		            // The start tag is opened here, before the item's encode runs, so that the
		            // item's namespaces and attributes go onto this tag. Passing null as the
		            // declared type and false for ignoreContent makes the item write its full
		            // content.
		            encoder.encodeStartElement("GESCHAEFTSFUEHRER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
		            a.encode(encoder, xbContext, null, false);
		            encoder.encodeEndElement();
		        }
		    }

		    if (aBWICKLER != null)
		    {
		        foreach (var a in aBWICKLER)
		        {
		            // The literal must equal the local name of particleInfo[1], or the element
		            // written here will not be recognised by the ABWICKLER decode loop.
		            encoder.encodeStartElement("ABWICKLER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
		            a.encode(encoder, xbContext, null, false);
		            encoder.encodeEndElement();
		        }
		    }

		    if (sACHWALTER != null)
		    {
		        foreach (var a in sACHWALTER)
		        {
		            encoder.encodeStartElement("SACHWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
		            a.encode(encoder, xbContext, null, false);
		            encoder.encodeEndElement();
		        }
		    }

		    if (bESONDERERVERWALTER != null)
		    {
		        foreach (var a in bESONDERERVERWALTER)
		        {
		            encoder.encodeStartElement("BESONDERERVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
		            a.encode(encoder, xbContext, null, false);
		            encoder.encodeEndElement();
		        }
		    }

		    if (eINSTWEILIGERVERWALTER != null)
		    {
		        foreach (var a in eINSTWEILIGERVERWALTER)
		        {
		            encoder.encodeStartElement("EINSTWEILIGERVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
		            a.encode(encoder, xbContext, null, false);
		            encoder.encodeEndElement();
		        }
		    }

		    if (vORLAEUFIGERVERWALTER != null)
		    {
		        foreach (var a in vORLAEUFIGERVERWALTER)
		        {
		            encoder.encodeStartElement("VORLAEUFIGERVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
		            a.encode(encoder, xbContext, null, false);
		            encoder.encodeEndElement();
		        }
		    }

		    if (mASSEVERWALTER != null)
		    {
		        foreach (var a in mASSEVERWALTER)
		        {
		            encoder.encodeStartElement("MASSEVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
		            a.encode(encoder, xbContext, null, false);
		            encoder.encodeEndElement();
		        }
		    }

		    if (iNSOLVENZVERWALTER != null)
		    {
		        foreach (var a in iNSOLVENZVERWALTER)
		        {
		            encoder.encodeStartElement("INSOLVENZVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
		            a.encode(encoder, xbContext, null, false);
		            encoder.encodeEndElement();
		        }
		    }

		    if (sANIERUNGSVERWALTER != null)
		    {
		        foreach (var a in sANIERUNGSVERWALTER)
		        {
		            encoder.encodeStartElement("SANIERUNGSVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
		            a.encode(encoder, xbContext, null, false);
		            encoder.encodeEndElement();
		        }
		    }

		    if (tREUHAENDER != null)
		    {
		        foreach (var a in tREUHAENDER)
		        {
		            // Items are written in list order, one element per item, each closed before
		            // the next one opens.
		            encoder.encodeStartElement("TREUHAENDER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
		            a.encode(encoder, xbContext, null, false);
		            encoder.encodeEndElement();
		        }
		    }

		    if (zWANGSVERWALTER != null)
		    {
		        foreach (var a in zWANGSVERWALTER)
		        {
		            encoder.encodeStartElement("ZWANGSVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
		            a.encode(encoder, xbContext, null, false);
		            encoder.encodeEndElement();
		        }
		    }

		    if (aUFSICHTSPERSON != null)
		    {
		        foreach (var a in aUFSICHTSPERSON)
		        {
		            encoder.encodeStartElement("AUFSICHTSPERSON", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
		            a.encode(encoder, xbContext, null, false);
		            encoder.encodeEndElement();
		        }
		    }

		    if (gERICHTLICHERERWACHSENERVERTRETER != null)
		    {
		        foreach (var a in gERICHTLICHERERWACHSENERVERTRETER)
		        {
		            encoder.encodeStartElement("GERICHTLICHERERWACHSENERVERTRETER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
		            a.encode(encoder, xbContext, null, false);
		            encoder.encodeEndElement();
		        }
		    }

		    if (rEGIERUNGSKOMMISSAER != null)
		    {
		        foreach (var a in rEGIERUNGSKOMMISSAER)
		        {
		            encoder.encodeStartElement("REGIERUNGSKOMMISSAER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
		            a.encode(encoder, xbContext, null, false);
		            encoder.encodeEndElement();
		        }
		    }

		    if (kAMMERKOMMISSAER != null)
		    {
		        foreach (var a in kAMMERKOMMISSAER)
		        {
		            encoder.encodeStartElement("KAMMERKOMMISSAER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
		            a.encode(encoder, xbContext, null, false);
		            encoder.encodeEndElement();
		        }
		    }

		    if (gESETZLICHERVERTRETER != null)
		    {
		        foreach (var a in gESETZLICHERVERTRETER)
		        {
		            encoder.encodeStartElement("GESETZLICHERVERTRETER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
		            a.encode(encoder, xbContext, null, false);
		            encoder.encodeEndElement();
		        }
		    }

		    if (pROKURIST != null)
		    {
		        foreach (var a in pROKURIST)
		        {
		            encoder.encodeStartElement("PROKURIST", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
		            a.encode(encoder, xbContext, null, false);
		            encoder.encodeEndElement();
		        }
		    }

		    if (gESELLSCHAFTER != null)
		    {
		        foreach (var a in gESELLSCHAFTER)
		        {
		            encoder.encodeStartElement("GESELLSCHAFTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
		            a.encode(encoder, xbContext, null, false);
		            encoder.encodeEndElement();
		        }
		    }

		    if (aUFSICHTSRATSMITGLIED != null)
		    {
		        foreach (var a in aUFSICHTSRATSMITGLIED)
		        {
		            // Last kind written. Nothing follows it inside this element.
		            encoder.encodeStartElement("AUFSICHTSRATSMITGLIED", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
		            a.encode(encoder, xbContext, null, false);
		            encoder.encodeEndElement();
		        }
		    }
		}

		/// <summary>
		/// Reads namespaces, the empty flag and attributes from the start tag, then either checks
		/// that a nilled element is empty or decodes the children with trailing elements rejected.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext,
									bool isNilled, bool hasDefault)
		{
			// Runs while the reader is still on the element's start tag, before the attribute loop
			// moves it.
			decodeNamespaces(reader);

			// Captured before the attribute loop. XmlReader reports whether an element is empty
			// only while positioned on the element node, not on one of its attributes.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			// Moves the reader across each attribute of the start tag. The loop ends when
			// MoveToNextAttribute returns false.
			for (bool attrFound = reader.MoveToFirstAttribute(); attrFound; attrFound = reader.MoveToNextAttribute())
			{
				String value = reader.Value;
				string namespaceUri = reader.NamespaceURI;
				String localName = reader.LocalName;
				String prefix = reader.Prefix;
				// A nonzero CompareTo means the namespace differs from the one compared. An
				// attribute therefore reaches decodeAttr only when its namespace is neither the
				// schema-instance namespace nor the xmlns namespace.
				if (namespaceUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
					namespaceUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0) // Skip schema-instance and namespace attributes
				{
					decodeAttr(localName, namespaceUri, prefix, value, null, xbContext);
				}
			}
			// Runs once, after every attribute has been seen, with no presence flags.
			validateAttrs(null);

			// A nilled element must have no content. The lists are left untouched and
			// decodeContent is not called.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}

			// Passing true makes any element left after the nineteen blocks throw
			// XBUnexpectedElementException.
			decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// Writes namespaces, an optional xsi:type, the attributes, and then either xsi:nil or the
		/// child elements, in that order. The caller writes the start and end tags around this
		/// call.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
									XBQualifiedName elemDeclType, bool ignoreContent)
		{

			// Namespaces are written first so that they land on the open start tag before any
			// attribute.
			encodeNamespaces(encoder);

			// For example, a null declared type, or one equal to XSD_TYPE, writes no xsi:type. Any
			// other declared name makes the element state this type explicitly.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}

			encodeAttrs(encoder, xbContext);

			// With ignoreContent the element is marked xsi:nil="true" and no lists are written,
			// even lists that hold items.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}

			// Child elements are written only after all attributes, because they close the start
			// tag.
			encodeContent(encoder, xbContext);
		}

	}
}
