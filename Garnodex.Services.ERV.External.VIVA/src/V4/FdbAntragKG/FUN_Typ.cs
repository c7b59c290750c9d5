/*
 * Holds the nineteen child lists of FUN_Typ and the schema type name used when encoding. Each list
 * is a protected field that the parsing half replaces on decode and reads on encode. The get
 * methods and properties create an empty list on first access, while isSet and unset expose and
 * clear the null state. A null list and an empty one both encode to nothing, so unset matters only
 * to callers that check isSet.
 */
using System.Collections.Generic;
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragKG{

    public partial class FUN_Typ : com.objsys.xbinder.runtime.XBComplexType {

        /// <summary>
        /// Null until first accessed, assigned by decodeContent, or cleared by unset. Its items
        /// come from ABWICKLER children, group 0, which is the first group read and the first
        /// written.
        /// </summary>
        protected IList<FUN_AB_Typ> aBWICKLER;

        /// <summary>
        /// Never returns null: a missing list is created and stored, which also makes
        /// isSetABWICKLER true. The returned list is the field itself, so adding to it changes what
        /// encodeContent writes.
        /// </summary>
        public IList<FUN_AB_Typ> getABWICKLER() {
            if (aBWICKLER == null)
            {
                aBWICKLER = new List<FUN_AB_Typ>();
            }
            return aBWICKLER;
        }

        /// <summary>
        /// Separates an untouched or unset list from an empty one. After decoding a non-empty
        /// FUN_Typ element it is true even when no ABWICKLER child was present.
        /// </summary>
        public bool isSetABWICKLER() {
            return aBWICKLER != null;
        }

        /// <summary>
        /// Drops the list. References handed out earlier stay usable but no longer affect this
        /// object.
        /// </summary>
        public void unsetABWICKLER() {
            aBWICKLER = null;
        }

        /// <summary>
        /// Same lazy creation as getABWICKLER; both share the field.
        /// </summary>
        public IList<FUN_AB_Typ> ABWICKLER { 
            get {
                if (aBWICKLER == null)
                {
                    aBWICKLER = new List<FUN_AB_Typ>();
                }
                return aBWICKLER;
            } 
        }

        /// <summary>
        /// Group 1 list, filled from BESONDERERVERWALTER children matched by particleInfo[1] and
        /// written second; its accessors behave as for ABWICKLER.
        /// </summary>
        protected IList<FUN_BW_Typ> bESONDERERVERWALTER;

        public IList<FUN_BW_Typ> getBESONDERERVERWALTER() {
            if (bESONDERERVERWALTER == null)
            {
                bESONDERERVERWALTER = new List<FUN_BW_Typ>();
            }
            return bESONDERERVERWALTER;
        }

        public bool isSetBESONDERERVERWALTER() {
            return bESONDERERVERWALTER != null;
        }

        public void unsetBESONDERERVERWALTER() {
            bESONDERERVERWALTER = null;
        }

        public IList<FUN_BW_Typ> BESONDERERVERWALTER { 
            get {
                if (bESONDERERVERWALTER == null)
                {
                    bESONDERERVERWALTER = new List<FUN_BW_Typ>();
                }
                return bESONDERERVERWALTER;
            } 
        }

        /// <summary>
        /// Group 2 list (EINSTWEILIGERVERWALTER). Such children are accepted only after any group 0
        /// and 1 children and before group 3.
        /// </summary>
        protected IList<FUN_EW_Typ> eINSTWEILIGERVERWALTER;

        public IList<FUN_EW_Typ> getEINSTWEILIGERVERWALTER() {
            if (eINSTWEILIGERVERWALTER == null)
            {
                eINSTWEILIGERVERWALTER = new List<FUN_EW_Typ>();
            }
            return eINSTWEILIGERVERWALTER;
        }

        public bool isSetEINSTWEILIGERVERWALTER() {
            return eINSTWEILIGERVERWALTER != null;
        }

        public void unsetEINSTWEILIGERVERWALTER() {
            eINSTWEILIGERVERWALTER = null;
        }

        public IList<FUN_EW_Typ> EINSTWEILIGERVERWALTER { 
            get {
                if (eINSTWEILIGERVERWALTER == null)
                {
                    eINSTWEILIGERVERWALTER = new List<FUN_EW_Typ>();
                }
                return eINSTWEILIGERVERWALTER;
            } 
        }

        /// <summary>
        /// Group 3 list of FUN_EV_Typ items, written under the full
        /// GERICHTLICHERERWACHSENERVERTRETER element name.
        /// </summary>
        protected IList<FUN_EV_Typ> gERICHTLICHERERWACHSENERVERTRETER;

        public IList<FUN_EV_Typ> getGERICHTLICHERERWACHSENERVERTRETER() {
            if (gERICHTLICHERERWACHSENERVERTRETER == null)
            {
                gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Typ>();
            }
            return gERICHTLICHERERWACHSENERVERTRETER;
        }

        public bool isSetGERICHTLICHERERWACHSENERVERTRETER() {
            return gERICHTLICHERERWACHSENERVERTRETER != null;
        }

        public void unsetGERICHTLICHERERWACHSENERVERTRETER() {
            gERICHTLICHERERWACHSENERVERTRETER = null;
        }

        public IList<FUN_EV_Typ> GERICHTLICHERERWACHSENERVERTRETER { 
            get {
                if (gERICHTLICHERERWACHSENERVERTRETER == null)
                {
                    gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Typ>();
                }
                return gERICHTLICHERERWACHSENERVERTRETER;
            } 
        }

        /// <summary>
        /// Group 4 list (GESETZLICHERVERTRETER), replaced by a new list on every decode of a
        /// non-empty element.
        /// </summary>
        protected IList<FUN_GV_Typ> gESETZLICHERVERTRETER;

        public IList<FUN_GV_Typ> getGESETZLICHERVERTRETER() {
            if (gESETZLICHERVERTRETER == null)
            {
                gESETZLICHERVERTRETER = new List<FUN_GV_Typ>();
            }
            return gESETZLICHERVERTRETER;
        }

        public bool isSetGESETZLICHERVERTRETER() {
            return gESETZLICHERVERTRETER != null;
        }

        public void unsetGESETZLICHERVERTRETER() {
            gESETZLICHERVERTRETER = null;
        }

        public IList<FUN_GV_Typ> GESETZLICHERVERTRETER { 
            get {
                if (gESETZLICHERVERTRETER == null)
                {
                    gESETZLICHERVERTRETER = new List<FUN_GV_Typ>();
                }
                return gESETZLICHERVERTRETER;
            } 
        }

        /// <summary>
        /// Group 5 list (INSOLVENZVERWALTER, FUN_IW_Typ).
        /// </summary>
        protected IList<FUN_IW_Typ> iNSOLVENZVERWALTER;

        public IList<FUN_IW_Typ> getINSOLVENZVERWALTER() {
            if (iNSOLVENZVERWALTER == null)
            {
                iNSOLVENZVERWALTER = new List<FUN_IW_Typ>();
            }
            return iNSOLVENZVERWALTER;
        }

        public bool isSetINSOLVENZVERWALTER() {
            return iNSOLVENZVERWALTER != null;
        }

        public void unsetINSOLVENZVERWALTER() {
            iNSOLVENZVERWALTER = null;
        }

        public IList<FUN_IW_Typ> INSOLVENZVERWALTER { 
            get {
                if (iNSOLVENZVERWALTER == null)
                {
                    iNSOLVENZVERWALTER = new List<FUN_IW_Typ>();
                }
                return iNSOLVENZVERWALTER;
            } 
        }

        /// <summary>
        /// Group 6 list (KAMMERKOMMISSAER); it is read and written before KOMMANDITIST.
        /// </summary>
        protected IList<FUN_KK_Typ> kAMMERKOMMISSAER;

        public IList<FUN_KK_Typ> getKAMMERKOMMISSAER() {
            if (kAMMERKOMMISSAER == null)
            {
                kAMMERKOMMISSAER = new List<FUN_KK_Typ>();
            }
            return kAMMERKOMMISSAER;
        }

        public bool isSetKAMMERKOMMISSAER() {
            return kAMMERKOMMISSAER != null;
        }

        public void unsetKAMMERKOMMISSAER() {
            kAMMERKOMMISSAER = null;
        }

        public IList<FUN_KK_Typ> KAMMERKOMMISSAER { 
            get {
                if (kAMMERKOMMISSAER == null)
                {
                    kAMMERKOMMISSAER = new List<FUN_KK_Typ>();
                }
                return kAMMERKOMMISSAER;
            } 
        }

        /// <summary>
        /// Group 7 list (KOMMANDITIST, FUN_KO_Typ).
        /// </summary>
        protected IList<FUN_KO_Typ> kOMMANDITIST;

        public IList<FUN_KO_Typ> getKOMMANDITIST() {
            if (kOMMANDITIST == null)
            {
                kOMMANDITIST = new List<FUN_KO_Typ>();
            }
            return kOMMANDITIST;
        }

        public bool isSetKOMMANDITIST() {
            return kOMMANDITIST != null;
        }

        public void unsetKOMMANDITIST() {
            kOMMANDITIST = null;
        }

        public IList<FUN_KO_Typ> KOMMANDITIST { 
            get {
                if (kOMMANDITIST == null)
                {
                    kOMMANDITIST = new List<FUN_KO_Typ>();
                }
                return kOMMANDITIST;
            } 
        }

        /// <summary>
        /// Group 8 list (MASSEVERWALTER).
        /// </summary>
        protected IList<FUN_MW_Typ> mASSEVERWALTER;

        public IList<FUN_MW_Typ> getMASSEVERWALTER() {
            if (mASSEVERWALTER == null)
            {
                mASSEVERWALTER = new List<FUN_MW_Typ>();
            }
            return mASSEVERWALTER;
        }

        public bool isSetMASSEVERWALTER() {
            return mASSEVERWALTER != null;
        }

        public void unsetMASSEVERWALTER() {
            mASSEVERWALTER = null;
        }

        public IList<FUN_MW_Typ> MASSEVERWALTER { 
            get {
                if (mASSEVERWALTER == null)
                {
                    mASSEVERWALTER = new List<FUN_MW_Typ>();
                }
                return mASSEVERWALTER;
            } 
        }

        /// <summary>
        /// Group 9 list (PROKURIST); in the sequence it comes before PAECHTER.
        /// </summary>
        protected IList<FUN_PR_Typ> pROKURIST;

        public IList<FUN_PR_Typ> getPROKURIST() {
            if (pROKURIST == null)
            {
                pROKURIST = new List<FUN_PR_Typ>();
            }
            return pROKURIST;
        }

        public bool isSetPROKURIST() {
            return pROKURIST != null;
        }

        public void unsetPROKURIST() {
            pROKURIST = null;
        }

        public IList<FUN_PR_Typ> PROKURIST { 
            get {
                if (pROKURIST == null)
                {
                    pROKURIST = new List<FUN_PR_Typ>();
                }
                return pROKURIST;
            } 
        }

        /// <summary>
        /// Group 10 list (PAECHTER); its children must follow any PROKURIST children in the input.
        /// </summary>
        protected IList<FUN_PA_Typ> pAECHTER;

        public IList<FUN_PA_Typ> getPAECHTER() {
            if (pAECHTER == null)
            {
                pAECHTER = new List<FUN_PA_Typ>();
            }
            return pAECHTER;
        }

        public bool isSetPAECHTER() {
            return pAECHTER != null;
        }

        public void unsetPAECHTER() {
            pAECHTER = null;
        }

        public IList<FUN_PA_Typ> PAECHTER { 
            get {
                if (pAECHTER == null)
                {
                    pAECHTER = new List<FUN_PA_Typ>();
                }
                return pAECHTER;
            } 
        }

        /// <summary>
        /// Group 11 list (REGIERUNGSKOMMISSAER, FUN_RK_Typ).
        /// </summary>
        protected IList<FUN_RK_Typ> rEGIERUNGSKOMMISSAER;

        public IList<FUN_RK_Typ> getREGIERUNGSKOMMISSAER() {
            if (rEGIERUNGSKOMMISSAER == null)
            {
                rEGIERUNGSKOMMISSAER = new List<FUN_RK_Typ>();
            }
            return rEGIERUNGSKOMMISSAER;
        }

        public bool isSetREGIERUNGSKOMMISSAER() {
            return rEGIERUNGSKOMMISSAER != null;
        }

        public void unsetREGIERUNGSKOMMISSAER() {
            rEGIERUNGSKOMMISSAER = null;
        }

        public IList<FUN_RK_Typ> REGIERUNGSKOMMISSAER { 
            get {
                if (rEGIERUNGSKOMMISSAER == null)
                {
                    rEGIERUNGSKOMMISSAER = new List<FUN_RK_Typ>();
                }
                return rEGIERUNGSKOMMISSAER;
            } 
        }

        /// <summary>
        /// Group 12 list (SACHWALTER, FUN_SW_Typ).
        /// </summary>
        protected IList<FUN_SW_Typ> sACHWALTER;

        public IList<FUN_SW_Typ> getSACHWALTER() {
            if (sACHWALTER == null)
            {
                sACHWALTER = new List<FUN_SW_Typ>();
            }
            return sACHWALTER;
        }

        public bool isSetSACHWALTER() {
            return sACHWALTER != null;
        }

        public void unsetSACHWALTER() {
            sACHWALTER = null;
        }

        public IList<FUN_SW_Typ> SACHWALTER { 
            get {
                if (sACHWALTER == null)
                {
                    sACHWALTER = new List<FUN_SW_Typ>();
                }
                return sACHWALTER;
            } 
        }

        /// <summary>
        /// Group 13 list (SANIERUNGSVERWALTER), holding FUN_SR_Typ rather than the group 12 item
        /// type.
        /// </summary>
        protected IList<FUN_SR_Typ> sANIERUNGSVERWALTER;

        public IList<FUN_SR_Typ> getSANIERUNGSVERWALTER() {
            if (sANIERUNGSVERWALTER == null)
            {
                sANIERUNGSVERWALTER = new List<FUN_SR_Typ>();
            }
            return sANIERUNGSVERWALTER;
        }

        public bool isSetSANIERUNGSVERWALTER() {
            return sANIERUNGSVERWALTER != null;
        }

        public void unsetSANIERUNGSVERWALTER() {
            sANIERUNGSVERWALTER = null;
        }

        public IList<FUN_SR_Typ> SANIERUNGSVERWALTER { 
            get {
                if (sANIERUNGSVERWALTER == null)
                {
                    sANIERUNGSVERWALTER = new List<FUN_SR_Typ>();
                }
                return sANIERUNGSVERWALTER;
            } 
        }

        /// <summary>
        /// Group 14 list (TREUHAENDER).
        /// </summary>
        protected IList<FUN_TR_Typ> tREUHAENDER;

        public IList<FUN_TR_Typ> getTREUHAENDER() {
            if (tREUHAENDER == null)
            {
                tREUHAENDER = new List<FUN_TR_Typ>();
            }
            return tREUHAENDER;
        }

        public bool isSetTREUHAENDER() {
            return tREUHAENDER != null;
        }

        public void unsetTREUHAENDER() {
            tREUHAENDER = null;
        }

        public IList<FUN_TR_Typ> TREUHAENDER { 
            get {
                if (tREUHAENDER == null)
                {
                    tREUHAENDER = new List<FUN_TR_Typ>();
                }
                return tREUHAENDER;
            } 
        }

        /// <summary>
        /// Group 15 list (UNBESCHRAENKTHAFTENDERGESELLSCHAFTER), holding FUN_KP_Typ items.
        /// </summary>
        protected IList<FUN_KP_Typ> uNBESCHRAENKTHAFTENDERGESELLSCHAFTER;

        public IList<FUN_KP_Typ> getUNBESCHRAENKTHAFTENDERGESELLSCHAFTER() {
            if (uNBESCHRAENKTHAFTENDERGESELLSCHAFTER == null)
            {
                uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new List<FUN_KP_Typ>();
            }
            return uNBESCHRAENKTHAFTENDERGESELLSCHAFTER;
        }

        public bool isSetUNBESCHRAENKTHAFTENDERGESELLSCHAFTER() {
            return uNBESCHRAENKTHAFTENDERGESELLSCHAFTER != null;
        }

        public void unsetUNBESCHRAENKTHAFTENDERGESELLSCHAFTER() {
            uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = null;
        }

        public IList<FUN_KP_Typ> UNBESCHRAENKTHAFTENDERGESELLSCHAFTER { 
            get {
                if (uNBESCHRAENKTHAFTENDERGESELLSCHAFTER == null)
                {
                    uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new List<FUN_KP_Typ>();
                }
                return uNBESCHRAENKTHAFTENDERGESELLSCHAFTER;
            } 
        }

        /// <summary>
        /// Group 16 list (VERTRETERDESRUHENDENNACHLASSES, FUN_VN_Typ).
        /// </summary>
        protected IList<FUN_VN_Typ> vERTRETERDESRUHENDENNACHLASSES;

        public IList<FUN_VN_Typ> getVERTRETERDESRUHENDENNACHLASSES() {
            if (vERTRETERDESRUHENDENNACHLASSES == null)
            {
                vERTRETERDESRUHENDENNACHLASSES = new List<FUN_VN_Typ>();
            }
            return vERTRETERDESRUHENDENNACHLASSES;
        }

        public bool isSetVERTRETERDESRUHENDENNACHLASSES() {
            return vERTRETERDESRUHENDENNACHLASSES != null;
        }

        public void unsetVERTRETERDESRUHENDENNACHLASSES() {
            vERTRETERDESRUHENDENNACHLASSES = null;
        }

        public IList<FUN_VN_Typ> VERTRETERDESRUHENDENNACHLASSES { 
            get {
                if (vERTRETERDESRUHENDENNACHLASSES == null)
                {
                    vERTRETERDESRUHENDENNACHLASSES = new List<FUN_VN_Typ>();
                }
                return vERTRETERDESRUHENDENNACHLASSES;
            } 
        }

        /// <summary>
        /// Group 17 list (VORLAEUFIGERVERWALTER).
        /// </summary>
        protected IList<FUN_VW_Typ> vORLAEUFIGERVERWALTER;

        public IList<FUN_VW_Typ> getVORLAEUFIGERVERWALTER() {
            if (vORLAEUFIGERVERWALTER == null)
            {
                vORLAEUFIGERVERWALTER = new List<FUN_VW_Typ>();
            }
            return vORLAEUFIGERVERWALTER;
        }

        public bool isSetVORLAEUFIGERVERWALTER() {
            return vORLAEUFIGERVERWALTER != null;
        }

        public void unsetVORLAEUFIGERVERWALTER() {
            vORLAEUFIGERVERWALTER = null;
        }

        public IList<FUN_VW_Typ> VORLAEUFIGERVERWALTER { 
            get {
                if (vORLAEUFIGERVERWALTER == null)
                {
                    vORLAEUFIGERVERWALTER = new List<FUN_VW_Typ>();
                }
                return vORLAEUFIGERVERWALTER;
            } 
        }

        /// <summary>
        /// Group 18 list (ZWANGSVERWALTER), the last group read and written.
        /// </summary>
        protected IList<FUN_ZW_Typ> zWANGSVERWALTER;

        public IList<FUN_ZW_Typ> getZWANGSVERWALTER() {
            if (zWANGSVERWALTER == null)
            {
                zWANGSVERWALTER = new List<FUN_ZW_Typ>();
            }
            return zWANGSVERWALTER;
        }

        public bool isSetZWANGSVERWALTER() {
            return zWANGSVERWALTER != null;
        }

        public void unsetZWANGSVERWALTER() {
            zWANGSVERWALTER = null;
        }

        public IList<FUN_ZW_Typ> ZWANGSVERWALTER { 
            get {
                if (zWANGSVERWALTER == null)
                {
                    zWANGSVERWALTER = new List<FUN_ZW_Typ>();
                }
                return zWANGSVERWALTER;
            } 
        }

        /// <summary>
        /// Qualified schema name of this type. encode compares the declared type against it and
        /// writes xsi:type only on a mismatch. It uses the same namespace as the child names in
        /// particleInfo.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE 
           = new com.objsys.xbinder.runtime.XBQualifiedName (
            "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragKG", "FUN_Typ");

    }

}
