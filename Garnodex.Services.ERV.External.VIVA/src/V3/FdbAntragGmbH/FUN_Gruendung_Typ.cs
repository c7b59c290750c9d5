/*
 * Maps one XML complex type with nineteen kinds of repeatable child elements to nineteen typed
 * lists, and converts between those lists and XML through the xbinder runtime. decode reads the
 * element's namespaces and attributes, then hands the children to decodeContent, which fills the
 * lists one group at a time in the fixed order of particleInfo. encode writes namespaces, an
 * optional xsi:type, and then either xsi:nil or, through encodeContent, every list item in that
 * same order. The accessors create lists lazily, so a null field means not set and is skipped on
 * output. decodeContent relies on decode having set the elementEmpty flag first.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragGmbH
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using com.objsys.xbinder.runtime;

    /// <summary>
    /// Derives from XBComplexType, which supplies the inherited decodeNamespaces and
    /// encodeNamespaces called from decode and encode. The protected virtual hooks below are empty
    /// or return false here, so a subclass can add attribute handling without touching the
    /// child-element logic.
    /// </summary>
    public class FUN_Gruendung_Typ : XBComplexType
    {
        /// <summary>
        /// Qualified name of this type in its schema namespace. encode compares the declared
        /// element type against it and writes xsi:type only when the two differ, so an element
        /// declared with exactly this type carries no xsi:type attribute.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FUN_Gruendung_Typ");
        /// <summary>
        /// Child element names in the exact order the content model requires. decodeContent tests
        /// group i against particleInfo[i] for i from 0 to 18, and encodeContent writes the same
        /// names as literals in the same order. Reordering, inserting or removing an entry shifts
        /// every later index and makes decodeContent put children into the wrong list, so this
        /// array, the decode groups and the encode blocks have to change together. Entries are
        /// stored as object and cast back to XBQualifiedName at each use.
        /// </summary>
        protected static object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "GESCHAEFTSFUEHRER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "ABWICKLER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "SACHWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "BESONDERERVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "EINSTWEILIGERVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "VORLAEUFIGERVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "MASSEVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "INSOLVENZVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "SANIERUNGSVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "TREUHAENDER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "ZWANGSVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "AUFSICHTSPERSON"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "GERICHTLICHERERWACHSENERVERTRETER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "REGIERUNGSKOMMISSAER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "KAMMERKOMMISSAER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "GESETZLICHERVERTRETER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "PROKURIST"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "GESELLSCHAFTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "AUFSICHTSRATSMITGLIED")};
        /// <summary>
        /// Set by decode from the reader before attributes are visited. When true, decodeContent
        /// skips all child parsing and leaves every list as it was. Because this is an instance
        /// field, calling decodeContent on an object that decode has not prepared uses the value
        /// left from the previous decode, or false on a fresh object.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Each list field stays null until an accessor or decodeContent assigns it. The isSet
        /// methods report null as not set, and encodeContent skips it; an empty list also produces
        /// no elements. The accessors return the field's own list, so adding to the returned list
        /// changes what encode writes.
        /// </summary>
        protected IList<FdbTypen.FUN_GF_Gruendung_Typ> gESCHAEFTSFUEHRER;
        protected IList<FdbTypen.FUN_AB_Gruendung_Typ> aBWICKLER;
        protected IList<FdbTypen.FUN_SW_Gruendung_Typ> sACHWALTER;
        protected IList<FdbTypen.FUN_BW_Gruendung_Typ> bESONDERERVERWALTER;
        /// <summary>
        /// Fifth group, matched against particleInfo[4]. Its items are read only after any
        /// GESCHAEFTSFUEHRER, ABWICKLER, SACHWALTER and BESONDERERVERWALTER children.
        /// </summary>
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
        /// <summary>
        /// Last group, index 18. After it, decodeContent treats any remaining child element as
        /// unexpected when asked to decode all content.
        /// </summary>
        protected IList<FdbTypen.FUN_AM_Gruendung_Typ> aUFSICHTSRATSMITGLIED;

        /// <summary>
        /// Never returns null: a null field is replaced by a new empty list before returning. From
        /// then on isSetGESCHAEFTSFUEHRER reports true, even if nothing is added. This method and
        /// the GESCHAEFTSFUEHRER property return the same stored instance.
        /// </summary>
        public IList<FdbTypen.FUN_GF_Gruendung_Typ> getGESCHAEFTSFUEHRER()
        {
            if (gESCHAEFTSFUEHRER == null)
                gESCHAEFTSFUEHRER = new List<FdbTypen.FUN_GF_Gruendung_Typ>();
            return this.gESCHAEFTSFUEHRER;
        }

        /// <summary>
        /// Reports only whether the field is non-null, not whether it holds items. After a
        /// decodeContent pass that reaches the child loop it is true even when the element had no
        /// GESCHAEFTSFUEHRER children, because that pass assigns a new list unconditionally.
        /// </summary>
        public bool isSetGESCHAEFTSFUEHRER()
        {
            return this.gESCHAEFTSFUEHRER != null;
        }

        /// <summary>
        /// Drops the list, so encodeContent skips this group and the next getter call creates a
        /// fresh empty list. A list reference the caller kept from earlier still exists but is no
        /// longer attached to this object.
        /// </summary>
        public void unsetGESCHAEFTSFUEHRER()
        {
            this.gESCHAEFTSFUEHRER = null;
        }

        /// <summary>
        /// Property form of getGESCHAEFTSFUEHRER with the same lazy creation. It has no setter, so
        /// callers change the children by editing the returned list rather than by assigning a new
        /// one.
        /// </summary>
        public IList<FdbTypen.FUN_GF_Gruendung_Typ> GESCHAEFTSFUEHRER
        {
            get
            {
                if (gESCHAEFTSFUEHRER == null)
                {
                    gESCHAEFTSFUEHRER = new List<FdbTypen.FUN_GF_Gruendung_Typ>();
                }
                return this.gESCHAEFTSFUEHRER;
            }
        }

        /// <summary>
        /// Same lazy pattern for the second group: a first call on a fresh object stores and
        /// returns an empty list, and a second call returns that identical list.
        /// </summary>
        public IList<FdbTypen.FUN_AB_Gruendung_Typ> getABWICKLER()
        {
            if (aBWICKLER == null)
                aBWICKLER = new List<FdbTypen.FUN_AB_Gruendung_Typ>();
            return this.aBWICKLER;
        }

        /// <summary>
        /// False on a fresh object and after unsetABWICKLER. True once any accessor for this group
        /// has run or decodeContent has reached its child loop.
        /// </summary>
        public bool isSetABWICKLER()
        {
            return this.aBWICKLER != null;
        }

        public void unsetABWICKLER()
        {
            this.aBWICKLER = null;
        }

        /// <summary>
        /// Shares the aBWICKLER field with getABWICKLER, so items added through one are visible
        /// through the other.
        /// </summary>
        public IList<FdbTypen.FUN_AB_Gruendung_Typ> ABWICKLER
        {
            get
            {
                if (aBWICKLER == null)
                {
                    aBWICKLER = new List<FdbTypen.FUN_AB_Gruendung_Typ>();
                }
                return this.aBWICKLER;
            }
        }

        public IList<FdbTypen.FUN_SW_Gruendung_Typ> getSACHWALTER()
        {
            if (sACHWALTER == null)
                sACHWALTER = new List<FdbTypen.FUN_SW_Gruendung_Typ>();
            return this.sACHWALTER;
        }

        public bool isSetSACHWALTER()
        {
            return this.sACHWALTER != null;
        }

        /// <summary>
        /// After this call encodeContent writes no SACHWALTER elements, which is the same output an
        /// empty list gives. Only isSetSACHWALTER tells the two states apart.
        /// </summary>
        public void unsetSACHWALTER()
        {
            this.sACHWALTER = null;
        }

        public IList<FdbTypen.FUN_SW_Gruendung_Typ> SACHWALTER
        {
            get
            {
                if (sACHWALTER == null)
                {
                    sACHWALTER = new List<FdbTypen.FUN_SW_Gruendung_Typ>();
                }
                return this.sACHWALTER;
            }
        }

        public IList<FdbTypen.FUN_BW_Gruendung_Typ> getBESONDERERVERWALTER()
        {
            if (bESONDERERVERWALTER == null)
                bESONDERERVERWALTER = new List<FdbTypen.FUN_BW_Gruendung_Typ>();
            return this.bESONDERERVERWALTER;
        }

        public bool isSetBESONDERERVERWALTER()
        {
            return this.bESONDERERVERWALTER != null;
        }

        public void unsetBESONDERERVERWALTER()
        {
            this.bESONDERERVERWALTER = null;
        }

        public IList<FdbTypen.FUN_BW_Gruendung_Typ> BESONDERERVERWALTER
        {
            get
            {
                if (bESONDERERVERWALTER == null)
                {
                    bESONDERERVERWALTER = new List<FdbTypen.FUN_BW_Gruendung_Typ>();
                }
                return this.bESONDERERVERWALTER;
            }
        }

        public IList<FdbTypen.FUN_EW_Gruendung_Typ> getEINSTWEILIGERVERWALTER()
        {
            if (eINSTWEILIGERVERWALTER == null)
                eINSTWEILIGERVERWALTER = new List<FdbTypen.FUN_EW_Gruendung_Typ>();
            return this.eINSTWEILIGERVERWALTER;
        }

        public bool isSetEINSTWEILIGERVERWALTER()
        {
            return this.eINSTWEILIGERVERWALTER != null;
        }

        public void unsetEINSTWEILIGERVERWALTER()
        {
            this.eINSTWEILIGERVERWALTER = null;
        }

        public IList<FdbTypen.FUN_EW_Gruendung_Typ> EINSTWEILIGERVERWALTER
        {
            get
            {
                if (eINSTWEILIGERVERWALTER == null)
                {
                    eINSTWEILIGERVERWALTER = new List<FdbTypen.FUN_EW_Gruendung_Typ>();
                }
                return this.eINSTWEILIGERVERWALTER;
            }
        }

        public IList<FdbTypen.FUN_VW_Gruendung_Typ> getVORLAEUFIGERVERWALTER()
        {
            if (vORLAEUFIGERVERWALTER == null)
                vORLAEUFIGERVERWALTER = new List<FdbTypen.FUN_VW_Gruendung_Typ>();
            return this.vORLAEUFIGERVERWALTER;
        }

        public bool isSetVORLAEUFIGERVERWALTER()
        {
            return this.vORLAEUFIGERVERWALTER != null;
        }

        public void unsetVORLAEUFIGERVERWALTER()
        {
            this.vORLAEUFIGERVERWALTER = null;
        }

        public IList<FdbTypen.FUN_VW_Gruendung_Typ> VORLAEUFIGERVERWALTER
        {
            get
            {
                if (vORLAEUFIGERVERWALTER == null)
                {
                    vORLAEUFIGERVERWALTER = new List<FdbTypen.FUN_VW_Gruendung_Typ>();
                }
                return this.vORLAEUFIGERVERWALTER;
            }
        }

        public IList<FdbTypen.FUN_MW_Gruendung_Typ> getMASSEVERWALTER()
        {
            if (mASSEVERWALTER == null)
                mASSEVERWALTER = new List<FdbTypen.FUN_MW_Gruendung_Typ>();
            return this.mASSEVERWALTER;
        }

        public bool isSetMASSEVERWALTER()
        {
            return this.mASSEVERWALTER != null;
        }

        public void unsetMASSEVERWALTER()
        {
            this.mASSEVERWALTER = null;
        }

        public IList<FdbTypen.FUN_MW_Gruendung_Typ> MASSEVERWALTER
        {
            get
            {
                if (mASSEVERWALTER == null)
                {
                    mASSEVERWALTER = new List<FdbTypen.FUN_MW_Gruendung_Typ>();
                }
                return this.mASSEVERWALTER;
            }
        }

        /// <summary>
        /// Example: on a fresh object isSetINSOLVENZVERWALTER() is false. After var l =
        /// getINSOLVENZVERWALTER() it is true and l.Count is 0, yet encode still writes no
        /// INSOLVENZVERWALTER element.
        /// </summary>
        public IList<FdbTypen.FUN_IW_Gruendung_Typ> getINSOLVENZVERWALTER()
        {
            if (iNSOLVENZVERWALTER == null)
                iNSOLVENZVERWALTER = new List<FdbTypen.FUN_IW_Gruendung_Typ>();
            return this.iNSOLVENZVERWALTER;
        }

        public bool isSetINSOLVENZVERWALTER()
        {
            return this.iNSOLVENZVERWALTER != null;
        }

        public void unsetINSOLVENZVERWALTER()
        {
            this.iNSOLVENZVERWALTER = null;
        }

        public IList<FdbTypen.FUN_IW_Gruendung_Typ> INSOLVENZVERWALTER
        {
            get
            {
                if (iNSOLVENZVERWALTER == null)
                {
                    iNSOLVENZVERWALTER = new List<FdbTypen.FUN_IW_Gruendung_Typ>();
                }
                return this.iNSOLVENZVERWALTER;
            }
        }

        public IList<FdbTypen.FUN_SR_Gruendung_Typ> getSANIERUNGSVERWALTER()
        {
            if (sANIERUNGSVERWALTER == null)
                sANIERUNGSVERWALTER = new List<FdbTypen.FUN_SR_Gruendung_Typ>();
            return this.sANIERUNGSVERWALTER;
        }

        public bool isSetSANIERUNGSVERWALTER()
        {
            return this.sANIERUNGSVERWALTER != null;
        }

        public void unsetSANIERUNGSVERWALTER()
        {
            this.sANIERUNGSVERWALTER = null;
        }

        public IList<FdbTypen.FUN_SR_Gruendung_Typ> SANIERUNGSVERWALTER
        {
            get
            {
                if (sANIERUNGSVERWALTER == null)
                {
                    sANIERUNGSVERWALTER = new List<FdbTypen.FUN_SR_Gruendung_Typ>();
                }
                return this.sANIERUNGSVERWALTER;
            }
        }

        public IList<FdbTypen.FUN_TR_Gruendung_Typ> getTREUHAENDER()
        {
            if (tREUHAENDER == null)
                tREUHAENDER = new List<FdbTypen.FUN_TR_Gruendung_Typ>();
            return this.tREUHAENDER;
        }

        public bool isSetTREUHAENDER()
        {
            return this.tREUHAENDER != null;
        }

        public void unsetTREUHAENDER()
        {
            this.tREUHAENDER = null;
        }

        public IList<FdbTypen.FUN_TR_Gruendung_Typ> TREUHAENDER
        {
            get
            {
                if (tREUHAENDER == null)
                {
                    tREUHAENDER = new List<FdbTypen.FUN_TR_Gruendung_Typ>();
                }
                return this.tREUHAENDER;
            }
        }

        public IList<FdbTypen.FUN_ZW_Gruendung_Typ> getZWANGSVERWALTER()
        {
            if (zWANGSVERWALTER == null)
                zWANGSVERWALTER = new List<FdbTypen.FUN_ZW_Gruendung_Typ>();
            return this.zWANGSVERWALTER;
        }

        public bool isSetZWANGSVERWALTER()
        {
            return this.zWANGSVERWALTER != null;
        }

        public void unsetZWANGSVERWALTER()
        {
            this.zWANGSVERWALTER = null;
        }

        public IList<FdbTypen.FUN_ZW_Gruendung_Typ> ZWANGSVERWALTER
        {
            get
            {
                if (zWANGSVERWALTER == null)
                {
                    zWANGSVERWALTER = new List<FdbTypen.FUN_ZW_Gruendung_Typ>();
                }
                return this.zWANGSVERWALTER;
            }
        }

        public IList<FdbTypen.FUN_AU_Gruendung_Typ> getAUFSICHTSPERSON()
        {
            if (aUFSICHTSPERSON == null)
                aUFSICHTSPERSON = new List<FdbTypen.FUN_AU_Gruendung_Typ>();
            return this.aUFSICHTSPERSON;
        }

        public bool isSetAUFSICHTSPERSON()
        {
            return this.aUFSICHTSPERSON != null;
        }

        public void unsetAUFSICHTSPERSON()
        {
            this.aUFSICHTSPERSON = null;
        }

        public IList<FdbTypen.FUN_AU_Gruendung_Typ> AUFSICHTSPERSON
        {
            get
            {
                if (aUFSICHTSPERSON == null)
                {
                    aUFSICHTSPERSON = new List<FdbTypen.FUN_AU_Gruendung_Typ>();
                }
                return this.aUFSICHTSPERSON;
            }
        }

        public IList<FdbTypen.FUN_EV_Gruendung_Typ> getGERICHTLICHERERWACHSENERVERTRETER()
        {
            if (gERICHTLICHERERWACHSENERVERTRETER == null)
                gERICHTLICHERERWACHSENERVERTRETER = new List<FdbTypen.FUN_EV_Gruendung_Typ>();
            return this.gERICHTLICHERERWACHSENERVERTRETER;
        }

        public bool isSetGERICHTLICHERERWACHSENERVERTRETER()
        {
            return this.gERICHTLICHERERWACHSENERVERTRETER != null;
        }

        public void unsetGERICHTLICHERERWACHSENERVERTRETER()
        {
            this.gERICHTLICHERERWACHSENERVERTRETER = null;
        }

        public IList<FdbTypen.FUN_EV_Gruendung_Typ> GERICHTLICHERERWACHSENERVERTRETER
        {
            get
            {
                if (gERICHTLICHERERWACHSENERVERTRETER == null)
                {
                    gERICHTLICHERERWACHSENERVERTRETER = new List<FdbTypen.FUN_EV_Gruendung_Typ>();
                }
                return this.gERICHTLICHERERWACHSENERVERTRETER;
            }
        }

        public IList<FdbTypen.FUN_RK_Gruendung_Typ> getREGIERUNGSKOMMISSAER()
        {
            if (rEGIERUNGSKOMMISSAER == null)
                rEGIERUNGSKOMMISSAER = new List<FdbTypen.FUN_RK_Gruendung_Typ>();
            return this.rEGIERUNGSKOMMISSAER;
        }

        public bool isSetREGIERUNGSKOMMISSAER()
        {
            return this.rEGIERUNGSKOMMISSAER != null;
        }

        public void unsetREGIERUNGSKOMMISSAER()
        {
            this.rEGIERUNGSKOMMISSAER = null;
        }

        public IList<FdbTypen.FUN_RK_Gruendung_Typ> REGIERUNGSKOMMISSAER
        {
            get
            {
                if (rEGIERUNGSKOMMISSAER == null)
                {
                    rEGIERUNGSKOMMISSAER = new List<FdbTypen.FUN_RK_Gruendung_Typ>();
                }
                return this.rEGIERUNGSKOMMISSAER;
            }
        }

        public IList<FdbTypen.FUN_KK_Gruendung_Typ> getKAMMERKOMMISSAER()
        {
            if (kAMMERKOMMISSAER == null)
                kAMMERKOMMISSAER = new List<FdbTypen.FUN_KK_Gruendung_Typ>();
            return this.kAMMERKOMMISSAER;
        }

        public bool isSetKAMMERKOMMISSAER()
        {
            return this.kAMMERKOMMISSAER != null;
        }

        public void unsetKAMMERKOMMISSAER()
        {
            this.kAMMERKOMMISSAER = null;
        }

        public IList<FdbTypen.FUN_KK_Gruendung_Typ> KAMMERKOMMISSAER
        {
            get
            {
                if (kAMMERKOMMISSAER == null)
                {
                    kAMMERKOMMISSAER = new List<FdbTypen.FUN_KK_Gruendung_Typ>();
                }
                return this.kAMMERKOMMISSAER;
            }
        }

        public IList<FdbTypen.FUN_GV_Gruendung_Typ> getGESETZLICHERVERTRETER()
        {
            if (gESETZLICHERVERTRETER == null)
                gESETZLICHERVERTRETER = new List<FdbTypen.FUN_GV_Gruendung_Typ>();
            return this.gESETZLICHERVERTRETER;
        }

        public bool isSetGESETZLICHERVERTRETER()
        {
            return this.gESETZLICHERVERTRETER != null;
        }

        public void unsetGESETZLICHERVERTRETER()
        {
            this.gESETZLICHERVERTRETER = null;
        }

        public IList<FdbTypen.FUN_GV_Gruendung_Typ> GESETZLICHERVERTRETER
        {
            get
            {
                if (gESETZLICHERVERTRETER == null)
                {
                    gESETZLICHERVERTRETER = new List<FdbTypen.FUN_GV_Gruendung_Typ>();
                }
                return this.gESETZLICHERVERTRETER;
            }
        }

        public IList<FdbTypen.FUN_PR_Gruendung_Typ> getPROKURIST()
        {
            if (pROKURIST == null)
                pROKURIST = new List<FdbTypen.FUN_PR_Gruendung_Typ>();
            return this.pROKURIST;
        }

        public bool isSetPROKURIST()
        {
            return this.pROKURIST != null;
        }

        public void unsetPROKURIST()
        {
            this.pROKURIST = null;
        }

        public IList<FdbTypen.FUN_PR_Gruendung_Typ> PROKURIST
        {
            get
            {
                if (pROKURIST == null)
                {
                    pROKURIST = new List<FdbTypen.FUN_PR_Gruendung_Typ>();
                }
                return this.pROKURIST;
            }
        }

        /// <summary>
        /// To test for children without creating a list, check isSetGESELLSCHAFTER first and read
        /// the list only when it returns true. Calling this getter first would assign the field.
        /// </summary>
        public IList<FdbTypen.FUN_GS_Gruendung_Typ> getGESELLSCHAFTER()
        {
            if (gESELLSCHAFTER == null)
                gESELLSCHAFTER = new List<FdbTypen.FUN_GS_Gruendung_Typ>();
            return this.gESELLSCHAFTER;
        }

        public bool isSetGESELLSCHAFTER()
        {
            return this.gESELLSCHAFTER != null;
        }

        public void unsetGESELLSCHAFTER()
        {
            this.gESELLSCHAFTER = null;
        }

        public IList<FdbTypen.FUN_GS_Gruendung_Typ> GESELLSCHAFTER
        {
            get
            {
                if (gESELLSCHAFTER == null)
                {
                    gESELLSCHAFTER = new List<FdbTypen.FUN_GS_Gruendung_Typ>();
                }
                return this.gESELLSCHAFTER;
            }
        }

        /// <summary>
        /// Getter for the group that is encoded last and decoded last, matched against
        /// particleInfo[18].
        /// </summary>
        public IList<FdbTypen.FUN_AM_Gruendung_Typ> getAUFSICHTSRATSMITGLIED()
        {
            if (aUFSICHTSRATSMITGLIED == null)
                aUFSICHTSRATSMITGLIED = new List<FdbTypen.FUN_AM_Gruendung_Typ>();
            return this.aUFSICHTSRATSMITGLIED;
        }

        public bool isSetAUFSICHTSRATSMITGLIED()
        {
            return this.aUFSICHTSRATSMITGLIED != null;
        }

        /// <summary>
        /// unset followed by encode omits this group entirely. A later decode that reaches the
        /// child loop reassigns the field with a new list.
        /// </summary>
        public void unsetAUFSICHTSRATSMITGLIED()
        {
            this.aUFSICHTSRATSMITGLIED = null;
        }

        public IList<FdbTypen.FUN_AM_Gruendung_Typ> AUFSICHTSRATSMITGLIED
        {
            get
            {
                if (aUFSICHTSRATSMITGLIED == null)
                {
                    aUFSICHTSRATSMITGLIED = new List<FdbTypen.FUN_AM_Gruendung_Typ>();
                }
                return this.aUFSICHTSRATSMITGLIED;
            }
        }

        /// <summary>
        /// Empty hook that decode calls after all attributes. The presence-flag array it receives
        /// there is null, so an override must accept null.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Returns false for every attribute, so this type handles none of its own. decode ignores
        /// the return value, which means unknown attributes are passed over rather than rejected.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        /// <summary>
        /// Writes no attributes. encode calls it before xsi:nil and before any child content, which
        /// is where an override would have to add attributes.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Reads the child elements as up to nineteen consecutive runs, one per list in
        /// particleInfo order, and returns whether an unconsumed child element remains. A run ends
        /// at the first child whose name differs, and the next run starts by testing that same
        /// child, so absent groups are simply passed. Example: children GESCHAEFTSFUEHRER,
        /// GESCHAEFTSFUEHRER, PROKURIST give two items in group 0, empty lists for groups 1 to 15,
        /// one item in group 16, and empty lists for 17 and 18 once the reader reports no further
        /// child.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool moreToParse;
                // An empty element has no children to visit, so moreToParse starts false and the
                // whole parse block is skipped. All lists are left untouched rather than reset.
                if (elementEmpty)
                {
                    moreToParse = false;
                }
                else
                {
                    // The result drives the rest of the method. True means the reader is on a
                    // child element whose name can be matched; false means there is nothing left
                    // to read.
                    moreToParse = XMLStreamHelper.moveToContentElement(reader);
                }
                if (moreToParse)
                {
                    string localName = null;
                    string nsURI = null;
                    // The current child's local name and namespace are cached and compared by
                    // every group's loop. Each loop refreshes them after advancing, so the next
                    // group starts from the element that ended the previous one.
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                    int n = 0;
                    // The list is replaced before matching, even if no GESCHAEFTSFUEHRER child
                    // follows. After decoding, the field holds only what this element contained,
                    // and a reference obtained before decode keeps the old items.
                    this.gESCHAEFTSFUEHRER = new List<FdbTypen.FUN_GF_Gruendung_Typ>();
                    // Always true here for the first group. In later groups the same check stops
                    // the loop once an earlier group has consumed the last child, though their
                    // lists are still reset to empty.
                    if (moreToParse)
                    {
                        // Compares the cached namespace and local name against particleInfo[0].
                        // The loop keeps taking children while they match, so any number of
                        // consecutive GESCHAEFTSFUEHRER elements, including none, is accepted.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName))
                        {
                            // A new item object is created for every child, so decoded items are
                            // never shared between lists or with earlier decodes.
                            FdbTypen.FUN_GF_Gruendung_Typ xb_item = new FdbTypen.FUN_GF_Gruendung_Typ();
                            // Runs before xb_item.decode, so the context sees the child's
                            // schema-location attributes before the item reads on from that
                            // element.
                            xbContext.decodeSchemaLocationAttrs(reader);
                            // The two false arguments are passed for isNilled and hasDefault,
                            // matching the parameter order of this class's own decode.
                            xb_item.decode(reader, xbContext, false, false);
                            this.gESCHAEFTSFUEHRER.Add(xb_item);
                            n++;
                            // Advances to the next child. When it reports none, the loop exits
                            // with moreToParse false, and every later group checks that flag
                            // before matching.
                            moreToParse = XMLStreamHelper.moveToContentElement(reader);
                            // Breaking here skips refreshing localName and nsURI, which would
                            // otherwise be read from a reader that has no further child element.
                            if (!moreToParse)
                                break;
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    n = 0;
                    // Group 1 starts with whatever child ended group 0. If that child is not an
                    // ABWICKLER, this list stays empty and the same child is passed on.
                    this.aBWICKLER = new List<FdbTypen.FUN_AB_Gruendung_Typ>();
                    if (moreToParse)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsURI, localName))
                        {
                            FdbTypen.FUN_AB_Gruendung_Typ xb_item = new FdbTypen.FUN_AB_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            xb_item.decode(reader, xbContext, false, false);
                            this.aBWICKLER.Add(xb_item);
                            n++;
                            moreToParse = XMLStreamHelper.moveToContentElement(reader);
                            if (!moreToParse)
                                break;
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    n = 0;
                    this.sACHWALTER = new List<FdbTypen.FUN_SW_Gruendung_Typ>();
                    if (moreToParse)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsURI, localName))
                        {
                            FdbTypen.FUN_SW_Gruendung_Typ xb_item = new FdbTypen.FUN_SW_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            xb_item.decode(reader, xbContext, false, false);
                            this.sACHWALTER.Add(xb_item);
                            n++;
                            moreToParse = XMLStreamHelper.moveToContentElement(reader);
                            if (!moreToParse)
                                break;
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    n = 0;
                    this.bESONDERERVERWALTER = new List<FdbTypen.FUN_BW_Gruendung_Typ>();
                    if (moreToParse)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], nsURI, localName))
                        {
                            FdbTypen.FUN_BW_Gruendung_Typ xb_item = new FdbTypen.FUN_BW_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            xb_item.decode(reader, xbContext, false, false);
                            this.bESONDERERVERWALTER.Add(xb_item);
                            n++;
                            moreToParse = XMLStreamHelper.moveToContentElement(reader);
                            if (!moreToParse)
                                break;
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    n = 0;
                    // Group 4, index 4. Example: with children ABWICKLER, EINSTWEILIGERVERWALTER,
                    // group 1 takes the first, groups 2 and 3 get empty lists, and this group
                    // takes the second.
                    this.eINSTWEILIGERVERWALTER = new List<FdbTypen.FUN_EW_Gruendung_Typ>();
                    if (moreToParse)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], nsURI, localName))
                        {
                            FdbTypen.FUN_EW_Gruendung_Typ xb_item = new FdbTypen.FUN_EW_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            xb_item.decode(reader, xbContext, false, false);
                            this.eINSTWEILIGERVERWALTER.Add(xb_item);
                            n++;
                            moreToParse = XMLStreamHelper.moveToContentElement(reader);
                            if (!moreToParse)
                                break;
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    n = 0;
                    this.vORLAEUFIGERVERWALTER = new List<FdbTypen.FUN_VW_Gruendung_Typ>();
                    if (moreToParse)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], nsURI, localName))
                        {
                            FdbTypen.FUN_VW_Gruendung_Typ xb_item = new FdbTypen.FUN_VW_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            xb_item.decode(reader, xbContext, false, false);
                            this.vORLAEUFIGERVERWALTER.Add(xb_item);
                            n++;
                            moreToParse = XMLStreamHelper.moveToContentElement(reader);
                            if (!moreToParse)
                                break;
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    n = 0;
                    // Index 6, with the same run logic. A child that belongs to an earlier group
                    // but appears now, such as a late ABWICKLER, matches none of the remaining
                    // names.
                    this.mASSEVERWALTER = new List<FdbTypen.FUN_MW_Gruendung_Typ>();
                    if (moreToParse)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], nsURI, localName))
                        {
                            FdbTypen.FUN_MW_Gruendung_Typ xb_item = new FdbTypen.FUN_MW_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            xb_item.decode(reader, xbContext, false, false);
                            this.mASSEVERWALTER.Add(xb_item);
                            n++;
                            moreToParse = XMLStreamHelper.moveToContentElement(reader);
                            if (!moreToParse)
                                break;
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    n = 0;
                    this.iNSOLVENZVERWALTER = new List<FdbTypen.FUN_IW_Gruendung_Typ>();
                    if (moreToParse)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], nsURI, localName))
                        {
                            FdbTypen.FUN_IW_Gruendung_Typ xb_item = new FdbTypen.FUN_IW_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            xb_item.decode(reader, xbContext, false, false);
                            this.iNSOLVENZVERWALTER.Add(xb_item);
                            n++;
                            moreToParse = XMLStreamHelper.moveToContentElement(reader);
                            if (!moreToParse)
                                break;
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    n = 0;
                    this.sANIERUNGSVERWALTER = new List<FdbTypen.FUN_SR_Gruendung_Typ>();
                    if (moreToParse)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], nsURI, localName))
                        {
                            FdbTypen.FUN_SR_Gruendung_Typ xb_item = new FdbTypen.FUN_SR_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            xb_item.decode(reader, xbContext, false, false);
                            this.sANIERUNGSVERWALTER.Add(xb_item);
                            n++;
                            moreToParse = XMLStreamHelper.moveToContentElement(reader);
                            if (!moreToParse)
                                break;
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    n = 0;
                    this.tREUHAENDER = new List<FdbTypen.FUN_TR_Gruendung_Typ>();
                    if (moreToParse)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], nsURI, localName))
                        {
                            FdbTypen.FUN_TR_Gruendung_Typ xb_item = new FdbTypen.FUN_TR_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            xb_item.decode(reader, xbContext, false, false);
                            this.tREUHAENDER.Add(xb_item);
                            n++;
                            moreToParse = XMLStreamHelper.moveToContentElement(reader);
                            if (!moreToParse)
                                break;
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    n = 0;
                    this.zWANGSVERWALTER = new List<FdbTypen.FUN_ZW_Gruendung_Typ>();
                    if (moreToParse)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], nsURI, localName))
                        {
                            FdbTypen.FUN_ZW_Gruendung_Typ xb_item = new FdbTypen.FUN_ZW_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            xb_item.decode(reader, xbContext, false, false);
                            this.zWANGSVERWALTER.Add(xb_item);
                            n++;
                            moreToParse = XMLStreamHelper.moveToContentElement(reader);
                            if (!moreToParse)
                                break;
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    n = 0;
                    // Index 11. Because groups are tried strictly in sequence, children ordered
                    // AUFSICHTSPERSON, ZWANGSVERWALTER leave the ZWANGSVERWALTER unmatched: group
                    // 10 has already passed by the time it is reached, so it ends up as the
                    // leftover child.
                    this.aUFSICHTSPERSON = new List<FdbTypen.FUN_AU_Gruendung_Typ>();
                    if (moreToParse)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], nsURI, localName))
                        {
                            FdbTypen.FUN_AU_Gruendung_Typ xb_item = new FdbTypen.FUN_AU_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            xb_item.decode(reader, xbContext, false, false);
                            this.aUFSICHTSPERSON.Add(xb_item);
                            n++;
                            moreToParse = XMLStreamHelper.moveToContentElement(reader);
                            if (!moreToParse)
                                break;
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    n = 0;
                    this.gERICHTLICHERERWACHSENERVERTRETER = new List<FdbTypen.FUN_EV_Gruendung_Typ>();
                    if (moreToParse)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], nsURI, localName))
                        {
                            FdbTypen.FUN_EV_Gruendung_Typ xb_item = new FdbTypen.FUN_EV_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            xb_item.decode(reader, xbContext, false, false);
                            this.gERICHTLICHERERWACHSENERVERTRETER.Add(xb_item);
                            n++;
                            moreToParse = XMLStreamHelper.moveToContentElement(reader);
                            if (!moreToParse)
                                break;
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    n = 0;
                    this.rEGIERUNGSKOMMISSAER = new List<FdbTypen.FUN_RK_Gruendung_Typ>();
                    if (moreToParse)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13], nsURI, localName))
                        {
                            FdbTypen.FUN_RK_Gruendung_Typ xb_item = new FdbTypen.FUN_RK_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            xb_item.decode(reader, xbContext, false, false);
                            this.rEGIERUNGSKOMMISSAER.Add(xb_item);
                            n++;
                            moreToParse = XMLStreamHelper.moveToContentElement(reader);
                            if (!moreToParse)
                                break;
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    n = 0;
                    this.kAMMERKOMMISSAER = new List<FdbTypen.FUN_KK_Gruendung_Typ>();
                    if (moreToParse)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[14], nsURI, localName))
                        {
                            FdbTypen.FUN_KK_Gruendung_Typ xb_item = new FdbTypen.FUN_KK_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            xb_item.decode(reader, xbContext, false, false);
                            this.kAMMERKOMMISSAER.Add(xb_item);
                            n++;
                            moreToParse = XMLStreamHelper.moveToContentElement(reader);
                            if (!moreToParse)
                                break;
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    n = 0;
                    this.gESETZLICHERVERTRETER = new List<FdbTypen.FUN_GV_Gruendung_Typ>();
                    if (moreToParse)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[15], nsURI, localName))
                        {
                            FdbTypen.FUN_GV_Gruendung_Typ xb_item = new FdbTypen.FUN_GV_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            xb_item.decode(reader, xbContext, false, false);
                            this.gESETZLICHERVERTRETER.Add(xb_item);
                            n++;
                            moreToParse = XMLStreamHelper.moveToContentElement(reader);
                            if (!moreToParse)
                                break;
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    n = 0;
                    // Index 16. A PROKURIST child placed after any GESELLSCHAFTER or
                    // AUFSICHTSRATSMITGLIED child is never reached by this loop.
                    this.pROKURIST = new List<FdbTypen.FUN_PR_Gruendung_Typ>();
                    if (moreToParse)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[16], nsURI, localName))
                        {
                            FdbTypen.FUN_PR_Gruendung_Typ xb_item = new FdbTypen.FUN_PR_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            xb_item.decode(reader, xbContext, false, false);
                            this.pROKURIST.Add(xb_item);
                            n++;
                            moreToParse = XMLStreamHelper.moveToContentElement(reader);
                            if (!moreToParse)
                                break;
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    n = 0;
                    this.gESELLSCHAFTER = new List<FdbTypen.FUN_GS_Gruendung_Typ>();
                    if (moreToParse)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[17], nsURI, localName))
                        {
                            FdbTypen.FUN_GS_Gruendung_Typ xb_item = new FdbTypen.FUN_GS_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            xb_item.decode(reader, xbContext, false, false);
                            this.gESELLSCHAFTER.Add(xb_item);
                            n++;
                            moreToParse = XMLStreamHelper.moveToContentElement(reader);
                            if (!moreToParse)
                                break;
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    n = 0;
                    // Final group, index 18. When its loop ends on a child that does not match,
                    // that child is the one reported as unexpected below.
                    this.aUFSICHTSRATSMITGLIED = new List<FdbTypen.FUN_AM_Gruendung_Typ>();
                    if (moreToParse)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[18], nsURI, localName))
                        {
                            FdbTypen.FUN_AM_Gruendung_Typ xb_item = new FdbTypen.FUN_AM_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            xb_item.decode(reader, xbContext, false, false);
                            this.aUFSICHTSRATSMITGLIED.Add(xb_item);
                            n++;
                            moreToParse = XMLStreamHelper.moveToContentElement(reader);
                            if (!moreToParse)
                                break;
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    // A leftover child is an error only when the caller demands the whole content.
                    // With decodeAllContent false, the method returns true and leaves the reader
                    // on that child for the caller; decode always passes true. All nineteen lists
                    // have already been replaced by the time the exception is thrown.
                    if (decodeAllContent && moreToParse)
                    {
                        // Reports the namespace and local name of the first child that fit no
                        // group, read directly from the reader.
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                // False when there was no content or every child was consumed. It can be true only
                // when decodeAllContent was false, since otherwise the leftover case has already
                // thrown.
                return moreToParse;
            }
            catch (XmlException e)
            {
                // XmlException from the reader is rewrapped as XBException, using its ToString
                // text as the message and the original as the inner exception. Exceptions not
                // derived from XmlException leave the method unchanged.
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes every item of every non-null list as a child element in particleInfo order, so
        /// the output reads back through decodeContent into the same lists. Null and empty lists
        /// both produce nothing for their group. Example: one GESCHAEFTSFUEHRER item and two
        /// PROKURIST items give three child elements, with GESCHAEFTSFUEHRER first.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // This null check is what lets the unset methods and untouched fields drop a group;
            // iterating a null list would throw.
            if (gESCHAEFTSFUEHRER != null)
            {
                // Items are written in list order, which decodeContent preserves when reading, so
                // the order inside a group survives a round trip.
                foreach (FdbTypen.FUN_GF_Gruendung_Typ item in gESCHAEFTSFUEHRER)
                {
                    // The element name is a literal that must equal the local name at
                    // particleInfo[0]. Otherwise the written element would not be matched back
                    // into this list on decode.
                    encoder.encodeStartElement("GESCHAEFTSFUEHRER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    // Passes null as the declared type and false for ignoreContent, so the item
                    // writes its full content. Whether it adds xsi:type for a null declared type
                    // is up to the item's own encode.
                    item.encode(encoder, xbContext, null, false);
                    // Closes the element opened above. Each item gets its own start and end pair,
                    // so n items produce n sibling elements.
                    encoder.encodeEndElement();
                }
            }
            if (aBWICKLER != null)
            {
                foreach (FdbTypen.FUN_AB_Gruendung_Typ item in aBWICKLER)
                {
                    encoder.encodeStartElement("ABWICKLER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (sACHWALTER != null)
            {
                foreach (FdbTypen.FUN_SW_Gruendung_Typ item in sACHWALTER)
                {
                    encoder.encodeStartElement("SACHWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (bESONDERERVERWALTER != null)
            {
                foreach (FdbTypen.FUN_BW_Gruendung_Typ item in bESONDERERVERWALTER)
                {
                    encoder.encodeStartElement("BESONDERERVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (eINSTWEILIGERVERWALTER != null)
            {
                foreach (FdbTypen.FUN_EW_Gruendung_Typ item in eINSTWEILIGERVERWALTER)
                {
                    encoder.encodeStartElement("EINSTWEILIGERVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (vORLAEUFIGERVERWALTER != null)
            {
                foreach (FdbTypen.FUN_VW_Gruendung_Typ item in vORLAEUFIGERVERWALTER)
                {
                    encoder.encodeStartElement("VORLAEUFIGERVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (mASSEVERWALTER != null)
            {
                foreach (FdbTypen.FUN_MW_Gruendung_Typ item in mASSEVERWALTER)
                {
                    encoder.encodeStartElement("MASSEVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (iNSOLVENZVERWALTER != null)
            {
                foreach (FdbTypen.FUN_IW_Gruendung_Typ item in iNSOLVENZVERWALTER)
                {
                    encoder.encodeStartElement("INSOLVENZVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (sANIERUNGSVERWALTER != null)
            {
                foreach (FdbTypen.FUN_SR_Gruendung_Typ item in sANIERUNGSVERWALTER)
                {
                    encoder.encodeStartElement("SANIERUNGSVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (tREUHAENDER != null)
            {
                foreach (FdbTypen.FUN_TR_Gruendung_Typ item in tREUHAENDER)
                {
                    encoder.encodeStartElement("TREUHAENDER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (zWANGSVERWALTER != null)
            {
                foreach (FdbTypen.FUN_ZW_Gruendung_Typ item in zWANGSVERWALTER)
                {
                    encoder.encodeStartElement("ZWANGSVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (aUFSICHTSPERSON != null)
            {
                foreach (FdbTypen.FUN_AU_Gruendung_Typ item in aUFSICHTSPERSON)
                {
                    encoder.encodeStartElement("AUFSICHTSPERSON", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (gERICHTLICHERERWACHSENERVERTRETER != null)
            {
                foreach (FdbTypen.FUN_EV_Gruendung_Typ item in gERICHTLICHERERWACHSENERVERTRETER)
                {
                    encoder.encodeStartElement("GERICHTLICHERERWACHSENERVERTRETER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (rEGIERUNGSKOMMISSAER != null)
            {
                foreach (FdbTypen.FUN_RK_Gruendung_Typ item in rEGIERUNGSKOMMISSAER)
                {
                    encoder.encodeStartElement("REGIERUNGSKOMMISSAER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (kAMMERKOMMISSAER != null)
            {
                foreach (FdbTypen.FUN_KK_Gruendung_Typ item in kAMMERKOMMISSAER)
                {
                    encoder.encodeStartElement("KAMMERKOMMISSAER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (gESETZLICHERVERTRETER != null)
            {
                foreach (FdbTypen.FUN_GV_Gruendung_Typ item in gESETZLICHERVERTRETER)
                {
                    encoder.encodeStartElement("GESETZLICHERVERTRETER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (pROKURIST != null)
            {
                foreach (FdbTypen.FUN_PR_Gruendung_Typ item in pROKURIST)
                {
                    encoder.encodeStartElement("PROKURIST", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (gESELLSCHAFTER != null)
            {
                foreach (FdbTypen.FUN_GS_Gruendung_Typ item in gESELLSCHAFTER)
                {
                    encoder.encodeStartElement("GESELLSCHAFTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Last block, matching particleInfo[18]. A group added to the type must be inserted at
            // its schema position both in this sequence and in decodeContent.
            if (aUFSICHTSRATSMITGLIED != null)
            {
                foreach (FdbTypen.FUN_AM_Gruendung_Typ item in aUFSICHTSRATSMITGLIED)
                {
                    encoder.encodeStartElement("AUFSICHTSRATSMITGLIED", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Reads from the reader's current element in a fixed sequence: namespaces, the element's
        /// emptiness, attributes, and then either the nil check or the child content.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            // Checked while the reader is still on the element node, because the attribute loop
            // below moves the reader onto attribute nodes. The result is stored for decodeContent.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            // Walks every attribute of the element with the reader's own cursor, stopping when
            // MoveToNextAttribute returns false.
            for (bool attrsPresent = reader.MoveToFirstAttribute();
                 attrsPresent;
                 attrsPresent = reader.MoveToNextAttribute())
            {
                string text = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                // Attributes in the XML Schema instance namespace, such as xsi:type and xsi:nil,
                // and namespace declarations are excluded. All others go to decodeAttr, whose
                // result is ignored and whose presence-flag argument is null.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
                     && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                    this.decodeAttr(name, ns, prefix, text, null, xbContext);
            }
            // Called once after all attributes with a null flag array; empty in this class.
            this.validateAttrs(null);
            // A nilled element must have no content, so the lists are not read and keep their
            // previous values. A fresh object keeps every isSet method false.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                // Passing true makes decodeContent reject any child left over after the nineteen
                // groups, so a fully decoded element never has unread children.
                this.decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// Writes this object as the content of an element whose start tag the caller has opened,
        /// the way encodeContent does for each item. It writes namespaces, an optional xsi:type,
        /// attributes, and then either xsi:nil or the children.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType,
             bool ignoreContent)
        {
            encodeNamespaces(encoder);
            // xsi:type is written only when a declared type is given and it differs from XSD_TYPE.
            // With elemDeclType null, this method writes no xsi:type.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            // Attributes have to be written before any child element, so these and the xsi:nil
            // attribute come ahead of encodeContent.
            this.encodeAttrs(encoder, xbContext);
            // With ignoreContent true, the element is marked xsi:nil="true" and no list is
            // written, even a non-empty one.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                this.encodeContent(encoder, xbContext);
            }
        }

    }



}


#pragma warning restore
