/*
 * Binds one XML complex type to objects: seventeen repeating child elements, each held in its own
 * typed list, are read from an XmlTextReader in a fixed sequence and written back through an
 * XBXmlEncoder in that same sequence. decode handles namespaces and attributes, then hands over to
 * decodeContent, which walks the children using the qualified names in particleInfo. The index
 * order of particleInfo matches both the field order and the order of writing in encodeContent.
 * encode writes namespaces, an optional xsi:type and then either xsi:nil or the content. Of the
 * seventeen lists, only UNBESCHRAENKTHAFTENDERGESELLSCHAFTER must hold at least one entry, and
 * both decoding and encoding throw when it has none.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragOG
{
    public class FUN_Gruendung_Typ : XBComplexType
    {
        /// <summary>
        /// Qualified name of this complex type in its schema namespace. encode compares it with the
        /// declared type of the element being written and emits xsi:type only when they differ, so
        /// a caller passing this same name, or null, gets no xsi:type attribute.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
            "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "FUN_Gruendung_Typ");

        /// <summary>
        /// Set by decode before any content is read, and consulted by decodeContent. When it is
        /// true, decodeContent does not look for children and throws XBOccurrencesException(0),
        /// because the required UNBESCHRAENKTHAFTENDERGESELLSCHAFTER child can't be present.
        /// Calling decodeContent without decode first uses the value left by an earlier decode, or
        /// false on a new object.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Entries for particleInfo index 0. Null means not set. Each content decode that reaches
        /// step 0 replaces it with a fresh list, possibly empty, so after decoding, isSetABWICKLER
        /// returns true even when no such element was present.
        /// </summary>
        protected IList<FdbTypen.FUN_AB_Gruendung_Typ> aBWICKLER;
        /// <summary>
        /// Entries for index 1, with the same null-versus-empty rules as aBWICKLER.
        /// </summary>
        protected IList<FdbTypen.FUN_BW_Gruendung_Typ> bESONDERERVERWALTER;
        /// <summary>
        /// Entries for index 2; decodeContent replaces this list rather than appending to it.
        /// </summary>
        protected IList<FdbTypen.FUN_EW_Gruendung_Typ> eINSTWEILIGERVERWALTER;
        /// <summary>
        /// Entries for index 3.
        /// </summary>
        protected IList<FdbTypen.FUN_EV_Gruendung_Typ> gERICHTLICHERERWACHSENERVERTRETER;
        /// <summary>
        /// Entries for index 4.
        /// </summary>
        protected IList<FdbTypen.FUN_GV_Gruendung_Typ> gESETZLICHERVERTRETER;
        /// <summary>
        /// Entries for index 5.
        /// </summary>
        protected IList<FdbTypen.FUN_IW_Gruendung_Typ> iNSOLVENZVERWALTER;
        /// <summary>
        /// Entries for index 6.
        /// </summary>
        protected IList<FdbTypen.FUN_KK_Gruendung_Typ> kAMMERKOMMISSAER;
        /// <summary>
        /// Entries for index 7.
        /// </summary>
        protected IList<FdbTypen.FUN_MW_Gruendung_Typ> mASSEVERWALTER;
        /// <summary>
        /// Entries for index 8.
        /// </summary>
        protected IList<FdbTypen.FUN_PR_Gruendung_Typ> pROKURIST;
        /// <summary>
        /// Entries for index 9.
        /// </summary>
        protected IList<FdbTypen.FUN_PA_Gruendung_Typ> pAECHTER;
        /// <summary>
        /// Entries for index 10.
        /// </summary>
        protected IList<FdbTypen.FUN_RK_Gruendung_Typ> rEGIERUNGSKOMMISSAER;
        /// <summary>
        /// Entries for index 11.
        /// </summary>
        protected IList<FdbTypen.FUN_SR_Gruendung_Typ> sANIERUNGSVERWALTER;
        /// <summary>
        /// Entries for index 12, the last optional step before the required one.
        /// </summary>
        protected IList<FdbTypen.FUN_TR_Gruendung_Typ> tREUHAENDER;
        /// <summary>
        /// Index 13 and the only list with a lower bound. decodeContent throws when no element of
        /// this name is read in its position, and encodeContent throws when this list is null or
        /// empty, so at least one entry must be added before encoding.
        /// </summary>
        protected IList<FdbTypen.FUN_KP_Gruendung_Typ> uNBESCHRAENKTHAFTENDERGESELLSCHAFTER;
        /// <summary>
        /// Entries for index 14; optional, as the count for this step is never checked.
        /// </summary>
        protected IList<FdbTypen.FUN_VN_Gruendung_Typ> vERTRETERDESRUHENDENNACHLASSES;
        /// <summary>
        /// Entries for index 15.
        /// </summary>
        protected IList<FdbTypen.FUN_VW_Gruendung_Typ> vORLAEUFIGERVERWALTER;
        /// <summary>
        /// Entries for index 16, the last step of the sequence.
        /// </summary>
        protected IList<FdbTypen.FUN_ZW_Gruendung_Typ> zWANGSVERWALTER;

        /// <summary>
        /// Returns the stored list itself, first creating and storing an empty one when the field
        /// is null. Callers add or remove entries on the returned list directly, and encodeContent
        /// later writes exactly those entries. As a side effect, a mere read flips isSetABWICKLER
        /// from false to true.
        /// </summary>
        public IList<FdbTypen.FUN_AB_Gruendung_Typ> getABWICKLER()
        {
            if (aBWICKLER == null) {
                aBWICKLER = new List<FdbTypen.FUN_AB_Gruendung_Typ>();
            }
            return aBWICKLER;
        }

        /// <summary>
        /// Reports only whether a list object exists, not whether it has entries. After
        /// getABWICKLER or a decode it is true even for an empty list, and encodeContent writes
        /// nothing for an empty list anyway.
        /// </summary>
        public bool isSetABWICKLER()
        {
            return (aBWICKLER != null);
        }

        /// <summary>
        /// Drops the list so isSetABWICKLER becomes false. A list a caller obtained earlier is no
        /// longer connected to this object, so later additions to it are not encoded.
        /// </summary>
        public void unsetABWICKLER()
        {
            aBWICKLER = null;
        }

        /// <summary>
        /// Accessor property for ABWICKLER.
        /// </summary>
        /// <value>The property value</value>
        public IList<FdbTypen.FUN_AB_Gruendung_Typ> ABWICKLER
        { 
            // Creates the list in the same way as getABWICKLER and shares the same field, so the
            // method and the property return the same list object until unsetABWICKLER or a decode
            // replaces it.
            get {
                if (aBWICKLER == null) {
                    aBWICKLER = new List<FdbTypen.FUN_AB_Gruendung_Typ>();
                }
                return aBWICKLER;
            }
        }

        /// <summary>
        /// Returns the list for particleInfo index 1, creating it on first use. Entries added here
        /// are written right after any ABWICKLER elements.
        /// </summary>
        public IList<FdbTypen.FUN_BW_Gruendung_Typ> getBESONDERERVERWALTER()
        {
            if (bESONDERERVERWALTER == null) {
                bESONDERERVERWALTER = new List<FdbTypen.FUN_BW_Gruendung_Typ>();
            }
            return bESONDERERVERWALTER;
        }

        public bool isSetBESONDERERVERWALTER()
        {
            return (bESONDERERVERWALTER != null);
        }

        /// <summary>
        /// With null, encodeContent skips this element entirely, which gives the same output as an
        /// empty list. Only isSetBESONDERERVERWALTER tells the two states apart.
        /// </summary>
        public void unsetBESONDERERVERWALTER()
        {
            bESONDERERVERWALTER = null;
        }

        /// <summary>
        /// Accessor property for BESONDERERVERWALTER.
        /// </summary>
        /// <value>The property value</value>
        public IList<FdbTypen.FUN_BW_Gruendung_Typ> BESONDERERVERWALTER
        { 
            get {
                if (bESONDERERVERWALTER == null) {
                    bESONDERERVERWALTER = new List<FdbTypen.FUN_BW_Gruendung_Typ>();
                }
                return bESONDERERVERWALTER;
            }
        }

        /// <summary>
        /// Index 2 list, created on demand. The returned reference stays attached until an unset
        /// call or a new decode installs a different list.
        /// </summary>
        public IList<FdbTypen.FUN_EW_Gruendung_Typ> getEINSTWEILIGERVERWALTER()
        {
            if (eINSTWEILIGERVERWALTER == null) {
                eINSTWEILIGERVERWALTER = new List<FdbTypen.FUN_EW_Gruendung_Typ>();
            }
            return eINSTWEILIGERVERWALTER;
        }

        /// <summary>
        /// True after a content decode that reached step 2, because decodeContent installs a list
        /// for each step it reaches, whether or not elements matched.
        /// </summary>
        public bool isSetEINSTWEILIGERVERWALTER()
        {
            return (eINSTWEILIGERVERWALTER != null);
        }

        public void unsetEINSTWEILIGERVERWALTER()
        {
            eINSTWEILIGERVERWALTER = null;
        }

        /// <summary>
        /// Accessor property for EINSTWEILIGERVERWALTER.
        /// </summary>
        /// <value>The property value</value>
        public IList<FdbTypen.FUN_EW_Gruendung_Typ> EINSTWEILIGERVERWALTER
        { 
            get {
                if (eINSTWEILIGERVERWALTER == null) {
                    eINSTWEILIGERVERWALTER = new List<FdbTypen.FUN_EW_Gruendung_Typ>();
                }
                return eINSTWEILIGERVERWALTER;
            }
        }

        /// <summary>
        /// Index 3 list. Output order follows list order, so inserting at a given position changes
        /// where that GERICHTLICHERERWACHSENERVERTRETER element appears among its siblings.
        /// </summary>
        public IList<FdbTypen.FUN_EV_Gruendung_Typ> getGERICHTLICHERERWACHSENERVERTRETER()
        {
            if (gERICHTLICHERERWACHSENERVERTRETER == null) {
                gERICHTLICHERERWACHSENERVERTRETER = new List<FdbTypen.FUN_EV_Gruendung_Typ>();
            }
            return gERICHTLICHERERWACHSENERVERTRETER;
        }

        public bool isSetGERICHTLICHERERWACHSENERVERTRETER()
        {
            return (gERICHTLICHERERWACHSENERVERTRETER != null);
        }

        /// <summary>
        /// Clears the reference only. Entries stay in any list already handed out, but they will
        /// not be encoded.
        /// </summary>
        public void unsetGERICHTLICHERERWACHSENERVERTRETER()
        {
            gERICHTLICHERERWACHSENERVERTRETER = null;
        }

        /// <summary>
        /// Accessor property for GERICHTLICHERERWACHSENERVERTRETER.
        /// </summary>
        /// <value>The property value</value>
        public IList<FdbTypen.FUN_EV_Gruendung_Typ> GERICHTLICHERERWACHSENERVERTRETER
        { 
            get {
                if (gERICHTLICHERERWACHSENERVERTRETER == null) {
                    gERICHTLICHERERWACHSENERVERTRETER = new List<FdbTypen.FUN_EV_Gruendung_Typ>();
                }
                return gERICHTLICHERERWACHSENERVERTRETER;
            }
        }

        /// <summary>
        /// Index 4 list, created empty when absent.
        /// </summary>
        public IList<FdbTypen.FUN_GV_Gruendung_Typ> getGESETZLICHERVERTRETER()
        {
            if (gESETZLICHERVERTRETER == null) {
                gESETZLICHERVERTRETER = new List<FdbTypen.FUN_GV_Gruendung_Typ>();
            }
            return gESETZLICHERVERTRETER;
        }

        /// <summary>
        /// A true result says nothing about entries; Count on the list does.
        /// </summary>
        public bool isSetGESETZLICHERVERTRETER()
        {
            return (gESETZLICHERVERTRETER != null);
        }

        public void unsetGESETZLICHERVERTRETER()
        {
            gESETZLICHERVERTRETER = null;
        }

        /// <summary>
        /// Accessor property for GESETZLICHERVERTRETER.
        /// </summary>
        /// <value>The property value</value>
        public IList<FdbTypen.FUN_GV_Gruendung_Typ> GESETZLICHERVERTRETER
        { 
            get {
                if (gESETZLICHERVERTRETER == null) {
                    gESETZLICHERVERTRETER = new List<FdbTypen.FUN_GV_Gruendung_Typ>();
                }
                return gESETZLICHERVERTRETER;
            }
        }

        /// <summary>
        /// Index 5 list, created lazily so callers can Add without a null check.
        /// </summary>
        public IList<FdbTypen.FUN_IW_Gruendung_Typ> getINSOLVENZVERWALTER()
        {
            if (iNSOLVENZVERWALTER == null) {
                iNSOLVENZVERWALTER = new List<FdbTypen.FUN_IW_Gruendung_Typ>();
            }
            return iNSOLVENZVERWALTER;
        }

        public bool isSetINSOLVENZVERWALTER()
        {
            return (iNSOLVENZVERWALTER != null);
        }

        /// <summary>
        /// After this, INSOLVENZVERWALTER elements are omitted from output until the list is
        /// created again through the getter or the property.
        /// </summary>
        public void unsetINSOLVENZVERWALTER()
        {
            iNSOLVENZVERWALTER = null;
        }

        /// <summary>
        /// Accessor property for INSOLVENZVERWALTER.
        /// </summary>
        /// <value>The property value</value>
        public IList<FdbTypen.FUN_IW_Gruendung_Typ> INSOLVENZVERWALTER
        { 
            get {
                if (iNSOLVENZVERWALTER == null) {
                    iNSOLVENZVERWALTER = new List<FdbTypen.FUN_IW_Gruendung_Typ>();
                }
                return iNSOLVENZVERWALTER;
            }
        }

        /// <summary>
        /// Index 6 list, created on demand.
        /// </summary>
        public IList<FdbTypen.FUN_KK_Gruendung_Typ> getKAMMERKOMMISSAER()
        {
            if (kAMMERKOMMISSAER == null) {
                kAMMERKOMMISSAER = new List<FdbTypen.FUN_KK_Gruendung_Typ>();
            }
            return kAMMERKOMMISSAER;
        }

        public bool isSetKAMMERKOMMISSAER()
        {
            return (kAMMERKOMMISSAER != null);
        }

        public void unsetKAMMERKOMMISSAER()
        {
            kAMMERKOMMISSAER = null;
        }

        /// <summary>
        /// Accessor property for KAMMERKOMMISSAER.
        /// </summary>
        /// <value>The property value</value>
        public IList<FdbTypen.FUN_KK_Gruendung_Typ> KAMMERKOMMISSAER
        { 
            get {
                if (kAMMERKOMMISSAER == null) {
                    kAMMERKOMMISSAER = new List<FdbTypen.FUN_KK_Gruendung_Typ>();
                }
                return kAMMERKOMMISSAER;
            }
        }

        /// <summary>
        /// Index 7 list, created on demand; written between the KAMMERKOMMISSAER and PROKURIST
        /// elements.
        /// </summary>
        public IList<FdbTypen.FUN_MW_Gruendung_Typ> getMASSEVERWALTER()
        {
            if (mASSEVERWALTER == null) {
                mASSEVERWALTER = new List<FdbTypen.FUN_MW_Gruendung_Typ>();
            }
            return mASSEVERWALTER;
        }

        public bool isSetMASSEVERWALTER()
        {
            return (mASSEVERWALTER != null);
        }

        public void unsetMASSEVERWALTER()
        {
            mASSEVERWALTER = null;
        }

        /// <summary>
        /// Accessor property for MASSEVERWALTER.
        /// </summary>
        /// <value>The property value</value>
        public IList<FdbTypen.FUN_MW_Gruendung_Typ> MASSEVERWALTER
        { 
            get {
                if (mASSEVERWALTER == null) {
                    mASSEVERWALTER = new List<FdbTypen.FUN_MW_Gruendung_Typ>();
                }
                return mASSEVERWALTER;
            }
        }

        /// <summary>
        /// Index 8 list, created on demand.
        /// </summary>
        public IList<FdbTypen.FUN_PR_Gruendung_Typ> getPROKURIST()
        {
            if (pROKURIST == null) {
                pROKURIST = new List<FdbTypen.FUN_PR_Gruendung_Typ>();
            }
            return pROKURIST;
        }

        public bool isSetPROKURIST()
        {
            return (pROKURIST != null);
        }

        public void unsetPROKURIST()
        {
            pROKURIST = null;
        }

        /// <summary>
        /// Accessor property for PROKURIST.
        /// </summary>
        /// <value>The property value</value>
        public IList<FdbTypen.FUN_PR_Gruendung_Typ> PROKURIST
        { 
            get {
                if (pROKURIST == null) {
                    pROKURIST = new List<FdbTypen.FUN_PR_Gruendung_Typ>();
                }
                return pROKURIST;
            }
        }

        /// <summary>
        /// Index 9 list. It comes after PROKURIST in particleInfo, so on input a PAECHTER element
        /// must follow any PROKURIST elements to be collected.
        /// </summary>
        public IList<FdbTypen.FUN_PA_Gruendung_Typ> getPAECHTER()
        {
            if (pAECHTER == null) {
                pAECHTER = new List<FdbTypen.FUN_PA_Gruendung_Typ>();
            }
            return pAECHTER;
        }

        public bool isSetPAECHTER()
        {
            return (pAECHTER != null);
        }

        public void unsetPAECHTER()
        {
            pAECHTER = null;
        }

        /// <summary>
        /// Accessor property for PAECHTER.
        /// </summary>
        /// <value>The property value</value>
        public IList<FdbTypen.FUN_PA_Gruendung_Typ> PAECHTER
        { 
            get {
                if (pAECHTER == null) {
                    pAECHTER = new List<FdbTypen.FUN_PA_Gruendung_Typ>();
                }
                return pAECHTER;
            }
        }

        /// <summary>
        /// Index 10 list, created on demand.
        /// </summary>
        public IList<FdbTypen.FUN_RK_Gruendung_Typ> getREGIERUNGSKOMMISSAER()
        {
            if (rEGIERUNGSKOMMISSAER == null) {
                rEGIERUNGSKOMMISSAER = new List<FdbTypen.FUN_RK_Gruendung_Typ>();
            }
            return rEGIERUNGSKOMMISSAER;
        }

        public bool isSetREGIERUNGSKOMMISSAER()
        {
            return (rEGIERUNGSKOMMISSAER != null);
        }

        public void unsetREGIERUNGSKOMMISSAER()
        {
            rEGIERUNGSKOMMISSAER = null;
        }

        /// <summary>
        /// Accessor property for REGIERUNGSKOMMISSAER.
        /// </summary>
        /// <value>The property value</value>
        public IList<FdbTypen.FUN_RK_Gruendung_Typ> REGIERUNGSKOMMISSAER
        { 
            get {
                if (rEGIERUNGSKOMMISSAER == null) {
                    rEGIERUNGSKOMMISSAER = new List<FdbTypen.FUN_RK_Gruendung_Typ>();
                }
                return rEGIERUNGSKOMMISSAER;
            }
        }

        /// <summary>
        /// Index 11 list, created on demand.
        /// </summary>
        public IList<FdbTypen.FUN_SR_Gruendung_Typ> getSANIERUNGSVERWALTER()
        {
            if (sANIERUNGSVERWALTER == null) {
                sANIERUNGSVERWALTER = new List<FdbTypen.FUN_SR_Gruendung_Typ>();
            }
            return sANIERUNGSVERWALTER;
        }

        public bool isSetSANIERUNGSVERWALTER()
        {
            return (sANIERUNGSVERWALTER != null);
        }

        public void unsetSANIERUNGSVERWALTER()
        {
            sANIERUNGSVERWALTER = null;
        }

        /// <summary>
        /// Accessor property for SANIERUNGSVERWALTER.
        /// </summary>
        /// <value>The property value</value>
        public IList<FdbTypen.FUN_SR_Gruendung_Typ> SANIERUNGSVERWALTER
        { 
            get {
                if (sANIERUNGSVERWALTER == null) {
                    sANIERUNGSVERWALTER = new List<FdbTypen.FUN_SR_Gruendung_Typ>();
                }
                return sANIERUNGSVERWALTER;
            }
        }

        /// <summary>
        /// Index 12 list, created on demand.
        /// </summary>
        public IList<FdbTypen.FUN_TR_Gruendung_Typ> getTREUHAENDER()
        {
            if (tREUHAENDER == null) {
                tREUHAENDER = new List<FdbTypen.FUN_TR_Gruendung_Typ>();
            }
            return tREUHAENDER;
        }

        public bool isSetTREUHAENDER()
        {
            return (tREUHAENDER != null);
        }

        public void unsetTREUHAENDER()
        {
            tREUHAENDER = null;
        }

        /// <summary>
        /// Accessor property for TREUHAENDER.
        /// </summary>
        /// <value>The property value</value>
        public IList<FdbTypen.FUN_TR_Gruendung_Typ> TREUHAENDER
        { 
            get {
                if (tREUHAENDER == null) {
                    tREUHAENDER = new List<FdbTypen.FUN_TR_Gruendung_Typ>();
                }
                return tREUHAENDER;
            }
        }

        /// <summary>
        /// Creating the list through this getter does not by itself satisfy the encode check; the
        /// list must also receive at least one entry.
        /// </summary>
        public IList<FdbTypen.FUN_KP_Gruendung_Typ> getUNBESCHRAENKTHAFTENDERGESELLSCHAFTER()
        {
            if (uNBESCHRAENKTHAFTENDERGESELLSCHAFTER == null) {
                uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new List<FdbTypen.FUN_KP_Gruendung_Typ>();
            }
            return uNBESCHRAENKTHAFTENDERGESELLSCHAFTER;
        }

        /// <summary>
        /// A true result with an empty list still makes encodeContent throw, since that check tests
        /// Count as well as null.
        /// </summary>
        public bool isSetUNBESCHRAENKTHAFTENDERGESELLSCHAFTER()
        {
            return (uNBESCHRAENKTHAFTENDERGESELLSCHAFTER != null);
        }

        /// <summary>
        /// After this call, encodeContent throws XBOccurrencesException with count 0 unless a list
        /// is created and filled again.
        /// </summary>
        public void unsetUNBESCHRAENKTHAFTENDERGESELLSCHAFTER()
        {
            uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = null;
        }

        /// <summary>
        /// Accessor property for UNBESCHRAENKTHAFTENDERGESELLSCHAFTER.
        /// </summary>
        /// <value>The property value</value>
        public IList<FdbTypen.FUN_KP_Gruendung_Typ> UNBESCHRAENKTHAFTENDERGESELLSCHAFTER
        { 
            // Shares the field with getUNBESCHRAENKTHAFTENDERGESELLSCHAFTER, so adding through
            // either one satisfies the required-entry check.
            get {
                if (uNBESCHRAENKTHAFTENDERGESELLSCHAFTER == null) {
                    uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new List<FdbTypen.FUN_KP_Gruendung_Typ>();
                }
                return uNBESCHRAENKTHAFTENDERGESELLSCHAFTER;
            }
        }

        /// <summary>
        /// Index 14 list, created on demand.
        /// </summary>
        public IList<FdbTypen.FUN_VN_Gruendung_Typ> getVERTRETERDESRUHENDENNACHLASSES()
        {
            if (vERTRETERDESRUHENDENNACHLASSES == null) {
                vERTRETERDESRUHENDENNACHLASSES = new List<FdbTypen.FUN_VN_Gruendung_Typ>();
            }
            return vERTRETERDESRUHENDENNACHLASSES;
        }

        public bool isSetVERTRETERDESRUHENDENNACHLASSES()
        {
            return (vERTRETERDESRUHENDENNACHLASSES != null);
        }

        public void unsetVERTRETERDESRUHENDENNACHLASSES()
        {
            vERTRETERDESRUHENDENNACHLASSES = null;
        }

        /// <summary>
        /// Accessor property for VERTRETERDESRUHENDENNACHLASSES.
        /// </summary>
        /// <value>The property value</value>
        public IList<FdbTypen.FUN_VN_Gruendung_Typ> VERTRETERDESRUHENDENNACHLASSES
        { 
            get {
                if (vERTRETERDESRUHENDENNACHLASSES == null) {
                    vERTRETERDESRUHENDENNACHLASSES = new List<FdbTypen.FUN_VN_Gruendung_Typ>();
                }
                return vERTRETERDESRUHENDENNACHLASSES;
            }
        }

        /// <summary>
        /// Index 15 list, created on demand.
        /// </summary>
        public IList<FdbTypen.FUN_VW_Gruendung_Typ> getVORLAEUFIGERVERWALTER()
        {
            if (vORLAEUFIGERVERWALTER == null) {
                vORLAEUFIGERVERWALTER = new List<FdbTypen.FUN_VW_Gruendung_Typ>();
            }
            return vORLAEUFIGERVERWALTER;
        }

        public bool isSetVORLAEUFIGERVERWALTER()
        {
            return (vORLAEUFIGERVERWALTER != null);
        }

        public void unsetVORLAEUFIGERVERWALTER()
        {
            vORLAEUFIGERVERWALTER = null;
        }

        /// <summary>
        /// Accessor property for VORLAEUFIGERVERWALTER.
        /// </summary>
        /// <value>The property value</value>
        public IList<FdbTypen.FUN_VW_Gruendung_Typ> VORLAEUFIGERVERWALTER
        { 
            get {
                if (vORLAEUFIGERVERWALTER == null) {
                    vORLAEUFIGERVERWALTER = new List<FdbTypen.FUN_VW_Gruendung_Typ>();
                }
                return vORLAEUFIGERVERWALTER;
            }
        }

        /// <summary>
        /// Index 16 list. It is last in the sequence, so its entries are the final elements
        /// written.
        /// </summary>
        public IList<FdbTypen.FUN_ZW_Gruendung_Typ> getZWANGSVERWALTER()
        {
            if (zWANGSVERWALTER == null) {
                zWANGSVERWALTER = new List<FdbTypen.FUN_ZW_Gruendung_Typ>();
            }
            return zWANGSVERWALTER;
        }

        public bool isSetZWANGSVERWALTER()
        {
            return (zWANGSVERWALTER != null);
        }

        public void unsetZWANGSVERWALTER()
        {
            zWANGSVERWALTER = null;
        }

        /// <summary>
        /// Accessor property for ZWANGSVERWALTER.
        /// </summary>
        /// <value>The property value</value>
        public IList<FdbTypen.FUN_ZW_Gruendung_Typ> ZWANGSVERWALTER
        { 
            // Shares zWANGSVERWALTER with getZWANGSVERWALTER, so both return the same list.
            get {
                if (zWANGSVERWALTER == null) {
                    zWANGSVERWALTER = new List<FdbTypen.FUN_ZW_Gruendung_Typ>();
                }
                return zWANGSVERWALTER;
            }
        }

        /// <summary>
        /// Attribute validation hook. decode calls it with null after the attribute loop; the body
        /// checks nothing and never touches the flag array.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Receives each attribute outside the XML Schema instance and xmlns namespaces. It takes
        /// no action and returns false, so such attributes are accepted and dropped; decode ignores
        /// the return value.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text,
                          bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        /// <summary>
        /// Writes no attributes, so attributes that reached decodeAttr do not reappear when the
        /// object is encoded again.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Qualified names of the seventeen child elements in sequence order. decodeContent tests
        /// the current element against entry i at step i, so each name's position must match the
        /// list filled at that step and the element order in encodeContent. Reordering one of these
        /// without the others makes valid input fail to decode.
        /// </summary>
        protected static Object[] particleInfo = new object[] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "ABWICKLER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "BESONDERERVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "EINSTWEILIGERVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "GERICHTLICHERERWACHSENERVERTRETER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "GESETZLICHERVERTRETER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "INSOLVENZVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "KAMMERKOMMISSAER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "MASSEVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "PROKURIST"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "PAECHTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "REGIERUNGSKOMMISSAER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "SANIERUNGSVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "TREUHAENDER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "UNBESCHRAENKTHAFTENDERGESELLSCHAFTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "VERTRETERDESRUHENDENNACHLASSES"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "VORLAEUFIGERVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "ZWANGSVERWALTER"),
        };

        /// <summary>
        /// Reads the children as one ordered sequence. At each step it installs a fresh list and
        /// consumes consecutive elements whose namespace and local name match that step's
        /// particleInfo entry. An element that matches no remaining step is never consumed, so
        /// out-of-order input is caught either at the UNBESCHRAENKTHAFTENDERGESELLSCHAFTER check or
        /// at the final decodeAllContent check. Returns whether the reader still stands on an
        /// unconsumed element.
        /// </summary>
        protected virtual bool decodeContent(
            XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try {
                bool foundElement;
                // An empty element has no children to move to, so the search is skipped and the
                // else branch below raises the occurrence error.
                if (elementEmpty) {
                    foundElement = false;
                } else {
                    // Moves the reader to the first child element; false means there is none, and
                    // the else branch throws.
                    foundElement = XMLStreamHelper.moveToContentElement(reader);
                }
                if (foundElement) {
                    String elemName = null;
                    String elemNS = null;
                    // Name and namespace of the current child. The loops' increment clauses
                    // refresh them after each consumed child, and each later step compares against
                    // these values until something is consumed.
                    elemName = reader.LocalName;
                    elemNS = reader.NamespaceURI;
                    // 0:ABWICKLER
                    int particleCount = 0;
                    // Replaces any list from an earlier decode or from caller code, so decoding
                    // into a reused object drops previous entries rather than appending to them.
                    aBWICKLER = new List<FdbTypen.FUN_AB_Gruendung_Typ>();
                    // Skipped once the children are exhausted, which leaves this step with an
                    // empty list.
                    if (foundElement) {
                        // Consumes consecutive ABWICKLER elements. The increment clause reloads
                        // the name only when the loop continues. On break the names are stale, but
                        // foundElement is false, so every later loop is skipped.
                        for (;
                         XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], elemNS, elemName);
                         elemName = reader.LocalName, elemNS = reader.NamespaceURI) {
                            // A new child object per element, filled by its own decode with
                            // isNilled and hasDefault false.
                            FdbTypen.FUN_AB_Gruendung_Typ aBWICKLERparticle = new FdbTypen.FUN_AB_Gruendung_Typ();
                            // Schema location attributes on the child are given to the context
                            // before the child decodes itself.
                            xbContext.decodeSchemaLocationAttrs(reader);
                            aBWICKLERparticle.decode(reader, xbContext, false, false);
                            aBWICKLER.Add(aBWICKLERparticle);
                            // Counted here but never checked for this optional step; only step 13
                            // uses the count.
                            particleCount++;
                            // Looks for the next child element. When none remains the loop breaks,
                            // and the remaining steps see foundElement as false.
                            foundElement =
                                XMLStreamHelper.moveToContentElement(reader);
                            if (!foundElement)
                                break;
                        }
                    }

                    // 1:BESONDERERVERWALTER
                    particleCount = 0;
                    // Example with children GESETZLICHERVERTRETER,
                    // UNBESCHRAENKTHAFTENDERGESELLSCHAFTER, UNBESCHRAENKTHAFTENDERGESELLSCHAFTER:
                    // steps 0 to 3 find no match and keep empty lists, and step 4 takes one entry.
                    // Steps 5 to 12 stay empty, step 13 takes two and leaves particleCount at 2,
                    // and steps 14 to 16 get empty lists because no child is left.
                    bESONDERERVERWALTER = new List<FdbTypen.FUN_BW_Gruendung_Typ>();
                    if (foundElement) {
                        for (;
                         XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], elemNS, elemName);
                         elemName = reader.LocalName, elemNS = reader.NamespaceURI) {
                            FdbTypen.FUN_BW_Gruendung_Typ bESONDERERVERWALTERparticle = new FdbTypen.FUN_BW_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            bESONDERERVERWALTERparticle.decode(reader, xbContext, false, false);
                            bESONDERERVERWALTER.Add(bESONDERERVERWALTERparticle);
                            particleCount++;
                            foundElement =
                                XMLStreamHelper.moveToContentElement(reader);
                            if (!foundElement)
                                break;
                        }
                    }

                    // 2:EINSTWEILIGERVERWALTER
                    particleCount = 0;
                    // Zero matches is accepted for this optional step: the loop condition fails on
                    // the first non-matching name and the list stays empty.
                    eINSTWEILIGERVERWALTER = new List<FdbTypen.FUN_EW_Gruendung_Typ>();
                    if (foundElement) {
                        for (;
                         XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], elemNS, elemName);
                         elemName = reader.LocalName, elemNS = reader.NamespaceURI) {
                            FdbTypen.FUN_EW_Gruendung_Typ eINSTWEILIGERVERWALTERparticle = new FdbTypen.FUN_EW_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            eINSTWEILIGERVERWALTERparticle.decode(reader, xbContext, false, false);
                            eINSTWEILIGERVERWALTER.Add(eINSTWEILIGERVERWALTERparticle);
                            particleCount++;
                            foundElement =
                                XMLStreamHelper.moveToContentElement(reader);
                            if (!foundElement)
                                break;
                        }
                    }

                    // 3:GERICHTLICHERERWACHSENERVERTRETER
                    particleCount = 0;
                    // Only a run of consecutive elements with this name is collected. A
                    // GERICHTLICHERERWACHSENERVERTRETER that appears after, for example, a
                    // PROKURIST matches no later step.
                    gERICHTLICHERERWACHSENERVERTRETER = new List<FdbTypen.FUN_EV_Gruendung_Typ>();
                    if (foundElement) {
                        for (;
                         XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], elemNS, elemName);
                         elemName = reader.LocalName, elemNS = reader.NamespaceURI) {
                            FdbTypen.FUN_EV_Gruendung_Typ gERICHTLICHERERWACHSENERVERTRETERparticle = new FdbTypen.FUN_EV_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            gERICHTLICHERERWACHSENERVERTRETERparticle.decode(reader, xbContext, false, false);
                            gERICHTLICHERERWACHSENERVERTRETER.Add(gERICHTLICHERERWACHSENERVERTRETERparticle);
                            particleCount++;
                            foundElement =
                                XMLStreamHelper.moveToContentElement(reader);
                            if (!foundElement)
                                break;
                        }
                    }

                    // 4:GESETZLICHERVERTRETER
                    particleCount = 0;
                    // Fresh list for step 4, installed even when no children remain, so an earlier
                    // list on this object is dropped.
                    gESETZLICHERVERTRETER = new List<FdbTypen.FUN_GV_Gruendung_Typ>();
                    if (foundElement) {
                        for (;
                         XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[4], elemNS, elemName);
                         elemName = reader.LocalName, elemNS = reader.NamespaceURI) {
                            FdbTypen.FUN_GV_Gruendung_Typ gESETZLICHERVERTRETERparticle = new FdbTypen.FUN_GV_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            gESETZLICHERVERTRETERparticle.decode(reader, xbContext, false, false);
                            gESETZLICHERVERTRETER.Add(gESETZLICHERVERTRETERparticle);
                            particleCount++;
                            foundElement =
                                XMLStreamHelper.moveToContentElement(reader);
                            if (!foundElement)
                                break;
                        }
                    }

                    // 5:INSOLVENZVERWALTER
                    particleCount = 0;
                    // Step 5 follows the same pattern; the current element carries over from step
                    // 4 if step 4 consumed nothing.
                    iNSOLVENZVERWALTER = new List<FdbTypen.FUN_IW_Gruendung_Typ>();
                    if (foundElement) {
                        for (;
                         XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[5], elemNS, elemName);
                         elemName = reader.LocalName, elemNS = reader.NamespaceURI) {
                            FdbTypen.FUN_IW_Gruendung_Typ iNSOLVENZVERWALTERparticle = new FdbTypen.FUN_IW_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            iNSOLVENZVERWALTERparticle.decode(reader, xbContext, false, false);
                            iNSOLVENZVERWALTER.Add(iNSOLVENZVERWALTERparticle);
                            particleCount++;
                            foundElement =
                                XMLStreamHelper.moveToContentElement(reader);
                            if (!foundElement)
                                break;
                        }
                    }

                    // 6:KAMMERKOMMISSAER
                    particleCount = 0;
                    // Step 6, optional.
                    kAMMERKOMMISSAER = new List<FdbTypen.FUN_KK_Gruendung_Typ>();
                    if (foundElement) {
                        for (;
                         XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[6], elemNS, elemName);
                         elemName = reader.LocalName, elemNS = reader.NamespaceURI) {
                            FdbTypen.FUN_KK_Gruendung_Typ kAMMERKOMMISSAERparticle = new FdbTypen.FUN_KK_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            kAMMERKOMMISSAERparticle.decode(reader, xbContext, false, false);
                            kAMMERKOMMISSAER.Add(kAMMERKOMMISSAERparticle);
                            particleCount++;
                            foundElement =
                                XMLStreamHelper.moveToContentElement(reader);
                            if (!foundElement)
                                break;
                        }
                    }

                    // 7:MASSEVERWALTER
                    particleCount = 0;
                    // Step 7, optional.
                    mASSEVERWALTER = new List<FdbTypen.FUN_MW_Gruendung_Typ>();
                    if (foundElement) {
                        for (;
                         XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[7], elemNS, elemName);
                         elemName = reader.LocalName, elemNS = reader.NamespaceURI) {
                            FdbTypen.FUN_MW_Gruendung_Typ mASSEVERWALTERparticle = new FdbTypen.FUN_MW_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            mASSEVERWALTERparticle.decode(reader, xbContext, false, false);
                            mASSEVERWALTER.Add(mASSEVERWALTERparticle);
                            particleCount++;
                            foundElement =
                                XMLStreamHelper.moveToContentElement(reader);
                            if (!foundElement)
                                break;
                        }
                    }

                    // 8:PROKURIST
                    particleCount = 0;
                    // Step 8. A document whose only child is a PROKURIST is consumed here and then
                    // fails at step 13 with an occurrence error.
                    pROKURIST = new List<FdbTypen.FUN_PR_Gruendung_Typ>();
                    if (foundElement) {
                        for (;
                         XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[8], elemNS, elemName);
                         elemName = reader.LocalName, elemNS = reader.NamespaceURI) {
                            FdbTypen.FUN_PR_Gruendung_Typ pROKURISTparticle = new FdbTypen.FUN_PR_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            pROKURISTparticle.decode(reader, xbContext, false, false);
                            pROKURIST.Add(pROKURISTparticle);
                            particleCount++;
                            foundElement =
                                XMLStreamHelper.moveToContentElement(reader);
                            if (!foundElement)
                                break;
                        }
                    }

                    // 9:PAECHTER
                    particleCount = 0;
                    // Step 9, optional.
                    pAECHTER = new List<FdbTypen.FUN_PA_Gruendung_Typ>();
                    if (foundElement) {
                        for (;
                         XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[9], elemNS, elemName);
                         elemName = reader.LocalName, elemNS = reader.NamespaceURI) {
                            FdbTypen.FUN_PA_Gruendung_Typ pAECHTERparticle = new FdbTypen.FUN_PA_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            pAECHTERparticle.decode(reader, xbContext, false, false);
                            pAECHTER.Add(pAECHTERparticle);
                            particleCount++;
                            foundElement =
                                XMLStreamHelper.moveToContentElement(reader);
                            if (!foundElement)
                                break;
                        }
                    }

                    // 10:REGIERUNGSKOMMISSAER
                    particleCount = 0;
                    // Step 10, optional.
                    rEGIERUNGSKOMMISSAER = new List<FdbTypen.FUN_RK_Gruendung_Typ>();
                    if (foundElement) {
                        for (;
                         XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[10], elemNS, elemName);
                         elemName = reader.LocalName, elemNS = reader.NamespaceURI) {
                            FdbTypen.FUN_RK_Gruendung_Typ rEGIERUNGSKOMMISSAERparticle = new FdbTypen.FUN_RK_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            rEGIERUNGSKOMMISSAERparticle.decode(reader, xbContext, false, false);
                            rEGIERUNGSKOMMISSAER.Add(rEGIERUNGSKOMMISSAERparticle);
                            particleCount++;
                            foundElement =
                                XMLStreamHelper.moveToContentElement(reader);
                            if (!foundElement)
                                break;
                        }
                    }

                    // 11:SANIERUNGSVERWALTER
                    particleCount = 0;
                    // Step 11, optional.
                    sANIERUNGSVERWALTER = new List<FdbTypen.FUN_SR_Gruendung_Typ>();
                    if (foundElement) {
                        for (;
                         XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[11], elemNS, elemName);
                         elemName = reader.LocalName, elemNS = reader.NamespaceURI) {
                            FdbTypen.FUN_SR_Gruendung_Typ sANIERUNGSVERWALTERparticle = new FdbTypen.FUN_SR_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            sANIERUNGSVERWALTERparticle.decode(reader, xbContext, false, false);
                            sANIERUNGSVERWALTER.Add(sANIERUNGSVERWALTERparticle);
                            particleCount++;
                            foundElement =
                                XMLStreamHelper.moveToContentElement(reader);
                            if (!foundElement)
                                break;
                        }
                    }

                    // 12:TREUHAENDER
                    particleCount = 0;
                    // Step 12, the last step allowed to consume elements before the required one.
                    tREUHAENDER = new List<FdbTypen.FUN_TR_Gruendung_Typ>();
                    if (foundElement) {
                        for (;
                         XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[12], elemNS, elemName);
                         elemName = reader.LocalName, elemNS = reader.NamespaceURI) {
                            FdbTypen.FUN_TR_Gruendung_Typ tREUHAENDERparticle = new FdbTypen.FUN_TR_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            tREUHAENDERparticle.decode(reader, xbContext, false, false);
                            tREUHAENDER.Add(tREUHAENDERparticle);
                            particleCount++;
                            foundElement =
                                XMLStreamHelper.moveToContentElement(reader);
                            if (!foundElement)
                                break;
                        }
                    }

                    // 13:UNBESCHRAENKTHAFTENDERGESELLSCHAFTER
                    particleCount = 0;
                    // Step 13 starts like the others, but its count survives the loop and is
                    // checked right after it.
                    uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new List<FdbTypen.FUN_KP_Gruendung_Typ>();
                    if (foundElement) {
                        for (;
                         XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[13], elemNS, elemName);
                         elemName = reader.LocalName, elemNS = reader.NamespaceURI) {
                            FdbTypen.FUN_KP_Gruendung_Typ uNBESCHRAENKTHAFTENDERGESELLSCHAFTERparticle = new FdbTypen.FUN_KP_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            uNBESCHRAENKTHAFTENDERGESELLSCHAFTERparticle.decode(reader, xbContext, false, false);
                            uNBESCHRAENKTHAFTENDERGESELLSCHAFTER.Add(uNBESCHRAENKTHAFTENDERGESELLSCHAFTERparticle);
                            particleCount++;
                            foundElement =
                                XMLStreamHelper.moveToContentElement(reader);
                            if (!foundElement)
                                break;
                        }
                    }
                    // Step 13 is required. This case covers the children running out before any
                    // UNBESCHRAENKTHAFTENDERGESELLSCHAFTER was read, for example a body holding
                    // only PROKURIST elements, which step 8 consumed.
                    if (particleCount < 1 && !foundElement) {
                        throw new XBOccurrencesException(particleCount, "uNBESCHRAENKTHAFTENDERGESELLSCHAFTER");
                    }
                    // This case covers a child that is still present but doesn't match. For
                    // example, with TREUHAENDER followed by ABWICKLER, step 12 takes TREUHAENDER,
                    // and ABWICKLER then sits unconsumed at step 13 and is reported with its
                    // namespace and name.
                    if (particleCount == 0 & foundElement)
                        throw new XBUnexpectedElementException(elemNS, elemName);

                    // 14:VERTRETERDESRUHENDENNACHLASSES
                    particleCount = 0;
                    // From here on particleCount is reset and never checked again, so steps 14 to
                    // 16 are optional.
                    vERTRETERDESRUHENDENNACHLASSES = new List<FdbTypen.FUN_VN_Gruendung_Typ>();
                    if (foundElement) {
                        for (;
                         XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[14], elemNS, elemName);
                         elemName = reader.LocalName, elemNS = reader.NamespaceURI) {
                            FdbTypen.FUN_VN_Gruendung_Typ vERTRETERDESRUHENDENNACHLASSESparticle = new FdbTypen.FUN_VN_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            vERTRETERDESRUHENDENNACHLASSESparticle.decode(reader, xbContext, false, false);
                            vERTRETERDESRUHENDENNACHLASSES.Add(vERTRETERDESRUHENDENNACHLASSESparticle);
                            particleCount++;
                            foundElement =
                                XMLStreamHelper.moveToContentElement(reader);
                            if (!foundElement)
                                break;
                        }
                    }

                    // 15:VORLAEUFIGERVERWALTER
                    particleCount = 0;
                    // Step 15, optional.
                    vORLAEUFIGERVERWALTER = new List<FdbTypen.FUN_VW_Gruendung_Typ>();
                    if (foundElement) {
                        for (;
                         XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[15], elemNS, elemName);
                         elemName = reader.LocalName, elemNS = reader.NamespaceURI) {
                            FdbTypen.FUN_VW_Gruendung_Typ vORLAEUFIGERVERWALTERparticle = new FdbTypen.FUN_VW_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            vORLAEUFIGERVERWALTERparticle.decode(reader, xbContext, false, false);
                            vORLAEUFIGERVERWALTER.Add(vORLAEUFIGERVERWALTERparticle);
                            particleCount++;
                            foundElement =
                                XMLStreamHelper.moveToContentElement(reader);
                            if (!foundElement)
                                break;
                        }
                    }

                    // 16:ZWANGSVERWALTER
                    particleCount = 0;
                    // Final step. After it, foundElement being true means an element is left over
                    // that no step accepted.
                    zWANGSVERWALTER = new List<FdbTypen.FUN_ZW_Gruendung_Typ>();
                    if (foundElement) {
                        for (;
                         XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[16], elemNS, elemName);
                         elemName = reader.LocalName, elemNS = reader.NamespaceURI) {
                            FdbTypen.FUN_ZW_Gruendung_Typ zWANGSVERWALTERparticle = new FdbTypen.FUN_ZW_Gruendung_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            zWANGSVERWALTERparticle.decode(reader, xbContext, false, false);
                            zWANGSVERWALTER.Add(zWANGSVERWALTERparticle);
                            particleCount++;
                            foundElement =
                                XMLStreamHelper.moveToContentElement(reader);
                            if (!foundElement)
                                break;
                        }
                    }

                    // With decodeAllContent true, any child left after step 16 is out of order or
                    // unknown and raises an error; an ABWICKLER after
                    // UNBESCHRAENKTHAFTENDERGESELLSCHAFTER is one such case. With false, the
                    // element is left for the caller.
                    if (decodeAllContent && foundElement)
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                else {
                    // Reached when the element is empty or has no child element. The required step
                    // 13 can't be satisfied, so the reported count is 0.
                    throw new XBOccurrencesException(0);
                }

                // When decodeAllContent is true this is false, because a true value would have
                // thrown above.
                return foundElement;
            }
            catch (XmlException re) {
                // Reader errors are wrapped with their full text as the message and kept as the
                // inner exception.
                throw new XBException(re.ToString(), re);
            }
        }

        /// <summary>
        /// Writes each non-null list as a run of elements in particleInfo order, with one start and
        /// end tag per entry and the entry encoding its own content in between. Null and empty
        /// lists produce no output, except that UNBESCHRAENKTHAFTENDERGESELLSCHAFTER must have at
        /// least one entry. That check runs after the earlier lists have been written, so a failure
        /// leaves partial output in the encoder.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // 0:ABWICKLER
            if (aBWICKLER != null) {
                // Each entry receives null as its declared type and false for ignoreContent, so it
                // writes its full content without xsi:type. The element name, namespace and prefix
                // come from this loop, not from the entry.
                foreach (var _ABWICKLERindex in aBWICKLER) {
                    encoder.encodeStartElement("ABWICKLER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                    _ABWICKLERindex.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();

                }
            }
            // 1:BESONDERERVERWALTER
            if (bESONDERERVERWALTER != null) {
                // Written right after the ABWICKLER run, matching index 1 on input.
                foreach (var _BESONDERERVERWALTERindex in bESONDERERVERWALTER) {
                    encoder.encodeStartElement("BESONDERERVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                    _BESONDERERVERWALTERindex.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();

                }
            }
            // 2:EINSTWEILIGERVERWALTER
            if (eINSTWEILIGERVERWALTER != null) {
                foreach (var _EINSTWEILIGERVERWALTERindex in eINSTWEILIGERVERWALTER) {
                    encoder.encodeStartElement("EINSTWEILIGERVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                    _EINSTWEILIGERVERWALTERindex.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();

                }
            }
            // 3:GERICHTLICHERERWACHSENERVERTRETER
            if (gERICHTLICHERERWACHSENERVERTRETER != null) {
                // Entries are written in list order; a decode of the output collects them back in
                // the same order.
                foreach (var _GERICHTLICHERERWACHSENERVERTRETERindex in gERICHTLICHERERWACHSENERVERTRETER) {
                    encoder.encodeStartElement("GERICHTLICHERERWACHSENERVERTRETER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                    _GERICHTLICHERERWACHSENERVERTRETERindex.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();

                }
            }
            // 4:GESETZLICHERVERTRETER
            if (gESETZLICHERVERTRETER != null) {
                foreach (var _GESETZLICHERVERTRETERindex in gESETZLICHERVERTRETER) {
                    encoder.encodeStartElement("GESETZLICHERVERTRETER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                    _GESETZLICHERVERTRETERindex.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();

                }
            }
            // 5:INSOLVENZVERWALTER
            if (iNSOLVENZVERWALTER != null) {
                foreach (var _INSOLVENZVERWALTERindex in iNSOLVENZVERWALTER) {
                    encoder.encodeStartElement("INSOLVENZVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                    _INSOLVENZVERWALTERindex.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();

                }
            }
            // 6:KAMMERKOMMISSAER
            if (kAMMERKOMMISSAER != null) {
                foreach (var _KAMMERKOMMISSAERindex in kAMMERKOMMISSAER) {
                    encoder.encodeStartElement("KAMMERKOMMISSAER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                    _KAMMERKOMMISSAERindex.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();

                }
            }
            // 7:MASSEVERWALTER
            if (mASSEVERWALTER != null) {
                foreach (var _MASSEVERWALTERindex in mASSEVERWALTER) {
                    encoder.encodeStartElement("MASSEVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                    _MASSEVERWALTERindex.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();

                }
            }
            // 8:PROKURIST
            if (pROKURIST != null) {
                // The PROKURIST run is written before PAECHTER, so decodeContent can read both
                // back.
                foreach (var _PROKURISTindex in pROKURIST) {
                    encoder.encodeStartElement("PROKURIST", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                    _PROKURISTindex.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();

                }
            }
            // 9:PAECHTER
            if (pAECHTER != null) {
                foreach (var _PAECHTERindex in pAECHTER) {
                    encoder.encodeStartElement("PAECHTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                    _PAECHTERindex.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();

                }
            }
            // 10:REGIERUNGSKOMMISSAER
            if (rEGIERUNGSKOMMISSAER != null) {
                foreach (var _REGIERUNGSKOMMISSAERindex in rEGIERUNGSKOMMISSAER) {
                    encoder.encodeStartElement("REGIERUNGSKOMMISSAER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                    _REGIERUNGSKOMMISSAERindex.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();

                }
            }
            // 11:SANIERUNGSVERWALTER
            if (sANIERUNGSVERWALTER != null) {
                foreach (var _SANIERUNGSVERWALTERindex in sANIERUNGSVERWALTER) {
                    encoder.encodeStartElement("SANIERUNGSVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                    _SANIERUNGSVERWALTERindex.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();

                }
            }
            // 12:TREUHAENDER
            if (tREUHAENDER != null) {
                foreach (var _TREUHAENDERindex in tREUHAENDER) {
                    encoder.encodeStartElement("TREUHAENDER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                    _TREUHAENDERindex.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();

                }
            }
            // 13:UNBESCHRAENKTHAFTENDERGESELLSCHAFTER
            if (uNBESCHRAENKTHAFTENDERGESELLSCHAFTER == null || uNBESCHRAENKTHAFTENDERGESELLSCHAFTER.Count < 1) {
                // Reports 0 for a null list and the actual count otherwise, which here is also 0.
                throw new XBOccurrencesException(uNBESCHRAENKTHAFTENDERGESELLSCHAFTER == null ? 0 : uNBESCHRAENKTHAFTENDERGESELLSCHAFTER.Count);
            }
            if (uNBESCHRAENKTHAFTENDERGESELLSCHAFTER != null) {
                // Reaching here means the list has at least one entry; each entry is written in
                // order.
                foreach (var _UNBESCHRAENKTHAFTENDERGESELLSCHAFTERindex in uNBESCHRAENKTHAFTENDERGESELLSCHAFTER) {
                    encoder.encodeStartElement("UNBESCHRAENKTHAFTENDERGESELLSCHAFTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                    _UNBESCHRAENKTHAFTENDERGESELLSCHAFTERindex.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();

                }
            }
            // 14:VERTRETERDESRUHENDENNACHLASSES
            if (vERTRETERDESRUHENDENNACHLASSES != null) {
                foreach (var _VERTRETERDESRUHENDENNACHLASSESindex in vERTRETERDESRUHENDENNACHLASSES) {
                    encoder.encodeStartElement("VERTRETERDESRUHENDENNACHLASSES", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                    _VERTRETERDESRUHENDENNACHLASSESindex.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();

                }
            }
            // 15:VORLAEUFIGERVERWALTER
            if (vORLAEUFIGERVERWALTER != null) {
                foreach (var _VORLAEUFIGERVERWALTERindex in vORLAEUFIGERVERWALTER) {
                    encoder.encodeStartElement("VORLAEUFIGERVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                    _VORLAEUFIGERVERWALTERindex.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();

                }
            }
            // 16:ZWANGSVERWALTER
            if (zWANGSVERWALTER != null) {
                // Last run of the sequence; nothing follows it inside this element.
                foreach (var _ZWANGSVERWALTERindex in zWANGSVERWALTER) {
                    encoder.encodeStartElement("ZWANGSVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                    _ZWANGSVERWALTERindex.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();

                }
            }
        }

        /// <summary>
        /// Reads one element of this type from the reader: namespaces first, then attributes, then
        /// either the nil check or the full content. Content is read with decodeAllContent true, so
        /// any trailing unmatched child is an error.
        /// </summary>
        public virtual void decode(
            XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            // Namespace handling runs before the attributes are visited.
            decodeNamespaces(reader);
            //  Dispatch to the attribute decoders
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            // Visits every attribute of the element. After the loop the empty flag has already
            // been captured, and decodeContent moves on to the child elements from here.
            for (bool attrs = reader.MoveToFirstAttribute(); attrs; attrs = reader.MoveToNextAttribute()) {
                String value = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                // A nonzero CompareTo result means the namespace differs. Attributes in the XML
                // Schema instance namespace and namespace declarations are excluded; all others go
                // to decodeAttr.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                    ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr(name, ns, prefix, value, null, xbContext);
                }
            }
            // Called once after all attributes, with null for the presence flags.
            validateAttrs(null);
            // For a nilled element the body must be empty and decodeContent is skipped, so the
            // lists keep whatever they held before this call instead of being replaced.
            if (isNilled) {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                // true makes any child after the last sequence step an error; the return value is
                // ignored.
                decodeContent(reader, xbContext, true);
            }
        }


        /// <summary>
        /// Writes this object's namespaces, type, attributes and content. The caller opens the
        /// element beforehand and closes it afterwards, as encodeContent does around each child's
        /// encode call.
        /// </summary>
        public virtual void encode(
            XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);                       
            // xsi:type is written only when the element is declared with a different type. A null
            // declared type, as encodeContent passes for children, writes none.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }

            // Writes nothing for this type, but it is called before content so that attributes
            // written by an override would precede child elements.
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                // With ignoreContent the element is marked xsi:nil and no children are written. On
                // this path even an empty UNBESCHRAENKTHAFTENDERGESELLSCHAFTER list doesn't throw.
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi",
                                "true");
            }
            else {
                // Writes the lists in sequence order, and throws if the required list is null or
                // empty.
                encodeContent(encoder, xbContext);
            }
        }
    }
}
