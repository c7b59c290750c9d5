/*
 * Holds seventeen ordered lists of child elements of one complex XML type and converts them to and
 * from XML through the XBComplexType base. decode reads the element's attributes and then hands
 * the reader to decodeContent. decodeContent walks the children strictly in particleInfo order and
 * fills one list per name. encode writes namespaces, an optional xsi:type and then, through
 * encodeContent, the lists in that same order. INHABER is the only list that must hold at least
 * one entry on both paths. The getters and properties create lists lazily, and the unset methods
 * null them so that encodeContent skips them.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragEU
{
    /// <summary>
    /// decodeContent reassigns each list field it reaches, and decode resets elementEmpty. Decoding
    /// non-nil content into an existing object therefore replaces its former lists rather than
    /// appending to them.
    /// </summary>
    public class FUN_Gruendung_Typ : XBComplexType
    {
        /// <summary>
        /// decode sets this from checkEmptyElement before the attributes are read, and only
        /// decodeContent reads it. When it is true, no child is looked for and moreChildren starts
        /// false, which leads straight to the XBOccurrencesException(0) branch.
        /// </summary>
        protected bool elementEmpty = false;
        /// <summary>
        /// Each list holds the decoded children of one element name, in document order. null means
        /// unset and encodeContent skips it, but an empty list also writes nothing. For every list
        /// but INHABER, null and empty therefore produce the same XML, and only the isSet methods
        /// tell them apart.
        /// </summary>
        protected IList<FUN_BW_Gruendung_Typ> bESONDERERVERWALTER = null;
        protected IList<FUN_EV_Gruendung_Typ> gERICHTLICHERERWACHSENERVERTRETER = null;
        protected IList<FUN_EW_Gruendung_Typ> eINSTWEILIGERVERWALTER = null;
        protected IList<FUN_GV_Gruendung_Typ> gESETZLICHERVERTRETER = null;
        /// <summary>
        /// This is the only list with a minimum. decodeContent and encodeContent both reject it
        /// when it has no entries.
        /// </summary>
        protected IList<FUN_IN_Gruendung_Typ> iNHABER = null;
        protected IList<FUN_IW_Gruendung_Typ> iNSOLVENZVERWALTER = null;
        protected IList<FUN_KK_Gruendung_Typ> kAMMERKOMMISSAER = null;
        protected IList<FUN_MW_Gruendung_Typ> mASSEVERWALTER = null;
        protected IList<FUN_PA_Gruendung_Typ> pAECHTER = null;
        protected IList<FUN_PR_Gruendung_Typ> pROKURIST = null;
        protected IList<FUN_RK_Gruendung_Typ> rEGIERUNGSKOMMISSAER = null;
        protected IList<FUN_SR_Gruendung_Typ> sANIERUNGSVERWALTER = null;
        protected IList<FUN_SW_Gruendung_Typ> sACHWALTER = null;
        protected IList<FUN_TR_Gruendung_Typ> tREUHAENDER = null;
        protected IList<FUN_VN_Gruendung_Typ> vERTRETERDESRUHENDENNACHLASSES = null;
        protected IList<FUN_VW_Gruendung_Typ> vORLAEUFIGERVERWALTER = null;
        protected IList<FUN_ZW_Gruendung_Typ> zWANGSVERWALTER = null;
        /// <summary>
        /// Creates an empty list on the first call and afterwards returns the stored instance, so
        /// items added to the result are what encodeContent later writes. The call alone makes
        /// isSetBESONDERERVERWALTER true, even if nothing is added.
        /// </summary>
        public IList<FUN_BW_Gruendung_Typ> getBESONDERERVERWALTER()
        {
            if (bESONDERERVERWALTER == null)
            {
                bESONDERERVERWALTER = new List<FUN_BW_Gruendung_Typ>();
            }
            return bESONDERERVERWALTER;
        }

        /// <summary>
        /// Reports only whether the field is non-null, not whether it has entries. After a
        /// successful decodeContent this is true for every list, since each one is reassigned there
        /// even when no matching element is present.
        /// </summary>
        public bool isSetBESONDERERVERWALTER()
        {
            return bESONDERERVERWALTER != null;
        }

        /// <summary>
        /// With the field null, encodeContent skips this name. A later get call starts again with a
        /// new empty list, not the old entries.
        /// </summary>
        public void unsetBESONDERERVERWALTER()
        {
            bESONDERERVERWALTER = null;
        }

        /// <summary>
        /// Property form of getBESONDERERVERWALTER, with the same lazy creation and the same
        /// backing field, so both return one and the same list instance. There is no setter, so
        /// changes go through the returned list.
        /// </summary>
        public IList<FUN_BW_Gruendung_Typ> BESONDERERVERWALTER
        {
            get
            {
                if (bESONDERERVERWALTER == null)
                {
                    bESONDERERVERWALTER = new List<FUN_BW_Gruendung_Typ>();
                }
                return bESONDERERVERWALTER;
            }
        }

        /// <summary>
        /// This is particleInfo index 1. The list is optional, so zero entries are accepted on
        /// decode and on encode.
        /// </summary>
        public IList<FUN_EV_Gruendung_Typ> getGERICHTLICHERERWACHSENERVERTRETER()
        {
            if (gERICHTLICHERERWACHSENERVERTRETER == null)
            {
                gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Gruendung_Typ>();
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

        /// <summary>
        /// Shares its field with getGERICHTLICHERERWACHSENERVERTRETER, so whichever is called first
        /// creates the list and the other returns it.
        /// </summary>
        public IList<FUN_EV_Gruendung_Typ> GERICHTLICHERERWACHSENERVERTRETER
        {
            get
            {
                if (gERICHTLICHERERWACHSENERVERTRETER == null)
                {
                    gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Gruendung_Typ>();
                }
                return gERICHTLICHERERWACHSENERVERTRETER;
            }
        }

        /// <summary>
        /// This is particleInfo index 2, read only after any GERICHTLICHERERWACHSENERVERTRETER
        /// elements, so in the input it must come after them.
        /// </summary>
        public IList<FUN_EW_Gruendung_Typ> getEINSTWEILIGERVERWALTER()
        {
            if (eINSTWEILIGERVERWALTER == null)
            {
                eINSTWEILIGERVERWALTER = new List<FUN_EW_Gruendung_Typ>();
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

        public IList<FUN_EW_Gruendung_Typ> EINSTWEILIGERVERWALTER
        {
            get
            {
                if (eINSTWEILIGERVERWALTER == null)
                {
                    eINSTWEILIGERVERWALTER = new List<FUN_EW_Gruendung_Typ>();
                }
                return eINSTWEILIGERVERWALTER;
            }
        }

        /// <summary>
        /// This is index 3, the last list read before INHABER. Its elements must precede the first
        /// INHABER element, or they are not matched.
        /// </summary>
        public IList<FUN_GV_Gruendung_Typ> getGESETZLICHERVERTRETER()
        {
            if (gESETZLICHERVERTRETER == null)
            {
                gESETZLICHERVERTRETER = new List<FUN_GV_Gruendung_Typ>();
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

        public IList<FUN_GV_Gruendung_Typ> GESETZLICHERVERTRETER
        {
            get
            {
                if (gESETZLICHERVERTRETER == null)
                {
                    gESETZLICHERVERTRETER = new List<FUN_GV_Gruendung_Typ>();
                }
                return gESETZLICHERVERTRETER;
            }
        }

        /// <summary>
        /// An empty list returned here does not satisfy the minimum, because encodeContent checks
        /// Count. At least one item must be added before encode, or encode throws
        /// XBOccurrencesException with a count of 0.
        /// </summary>
        public IList<FUN_IN_Gruendung_Typ> getINHABER()
        {
            if (iNHABER == null)
            {
                iNHABER = new List<FUN_IN_Gruendung_Typ>();
            }
            return iNHABER;
        }

        /// <summary>
        /// true does not mean the list can be encoded. An empty but non-null list still fails the
        /// Count check in encodeContent.
        /// </summary>
        public bool isSetINHABER()
        {
            return iNHABER != null;
        }

        /// <summary>
        /// With INHABER unset, encodeContent throws XBOccurrencesException(0). By then the items of
        /// the four preceding lists have already been passed to the encoder.
        /// </summary>
        public void unsetINHABER()
        {
            iNHABER = null;
        }

        /// <summary>
        /// Uses the same backing field as getINHABER, so both feed the same required-element check.
        /// </summary>
        public IList<FUN_IN_Gruendung_Typ> INHABER
        {
            get
            {
                if (iNHABER == null)
                {
                    iNHABER = new List<FUN_IN_Gruendung_Typ>();
                }
                return iNHABER;
            }
        }

        /// <summary>
        /// This is index 5, the first list read after the INHABER checks. Zero or more elements are
        /// accepted.
        /// </summary>
        public IList<FUN_IW_Gruendung_Typ> getINSOLVENZVERWALTER()
        {
            if (iNSOLVENZVERWALTER == null)
            {
                iNSOLVENZVERWALTER = new List<FUN_IW_Gruendung_Typ>();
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

        public IList<FUN_IW_Gruendung_Typ> INSOLVENZVERWALTER
        {
            get
            {
                if (iNSOLVENZVERWALTER == null)
                {
                    iNSOLVENZVERWALTER = new List<FUN_IW_Gruendung_Typ>();
                }
                return iNSOLVENZVERWALTER;
            }
        }

        /// <summary>
        /// This is index 6. A KAMMERKOMMISSAER element that appears after a PROKURIST element is
        /// not matched, because the KAMMERKOMMISSAER run has already ended. Decoding then fails on
        /// it as an unexpected element.
        /// </summary>
        public IList<FUN_KK_Gruendung_Typ> getKAMMERKOMMISSAER()
        {
            if (kAMMERKOMMISSAER == null)
            {
                kAMMERKOMMISSAER = new List<FUN_KK_Gruendung_Typ>();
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

        public IList<FUN_KK_Gruendung_Typ> KAMMERKOMMISSAER
        {
            get
            {
                if (kAMMERKOMMISSAER == null)
                {
                    kAMMERKOMMISSAER = new List<FUN_KK_Gruendung_Typ>();
                }
                return kAMMERKOMMISSAER;
            }
        }

        /// <summary>
        /// This is index 7. Its run starts wherever the KAMMERKOMMISSAER run stopped.
        /// </summary>
        public IList<FUN_MW_Gruendung_Typ> getMASSEVERWALTER()
        {
            if (mASSEVERWALTER == null)
            {
                mASSEVERWALTER = new List<FUN_MW_Gruendung_Typ>();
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

        public IList<FUN_MW_Gruendung_Typ> MASSEVERWALTER
        {
            get
            {
                if (mASSEVERWALTER == null)
                {
                    mASSEVERWALTER = new List<FUN_MW_Gruendung_Typ>();
                }
                return mASSEVERWALTER;
            }
        }

        /// <summary>
        /// This is index 8, read after any MASSEVERWALTER elements.
        /// </summary>
        public IList<FUN_PA_Gruendung_Typ> getPAECHTER()
        {
            if (pAECHTER == null)
            {
                pAECHTER = new List<FUN_PA_Gruendung_Typ>();
            }
            return pAECHTER;
        }

        public bool isSetPAECHTER()
        {
            return pAECHTER != null;
        }

        public void unsetPAECHTER()
        {
            pAECHTER = null;
        }

        public IList<FUN_PA_Gruendung_Typ> PAECHTER
        {
            get
            {
                if (pAECHTER == null)
                {
                    pAECHTER = new List<FUN_PA_Gruendung_Typ>();
                }
                return pAECHTER;
            }
        }

        /// <summary>
        /// This is index 9. Repeats must be adjacent. Take PROKURIST, PAECHTER, PROKURIST: the
        /// PAECHTER run at index 8 does not match the first PROKURIST, and the PROKURIST run takes
        /// one element and stops at PAECHTER. No later name matches PAECHTER, so decoding fails
        /// with an unexpected element.
        /// </summary>
        public IList<FUN_PR_Gruendung_Typ> getPROKURIST()
        {
            if (pROKURIST == null)
            {
                pROKURIST = new List<FUN_PR_Gruendung_Typ>();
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

        public IList<FUN_PR_Gruendung_Typ> PROKURIST
        {
            get
            {
                if (pROKURIST == null)
                {
                    pROKURIST = new List<FUN_PR_Gruendung_Typ>();
                }
                return pROKURIST;
            }
        }

        /// <summary>
        /// This is index 10, read after any PROKURIST elements.
        /// </summary>
        public IList<FUN_RK_Gruendung_Typ> getREGIERUNGSKOMMISSAER()
        {
            if (rEGIERUNGSKOMMISSAER == null)
            {
                rEGIERUNGSKOMMISSAER = new List<FUN_RK_Gruendung_Typ>();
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

        public IList<FUN_RK_Gruendung_Typ> REGIERUNGSKOMMISSAER
        {
            get
            {
                if (rEGIERUNGSKOMMISSAER == null)
                {
                    rEGIERUNGSKOMMISSAER = new List<FUN_RK_Gruendung_Typ>();
                }
                return rEGIERUNGSKOMMISSAER;
            }
        }

        /// <summary>
        /// This is index 11.
        /// </summary>
        public IList<FUN_SR_Gruendung_Typ> getSANIERUNGSVERWALTER()
        {
            if (sANIERUNGSVERWALTER == null)
            {
                sANIERUNGSVERWALTER = new List<FUN_SR_Gruendung_Typ>();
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

        public IList<FUN_SR_Gruendung_Typ> SANIERUNGSVERWALTER
        {
            get
            {
                if (sANIERUNGSVERWALTER == null)
                {
                    sANIERUNGSVERWALTER = new List<FUN_SR_Gruendung_Typ>();
                }
                return sANIERUNGSVERWALTER;
            }
        }

        /// <summary>
        /// This is index 12, read after any SANIERUNGSVERWALTER elements.
        /// </summary>
        public IList<FUN_SW_Gruendung_Typ> getSACHWALTER()
        {
            if (sACHWALTER == null)
            {
                sACHWALTER = new List<FUN_SW_Gruendung_Typ>();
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

        public IList<FUN_SW_Gruendung_Typ> SACHWALTER
        {
            get
            {
                if (sACHWALTER == null)
                {
                    sACHWALTER = new List<FUN_SW_Gruendung_Typ>();
                }
                return sACHWALTER;
            }
        }

        /// <summary>
        /// This is index 13.
        /// </summary>
        public IList<FUN_TR_Gruendung_Typ> getTREUHAENDER()
        {
            if (tREUHAENDER == null)
            {
                tREUHAENDER = new List<FUN_TR_Gruendung_Typ>();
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

        public IList<FUN_TR_Gruendung_Typ> TREUHAENDER
        {
            get
            {
                if (tREUHAENDER == null)
                {
                    tREUHAENDER = new List<FUN_TR_Gruendung_Typ>();
                }
                return tREUHAENDER;
            }
        }

        /// <summary>
        /// This is index 14. The name is compared in full against particleInfo entry 14 by
        /// namespace URI and local name.
        /// </summary>
        public IList<FUN_VN_Gruendung_Typ> getVERTRETERDESRUHENDENNACHLASSES()
        {
            if (vERTRETERDESRUHENDENNACHLASSES == null)
            {
                vERTRETERDESRUHENDENNACHLASSES = new List<FUN_VN_Gruendung_Typ>();
            }
            return vERTRETERDESRUHENDENNACHLASSES;
        }

        public bool isSetVERTRETERDESRUHENDENNACHLASSES()
        {
            return vERTRETERDESRUHENDENNACHLASSES != null;
        }

        public void unsetVERTRETERDESRUHENDENNACHLASSES()
        {
            vERTRETERDESRUHENDENNACHLASSES = null;
        }

        public IList<FUN_VN_Gruendung_Typ> VERTRETERDESRUHENDENNACHLASSES
        {
            get
            {
                if (vERTRETERDESRUHENDENNACHLASSES == null)
                {
                    vERTRETERDESRUHENDENNACHLASSES = new List<FUN_VN_Gruendung_Typ>();
                }
                return vERTRETERDESRUHENDENNACHLASSES;
            }
        }

        /// <summary>
        /// This is index 15, the last list before ZWANGSVERWALTER.
        /// </summary>
        public IList<FUN_VW_Gruendung_Typ> getVORLAEUFIGERVERWALTER()
        {
            if (vORLAEUFIGERVERWALTER == null)
            {
                vORLAEUFIGERVERWALTER = new List<FUN_VW_Gruendung_Typ>();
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

        public IList<FUN_VW_Gruendung_Typ> VORLAEUFIGERVERWALTER
        {
            get
            {
                if (vORLAEUFIGERVERWALTER == null)
                {
                    vORLAEUFIGERVERWALTER = new List<FUN_VW_Gruendung_Typ>();
                }
                return vORLAEUFIGERVERWALTER;
            }
        }

        /// <summary>
        /// This is index 16, the last list. After its run, any child element still waiting is an
        /// error when decodeAllContent is true.
        /// </summary>
        public IList<FUN_ZW_Gruendung_Typ> getZWANGSVERWALTER()
        {
            if (zWANGSVERWALTER == null)
            {
                zWANGSVERWALTER = new List<FUN_ZW_Gruendung_Typ>();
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

        /// <summary>
        /// Like the other properties, it has no setter. To replace the whole list, call
        /// unsetZWANGSVERWALTER and refill it through the getter.
        /// </summary>
        public IList<FUN_ZW_Gruendung_Typ> ZWANGSVERWALTER
        {
            get
            {
                if (zWANGSVERWALTER == null)
                {
                    zWANGSVERWALTER = new List<FUN_ZW_Gruendung_Typ>();
                }
                return zWANGSVERWALTER;
            }
        }
        /// <summary>
        /// encode compares this qualified type name with the declared type of the element being
        /// written, to decide whether an xsi:type attribute is needed.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "FUN_Gruendung_Typ");
        /// <summary>
        /// These are the expected child names in the exact sequence decodeContent reads them. The
        /// loops address entries by position, from 0 for BESONDERERVERWALTER to 16 for
        /// ZWANGSVERWALTER, and cast each entry to XBQualifiedName. Inserting or reordering an
        /// entry shifts every later index, so the loop indices and the write order in encodeContent
        /// must be changed to match.
        /// </summary>
        protected static Object[] particleInfo = {
(Object)new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "BESONDERERVERWALTER"
),(Object)new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "GERICHTLICHERERWACHSENERVERTRETER"
),(Object)new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "EINSTWEILIGERVERWALTER"
),(Object)new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "GESETZLICHERVERTRETER"
),(Object)new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "INHABER"
),(Object)new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "INSOLVENZVERWALTER"
),(Object)new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "KAMMERKOMMISSAER"
),(Object)new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "MASSEVERWALTER"
),(Object)new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "PAECHTER"
),(Object)new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "PROKURIST"
),(Object)new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "REGIERUNGSKOMMISSAER"
),(Object)new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "SANIERUNGSVERWALTER"
),(Object)new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "SACHWALTER"
),(Object)new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "TREUHAENDER"
),(Object)new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "VERTRETERDESRUHENDENNACHLASSES"
),(Object)new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "VORLAEUFIGERVERWALTER"
),(Object)new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "ZWANGSVERWALTER"
)        };
        /// <summary>
        /// Declares no attributes, so there is nothing to check. decode passes null for the flags
        /// array, and this body never reads it.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {}
        /// <summary>
        /// Returns false for every attribute because the type declares none. decode ignores the
        /// result, so any attribute outside the skipped namespaces is read and then dropped without
        /// error.
        /// </summary>
        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return (false);
        }
        /// <summary>
        /// Writes nothing. encode calls it after the xsi:type and before the content, which is
        /// where an override's attributes would be emitted.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {}
        /// <summary>
        /// Reads the children as one fixed sequence. For each name in particleInfo order it
        /// collects every consecutive matching element, then moves on and never returns to an
        /// earlier name. It returns whether a further child element was left unconsumed. decode
        /// passes decodeAllContent as true, which turns any leftover into an exception, so through
        /// decode it returns false on success.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            // Only an XmlException raised inside this block is caught, and it is rewrapped at the
            // catch below.
            try
            {
                bool moreChildren;
                // When the element is empty there is nothing to move to, so the reader is left
                // where it is and the missing-content branch is taken.
                if (elementEmpty == false)
                {
                    // Positions the reader on the first child element. The result is treated as
                    // whether such a child exists.
                    moreChildren = XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    moreChildren = false;
                }
                if (moreChildren)
                {
                    // The current child's name is cached in these two locals. Each run compares
                    // against them and refreshes them only after advancing to the next element.
                    String currentLocalName = null;
                    String currentURI = null;
                    currentLocalName = reader.LocalName;
                    currentURI = reader.NamespaceURI;
                    // Counts the elements matched in the current name's run. It is reset before
                    // each run and checked only after the INHABER run.
                    int occurs = 0;
                    // Each list is replaced by a fresh empty one before its run, whether or not
                    // any element matches. A successful decode therefore leaves no list null.
                    bESONDERERVERWALTER = new List<FUN_BW_Gruendung_Typ>();
                    // Once moreChildren is false, this guard skips every later run, and each of
                    // those lists stays the empty list just assigned.
                    if (moreChildren == true)
                    {
                        // Loops while the current child matches entry 0 by namespace URI and local
                        // name. The first non-matching element ends the run and is left for the
                        // next name.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[ 0], currentURI, currentLocalName))
                        {
                            FUN_BW_Gruendung_Typ tmpObj = new FUN_BW_Gruendung_Typ();
                            
                            // The context handles schema-location attributes on the child before
                            // the child object decodes the element itself.
                            xbContext.decodeSchemaLocationAttrs(reader);
                            // The child is decoded as not nilled and without a default. It reads
                            // its own element, after which the reader is moved to the next
                            // sibling.
                            tmpObj.decode(reader, xbContext, false, false);
                            bESONDERERVERWALTER.Add(tmpObj);
                            occurs++;
                            // Advances to the next child. At the end of the content the result is
                            // false, and the break below leaves the cached names unchanged. They
                            // are not read again, because every later run and the INHABER check
                            // depend on moreChildren being true.
                            moreChildren = XMLStreamHelper.moveToContentElement(reader);
                            if (moreChildren == false) break;
                            currentLocalName = reader.LocalName;
                            currentURI = reader.NamespaceURI;
                        }
                    }
                    occurs = 0;
                    // A fresh list is assigned for index 1 even when the previous run already
                    // exhausted the children.
                    gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Gruendung_Typ>();
                    if (moreChildren == true)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[ 1], currentURI, currentLocalName))
                        {
                            FUN_EV_Gruendung_Typ tmpObj = new FUN_EV_Gruendung_Typ();
                            
                            xbContext.decodeSchemaLocationAttrs(reader);
                            tmpObj.decode(reader, xbContext, false, false);
                            gERICHTLICHERERWACHSENERVERTRETER.Add(tmpObj);
                            occurs++;
                            moreChildren = XMLStreamHelper.moveToContentElement(reader);
                            if (moreChildren == false) break;
                            currentLocalName = reader.LocalName;
                            currentURI = reader.NamespaceURI;
                        }
                    }
                    occurs = 0;
                    // Runs 2 and 3 follow the same pattern. Only elements that directly follow the
                    // earlier runs can match.
                    eINSTWEILIGERVERWALTER = new List<FUN_EW_Gruendung_Typ>();
                    if (moreChildren == true)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[ 2], currentURI, currentLocalName))
                        {
                            FUN_EW_Gruendung_Typ tmpObj = new FUN_EW_Gruendung_Typ();
                            
                            xbContext.decodeSchemaLocationAttrs(reader);
                            tmpObj.decode(reader, xbContext, false, false);
                            eINSTWEILIGERVERWALTER.Add(tmpObj);
                            occurs++;
                            moreChildren = XMLStreamHelper.moveToContentElement(reader);
                            if (moreChildren == false) break;
                            currentLocalName = reader.LocalName;
                            currentURI = reader.NamespaceURI;
                        }
                    }
                    occurs = 0;
                    gESETZLICHERVERTRETER = new List<FUN_GV_Gruendung_Typ>();
                    if (moreChildren == true)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[ 3], currentURI, currentLocalName))
                        {
                            FUN_GV_Gruendung_Typ tmpObj = new FUN_GV_Gruendung_Typ();
                            
                            xbContext.decodeSchemaLocationAttrs(reader);
                            tmpObj.decode(reader, xbContext, false, false);
                            gESETZLICHERVERTRETER.Add(tmpObj);
                            occurs++;
                            moreChildren = XMLStreamHelper.moveToContentElement(reader);
                            if (moreChildren == false) break;
                            currentLocalName = reader.LocalName;
                            currentURI = reader.NamespaceURI;
                        }
                    }
                    // The INHABER run. Unlike the others, its count decides whether decoding may
                    // continue.
                    occurs = 0;
                    iNHABER = new List<FUN_IN_Gruendung_Typ>();
                    if (moreChildren == true)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[ 4], currentURI, currentLocalName))
                        {
                            FUN_IN_Gruendung_Typ tmpObj = new FUN_IN_Gruendung_Typ();
                            
                            xbContext.decodeSchemaLocationAttrs(reader);
                            tmpObj.decode(reader, xbContext, false, false);
                            iNHABER.Add(tmpObj);
                            occurs++;
                            moreChildren = XMLStreamHelper.moveToContentElement(reader);
                            if (moreChildren == false) break;
                            currentLocalName = reader.LocalName;
                            currentURI = reader.NamespaceURI;
                        }
                    }
                    // Handles no INHABER and no children left, for example input with only two
                    // BESONDERERVERWALTER elements. The first run ends with moreChildren false,
                    // occurs is reset to 0, and an occurrences exception naming iNHABER is thrown.
                    if (occurs < 1 && moreChildren == false)
                    {
                        throw new XBOccurrencesException(occurs, "iNHABER");
                    }
                    // Handles no INHABER while another child is waiting, for example a first child
                    // PROKURIST. Runs 0 to 4 all fail to match and occurs is 0, so PROKURIST is
                    // reported as unexpected even though it would be accepted after an INHABER.
                    if (occurs == 0 && moreChildren == true)
                    {
                        throw new XBUnexpectedElementException(currentURI, currentLocalName);
                    }
                    // From here on every run is optional and no minimum is checked.
                    occurs = 0;
                    iNSOLVENZVERWALTER = new List<FUN_IW_Gruendung_Typ>();
                    if (moreChildren == true)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[ 5], currentURI, currentLocalName))
                        {
                            FUN_IW_Gruendung_Typ tmpObj = new FUN_IW_Gruendung_Typ();
                            
                            xbContext.decodeSchemaLocationAttrs(reader);
                            tmpObj.decode(reader, xbContext, false, false);
                            iNSOLVENZVERWALTER.Add(tmpObj);
                            occurs++;
                            moreChildren = XMLStreamHelper.moveToContentElement(reader);
                            if (moreChildren == false) break;
                            currentLocalName = reader.LocalName;
                            currentURI = reader.NamespaceURI;
                        }
                    }
                    occurs = 0;
                    // Index 6 run. Its list is reassigned here, so KAMMERKOMMISSAER entries from
                    // an earlier decode of this object are discarded.
                    kAMMERKOMMISSAER = new List<FUN_KK_Gruendung_Typ>();
                    if (moreChildren == true)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[ 6], currentURI, currentLocalName))
                        {
                            FUN_KK_Gruendung_Typ tmpObj = new FUN_KK_Gruendung_Typ();
                            
                            xbContext.decodeSchemaLocationAttrs(reader);
                            tmpObj.decode(reader, xbContext, false, false);
                            kAMMERKOMMISSAER.Add(tmpObj);
                            occurs++;
                            moreChildren = XMLStreamHelper.moveToContentElement(reader);
                            if (moreChildren == false) break;
                            currentLocalName = reader.LocalName;
                            currentURI = reader.NamespaceURI;
                        }
                    }
                    occurs = 0;
                    mASSEVERWALTER = new List<FUN_MW_Gruendung_Typ>();
                    if (moreChildren == true)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[ 7], currentURI, currentLocalName))
                        {
                            FUN_MW_Gruendung_Typ tmpObj = new FUN_MW_Gruendung_Typ();
                            
                            xbContext.decodeSchemaLocationAttrs(reader);
                            tmpObj.decode(reader, xbContext, false, false);
                            mASSEVERWALTER.Add(tmpObj);
                            occurs++;
                            moreChildren = XMLStreamHelper.moveToContentElement(reader);
                            if (moreChildren == false) break;
                            currentLocalName = reader.LocalName;
                            currentURI = reader.NamespaceURI;
                        }
                    }
                    occurs = 0;
                    pAECHTER = new List<FUN_PA_Gruendung_Typ>();
                    if (moreChildren == true)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[ 8], currentURI, currentLocalName))
                        {
                            FUN_PA_Gruendung_Typ tmpObj = new FUN_PA_Gruendung_Typ();
                            
                            xbContext.decodeSchemaLocationAttrs(reader);
                            tmpObj.decode(reader, xbContext, false, false);
                            pAECHTER.Add(tmpObj);
                            occurs++;
                            moreChildren = XMLStreamHelper.moveToContentElement(reader);
                            if (moreChildren == false) break;
                            currentLocalName = reader.LocalName;
                            currentURI = reader.NamespaceURI;
                        }
                    }
                    occurs = 0;
                    // Index 9 run. PROKURIST elements are only collected while they directly
                    // follow the PAECHTER run.
                    pROKURIST = new List<FUN_PR_Gruendung_Typ>();
                    if (moreChildren == true)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[ 9], currentURI, currentLocalName))
                        {
                            FUN_PR_Gruendung_Typ tmpObj = new FUN_PR_Gruendung_Typ();
                            
                            xbContext.decodeSchemaLocationAttrs(reader);
                            tmpObj.decode(reader, xbContext, false, false);
                            pROKURIST.Add(tmpObj);
                            occurs++;
                            moreChildren = XMLStreamHelper.moveToContentElement(reader);
                            if (moreChildren == false) break;
                            currentLocalName = reader.LocalName;
                            currentURI = reader.NamespaceURI;
                        }
                    }
                    occurs = 0;
                    rEGIERUNGSKOMMISSAER = new List<FUN_RK_Gruendung_Typ>();
                    if (moreChildren == true)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[ 10], currentURI, currentLocalName))
                        {
                            FUN_RK_Gruendung_Typ tmpObj = new FUN_RK_Gruendung_Typ();
                            
                            xbContext.decodeSchemaLocationAttrs(reader);
                            tmpObj.decode(reader, xbContext, false, false);
                            rEGIERUNGSKOMMISSAER.Add(tmpObj);
                            occurs++;
                            moreChildren = XMLStreamHelper.moveToContentElement(reader);
                            if (moreChildren == false) break;
                            currentLocalName = reader.LocalName;
                            currentURI = reader.NamespaceURI;
                        }
                    }
                    occurs = 0;
                    sANIERUNGSVERWALTER = new List<FUN_SR_Gruendung_Typ>();
                    if (moreChildren == true)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[ 11], currentURI, currentLocalName))
                        {
                            FUN_SR_Gruendung_Typ tmpObj = new FUN_SR_Gruendung_Typ();
                            
                            xbContext.decodeSchemaLocationAttrs(reader);
                            tmpObj.decode(reader, xbContext, false, false);
                            sANIERUNGSVERWALTER.Add(tmpObj);
                            occurs++;
                            moreChildren = XMLStreamHelper.moveToContentElement(reader);
                            if (moreChildren == false) break;
                            currentLocalName = reader.LocalName;
                            currentURI = reader.NamespaceURI;
                        }
                    }
                    occurs = 0;
                    // Index 12 run, which follows the same match, decode, add and advance cycle as
                    // every other run.
                    sACHWALTER = new List<FUN_SW_Gruendung_Typ>();
                    if (moreChildren == true)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[ 12], currentURI, currentLocalName))
                        {
                            FUN_SW_Gruendung_Typ tmpObj = new FUN_SW_Gruendung_Typ();
                            
                            xbContext.decodeSchemaLocationAttrs(reader);
                            tmpObj.decode(reader, xbContext, false, false);
                            sACHWALTER.Add(tmpObj);
                            occurs++;
                            moreChildren = XMLStreamHelper.moveToContentElement(reader);
                            if (moreChildren == false) break;
                            currentLocalName = reader.LocalName;
                            currentURI = reader.NamespaceURI;
                        }
                    }
                    occurs = 0;
                    tREUHAENDER = new List<FUN_TR_Gruendung_Typ>();
                    if (moreChildren == true)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[ 13], currentURI, currentLocalName))
                        {
                            FUN_TR_Gruendung_Typ tmpObj = new FUN_TR_Gruendung_Typ();
                            
                            xbContext.decodeSchemaLocationAttrs(reader);
                            tmpObj.decode(reader, xbContext, false, false);
                            tREUHAENDER.Add(tmpObj);
                            occurs++;
                            moreChildren = XMLStreamHelper.moveToContentElement(reader);
                            if (moreChildren == false) break;
                            currentLocalName = reader.LocalName;
                            currentURI = reader.NamespaceURI;
                        }
                    }
                    occurs = 0;
                    vERTRETERDESRUHENDENNACHLASSES = new List<FUN_VN_Gruendung_Typ>();
                    if (moreChildren == true)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[ 14], currentURI, currentLocalName))
                        {
                            FUN_VN_Gruendung_Typ tmpObj = new FUN_VN_Gruendung_Typ();
                            
                            xbContext.decodeSchemaLocationAttrs(reader);
                            tmpObj.decode(reader, xbContext, false, false);
                            vERTRETERDESRUHENDENNACHLASSES.Add(tmpObj);
                            occurs++;
                            moreChildren = XMLStreamHelper.moveToContentElement(reader);
                            if (moreChildren == false) break;
                            currentLocalName = reader.LocalName;
                            currentURI = reader.NamespaceURI;
                        }
                    }
                    occurs = 0;
                    // Index 15 run. Once moreChildren turns false inside it, the ZWANGSVERWALTER
                    // run is skipped.
                    vORLAEUFIGERVERWALTER = new List<FUN_VW_Gruendung_Typ>();
                    if (moreChildren == true)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[ 15], currentURI, currentLocalName))
                        {
                            FUN_VW_Gruendung_Typ tmpObj = new FUN_VW_Gruendung_Typ();
                            
                            xbContext.decodeSchemaLocationAttrs(reader);
                            tmpObj.decode(reader, xbContext, false, false);
                            vORLAEUFIGERVERWALTER.Add(tmpObj);
                            occurs++;
                            moreChildren = XMLStreamHelper.moveToContentElement(reader);
                            if (moreChildren == false) break;
                            currentLocalName = reader.LocalName;
                            currentURI = reader.NamespaceURI;
                        }
                    }
                    occurs = 0;
                    // Index 16 run, the last chance for any child to be matched by name.
                    zWANGSVERWALTER = new List<FUN_ZW_Gruendung_Typ>();
                    if (moreChildren == true)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[ 16], currentURI, currentLocalName))
                        {
                            FUN_ZW_Gruendung_Typ tmpObj = new FUN_ZW_Gruendung_Typ();
                            
                            xbContext.decodeSchemaLocationAttrs(reader);
                            tmpObj.decode(reader, xbContext, false, false);
                            zWANGSVERWALTER.Add(tmpObj);
                            occurs++;
                            moreChildren = XMLStreamHelper.moveToContentElement(reader);
                            if (moreChildren == false) break;
                            currentLocalName = reader.LocalName;
                            currentURI = reader.NamespaceURI;
                        }
                    }
                    // Anything still unconsumed here is out of order or unknown. Take INHABER,
                    // PROKURIST, INHABER: the second INHABER matches none of indexes 10 to 16, so
                    // with decodeAllContent true it is reported here under the reader's current
                    // name.
                    if (decodeAllContent == true && moreChildren == true) 
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // Reached when the element is empty or its content has no child element. The
                    // exception reports zero occurrences without an element name, unlike the
                    // INHABER check above, which names iNHABER.
                    throw new XBOccurrencesException(0);
                }
                // Only true when decodeAllContent is false and a child was left for the caller to
                // read.
                return (moreChildren);
            }
            catch (XmlException e)
            {
                // Wraps the reader's XmlException, keeping it as the inner exception and using its
                // full ToString text, stack trace included, as the message.
                throw new XBException(e.ToString(), e);
            }
        }
        /// <summary>
        /// Writes every non-null list in particleInfo order, wrapping each item in a start and end
        /// element of its name with the _FdbAntragEU namespace URI and prefix. Each item encodes
        /// itself with null as elemDeclType and false as ignoreContent. A list with no items writes
        /// nothing.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (bESONDERERVERWALTER != null)
            {
                // Items are written in list order, so the order of insertion through the getter is
                // the output order.
                foreach (var element in bESONDERERVERWALTER)
                {  encoder.encodeStartElement("BESONDERERVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                      element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (gERICHTLICHERERWACHSENERVERTRETER != null)
            {
                foreach (var element in gERICHTLICHERERWACHSENERVERTRETER)
                {  encoder.encodeStartElement("GERICHTLICHERERWACHSENERVERTRETER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                      element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (eINSTWEILIGERVERWALTER != null)
            {
                foreach (var element in eINSTWEILIGERVERWALTER)
                {  encoder.encodeStartElement("EINSTWEILIGERVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                      element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (gESETZLICHERVERTRETER != null)
            {
                foreach (var element in gESETZLICHERVERTRETER)
                {  encoder.encodeStartElement("GESETZLICHERVERTRETER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                      element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // The required check runs in write order, so when it throws, the first four lists have
            // already been emitted. The exception carries 0 whether the list is null or empty.
            if (iNHABER == null || iNHABER.Count < 1)
            {
                throw new XBOccurrencesException(iNHABER == null ? 0 : iNHABER.Count);
            }
            if (iNHABER != null)
            {
                foreach (var element in iNHABER)
                {  encoder.encodeStartElement("INHABER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                      element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // The lists from here to the end are written only when non-null, with no count check.
            if (iNSOLVENZVERWALTER != null)
            {
                foreach (var element in iNSOLVENZVERWALTER)
                {  encoder.encodeStartElement("INSOLVENZVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                      element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (kAMMERKOMMISSAER != null)
            {
                foreach (var element in kAMMERKOMMISSAER)
                {  encoder.encodeStartElement("KAMMERKOMMISSAER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                      element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (mASSEVERWALTER != null)
            {
                foreach (var element in mASSEVERWALTER)
                {  encoder.encodeStartElement("MASSEVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                      element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (pAECHTER != null)
            {
                foreach (var element in pAECHTER)
                {  encoder.encodeStartElement("PAECHTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                      element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (pROKURIST != null)
            {
                foreach (var element in pROKURIST)
                {  encoder.encodeStartElement("PROKURIST", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                      element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (rEGIERUNGSKOMMISSAER != null)
            {
                foreach (var element in rEGIERUNGSKOMMISSAER)
                {  encoder.encodeStartElement("REGIERUNGSKOMMISSAER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                      element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (sANIERUNGSVERWALTER != null)
            {
                foreach (var element in sANIERUNGSVERWALTER)
                {  encoder.encodeStartElement("SANIERUNGSVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                      element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (sACHWALTER != null)
            {
                foreach (var element in sACHWALTER)
                {  encoder.encodeStartElement("SACHWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                      element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (tREUHAENDER != null)
            {
                foreach (var element in tREUHAENDER)
                {  encoder.encodeStartElement("TREUHAENDER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                      element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (vERTRETERDESRUHENDENNACHLASSES != null)
            {
                foreach (var element in vERTRETERDESRUHENDENNACHLASSES)
                {  encoder.encodeStartElement("VERTRETERDESRUHENDENNACHLASSES", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                      element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (vORLAEUFIGERVERWALTER != null)
            {
                foreach (var element in vORLAEUFIGERVERWALTER)
                {  encoder.encodeStartElement("VORLAEUFIGERVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                      element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (zWANGSVERWALTER != null)
            {
                foreach (var element in zWANGSVERWALTER)
                {  encoder.encodeStartElement("ZWANGSVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                      element.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
        /// <summary>
        /// Reads one element, with the reader expected on this type's start element. It records
        /// emptiness, walks the attributes, and then either requires an empty element for a nil
        /// value or decodes the children with decodeAllContent true, so any leftover child fails.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            // Check for required Namespaces
            decodeNamespaces(reader);
            // Taken while the reader is still on the element, before the attribute loop moves it
            // onto attribute nodes. decodeContent relies on this flag.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            // Decode attributes.
            for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute ( )) 
            {
                String value = reader.Value;
                String uri = reader.NamespaceURI;
                String localName = reader.LocalName;
                String prefix = reader.Prefix;
                
                // Attributes in the XML Schema instance namespace, such as type or nil, and
                // namespace declarations are not passed to decodeAttr. Every other attribute is.
                if (uri.CompareTo("http://www.w3.org/2001/XMLSchema-instance")==0 ||
                    uri.CompareTo("http://www.w3.org/2000/xmlns/")==0) 
                {
                    // Skip schema-instance and XML-namespace namespace attrs
                }
                else
                {
                    // null is passed as the presence flags, matching the null given to
                    // validateAttrs below.
                    decodeAttr(localName, uri, prefix, value, null, xbContext);
                }
            }
            // With null flags no per-attribute presence is tracked. This class's validateAttrs has
            // nothing to verify.
            validateAttrs(null);

            // Decode content.
            if (isNilled)
            {
                // A nil element must have no content. The list fields keep their previous values,
                // which are all null on a fresh object.
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                // Passing true makes any child left unmatched after the ZWANGSVERWALTER run an
                // error instead of a returned flag.
                this.decodeContent(reader, xbContext, true);
            }
        }
        /// <summary>
        /// Writes namespace declarations, type information and content into an element the caller
        /// has already started; it does not write its own start or end tag. encodeContent shows the
        /// pattern, opening and closing an element around each child's encode call.
        /// </summary>
        public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            // Encode namespace declarations
            encodeNamespaces(encoder);

            //  Encode schema-instance type if it is derived, or if it is a base type and elemDeclType is not us
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                // Written only when a declared type is given and differs. A null elemDeclType
                // writes no xsi:type, and passing XSD_TYPE itself writes none either.
                encoder.encodeXsiType(XSD_TYPE);
            }

            // Encode attributes.
            encodeAttrs(encoder, xbContext);

            // Encode element content.
            if (ignoreContent)
            {
                // A nil value gets xsi:nil="true" and no child content. INHABER is not checked and
                // no list is written, even if the lists hold items.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                // Can throw XBOccurrencesException when INHABER is null or empty, after part of
                // the content has already been written.
                encodeContent(encoder, xbContext);
            }
        }
       }
}
