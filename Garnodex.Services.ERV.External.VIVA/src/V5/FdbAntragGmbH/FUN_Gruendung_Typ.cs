/*
 * Maps one XML complex type, named by XSD_TYPE, to eighteen lists of child objects, one per
 * repeatable child element, and converts between those lists and XML through the xbinder runtime.
 * decode skips the xsi and xmlns attributes and hands the rest to decodeAttr, which keeps none. It
 * then records whether the element is empty and calls decodeContent. decodeContent walks the
 * children once, in the fixed order held in particleInfo, and gathers each run of same-named
 * elements into its list. encodeContent writes the lists back in that same order, so an object
 * read or built either way comes out in schema sequence. Each list is created lazily by its getter
 * or property, and the isSet/unset pair tells a null list from an empty one.
 */
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGmbH
{

    /// <summary>
    /// Apart from the lists, the only per-instance state is elementEmpty. decode writes it and
    /// decodeContent reads it, so the two are meant to run in that order on the same reader.
    /// </summary>
    public class FUN_Gruendung_Typ : XBComplexType
    {
        /// <summary>
        /// Qualified name of this schema type. encode compares it with the declared element type to
        /// decide whether an xsi:type attribute must be written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "FUN_Gruendung_Typ");

        /// <summary>
        /// Set by decode before decodeContent runs. When it is true, decodeContent returns at once
        /// and assigns no list, so decoding an empty element into a reused object keeps the lists
        /// it already held.
        /// </summary>
        protected bool elementEmpty = false;

        /// <summary>
        /// The list fields are declared in the same order as particleInfo, the decode steps and the
        /// encode blocks, and a new field must take the same position in all of them. A null field
        /// means unset and is skipped on encode. An empty list means set but holding no elements.
        /// </summary>
        protected IList<FUN_GF_Gruendung_Typ> gESCHAEFTSFUEHRER;
        protected IList<FUN_AB_Gruendung_Typ> aBWICKLER;
        protected IList<FUN_BW_Gruendung_Typ> bESONDERERVERWALTER;
        protected IList<FUN_EW_Gruendung_Typ> eINSTWEILIGERVERWALTER;
        protected IList<FUN_VW_Gruendung_Typ> vORLAEUFIGERVERWALTER;
        protected IList<FUN_MW_Gruendung_Typ> mASSEVERWALTER;
        protected IList<FUN_IW_Gruendung_Typ> iNSOLVENZVERWALTER;
        protected IList<FUN_SR_Gruendung_Typ> sANIERUNGSVERWALTER;
        protected IList<FUN_TR_Gruendung_Typ> tREUHAENDER;
        protected IList<FUN_ZW_Gruendung_Typ> zWANGSVERWALTER;
        protected IList<FUN_AU_Gruendung_Typ> aUFSICHTSPERSON;
        protected IList<FUN_EV_Gruendung_Typ> gERICHTLICHERERWACHSENERVERTRETER;
        protected IList<FUN_RK_Gruendung_Typ> rEGIERUNGSKOMMISSAER;
        protected IList<FUN_KK_Gruendung_Typ> kAMMERKOMMISSAER;
        protected IList<FUN_GV_Gruendung_Typ> gESETZLICHERVERTRETER;
        protected IList<FUN_PR_Gruendung_Typ> pROKURIST;
        protected IList<FUN_GS_Gruendung_Typ> gESELLSCHAFTER;
        protected IList<FUN_AM_Gruendung_Typ> aUFSICHTSRATSMITGLIED;


        /// <summary>
        /// Returns the live list and creates an empty one on the first call. Because this assigns
        /// the field, calling it just to read makes isSetGESCHAEFTSFUEHRER true afterwards. Items
        /// added to the returned list are encoded as GESCHAEFTSFUEHRER elements, the first group in
        /// the sequence.
        /// </summary>
        public IList<FUN_GF_Gruendung_Typ> getGESCHAEFTSFUEHRER()
        {
            if (gESCHAEFTSFUEHRER == null)
            {
                gESCHAEFTSFUEHRER = new List<FUN_GF_Gruendung_Typ>();
            }
            return this.gESCHAEFTSFUEHRER;
        }

        /// <summary>
        /// True once the list exists, even when it holds no items. It is false on a new object
        /// before any getter, property or decode with content has run, and again after
        /// unsetGESCHAEFTSFUEHRER.
        /// </summary>
        public bool isSetGESCHAEFTSFUEHRER()
        {
            return (this.gESCHAEFTSFUEHRER != null);
        }

        /// <summary>
        /// Drops the list, so encodeContent writes no GESCHAEFTSFUEHRER elements. A later getter
        /// call starts a new empty list, and references obtained earlier still point at the old
        /// one.
        /// </summary>
        public void unsetGESCHAEFTSFUEHRER()
        {
            this.gESCHAEFTSFUEHRER = null;
        }

        /// <summary>
        /// Property form of getGESCHAEFTSFUEHRER with the same lazy creation. Both return the one
        /// field, so changes made through either are seen by the other.
        /// </summary>
        public IList<FUN_GF_Gruendung_Typ> GESCHAEFTSFUEHRER
        {
            get
            {
                if (gESCHAEFTSFUEHRER == null)
                {
                    gESCHAEFTSFUEHRER = new List<FUN_GF_Gruendung_Typ>();
                }
                return this.gESCHAEFTSFUEHRER;
            }
        }
        /// <summary>
        /// Second group, matched against particleInfo[1]. A decode with content replaces this list
        /// with a new instance, so a reference taken before the decode no longer reflects the
        /// object.
        /// </summary>
        public IList<FUN_AB_Gruendung_Typ> getABWICKLER()
        {
            if (aBWICKLER == null)
            {
                aBWICKLER = new List<FUN_AB_Gruendung_Typ>();
            }
            return this.aBWICKLER;
        }

        public bool isSetABWICKLER()
        {
            return (this.aBWICKLER != null);
        }

        /// <summary>
        /// With the field null, encodeContent emits no ABWICKLER output. An empty list produces the
        /// same output but keeps isSetABWICKLER true.
        /// </summary>
        public void unsetABWICKLER()
        {
            this.aBWICKLER = null;
        }

        public IList<FUN_AB_Gruendung_Typ> ABWICKLER
        {
            get
            {
                if (aBWICKLER == null)
                {
                    aBWICKLER = new List<FUN_AB_Gruendung_Typ>();
                }
                return this.aBWICKLER;
            }
        }
        /// <summary>
        /// Third group, particleInfo[2]. The getter and the BESONDERERVERWALTER property both
        /// create the list on demand and hand out the same instance.
        /// </summary>
        public IList<FUN_BW_Gruendung_Typ> getBESONDERERVERWALTER()
        {
            if (bESONDERERVERWALTER == null)
            {
                bESONDERERVERWALTER = new List<FUN_BW_Gruendung_Typ>();
            }
            return this.bESONDERERVERWALTER;
        }

        /// <summary>
        /// Checks only that the list object exists. After any decode that reaches content this is
        /// true even if no BESONDERERVERWALTER element was present, because decodeContent assigns
        /// every list.
        /// </summary>
        public bool isSetBESONDERERVERWALTER()
        {
            return (this.bESONDERERVERWALTER != null);
        }

        public void unsetBESONDERERVERWALTER()
        {
            this.bESONDERERVERWALTER = null;
        }

        public IList<FUN_BW_Gruendung_Typ> BESONDERERVERWALTER
        {
            get
            {
                if (bESONDERERVERWALTER == null)
                {
                    bESONDERERVERWALTER = new List<FUN_BW_Gruendung_Typ>();
                }
                return this.bESONDERERVERWALTER;
            }
        }
        /// <summary>
        /// Fourth group, particleInfo[3]. Items appended here are written after all
        /// BESONDERERVERWALTER items and before any VORLAEUFIGERVERWALTER item.
        /// </summary>
        public IList<FUN_EW_Gruendung_Typ> getEINSTWEILIGERVERWALTER()
        {
            if (eINSTWEILIGERVERWALTER == null)
            {
                eINSTWEILIGERVERWALTER = new List<FUN_EW_Gruendung_Typ>();
            }
            return this.eINSTWEILIGERVERWALTER;
        }

        public bool isSetEINSTWEILIGERVERWALTER()
        {
            return (this.eINSTWEILIGERVERWALTER != null);
        }

        /// <summary>
        /// After this call encodeContent skips the group entirely. A later getter or property read
        /// silently recreates an empty list.
        /// </summary>
        public void unsetEINSTWEILIGERVERWALTER()
        {
            this.eINSTWEILIGERVERWALTER = null;
        }

        public IList<FUN_EW_Gruendung_Typ> EINSTWEILIGERVERWALTER
        {
            get
            {
                if (eINSTWEILIGERVERWALTER == null)
                {
                    eINSTWEILIGERVERWALTER = new List<FUN_EW_Gruendung_Typ>();
                }
                return this.eINSTWEILIGERVERWALTER;
            }
        }
        /// <summary>
        /// Fifth group, particleInfo[4]. Holds FUN_VW_Gruendung_Typ items and is created on first
        /// access.
        /// </summary>
        public IList<FUN_VW_Gruendung_Typ> getVORLAEUFIGERVERWALTER()
        {
            if (vORLAEUFIGERVERWALTER == null)
            {
                vORLAEUFIGERVERWALTER = new List<FUN_VW_Gruendung_Typ>();
            }
            return this.vORLAEUFIGERVERWALTER;
        }

        public bool isSetVORLAEUFIGERVERWALTER()
        {
            return (this.vORLAEUFIGERVERWALTER != null);
        }

        public void unsetVORLAEUFIGERVERWALTER()
        {
            this.vORLAEUFIGERVERWALTER = null;
        }

        /// <summary>
        /// Same lazy creation as the getter, so merely reading the property makes
        /// isSetVORLAEUFIGERVERWALTER return true.
        /// </summary>
        public IList<FUN_VW_Gruendung_Typ> VORLAEUFIGERVERWALTER
        {
            get
            {
                if (vORLAEUFIGERVERWALTER == null)
                {
                    vORLAEUFIGERVERWALTER = new List<FUN_VW_Gruendung_Typ>();
                }
                return this.vORLAEUFIGERVERWALTER;
            }
        }
        /// <summary>
        /// Sixth group, particleInfo[5]. The method returns the field itself, so callers add,
        /// remove or clear MASSEVERWALTER items directly through it.
        /// </summary>
        public IList<FUN_MW_Gruendung_Typ> getMASSEVERWALTER()
        {
            if (mASSEVERWALTER == null)
            {
                mASSEVERWALTER = new List<FUN_MW_Gruendung_Typ>();
            }
            return this.mASSEVERWALTER;
        }

        public bool isSetMASSEVERWALTER()
        {
            return (this.mASSEVERWALTER != null);
        }

        /// <summary>
        /// Nulling the field is the only way to make isSetMASSEVERWALTER false again; clearing the
        /// list leaves it true.
        /// </summary>
        public void unsetMASSEVERWALTER()
        {
            this.mASSEVERWALTER = null;
        }

        public IList<FUN_MW_Gruendung_Typ> MASSEVERWALTER
        {
            get
            {
                if (mASSEVERWALTER == null)
                {
                    mASSEVERWALTER = new List<FUN_MW_Gruendung_Typ>();
                }
                return this.mASSEVERWALTER;
            }
        }
        /// <summary>
        /// Seventh group, particleInfo[6], created lazily like every other list here.
        /// </summary>
        public IList<FUN_IW_Gruendung_Typ> getINSOLVENZVERWALTER()
        {
            if (iNSOLVENZVERWALTER == null)
            {
                iNSOLVENZVERWALTER = new List<FUN_IW_Gruendung_Typ>();
            }
            return this.iNSOLVENZVERWALTER;
        }

        /// <summary>
        /// A null check only; it tells nothing about how many INSOLVENZVERWALTER items the list
        /// holds.
        /// </summary>
        public bool isSetINSOLVENZVERWALTER()
        {
            return (this.iNSOLVENZVERWALTER != null);
        }

        public void unsetINSOLVENZVERWALTER()
        {
            this.iNSOLVENZVERWALTER = null;
        }

        public IList<FUN_IW_Gruendung_Typ> INSOLVENZVERWALTER
        {
            get
            {
                if (iNSOLVENZVERWALTER == null)
                {
                    iNSOLVENZVERWALTER = new List<FUN_IW_Gruendung_Typ>();
                }
                return this.iNSOLVENZVERWALTER;
            }
        }
        /// <summary>
        /// Eighth group, particleInfo[7]. decodeContent fills it only from SANIERUNGSVERWALTER
        /// elements that come after every earlier group's elements in the input.
        /// </summary>
        public IList<FUN_SR_Gruendung_Typ> getSANIERUNGSVERWALTER()
        {
            if (sANIERUNGSVERWALTER == null)
            {
                sANIERUNGSVERWALTER = new List<FUN_SR_Gruendung_Typ>();
            }
            return this.sANIERUNGSVERWALTER;
        }

        public bool isSetSANIERUNGSVERWALTER()
        {
            return (this.sANIERUNGSVERWALTER != null);
        }

        public void unsetSANIERUNGSVERWALTER()
        {
            this.sANIERUNGSVERWALTER = null;
        }

        /// <summary>
        /// Shares the field and its lazy creation with getSANIERUNGSVERWALTER, so the two can be
        /// used interchangeably.
        /// </summary>
        public IList<FUN_SR_Gruendung_Typ> SANIERUNGSVERWALTER
        {
            get
            {
                if (sANIERUNGSVERWALTER == null)
                {
                    sANIERUNGSVERWALTER = new List<FUN_SR_Gruendung_Typ>();
                }
                return this.sANIERUNGSVERWALTER;
            }
        }
        /// <summary>
        /// Ninth group, particleInfo[8]. TREUHAENDER items are written after the
        /// SANIERUNGSVERWALTER run and before ZWANGSVERWALTER.
        /// </summary>
        public IList<FUN_TR_Gruendung_Typ> getTREUHAENDER()
        {
            if (tREUHAENDER == null)
            {
                tREUHAENDER = new List<FUN_TR_Gruendung_Typ>();
            }
            return this.tREUHAENDER;
        }

        public bool isSetTREUHAENDER()
        {
            return (this.tREUHAENDER != null);
        }

        /// <summary>
        /// Removes only the TREUHAENDER group from output; the other lists are untouched.
        /// </summary>
        public void unsetTREUHAENDER()
        {
            this.tREUHAENDER = null;
        }

        public IList<FUN_TR_Gruendung_Typ> TREUHAENDER
        {
            get
            {
                if (tREUHAENDER == null)
                {
                    tREUHAENDER = new List<FUN_TR_Gruendung_Typ>();
                }
                return this.tREUHAENDER;
            }
        }
        /// <summary>
        /// Tenth group, particleInfo[9]. A lazily created FUN_ZW_Gruendung_Typ list.
        /// </summary>
        public IList<FUN_ZW_Gruendung_Typ> getZWANGSVERWALTER()
        {
            if (zWANGSVERWALTER == null)
            {
                zWANGSVERWALTER = new List<FUN_ZW_Gruendung_Typ>();
            }
            return this.zWANGSVERWALTER;
        }

        /// <summary>
        /// True after a getter, the property or a decode with content has assigned the list.
        /// </summary>
        public bool isSetZWANGSVERWALTER()
        {
            return (this.zWANGSVERWALTER != null);
        }

        public void unsetZWANGSVERWALTER()
        {
            this.zWANGSVERWALTER = null;
        }

        public IList<FUN_ZW_Gruendung_Typ> ZWANGSVERWALTER
        {
            get
            {
                if (zWANGSVERWALTER == null)
                {
                    zWANGSVERWALTER = new List<FUN_ZW_Gruendung_Typ>();
                }
                return this.zWANGSVERWALTER;
            }
        }
        /// <summary>
        /// Eleventh group, particleInfo[10]. Returns the list instance that encodeContent later
        /// iterates.
        /// </summary>
        public IList<FUN_AU_Gruendung_Typ> getAUFSICHTSPERSON()
        {
            if (aUFSICHTSPERSON == null)
            {
                aUFSICHTSPERSON = new List<FUN_AU_Gruendung_Typ>();
            }
            return this.aUFSICHTSPERSON;
        }

        public bool isSetAUFSICHTSPERSON()
        {
            return (this.aUFSICHTSPERSON != null);
        }

        /// <summary>
        /// Nulls the field, so the AUFSICHTSPERSON block in encodeContent is skipped.
        /// </summary>
        public void unsetAUFSICHTSPERSON()
        {
            this.aUFSICHTSPERSON = null;
        }

        public IList<FUN_AU_Gruendung_Typ> AUFSICHTSPERSON
        {
            get
            {
                if (aUFSICHTSPERSON == null)
                {
                    aUFSICHTSPERSON = new List<FUN_AU_Gruendung_Typ>();
                }
                return this.aUFSICHTSPERSON;
            }
        }
        /// <summary>
        /// Twelfth group, particleInfo[11], with the same create-on-first-read behaviour.
        /// </summary>
        public IList<FUN_EV_Gruendung_Typ> getGERICHTLICHERERWACHSENERVERTRETER()
        {
            if (gERICHTLICHERERWACHSENERVERTRETER == null)
            {
                gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Gruendung_Typ>();
            }
            return this.gERICHTLICHERERWACHSENERVERTRETER;
        }

        public bool isSetGERICHTLICHERERWACHSENERVERTRETER()
        {
            return (this.gERICHTLICHERERWACHSENERVERTRETER != null);
        }

        public void unsetGERICHTLICHERERWACHSENERVERTRETER()
        {
            this.gERICHTLICHERERWACHSENERVERTRETER = null;
        }

        /// <summary>
        /// Property view of the same field as getGERICHTLICHERERWACHSENERVERTRETER.
        /// </summary>
        public IList<FUN_EV_Gruendung_Typ> GERICHTLICHERERWACHSENERVERTRETER
        {
            get
            {
                if (gERICHTLICHERERWACHSENERVERTRETER == null)
                {
                    gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Gruendung_Typ>();
                }
                return this.gERICHTLICHERERWACHSENERVERTRETER;
            }
        }
        /// <summary>
        /// Thirteenth group, particleInfo[12]. Its items are encoded between the
        /// GERICHTLICHERERWACHSENERVERTRETER and KAMMERKOMMISSAER runs.
        /// </summary>
        public IList<FUN_RK_Gruendung_Typ> getREGIERUNGSKOMMISSAER()
        {
            if (rEGIERUNGSKOMMISSAER == null)
            {
                rEGIERUNGSKOMMISSAER = new List<FUN_RK_Gruendung_Typ>();
            }
            return this.rEGIERUNGSKOMMISSAER;
        }

        public bool isSetREGIERUNGSKOMMISSAER()
        {
            return (this.rEGIERUNGSKOMMISSAER != null);
        }

        public void unsetREGIERUNGSKOMMISSAER()
        {
            this.rEGIERUNGSKOMMISSAER = null;
        }

        public IList<FUN_RK_Gruendung_Typ> REGIERUNGSKOMMISSAER
        {
            get
            {
                if (rEGIERUNGSKOMMISSAER == null)
                {
                    rEGIERUNGSKOMMISSAER = new List<FUN_RK_Gruendung_Typ>();
                }
                return this.rEGIERUNGSKOMMISSAER;
            }
        }
        /// <summary>
        /// Fourteenth group, particleInfo[13], created lazily.
        /// </summary>
        public IList<FUN_KK_Gruendung_Typ> getKAMMERKOMMISSAER()
        {
            if (kAMMERKOMMISSAER == null)
            {
                kAMMERKOMMISSAER = new List<FUN_KK_Gruendung_Typ>();
            }
            return this.kAMMERKOMMISSAER;
        }

        public bool isSetKAMMERKOMMISSAER()
        {
            return (this.kAMMERKOMMISSAER != null);
        }

        public void unsetKAMMERKOMMISSAER()
        {
            this.kAMMERKOMMISSAER = null;
        }

        public IList<FUN_KK_Gruendung_Typ> KAMMERKOMMISSAER
        {
            get
            {
                if (kAMMERKOMMISSAER == null)
                {
                    kAMMERKOMMISSAER = new List<FUN_KK_Gruendung_Typ>();
                }
                return this.kAMMERKOMMISSAER;
            }
        }
        /// <summary>
        /// Fifteenth group, particleInfo[14], created lazily.
        /// </summary>
        public IList<FUN_GV_Gruendung_Typ> getGESETZLICHERVERTRETER()
        {
            if (gESETZLICHERVERTRETER == null)
            {
                gESETZLICHERVERTRETER = new List<FUN_GV_Gruendung_Typ>();
            }
            return this.gESETZLICHERVERTRETER;
        }

        public bool isSetGESETZLICHERVERTRETER()
        {
            return (this.gESETZLICHERVERTRETER != null);
        }

        public void unsetGESETZLICHERVERTRETER()
        {
            this.gESETZLICHERVERTRETER = null;
        }

        public IList<FUN_GV_Gruendung_Typ> GESETZLICHERVERTRETER
        {
            get
            {
                if (gESETZLICHERVERTRETER == null)
                {
                    gESETZLICHERVERTRETER = new List<FUN_GV_Gruendung_Typ>();
                }
                return this.gESETZLICHERVERTRETER;
            }
        }
        /// <summary>
        /// Sixteenth group, particleInfo[15]. A PROKURIST element placed after any GESELLSCHAFTER
        /// or AUFSICHTSRATSMITGLIED element is not collected here on decode.
        /// </summary>
        public IList<FUN_PR_Gruendung_Typ> getPROKURIST()
        {
            if (pROKURIST == null)
            {
                pROKURIST = new List<FUN_PR_Gruendung_Typ>();
            }
            return this.pROKURIST;
        }

        public bool isSetPROKURIST()
        {
            return (this.pROKURIST != null);
        }

        public void unsetPROKURIST()
        {
            this.pROKURIST = null;
        }

        public IList<FUN_PR_Gruendung_Typ> PROKURIST
        {
            get
            {
                if (pROKURIST == null)
                {
                    pROKURIST = new List<FUN_PR_Gruendung_Typ>();
                }
                return this.pROKURIST;
            }
        }
        /// <summary>
        /// Seventeenth group, particleInfo[16], created lazily.
        /// </summary>
        public IList<FUN_GS_Gruendung_Typ> getGESELLSCHAFTER()
        {
            if (gESELLSCHAFTER == null)
            {
                gESELLSCHAFTER = new List<FUN_GS_Gruendung_Typ>();
            }
            return this.gESELLSCHAFTER;
        }

        public bool isSetGESELLSCHAFTER()
        {
            return (this.gESELLSCHAFTER != null);
        }

        public void unsetGESELLSCHAFTER()
        {
            this.gESELLSCHAFTER = null;
        }

        public IList<FUN_GS_Gruendung_Typ> GESELLSCHAFTER
        {
            get
            {
                if (gESELLSCHAFTER == null)
                {
                    gESELLSCHAFTER = new List<FUN_GS_Gruendung_Typ>();
                }
                return this.gESELLSCHAFTER;
            }
        }
        /// <summary>
        /// Last group, particleInfo[17]. Its items are encoded last. On decode it is the last step
        /// that can claim an element before a leftover counts as unexpected.
        /// </summary>
        public IList<FUN_AM_Gruendung_Typ> getAUFSICHTSRATSMITGLIED()
        {
            if (aUFSICHTSRATSMITGLIED == null)
            {
                aUFSICHTSRATSMITGLIED = new List<FUN_AM_Gruendung_Typ>();
            }
            return this.aUFSICHTSRATSMITGLIED;
        }

        public bool isSetAUFSICHTSRATSMITGLIED()
        {
            return (this.aUFSICHTSRATSMITGLIED != null);
        }

        /// <summary>
        /// Nulls the field, so encodeContent writes no AUFSICHTSRATSMITGLIED elements.
        /// </summary>
        public void unsetAUFSICHTSRATSMITGLIED()
        {
            this.aUFSICHTSRATSMITGLIED = null;
        }

        public IList<FUN_AM_Gruendung_Typ> AUFSICHTSRATSMITGLIED
        {
            get
            {
                if (aUFSICHTSRATSMITGLIED == null)
                {
                    aUFSICHTSRATSMITGLIED = new List<FUN_AM_Gruendung_Typ>();
                }
                return this.aUFSICHTSRATSMITGLIED;
            }
        }
        /// <summary>
        /// Expected child element names, indexed by decode step: step i in decodeContent compares
        /// the current element's namespace and local name with entry i, so the array order is the
        /// required input order. An element whose name fits no entry at its point in the input is
        /// never claimed.
        /// </summary>
        protected static Object[] particleInfo = new object[] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "GESCHAEFTSFUEHRER"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "ABWICKLER"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "BESONDERERVERWALTER"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "EINSTWEILIGERVERWALTER"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "VORLAEUFIGERVERWALTER"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "MASSEVERWALTER"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "INSOLVENZVERWALTER"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "SANIERUNGSVERWALTER"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "TREUHAENDER"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "ZWANGSVERWALTER"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "AUFSICHTSPERSON"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "GERICHTLICHERERWACHSENERVERTRETER"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "REGIERUNGSKOMMISSAER"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "KAMMERKOMMISSAER"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "GESETZLICHERVERTRETER"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "PROKURIST"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "GESELLSCHAFTER"), 
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH", "AUFSICHTSRATSMITGLIED")
        };

        /// <summary>
        /// Hook called by decode after the attribute loop, with a null flag array. It checks
        /// nothing here.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Keeps no attribute: it returns false for every name. decode ignores the return value, so
        /// these attributes are dropped without error.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        /// <summary>
        /// Writes no attributes. encode calls it before the content, which is where any attribute
        /// output has to go, since attributes must precede child elements in the start tag.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Consumes this element's children in one forward pass and returns whether the reader
        /// still stands on an unclaimed child. Each of the eighteen steps first replaces its list
        /// with a new empty one, then takes every consecutive child whose name matches its
        /// particleInfo entry. A step whose name does not match the current element takes nothing
        /// and passes the element on. Steps never look back: for GESELLSCHAFTER followed by
        /// PROKURIST, step 16 takes GESELLSCHAFTER, and PROKURIST is left unclaimed.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool hasContent;
                // decode has already found the element empty, so there are no children to read and
                // the reader is not moved.
                if (elementEmpty)
                {
                    hasContent = false;
                }
                else
                {
                    // Moves to the first child element. A false result is treated as having no
                    // child element to read.
                    hasContent = XMLStreamHelper.moveToContentElement(reader);
                }
                if (!hasContent)
                {
                    // Returning here, before any list is assigned, leaves all eighteen fields as
                    // they were.
                    return false;
                }
                String elemName = null;
                String elemNS = null;
                if (hasContent)
                {
                    // Name and namespace of the current child. Each step below compares them with
                    // its particleInfo entry, and they are refreshed after every consumed child.
                    elemName = reader.LocalName;
                    elemNS = reader.NamespaceURI;
                }
                int count = 0;
                // Assigned even when no GESCHAEFTSFUEHRER follows, so after a decode with content
                // isSetGESCHAEFTSFUEHRER is true. Example: children GESCHAEFTSFUEHRER,
                // GESCHAEFTSFUEHRER, PROKURIST give two items here, empty lists for the next
                // fourteen groups, one PROKURIST item, then empty lists for the last two.
                gESCHAEFTSFUEHRER = new List<FUN_GF_Gruendung_Typ>();
                if (hasContent)
                {
                    // First step: consumes the run of GESCHAEFTSFUEHRER children at the start of
                    // the content. The loop ends at the first element with a different name.
                    while ((XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNS, elemName)))
                    {
                        FUN_GF_Gruendung_Typ obj = new FUN_GF_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // Schema location attributes are read from the child start tag first. The
                        // new object then decodes that same element with isNilled and hasDefault
                        // both false.
                        obj.decode(reader, xbContext, false, false);
                        gESCHAEFTSFUEHRER.Add(obj);
                        count++;
                        
                        // Moves to the next child element. When none is left the loop breaks with
                        // hasContent false, so every later step only creates its empty list and
                        // skips its loop.
                        hasContent = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasContent)
                        {
                            break;
                        }
                        elemName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }
                count = 0;
                aBWICKLER = new List<FUN_AB_Gruendung_Typ>();
                if (hasContent)
                {
                    // Second step: picks up the ABWICKLER run, whether it follows
                    // GESCHAEFTSFUEHRER items or opens the content.
                    while ((XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], elemNS, elemName)))
                    {
                        FUN_AB_Gruendung_Typ obj = new FUN_AB_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        obj.decode(reader, xbContext, false, false);
                        aBWICKLER.Add(obj);
                        count++;
                        
                        hasContent = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasContent)
                        {
                            break;
                        }
                        elemName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }
                count = 0;
                bESONDERERVERWALTER = new List<FUN_BW_Gruendung_Typ>();
                if (hasContent)
                {
                    // Third step, particleInfo[2]. It starts at whatever element the earlier steps
                    // left current.
                    while ((XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], elemNS, elemName)))
                    {
                        FUN_BW_Gruendung_Typ obj = new FUN_BW_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        obj.decode(reader, xbContext, false, false);
                        bESONDERERVERWALTER.Add(obj);
                        count++;
                        
                        hasContent = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasContent)
                        {
                            break;
                        }
                        elemName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }
                count = 0;
                eINSTWEILIGERVERWALTER = new List<FUN_EW_Gruendung_Typ>();
                if (hasContent)
                {
                    // Fourth step, particleInfo[3]. A run here must come after any ABWICKLER or
                    // BESONDERERVERWALTER elements.
                    while ((XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], elemNS, elemName)))
                    {
                        FUN_EW_Gruendung_Typ obj = new FUN_EW_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        obj.decode(reader, xbContext, false, false);
                        eINSTWEILIGERVERWALTER.Add(obj);
                        count++;
                        
                        hasContent = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasContent)
                        {
                            break;
                        }
                        elemName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }
                count = 0;
                vORLAEUFIGERVERWALTER = new List<FUN_VW_Gruendung_Typ>();
                if (hasContent)
                {
                    // Fifth step, particleInfo[4], collecting consecutive VORLAEUFIGERVERWALTER
                    // children.
                    while ((XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], elemNS, elemName)))
                    {
                        FUN_VW_Gruendung_Typ obj = new FUN_VW_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        obj.decode(reader, xbContext, false, false);
                        vORLAEUFIGERVERWALTER.Add(obj);
                        count++;
                        
                        hasContent = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasContent)
                        {
                            break;
                        }
                        elemName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }
                count = 0;
                mASSEVERWALTER = new List<FUN_MW_Gruendung_Typ>();
                if (hasContent)
                {
                    // Sixth step, particleInfo[5]. A second MASSEVERWALTER run separated from the
                    // first by another group is not collected.
                    while ((XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], elemNS, elemName)))
                    {
                        FUN_MW_Gruendung_Typ obj = new FUN_MW_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        obj.decode(reader, xbContext, false, false);
                        mASSEVERWALTER.Add(obj);
                        count++;
                        
                        hasContent = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasContent)
                        {
                            break;
                        }
                        elemName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }
                count = 0;
                iNSOLVENZVERWALTER = new List<FUN_IW_Gruendung_Typ>();
                if (hasContent)
                {
                    // Seventh step, particleInfo[6], for consecutive INSOLVENZVERWALTER children.
                    while ((XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], elemNS, elemName)))
                    {
                        FUN_IW_Gruendung_Typ obj = new FUN_IW_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        obj.decode(reader, xbContext, false, false);
                        iNSOLVENZVERWALTER.Add(obj);
                        count++;
                        
                        hasContent = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasContent)
                        {
                            break;
                        }
                        elemName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }
                count = 0;
                sANIERUNGSVERWALTER = new List<FUN_SR_Gruendung_Typ>();
                if (hasContent)
                {
                    // Eighth step, particleInfo[7], for consecutive SANIERUNGSVERWALTER children.
                    while ((XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], elemNS, elemName)))
                    {
                        FUN_SR_Gruendung_Typ obj = new FUN_SR_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        obj.decode(reader, xbContext, false, false);
                        sANIERUNGSVERWALTER.Add(obj);
                        count++;
                        
                        hasContent = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasContent)
                        {
                            break;
                        }
                        elemName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }
                count = 0;
                tREUHAENDER = new List<FUN_TR_Gruendung_Typ>();
                if (hasContent)
                {
                    // Ninth step, particleInfo[8], for consecutive TREUHAENDER children.
                    while ((XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], elemNS, elemName)))
                    {
                        FUN_TR_Gruendung_Typ obj = new FUN_TR_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        obj.decode(reader, xbContext, false, false);
                        tREUHAENDER.Add(obj);
                        count++;
                        
                        hasContent = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasContent)
                        {
                            break;
                        }
                        elemName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }
                count = 0;
                zWANGSVERWALTER = new List<FUN_ZW_Gruendung_Typ>();
                if (hasContent)
                {
                    // Tenth step, particleInfo[9], for consecutive ZWANGSVERWALTER children.
                    while ((XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], elemNS, elemName)))
                    {
                        FUN_ZW_Gruendung_Typ obj = new FUN_ZW_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        obj.decode(reader, xbContext, false, false);
                        zWANGSVERWALTER.Add(obj);
                        count++;
                        
                        hasContent = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasContent)
                        {
                            break;
                        }
                        elemName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }
                count = 0;
                aUFSICHTSPERSON = new List<FUN_AU_Gruendung_Typ>();
                if (hasContent)
                {
                    // Eleventh step, particleInfo[10], for consecutive AUFSICHTSPERSON children.
                    while ((XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], elemNS, elemName)))
                    {
                        FUN_AU_Gruendung_Typ obj = new FUN_AU_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        obj.decode(reader, xbContext, false, false);
                        aUFSICHTSPERSON.Add(obj);
                        count++;
                        
                        hasContent = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasContent)
                        {
                            break;
                        }
                        elemName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }
                count = 0;
                gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Gruendung_Typ>();
                if (hasContent)
                {
                    // Twelfth step, particleInfo[11], for consecutive
                    // GERICHTLICHERERWACHSENERVERTRETER children.
                    while ((XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], elemNS, elemName)))
                    {
                        FUN_EV_Gruendung_Typ obj = new FUN_EV_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        obj.decode(reader, xbContext, false, false);
                        gERICHTLICHERERWACHSENERVERTRETER.Add(obj);
                        count++;
                        
                        hasContent = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasContent)
                        {
                            break;
                        }
                        elemName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }
                count = 0;
                rEGIERUNGSKOMMISSAER = new List<FUN_RK_Gruendung_Typ>();
                if (hasContent)
                {
                    // Thirteenth step, particleInfo[12], for consecutive REGIERUNGSKOMMISSAER
                    // children.
                    while ((XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], elemNS, elemName)))
                    {
                        FUN_RK_Gruendung_Typ obj = new FUN_RK_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        obj.decode(reader, xbContext, false, false);
                        rEGIERUNGSKOMMISSAER.Add(obj);
                        count++;
                        
                        hasContent = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasContent)
                        {
                            break;
                        }
                        elemName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }
                count = 0;
                kAMMERKOMMISSAER = new List<FUN_KK_Gruendung_Typ>();
                if (hasContent)
                {
                    // Fourteenth step, particleInfo[13], for consecutive KAMMERKOMMISSAER
                    // children.
                    while ((XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13], elemNS, elemName)))
                    {
                        FUN_KK_Gruendung_Typ obj = new FUN_KK_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        obj.decode(reader, xbContext, false, false);
                        kAMMERKOMMISSAER.Add(obj);
                        count++;
                        
                        hasContent = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasContent)
                        {
                            break;
                        }
                        elemName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }
                count = 0;
                gESETZLICHERVERTRETER = new List<FUN_GV_Gruendung_Typ>();
                if (hasContent)
                {
                    // Fifteenth step, particleInfo[14], for consecutive GESETZLICHERVERTRETER
                    // children.
                    while ((XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[14], elemNS, elemName)))
                    {
                        FUN_GV_Gruendung_Typ obj = new FUN_GV_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        obj.decode(reader, xbContext, false, false);
                        gESETZLICHERVERTRETER.Add(obj);
                        count++;
                        
                        hasContent = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasContent)
                        {
                            break;
                        }
                        elemName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }
                count = 0;
                pROKURIST = new List<FUN_PR_Gruendung_Typ>();
                if (hasContent)
                {
                    // Sixteenth step, particleInfo[15]. In the example above, this is where the
                    // single PROKURIST is taken.
                    while ((XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[15], elemNS, elemName)))
                    {
                        FUN_PR_Gruendung_Typ obj = new FUN_PR_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        obj.decode(reader, xbContext, false, false);
                        pROKURIST.Add(obj);
                        count++;
                        
                        hasContent = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasContent)
                        {
                            break;
                        }
                        elemName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }
                count = 0;
                gESELLSCHAFTER = new List<FUN_GS_Gruendung_Typ>();
                if (hasContent)
                {
                    // Seventeenth step, particleInfo[16], for consecutive GESELLSCHAFTER children.
                    while ((XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[16], elemNS, elemName)))
                    {
                        FUN_GS_Gruendung_Typ obj = new FUN_GS_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        obj.decode(reader, xbContext, false, false);
                        gESELLSCHAFTER.Add(obj);
                        count++;
                        
                        hasContent = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasContent)
                        {
                            break;
                        }
                        elemName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }
                count = 0;
                aUFSICHTSRATSMITGLIED = new List<FUN_AM_Gruendung_Typ>();
                if (hasContent)
                {
                    // Last step, particleInfo[17]. Any element still current after this loop
                    // belongs to no group at its position.
                    while ((XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[17], elemNS, elemName)))
                    {
                        FUN_AM_Gruendung_Typ obj = new FUN_AM_Gruendung_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        obj.decode(reader, xbContext, false, false);
                        aUFSICHTSRATSMITGLIED.Add(obj);
                        count++;
                        
                        hasContent = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasContent)
                        {
                            break;
                        }
                        elemName = reader.LocalName;
                        elemNS = reader.NamespaceURI;
                    }
                }
                // With decodeAllContent true, as decode passes it, a child left over after the
                // last step is an error: out of order, unknown, or in another namespace. With
                // false, the caller gets true back and may handle that element itself.
                if (decodeAllContent && hasContent)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                // True means the reader stands on an unclaimed child element; false means no child
                // element remains.
                return hasContent;
            }
            catch (XmlException e)
            {
                // An XmlException from the reader is rewrapped as XBException, with the original
                // kept as the inner exception.
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes each non-null list in particleInfo order, one element per item, so the output
        /// follows the sequence that decodeContent expects. Each item gets its own start and end
        /// tags in the _FdbAntragGmbH namespace and prefix. Its encode is called with no declared
        /// type and ignoreContent false. An empty list and a null list both produce no elements.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (gESCHAEFTSFUEHRER != null)
            {
                foreach (var gESCHAEFTSFUEHRER_it in gESCHAEFTSFUEHRER)
                {
                    encoder.encodeStartElement("GESCHAEFTSFUEHRER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    // The item writes its own namespaces, attributes and content between the start
                    // tag just opened and the end tag that follows. The three calls must stay
                    // paired for each item.
                    gESCHAEFTSFUEHRER_it.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Second block: written after every GESCHAEFTSFUEHRER item.
            if (aBWICKLER != null)
            {
                foreach (var aBWICKLER_it in aBWICKLER)
                {
                    encoder.encodeStartElement("ABWICKLER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    aBWICKLER_it.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Third block, BESONDERERVERWALTER, skipped while the field is null.
            if (bESONDERERVERWALTER != null)
            {
                foreach (var bESONDERERVERWALTER_it in bESONDERERVERWALTER)
                {
                    encoder.encodeStartElement("BESONDERERVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    bESONDERERVERWALTER_it.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Fourth block. The position must match particleInfo[3] for the output to decode back
            // into the same lists.
            if (eINSTWEILIGERVERWALTER != null)
            {
                foreach (var eINSTWEILIGERVERWALTER_it in eINSTWEILIGERVERWALTER)
                {
                    encoder.encodeStartElement("EINSTWEILIGERVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    eINSTWEILIGERVERWALTER_it.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Fifth block, VORLAEUFIGERVERWALTER.
            if (vORLAEUFIGERVERWALTER != null)
            {
                foreach (var vORLAEUFIGERVERWALTER_it in vORLAEUFIGERVERWALTER)
                {
                    encoder.encodeStartElement("VORLAEUFIGERVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    vORLAEUFIGERVERWALTER_it.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Sixth block, MASSEVERWALTER.
            if (mASSEVERWALTER != null)
            {
                foreach (var mASSEVERWALTER_it in mASSEVERWALTER)
                {
                    encoder.encodeStartElement("MASSEVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    mASSEVERWALTER_it.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Seventh block, INSOLVENZVERWALTER.
            if (iNSOLVENZVERWALTER != null)
            {
                foreach (var iNSOLVENZVERWALTER_it in iNSOLVENZVERWALTER)
                {
                    encoder.encodeStartElement("INSOLVENZVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    iNSOLVENZVERWALTER_it.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Eighth block, SANIERUNGSVERWALTER.
            if (sANIERUNGSVERWALTER != null)
            {
                foreach (var sANIERUNGSVERWALTER_it in sANIERUNGSVERWALTER)
                {
                    encoder.encodeStartElement("SANIERUNGSVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    sANIERUNGSVERWALTER_it.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Ninth block, TREUHAENDER.
            if (tREUHAENDER != null)
            {
                foreach (var tREUHAENDER_it in tREUHAENDER)
                {
                    encoder.encodeStartElement("TREUHAENDER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    tREUHAENDER_it.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Tenth block, ZWANGSVERWALTER.
            if (zWANGSVERWALTER != null)
            {
                foreach (var zWANGSVERWALTER_it in zWANGSVERWALTER)
                {
                    encoder.encodeStartElement("ZWANGSVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    zWANGSVERWALTER_it.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Eleventh block, AUFSICHTSPERSON.
            if (aUFSICHTSPERSON != null)
            {
                foreach (var aUFSICHTSPERSON_it in aUFSICHTSPERSON)
                {
                    encoder.encodeStartElement("AUFSICHTSPERSON", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    aUFSICHTSPERSON_it.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Twelfth block, GERICHTLICHERERWACHSENERVERTRETER.
            if (gERICHTLICHERERWACHSENERVERTRETER != null)
            {
                foreach (var gERICHTLICHERERWACHSENERVERTRETER_it in gERICHTLICHERERWACHSENERVERTRETER)
                {
                    encoder.encodeStartElement("GERICHTLICHERERWACHSENERVERTRETER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    gERICHTLICHERERWACHSENERVERTRETER_it.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Thirteenth block, REGIERUNGSKOMMISSAER.
            if (rEGIERUNGSKOMMISSAER != null)
            {
                foreach (var rEGIERUNGSKOMMISSAER_it in rEGIERUNGSKOMMISSAER)
                {
                    encoder.encodeStartElement("REGIERUNGSKOMMISSAER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    rEGIERUNGSKOMMISSAER_it.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Fourteenth block, KAMMERKOMMISSAER.
            if (kAMMERKOMMISSAER != null)
            {
                foreach (var kAMMERKOMMISSAER_it in kAMMERKOMMISSAER)
                {
                    encoder.encodeStartElement("KAMMERKOMMISSAER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    kAMMERKOMMISSAER_it.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Fifteenth block, GESETZLICHERVERTRETER.
            if (gESETZLICHERVERTRETER != null)
            {
                foreach (var gESETZLICHERVERTRETER_it in gESETZLICHERVERTRETER)
                {
                    encoder.encodeStartElement("GESETZLICHERVERTRETER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    gESETZLICHERVERTRETER_it.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Sixteenth block. PROKURIST items are written before any GESELLSCHAFTER item, as
            // decodeContent requires.
            if (pROKURIST != null)
            {
                foreach (var pROKURIST_it in pROKURIST)
                {
                    encoder.encodeStartElement("PROKURIST", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    pROKURIST_it.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Seventeenth block, GESELLSCHAFTER.
            if (gESELLSCHAFTER != null)
            {
                foreach (var gESELLSCHAFTER_it in gESELLSCHAFTER)
                {
                    encoder.encodeStartElement("GESELLSCHAFTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    gESELLSCHAFTER_it.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Last block, AUFSICHTSRATSMITGLIED, so these items end the content.
            if (aUFSICHTSRATSMITGLIED != null)
            {
                foreach (var aUFSICHTSRATSMITGLIED_it in aUFSICHTSRATSMITGLIED)
                {
                    encoder.encodeStartElement("AUFSICHTSRATSMITGLIED", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    aUFSICHTSRATSMITGLIED_it.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Decodes one element in this order: namespaces, the empty-element check, attributes, then
        /// content. The empty check is taken while the reader is still on the start element, before
        /// attribute navigation moves it. It is stored so that decodeContent can read elementEmpty
        /// instead of asking the reader again.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            bool moreAttrs = reader.MoveToFirstAttribute();
            while (moreAttrs)
            {
                String text = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                // Attributes in the XML Schema instance namespace and namespace declarations are
                // not passed to decodeAttr. All other attributes are, and decodeAttr keeps none of
                // them.
                if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
                    (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                {

                    decodeAttr(name, ns, prefix, text, null, xbContext);
                }
                moreAttrs = reader.MoveToNextAttribute();
            }
            // Null flags: no attribute presence is tracked for this type.
            validateAttrs(null);
            // A nilled element must be empty. On this path the lists are left unchanged.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                // Decodes with decodeAllContent true, so any child not claimed by the eighteen
                // steps raises XBUnexpectedElementException. The boolean result is not used.
                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// Writes namespace declarations, an optional xsi:type, the attributes, then either xsi:nil
        /// or the child elements. The caller opens and closes the surrounding element, following
        /// the same start, encode, end pattern that encodeContent uses for its items.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);
            // xsi:type is written only when a declared type is given and differs from XSD_TYPE.
            // With null, as encodeContent passes to its items, none is written.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // ignoreContent writes xsi:nil="true" and no children, even if the lists hold items.
            // encodeAttrs has already run, so nil follows any other attributes.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }
        }

    }

}
