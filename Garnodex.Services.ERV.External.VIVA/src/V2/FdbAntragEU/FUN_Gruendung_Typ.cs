/*
 * Binds one complex XML schema type to objects: seventeen repeating child elements, each held as a
 * list of its own item type and read from and written to XML in one fixed sequence. decode reads
 * the attributes and hands off to decodeContent, which walks the children in order, fills each
 * list from consecutive matching elements and moves on at the first mismatch. encodeContent writes
 * the lists back in the same order. Only the INHABER list must hold at least one item, and both
 * directions throw when it does not. The getters create lists on demand, so null marks a list as
 * unset.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbAntragEU
{
    /// <summary>
    /// decode reads this element's attributes and children from a reader placed on its start tag.
    /// encode writes attributes and content into an element whose start and end tags the caller
    /// writes, as encodeContent does for each child.
    /// </summary>
    public class FUN_Gruendung_Typ : XBComplexType
    {
        /// <summary>
        /// Namespace plus local name of this schema type. encode compares it with the declared type
        /// passed in and writes it as xsi:type only when they differ.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE
            = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FUN_Gruendung_Typ");

        #region Instance variables
        /// <summary>
        /// Set by decode from checkEmptyElement before the attributes are read, and read by
        /// decodeContent to skip looking for children. It reflects only the latest decode call on
        /// this instance.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Items of the BESONDERERVERWALTER element, first in the sequence and matched by
        /// particleInfo[0]. Null means unset, and encodeContent writes nothing for a null or an
        /// empty list.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_BW_Gruendung_Typ> bESONDERERVERWALTER;
        /// <summary>
        /// Items of GERICHTLICHERERWACHSENERVERTRETER, second in the sequence, particleInfo[1].
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EV_Gruendung_Typ> gERICHTLICHERERWACHSENERVERTRETER;
        /// <summary>
        /// Items of EINSTWEILIGERVERWALTER, third in the sequence, particleInfo[2].
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EW_Gruendung_Typ> eINSTWEILIGERVERWALTER;
        /// <summary>
        /// Items of GESETZLICHERVERTRETER, particleInfo[3], the last optional list before the
        /// required one.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_GV_Gruendung_Typ> gESETZLICHERVERTRETER;
        /// <summary>
        /// Items of INHABER, particleInfo[4]. This is the one list that must be non-null and
        /// non-empty for encoding, and decoding fails unless at least one INHABER element appears
        /// at this point.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IN_Gruendung_Typ> iNHABER;
        /// <summary>
        /// Items of INSOLVENZVERWALTER, particleInfo[5], the first list after INHABER.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IW_Gruendung_Typ> iNSOLVENZVERWALTER;
        /// <summary>
        /// Items of KAMMERKOMMISSAER, particleInfo[6].
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_KK_Gruendung_Typ> kAMMERKOMMISSAER;
        /// <summary>
        /// Items of MASSEVERWALTER, particleInfo[7].
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_MW_Gruendung_Typ> mASSEVERWALTER;
        /// <summary>
        /// Items of PAECHTER, particleInfo[8].
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PA_Gruendung_Typ> pAECHTER;
        /// <summary>
        /// Items of PROKURIST, particleInfo[9].
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PR_Gruendung_Typ> pROKURIST;
        /// <summary>
        /// Items of REGIERUNGSKOMMISSAER, particleInfo[10].
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_RK_Gruendung_Typ> rEGIERUNGSKOMMISSAER;
        /// <summary>
        /// Items of SANIERUNGSVERWALTER, particleInfo[11].
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SR_Gruendung_Typ> sANIERUNGSVERWALTER;
        /// <summary>
        /// Items of SACHWALTER, particleInfo[12].
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SW_Gruendung_Typ> sACHWALTER;
        /// <summary>
        /// Items of TREUHAENDER, particleInfo[13].
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_TR_Gruendung_Typ> tREUHAENDER;
        /// <summary>
        /// Items of VERTRETERDESRUHENDENNACHLASSES, particleInfo[14].
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VN_Gruendung_Typ> vERTRETERDESRUHENDENNACHLASSES;
        /// <summary>
        /// Items of VORLAEUFIGERVERWALTER, particleInfo[15].
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VW_Gruendung_Typ> vORLAEUFIGERVERWALTER;
        /// <summary>
        /// Items of ZWANGSVERWALTER, particleInfo[16], last in the sequence.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_ZW_Gruendung_Typ> zWANGSVERWALTER;
        #endregion

        #region Instance methods

        // Methods for BESONDERERVERWALTER
        public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_BW_Gruendung_Typ> getBESONDERERVERWALTER() {
            // Creates an empty list on first access, so calling the getter marks the list as set.
            // isSetBESONDERERVERWALTER then turns true even if nothing is added, though
            // encodeContent still writes no element for an empty list.
            if (bESONDERERVERWALTER == null) bESONDERERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_BW_Gruendung_Typ>();
            // Returns the stored list itself, so items the caller adds go straight into what
            // encodeContent writes.
            return bESONDERERVERWALTER;
        }
        /// <summary>
        /// Reports only whether the list exists, not whether it has items. After a decodeContent
        /// run that finds any child, this list is non-null even when no BESONDERERVERWALTER element
        /// was present.
        /// </summary>
        public bool isSetBESONDERERVERWALTER() {
            return bESONDERERVERWALTER != null;
        }
        /// <summary>
        /// Drops the list so encodeContent skips this element. A later getter call starts over with
        /// a new empty list, and any reference to the old list held elsewhere is no longer tied to
        /// this object.
        /// </summary>
        public void unsetBESONDERERVERWALTER() {
            bESONDERERVERWALTER = null;
        }
        /// <summary>
        /// Same lazy creation as getBESONDERERVERWALTER, as a read-only property. There is no
        /// setter, so callers change the contents in place instead of swapping the list.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_BW_Gruendung_Typ> BESONDERERVERWALTER {
          get {
              if (bESONDERERVERWALTER == null) bESONDERERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_BW_Gruendung_Typ>();
              return bESONDERERVERWALTER;
          }
        }

        // Methods for GERICHTLICHERERWACHSENERVERTRETER
        public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EV_Gruendung_Typ> getGERICHTLICHERERWACHSENERVERTRETER() {
            // Shares its field with the GERICHTLICHERERWACHSENERVERTRETER property. Whichever is
            // called first creates the list, and both then return that same instance.
            if (gERICHTLICHERERWACHSENERVERTRETER == null) gERICHTLICHERERWACHSENERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EV_Gruendung_Typ>();
            return gERICHTLICHERERWACHSENERVERTRETER;
        }
        public bool isSetGERICHTLICHERERWACHSENERVERTRETER() {
            return gERICHTLICHERERWACHSENERVERTRETER != null;
        }
        /// <summary>
        /// Setting null here and clearing the list both lead encodeContent to write no
        /// GERICHTLICHERERWACHSENERVERTRETER element. They differ only in what
        /// isSetGERICHTLICHERERWACHSENERVERTRETER reports.
        /// </summary>
        public void unsetGERICHTLICHERERWACHSENERVERTRETER() {
            gERICHTLICHERERWACHSENERVERTRETER = null;
        }
        public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EV_Gruendung_Typ> GERICHTLICHERERWACHSENERVERTRETER {
          get {
              if (gERICHTLICHERERWACHSENERVERTRETER == null) gERICHTLICHERERWACHSENERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EV_Gruendung_Typ>();
              return gERICHTLICHERERWACHSENERVERTRETER;
          }
        }

        // Methods for EINSTWEILIGERVERWALTER
        public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EW_Gruendung_Typ> getEINSTWEILIGERVERWALTER() {
            // A list fetched before decode goes stale, because decodeContent replaces the field
            // with a fresh list. Fetch it again after decoding.
            if (eINSTWEILIGERVERWALTER == null) eINSTWEILIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EW_Gruendung_Typ>();
            return eINSTWEILIGERVERWALTER;
        }
        /// <summary>
        /// False only before first access, after unsetEINSTWEILIGERVERWALTER, or when decodeContent
        /// never got to assign this list.
        /// </summary>
        public bool isSetEINSTWEILIGERVERWALTER() {
            return eINSTWEILIGERVERWALTER != null;
        }
        public void unsetEINSTWEILIGERVERWALTER() {
            eINSTWEILIGERVERWALTER = null;
        }
        public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EW_Gruendung_Typ> EINSTWEILIGERVERWALTER {
          get {
              if (eINSTWEILIGERVERWALTER == null) eINSTWEILIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EW_Gruendung_Typ>();
              return eINSTWEILIGERVERWALTER;
          }
        }

        // Methods for GESETZLICHERVERTRETER
        public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_GV_Gruendung_Typ> getGESETZLICHERVERTRETER() {
            // Items are written in list order, each as one GESETZLICHERVERTRETER element, so
            // insertion order becomes document order.
            if (gESETZLICHERVERTRETER == null) gESETZLICHERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_GV_Gruendung_Typ>();
            return gESETZLICHERVERTRETER;
        }
        public bool isSetGESETZLICHERVERTRETER() {
            return gESETZLICHERVERTRETER != null;
        }
        public void unsetGESETZLICHERVERTRETER() {
            gESETZLICHERVERTRETER = null;
        }
        /// <summary>
        /// Property form of getGESETZLICHERVERTRETER, with identical lazy creation on the same
        /// field.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_GV_Gruendung_Typ> GESETZLICHERVERTRETER {
          get {
              if (gESETZLICHERVERTRETER == null) gESETZLICHERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_GV_Gruendung_Typ>();
              return gESETZLICHERVERTRETER;
          }
        }

        // Methods for INHABER
        public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IN_Gruendung_Typ> getINHABER() {
            // At least one item must be added before encoding, since encodeContent throws for a
            // null or empty INHABER list.
            if (iNHABER == null) iNHABER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IN_Gruendung_Typ>();
            return iNHABER;
        }
        /// <summary>
        /// True does not mean encoding will pass: an existing but empty list still fails the
        /// required-item check in encodeContent.
        /// </summary>
        public bool isSetINHABER() {
            return iNHABER != null;
        }
        /// <summary>
        /// Leaves the object unencodable until the list is filled again, unless it is encoded with
        /// ignoreContent set, which writes xsi:nil instead of content.
        /// </summary>
        public void unsetINHABER() {
            iNHABER = null;
        }
        /// <summary>
        /// Creates the list just like getINHABER; either one is how a caller starts filling the one
        /// required list.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IN_Gruendung_Typ> INHABER {
          get {
              if (iNHABER == null) iNHABER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IN_Gruendung_Typ>();
              return iNHABER;
          }
        }

        // Methods for INSOLVENZVERWALTER
        public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IW_Gruendung_Typ> getINSOLVENZVERWALTER() {
            // Null entries must not be added, because encodeContent calls encode on every item
            // without a null check.
            if (iNSOLVENZVERWALTER == null) iNSOLVENZVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IW_Gruendung_Typ>();
            return iNSOLVENZVERWALTER;
        }
        public bool isSetINSOLVENZVERWALTER() {
            return iNSOLVENZVERWALTER != null;
        }
        /// <summary>
        /// After this call, encodeContent goes straight from INHABER items to KAMMERKOMMISSAER
        /// items.
        /// </summary>
        public void unsetINSOLVENZVERWALTER() {
            iNSOLVENZVERWALTER = null;
        }
        public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IW_Gruendung_Typ> INSOLVENZVERWALTER {
          get {
              if (iNSOLVENZVERWALTER == null) iNSOLVENZVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IW_Gruendung_Typ>();
              return iNSOLVENZVERWALTER;
          }
        }

        // Methods for KAMMERKOMMISSAER
        public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_KK_Gruendung_Typ> getKAMMERKOMMISSAER() {
            // Decoding fills this list from consecutive KAMMERKOMMISSAER elements that follow any
            // INSOLVENZVERWALTER items, matched through particleInfo[6].
            if (kAMMERKOMMISSAER == null) kAMMERKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_KK_Gruendung_Typ>();
            return kAMMERKOMMISSAER;
        }
        public bool isSetKAMMERKOMMISSAER() {
            return kAMMERKOMMISSAER != null;
        }
        public void unsetKAMMERKOMMISSAER() {
            kAMMERKOMMISSAER = null;
        }
        /// <summary>
        /// Reading this property on a fresh object creates the list as a side effect, which changes
        /// isSetKAMMERKOMMISSAER.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_KK_Gruendung_Typ> KAMMERKOMMISSAER {
          get {
              if (kAMMERKOMMISSAER == null) kAMMERKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_KK_Gruendung_Typ>();
              return kAMMERKOMMISSAER;
          }
        }

        // Methods for MASSEVERWALTER
        public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_MW_Gruendung_Typ> getMASSEVERWALTER() {
            // Returns the live list, so removing items from it also removes them from the output.
            if (mASSEVERWALTER == null) mASSEVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_MW_Gruendung_Typ>();
            return mASSEVERWALTER;
        }
        /// <summary>
        /// Non-null after any decode that got past the INHABER check, even if no MASSEVERWALTER
        /// element appeared.
        /// </summary>
        public bool isSetMASSEVERWALTER() {
            return mASSEVERWALTER != null;
        }
        public void unsetMASSEVERWALTER() {
            mASSEVERWALTER = null;
        }
        public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_MW_Gruendung_Typ> MASSEVERWALTER {
          get {
              if (mASSEVERWALTER == null) mASSEVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_MW_Gruendung_Typ>();
              return mASSEVERWALTER;
          }
        }

        // Methods for PAECHTER
        public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PA_Gruendung_Typ> getPAECHTER() {
            // Returns the same list on every call until unsetPAECHTER runs, after which a new
            // empty list is made.
            if (pAECHTER == null) pAECHTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PA_Gruendung_Typ>();
            return pAECHTER;
        }
        public bool isSetPAECHTER() {
            return pAECHTER != null;
        }
        /// <summary>
        /// Only the field is cleared; items in the dropped list are left untouched.
        /// </summary>
        public void unsetPAECHTER() {
            pAECHTER = null;
        }
        public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PA_Gruendung_Typ> PAECHTER {
          get {
              if (pAECHTER == null) pAECHTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PA_Gruendung_Typ>();
              return pAECHTER;
          }
        }

        // Methods for PROKURIST
        public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PR_Gruendung_Typ> getPROKURIST() {
            // PROKURIST elements may repeat, and each becomes one item here in document order.
            if (pROKURIST == null) pROKURIST = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PR_Gruendung_Typ>();
            return pROKURIST;
        }
        public bool isSetPROKURIST() {
            return pROKURIST != null;
        }
        public void unsetPROKURIST() {
            pROKURIST = null;
        }
        /// <summary>
        /// Property and getter give the same instance, so a list held from one stays valid for the
        /// other.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PR_Gruendung_Typ> PROKURIST {
          get {
              if (pROKURIST == null) pROKURIST = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PR_Gruendung_Typ>();
              return pROKURIST;
          }
        }

        // Methods for REGIERUNGSKOMMISSAER
        public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_RK_Gruendung_Typ> getREGIERUNGSKOMMISSAER() {
            // Filled during decoding from particleInfo[10] matches, after any PROKURIST items.
            if (rEGIERUNGSKOMMISSAER == null) rEGIERUNGSKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_RK_Gruendung_Typ>();
            return rEGIERUNGSKOMMISSAER;
        }
        public bool isSetREGIERUNGSKOMMISSAER() {
            return rEGIERUNGSKOMMISSAER != null;
        }
        /// <summary>
        /// Makes isSetREGIERUNGSKOMMISSAER false until the next getter or property access, or the
        /// next decode.
        /// </summary>
        public void unsetREGIERUNGSKOMMISSAER() {
            rEGIERUNGSKOMMISSAER = null;
        }
        public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_RK_Gruendung_Typ> REGIERUNGSKOMMISSAER {
          get {
              if (rEGIERUNGSKOMMISSAER == null) rEGIERUNGSKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_RK_Gruendung_Typ>();
              return rEGIERUNGSKOMMISSAER;
          }
        }

        // Methods for SANIERUNGSVERWALTER
        public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SR_Gruendung_Typ> getSANIERUNGSVERWALTER() {
            // Lazily created; decodeContent fills this list from SANIERUNGSVERWALTER elements,
            // particleInfo[11].
            if (sANIERUNGSVERWALTER == null) sANIERUNGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SR_Gruendung_Typ>();
            return sANIERUNGSVERWALTER;
        }
        public bool isSetSANIERUNGSVERWALTER() {
            return sANIERUNGSVERWALTER != null;
        }
        public void unsetSANIERUNGSVERWALTER() {
            sANIERUNGSVERWALTER = null;
        }
        /// <summary>
        /// Read-only property over the same field as getSANIERUNGSVERWALTER.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SR_Gruendung_Typ> SANIERUNGSVERWALTER {
          get {
              if (sANIERUNGSVERWALTER == null) sANIERUNGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SR_Gruendung_Typ>();
              return sANIERUNGSVERWALTER;
          }
        }

        // Methods for SACHWALTER
        public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SW_Gruendung_Typ> getSACHWALTER() {
            // Each SACHWALTER element read by decodeContent adds one new item to this list.
            if (sACHWALTER == null) sACHWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SW_Gruendung_Typ>();
            return sACHWALTER;
        }
        /// <summary>
        /// A null check only; an empty list still counts as set.
        /// </summary>
        public bool isSetSACHWALTER() {
            return sACHWALTER != null;
        }
        public void unsetSACHWALTER() {
            sACHWALTER = null;
        }
        public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SW_Gruendung_Typ> SACHWALTER {
          get {
              if (sACHWALTER == null) sACHWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SW_Gruendung_Typ>();
              return sACHWALTER;
          }
        }

        // Methods for TREUHAENDER
        public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_TR_Gruendung_Typ> getTREUHAENDER() {
            // Items added here are written after any SACHWALTER items and before
            // VERTRETERDESRUHENDENNACHLASSES items.
            if (tREUHAENDER == null) tREUHAENDER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_TR_Gruendung_Typ>();
            return tREUHAENDER;
        }
        public bool isSetTREUHAENDER() {
            return tREUHAENDER != null;
        }
        /// <summary>
        /// After unsetting, decodeContent still creates a new list here on the next decode with
        /// content.
        /// </summary>
        public void unsetTREUHAENDER() {
            tREUHAENDER = null;
        }
        public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_TR_Gruendung_Typ> TREUHAENDER {
          get {
              if (tREUHAENDER == null) tREUHAENDER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_TR_Gruendung_Typ>();
              return tREUHAENDER;
          }
        }

        // Methods for VERTRETERDESRUHENDENNACHLASSES
        public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VN_Gruendung_Typ> getVERTRETERDESRUHENDENNACHLASSES() {
            // Matched during decoding by particleInfo[14], between TREUHAENDER and
            // VORLAEUFIGERVERWALTER.
            if (vERTRETERDESRUHENDENNACHLASSES == null) vERTRETERDESRUHENDENNACHLASSES = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VN_Gruendung_Typ>();
            return vERTRETERDESRUHENDENNACHLASSES;
        }
        public bool isSetVERTRETERDESRUHENDENNACHLASSES() {
            return vERTRETERDESRUHENDENNACHLASSES != null;
        }
        public void unsetVERTRETERDESRUHENDENNACHLASSES() {
            vERTRETERDESRUHENDENNACHLASSES = null;
        }
        /// <summary>
        /// Same lazily created instance as getVERTRETERDESRUHENDENNACHLASSES returns.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VN_Gruendung_Typ> VERTRETERDESRUHENDENNACHLASSES {
          get {
              if (vERTRETERDESRUHENDENNACHLASSES == null) vERTRETERDESRUHENDENNACHLASSES = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VN_Gruendung_Typ>();
              return vERTRETERDESRUHENDENNACHLASSES;
          }
        }

        // Methods for VORLAEUFIGERVERWALTER
        public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VW_Gruendung_Typ> getVORLAEUFIGERVERWALTER() {
            // Lazily created list for VORLAEUFIGERVERWALTER, the second-to-last element in the
            // sequence.
            if (vORLAEUFIGERVERWALTER == null) vORLAEUFIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VW_Gruendung_Typ>();
            return vORLAEUFIGERVERWALTER;
        }
        /// <summary>
        /// True after any getter or property access, even without items.
        /// </summary>
        public bool isSetVORLAEUFIGERVERWALTER() {
            return vORLAEUFIGERVERWALTER != null;
        }
        public void unsetVORLAEUFIGERVERWALTER() {
            vORLAEUFIGERVERWALTER = null;
        }
        public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VW_Gruendung_Typ> VORLAEUFIGERVERWALTER {
          get {
              if (vORLAEUFIGERVERWALTER == null) vORLAEUFIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VW_Gruendung_Typ>();
              return vORLAEUFIGERVERWALTER;
          }
        }

        // Methods for ZWANGSVERWALTER
        public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_ZW_Gruendung_Typ> getZWANGSVERWALTER() {
            // Items here are the last children written by encodeContent.
            if (zWANGSVERWALTER == null) zWANGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_ZW_Gruendung_Typ>();
            return zWANGSVERWALTER;
        }
        public bool isSetZWANGSVERWALTER() {
            return zWANGSVERWALTER != null;
        }
        public void unsetZWANGSVERWALTER() {
            // Removes the final list in the sequence; output then ends with whatever earlier list
            // holds items.
            zWANGSVERWALTER = null;
        }
        /// <summary>
        /// Property over the ZWANGSVERWALTER field, creating it on demand like the other sixteen.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_ZW_Gruendung_Typ> ZWANGSVERWALTER {
          get {
              if (zWANGSVERWALTER == null) zWANGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_ZW_Gruendung_Typ>();
              return zWANGSVERWALTER;
          }
        }

        /// <summary>
        /// No attributes are declared for this type, so there is nothing to check. decode calls
        /// this with null flags after the attribute loop, and a subclass can override it.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        /// <summary>
        /// Returns false for every attribute, so none is recognized. decode ignores the result,
        /// which means unknown attributes are skipped without error.
        /// </summary>
        protected virtual bool decodeAttr(
            string name, 
            string ns,
            string prefix, 
            string text, 
            bool[] _attrPresenceFlags, 
            XBContext xbContext) 
        {
            return false;
        }

        /// <summary>
        /// Writes no attributes. encode calls it after namespaces and xsi:type and before the
        /// content or the nil marker.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }

        /// <summary>
        /// Element names in schema sequence order; index i belongs to the i-th block of
        /// decodeContent, so reordering or inserting entries changes which list each element lands
        /// in. The namespace here is a literal string, while encodeContent takes it from
        /// _FdbAntragEU.NS_URI, so both must name the same namespace for written output to decode
        /// again.
        /// </summary>
        protected static object[] particleInfo = new object[] {
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "BESONDERERVERWALTER"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "GERICHTLICHERERWACHSENERVERTRETER"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "EINSTWEILIGERVERWALTER"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "GESETZLICHERVERTRETER"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "INHABER"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "INSOLVENZVERWALTER"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "KAMMERKOMMISSAER"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "MASSEVERWALTER"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "PAECHTER"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "PROKURIST"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "REGIERUNGSKOMMISSAER"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "SANIERUNGSVERWALTER"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "SACHWALTER"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "TREUHAENDER"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "VERTRETERDESRUHENDENNACHLASSES"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "VORLAEUFIGERVERWALTER"),
                new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "ZWANGSVERWALTER")
              };

        /// <summary>
        /// Reads the children in sequence order and returns whether the reader still sits on an
        /// unconsumed element. decode passes decodeAllContent as true, so a leftover element raises
        /// an error instead of being returned.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
          try {
            bool moveToNext;
            // An element that decode found empty has no children to look for. moveToNext stays
            // false and the else branch below throws, because INHABER requires one item.
            if (elementEmpty) moveToNext = false;
            else moveToNext = XMLStreamHelper.moveToContentElement(reader);
            // From here on moveToNext means the reader sits on a child element not yet consumed,
            // and _localName with _namespaceName hold its name. Every block below reads and
            // updates that shared pair.
            if (moveToNext) {
              string _localName = null;
              string _namespaceName = null;
              // Captured once before the first block and refreshed after each consumed item. A
              // block that matches nothing therefore leaves the same name for the next block to
              // test.
              _localName = reader.LocalName;
              _namespaceName = reader.NamespaceURI;
              {
                int _occurs = 0;
                // Assigned even when no element matches. After decoding, every list up to the
                // point reached is non-null, and its isSet method reports true.
                bESONDERERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_BW_Gruendung_Typ>();
                while (moveToNext) {
                  // A name mismatch ends this block without consuming anything, and the element
                  // may still match a later block. An element whose block has already passed, such
                  // as a BESONDERERVERWALTER after INHABER, matches no later entry and is rejected
                  // by the final check.
                  if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _namespaceName, _localName)) break;
                  {
                    // A new item for each occurrence, so duplicate elements become separate list
                    // entries in document order.
                    Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_BW_Gruendung_Typ _item = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_BW_Gruendung_Typ();
                    // Schema location attributes on the child go to the context before the item
                    // decodes itself.
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // Decoded as not nilled and without a default; the item reads its own subtree.
                    _item.decode(reader, xbContext, false, false);
                    bESONDERERVERWALTER.Add(_item);
                  }
                  _occurs++;
                  // Advances to the next child element. False ends not only this block but all
                  // remaining loops too, since they test the same flag; their lists are still
                  // assigned empty.
                  moveToNext = XMLStreamHelper.moveToContentElement(reader);
                  if (!moveToNext) break;
                  // Name of the next element, tested again by this loop and, after a mismatch, by
                  // the next block.
                  _localName = reader.LocalName;
                  _namespaceName = reader.NamespaceURI;
                }
              }
              {
                int _occurs = 0;
                // Block for particleInfo[1]. Example: content BESONDERERVERWALTER,
                // BESONDERERVERWALTER, GERICHTLICHERERWACHSENERVERTRETER, INHABER leaves two items
                // in the first list, and this block takes the third element.
                gERICHTLICHERERWACHSENERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EV_Gruendung_Typ>();
                while (moveToNext) {
                  if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _namespaceName, _localName)) break;
                  {
                    Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EV_Gruendung_Typ _item = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EV_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    _item.decode(reader, xbContext, false, false);
                    gERICHTLICHERERWACHSENERVERTRETER.Add(_item);
                  }
                  _occurs++;
                  moveToNext = XMLStreamHelper.moveToContentElement(reader);
                  if (!moveToNext) break;
                  _localName = reader.LocalName;
                  _namespaceName = reader.NamespaceURI;
                }
              }
              {
                int _occurs = 0;
                // Block for particleInfo[2]; with no matching element it passes the current name
                // on unchanged.
                eINSTWEILIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EW_Gruendung_Typ>();
                while (moveToNext) {
                  if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], _namespaceName, _localName)) break;
                  {
                    Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EW_Gruendung_Typ _item = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EW_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    _item.decode(reader, xbContext, false, false);
                    eINSTWEILIGERVERWALTER.Add(_item);
                  }
                  _occurs++;
                  moveToNext = XMLStreamHelper.moveToContentElement(reader);
                  if (!moveToNext) break;
                  _localName = reader.LocalName;
                  _namespaceName = reader.NamespaceURI;
                }
              }
              {
                int _occurs = 0;
                // Block for particleInfo[3], the last optional position before INHABER must
                // appear.
                gESETZLICHERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_GV_Gruendung_Typ>();
                while (moveToNext) {
                  if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], _namespaceName, _localName)) break;
                  {
                    Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_GV_Gruendung_Typ _item = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_GV_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    _item.decode(reader, xbContext, false, false);
                    gESETZLICHERVERTRETER.Add(_item);
                  }
                  _occurs++;
                  moveToNext = XMLStreamHelper.moveToContentElement(reader);
                  if (!moveToNext) break;
                  _localName = reader.LocalName;
                  _namespaceName = reader.NamespaceURI;
                }
              }
              {
                int _occurs = 0;
                // Required block for INHABER at particleInfo[4]. Unlike the other blocks, it
                // checks its _occurs count afterwards.
                iNHABER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IN_Gruendung_Typ>();
                while (moveToNext) {
                  if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], _namespaceName, _localName)) break;
                  {
                    Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IN_Gruendung_Typ _item = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IN_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    _item.decode(reader, xbContext, false, false);
                    iNHABER.Add(_item);
                  }
                  _occurs++;
                  moveToNext = XMLStreamHelper.moveToContentElement(reader);
                  if (!moveToNext) break;
                  _localName = reader.LocalName;
                  _namespaceName = reader.NamespaceURI;
                }
                // Reached when the content ran out before any INHABER was read, for example an
                // element holding only GESETZLICHERVERTRETER items. The count 0 is reported as an
                // occurrence error.
                if (_occurs < 1 && !moveToNext) throw new XBOccurrencesException(_occurs, "iNHABER");
                // Reached when another element sits where INHABER must start, for example an
                // INSOLVENZVERWALTER before any INHABER; the error names that element. With at
                // least one INHABER, neither check fires.
                if (_occurs == 0 && moveToNext) throw new XBUnexpectedElementException(_namespaceName, _localName);
              }
              {
                int _occurs = 0;
                // First block after INHABER. Its loop runs only when the INHABER block ended on an
                // element that is not INHABER.
                iNSOLVENZVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IW_Gruendung_Typ>();
                while (moveToNext) {
                  if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], _namespaceName, _localName)) break;
                  {
                    Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IW_Gruendung_Typ _item = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IW_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    _item.decode(reader, xbContext, false, false);
                    iNSOLVENZVERWALTER.Add(_item);
                  }
                  _occurs++;
                  moveToNext = XMLStreamHelper.moveToContentElement(reader);
                  if (!moveToNext) break;
                  _localName = reader.LocalName;
                  _namespaceName = reader.NamespaceURI;
                }
              }
              {
                int _occurs = 0;
                // Block for particleInfo[6]; from here on every position is optional, so a
                // mismatch just moves on.
                kAMMERKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_KK_Gruendung_Typ>();
                while (moveToNext) {
                  if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], _namespaceName, _localName)) break;
                  {
                    Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_KK_Gruendung_Typ _item = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_KK_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    _item.decode(reader, xbContext, false, false);
                    kAMMERKOMMISSAER.Add(_item);
                  }
                  _occurs++;
                  moveToNext = XMLStreamHelper.moveToContentElement(reader);
                  if (!moveToNext) break;
                  _localName = reader.LocalName;
                  _namespaceName = reader.NamespaceURI;
                }
              }
              {
                int _occurs = 0;
                // Block for particleInfo[7].
                mASSEVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_MW_Gruendung_Typ>();
                while (moveToNext) {
                  if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], _namespaceName, _localName)) break;
                  {
                    Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_MW_Gruendung_Typ _item = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_MW_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    _item.decode(reader, xbContext, false, false);
                    mASSEVERWALTER.Add(_item);
                  }
                  _occurs++;
                  moveToNext = XMLStreamHelper.moveToContentElement(reader);
                  if (!moveToNext) break;
                  _localName = reader.LocalName;
                  _namespaceName = reader.NamespaceURI;
                }
              }
              {
                int _occurs = 0;
                // Block for particleInfo[8].
                pAECHTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PA_Gruendung_Typ>();
                while (moveToNext) {
                  if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], _namespaceName, _localName)) break;
                  {
                    Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PA_Gruendung_Typ _item = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PA_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    _item.decode(reader, xbContext, false, false);
                    pAECHTER.Add(_item);
                  }
                  _occurs++;
                  moveToNext = XMLStreamHelper.moveToContentElement(reader);
                  if (!moveToNext) break;
                  _localName = reader.LocalName;
                  _namespaceName = reader.NamespaceURI;
                }
              }
              {
                int _occurs = 0;
                // Block for particleInfo[9]; consecutive PROKURIST elements are all collected
                // here.
                pROKURIST = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PR_Gruendung_Typ>();
                while (moveToNext) {
                  if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], _namespaceName, _localName)) break;
                  {
                    Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PR_Gruendung_Typ _item = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PR_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    _item.decode(reader, xbContext, false, false);
                    pROKURIST.Add(_item);
                  }
                  _occurs++;
                  moveToNext = XMLStreamHelper.moveToContentElement(reader);
                  if (!moveToNext) break;
                  _localName = reader.LocalName;
                  _namespaceName = reader.NamespaceURI;
                }
              }
              {
                int _occurs = 0;
                // Block for particleInfo[10].
                rEGIERUNGSKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_RK_Gruendung_Typ>();
                while (moveToNext) {
                  if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], _namespaceName, _localName)) break;
                  {
                    Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_RK_Gruendung_Typ _item = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_RK_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    _item.decode(reader, xbContext, false, false);
                    rEGIERUNGSKOMMISSAER.Add(_item);
                  }
                  _occurs++;
                  moveToNext = XMLStreamHelper.moveToContentElement(reader);
                  if (!moveToNext) break;
                  _localName = reader.LocalName;
                  _namespaceName = reader.NamespaceURI;
                }
              }
              {
                int _occurs = 0;
                // Block for particleInfo[11].
                sANIERUNGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SR_Gruendung_Typ>();
                while (moveToNext) {
                  if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], _namespaceName, _localName)) break;
                  {
                    Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SR_Gruendung_Typ _item = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SR_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    _item.decode(reader, xbContext, false, false);
                    sANIERUNGSVERWALTER.Add(_item);
                  }
                  _occurs++;
                  moveToNext = XMLStreamHelper.moveToContentElement(reader);
                  if (!moveToNext) break;
                  _localName = reader.LocalName;
                  _namespaceName = reader.NamespaceURI;
                }
              }
              {
                int _occurs = 0;
                // Block for particleInfo[12].
                sACHWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SW_Gruendung_Typ>();
                while (moveToNext) {
                  if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], _namespaceName, _localName)) break;
                  {
                    Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SW_Gruendung_Typ _item = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SW_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    _item.decode(reader, xbContext, false, false);
                    sACHWALTER.Add(_item);
                  }
                  _occurs++;
                  moveToNext = XMLStreamHelper.moveToContentElement(reader);
                  if (!moveToNext) break;
                  _localName = reader.LocalName;
                  _namespaceName = reader.NamespaceURI;
                }
              }
              {
                int _occurs = 0;
                // Block for particleInfo[13].
                tREUHAENDER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_TR_Gruendung_Typ>();
                while (moveToNext) {
                  if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13], _namespaceName, _localName)) break;
                  {
                    Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_TR_Gruendung_Typ _item = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_TR_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    _item.decode(reader, xbContext, false, false);
                    tREUHAENDER.Add(_item);
                  }
                  _occurs++;
                  moveToNext = XMLStreamHelper.moveToContentElement(reader);
                  if (!moveToNext) break;
                  _localName = reader.LocalName;
                  _namespaceName = reader.NamespaceURI;
                }
              }
              {
                int _occurs = 0;
                // Block for particleInfo[14].
                vERTRETERDESRUHENDENNACHLASSES = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VN_Gruendung_Typ>();
                while (moveToNext) {
                  if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[14], _namespaceName, _localName)) break;
                  {
                    Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VN_Gruendung_Typ _item = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VN_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    _item.decode(reader, xbContext, false, false);
                    vERTRETERDESRUHENDENNACHLASSES.Add(_item);
                  }
                  _occurs++;
                  moveToNext = XMLStreamHelper.moveToContentElement(reader);
                  if (!moveToNext) break;
                  _localName = reader.LocalName;
                  _namespaceName = reader.NamespaceURI;
                }
              }
              {
                int _occurs = 0;
                // Block for particleInfo[15].
                vORLAEUFIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VW_Gruendung_Typ>();
                while (moveToNext) {
                  if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[15], _namespaceName, _localName)) break;
                  {
                    Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VW_Gruendung_Typ _item = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VW_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    _item.decode(reader, xbContext, false, false);
                    vORLAEUFIGERVERWALTER.Add(_item);
                  }
                  _occurs++;
                  moveToNext = XMLStreamHelper.moveToContentElement(reader);
                  if (!moveToNext) break;
                  _localName = reader.LocalName;
                  _namespaceName = reader.NamespaceURI;
                }
              }
              {
                int _occurs = 0;
                // Last block, particleInfo[16]. Once it stops, moveToNext is true only if some
                // element fits none of the positions still open.
                zWANGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_ZW_Gruendung_Typ>();
                while (moveToNext) {
                  if (!XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[16], _namespaceName, _localName)) break;
                  {
                    Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_ZW_Gruendung_Typ _item = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_ZW_Gruendung_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    _item.decode(reader, xbContext, false, false);
                    zWANGSVERWALTER.Add(_item);
                  }
                  _occurs++;
                  moveToNext = XMLStreamHelper.moveToContentElement(reader);
                  if (!moveToNext) break;
                  _localName = reader.LocalName;
                  _namespaceName = reader.NamespaceURI;
                }
              }
              // With decodeAllContent true, an element left after the last block is an unknown
              // name or one out of order, and it is rejected here.
              if (decodeAllContent && moveToNext) throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
            else throw new XBOccurrencesException(0);
            // True only when decodeAllContent is false and an element remains, so a caller can
            // continue reading from it.
            return moveToNext;
          }
          catch (XmlException ex) {
            // XML syntax errors from the reader surface as XBException, with the original
            // exception kept as the inner exception and its text as the message.
            throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
          }
        }

        /// <summary>
        /// Writes each list's items as child elements in the same order as particleInfo, and writes
        /// each child's start and end tag itself. decodeContent accepts only that order, so the two
        /// sequences must change together.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            // Null lists are skipped. A list that was emptied but not unset writes nothing either,
            // because the loop body never runs.
            if (bESONDERERVERWALTER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_BW_Gruendung_Typ bESONDERERVERWALTER__item in bESONDERERVERWALTER) {
                    // Namespace and prefix come from _FdbAntragEU for every child element.
                    encoder.encodeStartElement("BESONDERERVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                    // The item gets no declared type and false for ignoreContent, so it writes its
                    // full content into the tag just opened.
                    bESONDERERVERWALTER__item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Second position, written only after all BESONDERERVERWALTER items.
            if (gERICHTLICHERERWACHSENERVERTRETER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EV_Gruendung_Typ gERICHTLICHERERWACHSENERVERTRETER__item in gERICHTLICHERERWACHSENERVERTRETER) {
                    encoder.encodeStartElement("GERICHTLICHERERWACHSENERVERTRETER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                    gERICHTLICHERERWACHSENERVERTRETER__item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (eINSTWEILIGERVERWALTER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EW_Gruendung_Typ eINSTWEILIGERVERWALTER__item in eINSTWEILIGERVERWALTER) {
                    encoder.encodeStartElement("EINSTWEILIGERVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                    eINSTWEILIGERVERWALTER__item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Last optional list before the required INHABER items.
            if (gESETZLICHERVERTRETER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_GV_Gruendung_Typ gESETZLICHERVERTRETER__item in gESETZLICHERVERTRETER) {
                    encoder.encodeStartElement("GESETZLICHERVERTRETER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                    gESETZLICHERVERTRETER__item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Null or empty throws before any INHABER tag is written. The four earlier lists have
            // already gone to the encoder by then, so that partial output stays in it.
            if (iNHABER == null || iNHABER.Count < 1) throw new com.objsys.xbinder.runtime.XBOccurrencesException(iNHABER == null ? 0 : iNHABER.Count);
            if (iNHABER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IN_Gruendung_Typ iNHABER__item in iNHABER) {
                    encoder.encodeStartElement("INHABER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                    iNHABER__item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Optional lists follow INHABER in particleInfo order.
            if (iNSOLVENZVERWALTER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IW_Gruendung_Typ iNSOLVENZVERWALTER__item in iNSOLVENZVERWALTER) {
                    encoder.encodeStartElement("INSOLVENZVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                    iNSOLVENZVERWALTER__item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (kAMMERKOMMISSAER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_KK_Gruendung_Typ kAMMERKOMMISSAER__item in kAMMERKOMMISSAER) {
                    encoder.encodeStartElement("KAMMERKOMMISSAER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                    kAMMERKOMMISSAER__item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (mASSEVERWALTER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_MW_Gruendung_Typ mASSEVERWALTER__item in mASSEVERWALTER) {
                    encoder.encodeStartElement("MASSEVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                    mASSEVERWALTER__item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (pAECHTER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PA_Gruendung_Typ pAECHTER__item in pAECHTER) {
                    encoder.encodeStartElement("PAECHTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                    pAECHTER__item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (pROKURIST != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PR_Gruendung_Typ pROKURIST__item in pROKURIST) {
                    encoder.encodeStartElement("PROKURIST", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                    pROKURIST__item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // REGIERUNGSKOMMISSAER items follow PROKURIST items, matching particleInfo[10].
            if (rEGIERUNGSKOMMISSAER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_RK_Gruendung_Typ rEGIERUNGSKOMMISSAER__item in rEGIERUNGSKOMMISSAER) {
                    encoder.encodeStartElement("REGIERUNGSKOMMISSAER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                    rEGIERUNGSKOMMISSAER__item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (sANIERUNGSVERWALTER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SR_Gruendung_Typ sANIERUNGSVERWALTER__item in sANIERUNGSVERWALTER) {
                    encoder.encodeStartElement("SANIERUNGSVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                    sANIERUNGSVERWALTER__item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (sACHWALTER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SW_Gruendung_Typ sACHWALTER__item in sACHWALTER) {
                    encoder.encodeStartElement("SACHWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                    sACHWALTER__item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (tREUHAENDER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_TR_Gruendung_Typ tREUHAENDER__item in tREUHAENDER) {
                    encoder.encodeStartElement("TREUHAENDER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                    tREUHAENDER__item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // VERTRETERDESRUHENDENNACHLASSES items, particleInfo[14].
            if (vERTRETERDESRUHENDENNACHLASSES != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VN_Gruendung_Typ vERTRETERDESRUHENDENNACHLASSES__item in vERTRETERDESRUHENDENNACHLASSES) {
                    encoder.encodeStartElement("VERTRETERDESRUHENDENNACHLASSES", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                    vERTRETERDESRUHENDENNACHLASSES__item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (vORLAEUFIGERVERWALTER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VW_Gruendung_Typ vORLAEUFIGERVERWALTER__item in vORLAEUFIGERVERWALTER) {
                    encoder.encodeStartElement("VORLAEUFIGERVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                    vORLAEUFIGERVERWALTER__item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Last in the sequence. The end tag of the enclosing element is left to whoever called
            // encode.
            if (zWANGSVERWALTER != null) {
                foreach (Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_ZW_Gruendung_Typ zWANGSVERWALTER__item in zWANGSVERWALTER) {
                    encoder.encodeStartElement("ZWANGSVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                    zWANGSVERWALTER__item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
        #endregion

        #region Constructor
        #endregion
        #region Common methods

        /// <summary>
        /// Reads one element of this type from a reader on its start tag: namespaces, the
        /// empty-element flag, and attributes, then either a nil check or the child content.
        /// </summary>
        public virtual void decode(
            XmlTextReader reader, 
            XBContext xbContext, 
            bool isNilled,
            bool hasDefault)
        {
            // Runs first, while the reader is still on the element itself and not on one of its
            // attributes.
            this.decodeNamespaces(reader);

            // Must run before the attribute loop moves the reader onto attributes; the result
            // steers decodeContent.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            // Visits every attribute. Value, NamespaceURI, LocalName and Prefix then describe the
            // current attribute rather than the element.
            for (bool cont=reader.MoveToFirstAttribute(); cont; cont=reader.MoveToNextAttribute())
            {
                string value = reader.Value;
                string ns = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;

                // Attributes in the schema-instance namespace, such as xsi:type or xsi:nil, and
                // namespace declarations are left out, since they describe the element or its
                // namespaces rather than data of this type.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && 
                    ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    // Null presence flags, since no attribute is tracked; the return value is not
                    // used.
                    decodeAttr(localName, ns, prefix, value, null,
                        xbContext);
                }
            }
            // Runs once after all attributes, again with null flags; in this class it does
            // nothing.
            validateAttrs(null);

            // A nilled element must have no content, so decodeContent's INHABER check does not
            // apply. The lists keep whatever they held before.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                // Passes true so content left after the last list is an error; the returned flag
                // is not needed then.
                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// Writes namespaces, an optional xsi:type, attributes, and then either xsi:nil or the
        /// child content into an element whose tags the caller writes.
        /// </summary>
        public virtual void encode(
            XBXmlEncoder encoder, 
            XBContext xbContext, 
            com.objsys.xbinder.runtime.XBQualifiedName elemDeclType,
            bool ignoreContent)
        {
            // Namespace declarations go first, before any attribute on the start tag the caller
            // opened.
            encodeNamespaces(encoder);

            // Writes xsi:type only when the caller names a declared type that differs from
            // XSD_TYPE. Null or a matching type writes nothing.
            if(elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);

            encodeAttrs (encoder, xbContext);

            // With ignoreContent true, xsi:nil="true" replaces all content and encodeContent is
            // never called, so a nil element encodes even without an INHABER list.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                // Throws when INHABER is null or empty, after writing any earlier lists.
                encodeContent(encoder, xbContext);
            }
        }
        #endregion
    }
}
