/*
 * Maps one XML schema complex type to eighteen optional, repeatable child-element lists, and
 * converts it to and from XML through the XBinder runtime's reader and encoder. Each list is
 * created lazily by its getter or its property. Its isSet method reports it as present while it is
 * non-null, and its unset method clears it back to null. decode reads the start tag's attributes,
 * skipping namespace and schema-instance ones, and then hands the children to decodeContent.
 * decodeContent consumes them in the fixed sequence held in particleInfo, one list after another.
 * encode writes namespaces, then an xsi:type when the declared type differs, and then either
 * xsi:nil or the children in that same sequence through encodeContent.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragOG {
    /// <summary>
    /// Holds no scalar content of its own: the whole payload is the eighteen lists. Each list holds
    /// one element type from the FdbTypen namespace and is written under a fixed element name in
    /// this type's namespace. decodeContent and encodeContent both walk the lists in the order
    /// fixed by particleInfo. Decoding a document and then encoding the object therefore gives back
    /// the children grouped by list, in that order.
    /// </summary>
    public class FUN_Typ : com.objsys.xbinder.runtime.XBComplexType {
        /// <summary>
        /// Qualified name of this schema type. encode compares the caller's declared element type
        /// against it and writes it as xsi:type only when a declared type is given and differs from
        /// it.
        /// </summary>
        public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "FUN_Typ");
        /// <summary>
        /// Set by decode before the attributes are walked, and read by decodeContent. When it is
        /// true, decodeContent does not advance the reader and moreContent stays false. None of the
        /// eighteen lists is then replaced, so lists filled before the call keep their contents.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Each list field is null until a getter, a property or decodeContent assigns it. A null
        /// list and an empty list both encode to no elements, but only null makes the matching
        /// isSet method return false. Lists are handed out by reference, so callers change this
        /// object's state directly through them.
        /// </summary>
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Typ> aBWICKLER;
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Typ> bESONDERERVERWALTER;
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Typ> eINSTWEILIGERVERWALTER;
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Typ> gERICHTLICHERERWACHSENERVERTRETER;
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GV_Typ> gESETZLICHERVERTRETER;
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Typ> iNSOLVENZVERWALTER;
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Typ> kAMMERKOMMISSAER;
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Typ> mASSEVERWALTER;
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Typ> pROKURIST;
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PA_Typ> pAECHTER;
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Typ> rEGIERUNGSKOMMISSAER;
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SW_Typ> sACHWALTER;
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Typ> sANIERUNGSVERWALTER;
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Typ> tREUHAENDER;
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KP_Typ> uNBESCHRAENKTHAFTENDERGESELLSCHAFTER;
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VN_Typ> vERTRETERDESRUHENDENNACHLASSES;
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Typ> vORLAEUFIGERVERWALTER;
        protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Typ> zWANGSVERWALTER;
        /// <summary>
        /// Gets a reference to the: ABWICKLER list. Instantiates a new list if one does not already exist.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Typ> getABWICKLER() {
            // Lazy creation means that even a read-only call changes state. After the first
            // getABWICKLER call, isSetABWICKLER returns true even if nothing was ever added.
            if (aBWICKLER==null) {
                aBWICKLER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Typ>();
            }
            return aBWICKLER;
        }

        /// <summary>
        /// Reports whether the field is non-null, not whether it has entries. An empty list created
        /// by a getter, or by decodeContent, still counts as set.
        /// </summary>
        public bool isSetABWICKLER() {
            return (aBWICKLER!=null);
        }

        /// <summary>
        /// Dropping the reference detaches the list. A caller still holding the old list can keep
        /// editing it without affecting this object, and the next getter or property call starts a
        /// new, empty list.
        /// </summary>
        public void unsetABWICKLER() {
            aBWICKLER=null;
        }

        /// <summary>
        /// Same lazy creation over the same field as getABWICKLER. The method and the property
        /// therefore return one shared instance until unsetABWICKLER or decodeContent replaces it.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Typ> ABWICKLER {
            get { 
                if (aBWICKLER==null) {
                    aBWICKLER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Typ>();
                }
                return aBWICKLER;
            }
        }

        /// <summary>
        /// Gets a reference to the: BESONDERERVERWALTER list. Instantiates a new list if one does not already exist.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Typ> getBESONDERERVERWALTER() {
            // BESONDERERVERWALTER is at index 1 of particleInfo. When decoding, its elements are
            // accepted only after any ABWICKLER elements and before the elements of every later
            // list.
            if (bESONDERERVERWALTER==null) {
                bESONDERERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Typ>();
            }
            return bESONDERERVERWALTER;
        }

        public bool isSetBESONDERERVERWALTER() {
            return (bESONDERERVERWALTER!=null);
        }

        public void unsetBESONDERERVERWALTER() {
            // After this call, encodeContent writes no BESONDERERVERWALTER element until a getter
            // or the property recreates the list and entries are added to it.
            bESONDERERVERWALTER=null;
        }

        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Typ> BESONDERERVERWALTER {
            get { 
                if (bESONDERERVERWALTER==null) {
                    bESONDERERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Typ>();
                }
                return bESONDERERVERWALTER;
            }
        }

        /// <summary>
        /// Gets a reference to the: EINSTWEILIGERVERWALTER list. Instantiates a new list if one does not already exist.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Typ> getEINSTWEILIGERVERWALTER() {
            // EINSTWEILIGERVERWALTER is index 2. Entries added here are written third by
            // encodeContent, after the ABWICKLER and BESONDERERVERWALTER entries, whatever order
            // the caller filled the lists in.
            if (eINSTWEILIGERVERWALTER==null) {
                eINSTWEILIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Typ>();
            }
            return eINSTWEILIGERVERWALTER;
        }

        public bool isSetEINSTWEILIGERVERWALTER() {
            return (eINSTWEILIGERVERWALTER!=null);
        }

        public void unsetEINSTWEILIGERVERWALTER() {
            eINSTWEILIGERVERWALTER=null;
        }

        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Typ> EINSTWEILIGERVERWALTER {
            get { 
                if (eINSTWEILIGERVERWALTER==null) {
                    eINSTWEILIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Typ>();
                }
                return eINSTWEILIGERVERWALTER;
            }
        }

        /// <summary>
        /// Gets a reference to the: GERICHTLICHERERWACHSENERVERTRETER list. Instantiates a new list if one does not already exist.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Typ> getGERICHTLICHERERWACHSENERVERTRETER() {
            // GERICHTLICHERERWACHSENERVERTRETER is index 3. decodeContent assigns a brand-new list
            // to this field. A reference obtained from this getter before decoding no longer
            // reflects the object afterwards, so fetch the list again after decode.
            if (gERICHTLICHERERWACHSENERVERTRETER==null) {
                gERICHTLICHERERWACHSENERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Typ>();
            }
            return gERICHTLICHERERWACHSENERVERTRETER;
        }

        public bool isSetGERICHTLICHERERWACHSENERVERTRETER() {
            return (gERICHTLICHERERWACHSENERVERTRETER!=null);
        }

        public void unsetGERICHTLICHERERWACHSENERVERTRETER() {
            gERICHTLICHERERWACHSENERVERTRETER=null;
        }

        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Typ> GERICHTLICHERERWACHSENERVERTRETER {
            get { 
                if (gERICHTLICHERERWACHSENERVERTRETER==null) {
                    gERICHTLICHERERWACHSENERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Typ>();
                }
                return gERICHTLICHERERWACHSENERVERTRETER;
            }
        }

        /// <summary>
        /// Gets a reference to the: GESETZLICHERVERTRETER list. Instantiates a new list if one does not already exist.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GV_Typ> getGESETZLICHERVERTRETER() {
            // GESETZLICHERVERTRETER is index 4. encodeContent calls encode on every entry of this
            // list, so each entry added here must be a non-null FUN_GV_Typ instance.
            if (gESETZLICHERVERTRETER==null) {
                gESETZLICHERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GV_Typ>();
            }
            return gESETZLICHERVERTRETER;
        }

        public bool isSetGESETZLICHERVERTRETER() {
            return (gESETZLICHERVERTRETER!=null);
        }

        public void unsetGESETZLICHERVERTRETER() {
            gESETZLICHERVERTRETER=null;
        }

        /// <summary>
        /// Reading this property, for example only to check Count, creates the list. After that,
        /// isSetGESETZLICHERVERTRETER returns true even though encoding still emits nothing for an
        /// empty list.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GV_Typ> GESETZLICHERVERTRETER {
            get { 
                if (gESETZLICHERVERTRETER==null) {
                    gESETZLICHERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GV_Typ>();
                }
                return gESETZLICHERVERTRETER;
            }
        }

        /// <summary>
        /// Gets a reference to the: INSOLVENZVERWALTER list. Instantiates a new list if one does not already exist.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Typ> getINSOLVENZVERWALTER() {
            // INSOLVENZVERWALTER is index 5, so during decoding its elements must come after any
            // GESETZLICHERVERTRETER elements and before any KAMMERKOMMISSAER elements.
            if (iNSOLVENZVERWALTER==null) {
                iNSOLVENZVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Typ>();
            }
            return iNSOLVENZVERWALTER;
        }

        public bool isSetINSOLVENZVERWALTER() {
            return (iNSOLVENZVERWALTER!=null);
        }

        public void unsetINSOLVENZVERWALTER() {
            iNSOLVENZVERWALTER=null;
        }

        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Typ> INSOLVENZVERWALTER {
            get { 
                if (iNSOLVENZVERWALTER==null) {
                    iNSOLVENZVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Typ>();
                }
                return iNSOLVENZVERWALTER;
            }
        }

        /// <summary>
        /// Gets a reference to the: KAMMERKOMMISSAER list. Instantiates a new list if one does not already exist.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Typ> getKAMMERKOMMISSAER() {
            // KAMMERKOMMISSAER is index 6. Repeated KAMMERKOMMISSAER children are gathered into
            // this one list in document order. Encoding writes them back one element per entry, in
            // list order.
            if (kAMMERKOMMISSAER==null) {
                kAMMERKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Typ>();
            }
            return kAMMERKOMMISSAER;
        }

        public bool isSetKAMMERKOMMISSAER() {
            return (kAMMERKOMMISSAER!=null);
        }

        public void unsetKAMMERKOMMISSAER() {
            kAMMERKOMMISSAER=null;
        }

        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Typ> KAMMERKOMMISSAER {
            get { 
                if (kAMMERKOMMISSAER==null) {
                    kAMMERKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Typ>();
                }
                return kAMMERKOMMISSAER;
            }
        }

        /// <summary>
        /// Gets a reference to the: MASSEVERWALTER list. Instantiates a new list if one does not already exist.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Typ> getMASSEVERWALTER() {
            // MASSEVERWALTER is index 7, the last name before the PROKURIST and PAECHTER pair in
            // the decode and encode sequence.
            if (mASSEVERWALTER==null) {
                mASSEVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Typ>();
            }
            return mASSEVERWALTER;
        }

        public bool isSetMASSEVERWALTER() {
            return (mASSEVERWALTER!=null);
        }

        public void unsetMASSEVERWALTER() {
            mASSEVERWALTER=null;
        }

        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Typ> MASSEVERWALTER {
            get { 
                if (mASSEVERWALTER==null) {
                    mASSEVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Typ>();
                }
                return mASSEVERWALTER;
            }
        }

        /// <summary>
        /// Gets a reference to the: PROKURIST list. Instantiates a new list if one does not already exist.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Typ> getPROKURIST() {
            // PROKURIST is index 8 and is checked before PAECHTER at index 9, although the names
            // are not in alphabetical order. A document that puts PAECHTER first and PROKURIST
            // after it leaves the PROKURIST element unmatched. The full decode then throws.
            if (pROKURIST==null) {
                pROKURIST = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Typ>();
            }
            return pROKURIST;
        }

        public bool isSetPROKURIST() {
            return (pROKURIST!=null);
        }

        public void unsetPROKURIST() {
            pROKURIST=null;
        }

        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Typ> PROKURIST {
            get { 
                if (pROKURIST==null) {
                    pROKURIST = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Typ>();
                }
                return pROKURIST;
            }
        }

        /// <summary>
        /// Gets a reference to the: PAECHTER list. Instantiates a new list if one does not already exist.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PA_Typ> getPAECHTER() {
            // PAECHTER is index 9. Its loop in decodeContent runs only after the PROKURIST loop
            // has stopped on a non-PROKURIST element.
            if (pAECHTER==null) {
                pAECHTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PA_Typ>();
            }
            return pAECHTER;
        }

        public bool isSetPAECHTER() {
            return (pAECHTER!=null);
        }

        public void unsetPAECHTER() {
            pAECHTER=null;
        }

        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PA_Typ> PAECHTER {
            get { 
                if (pAECHTER==null) {
                    pAECHTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PA_Typ>();
                }
                return pAECHTER;
            }
        }

        /// <summary>
        /// Gets a reference to the: REGIERUNGSKOMMISSAER list. Instantiates a new list if one does not already exist.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Typ> getREGIERUNGSKOMMISSAER() {
            // REGIERUNGSKOMMISSAER is index 10. Its entries are encoded after the PAECHTER entries
            // and before the SACHWALTER entries.
            if (rEGIERUNGSKOMMISSAER==null) {
                rEGIERUNGSKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Typ>();
            }
            return rEGIERUNGSKOMMISSAER;
        }

        public bool isSetREGIERUNGSKOMMISSAER() {
            return (rEGIERUNGSKOMMISSAER!=null);
        }

        public void unsetREGIERUNGSKOMMISSAER() {
            rEGIERUNGSKOMMISSAER=null;
        }

        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Typ> REGIERUNGSKOMMISSAER {
            get { 
                if (rEGIERUNGSKOMMISSAER==null) {
                    rEGIERUNGSKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Typ>();
                }
                return rEGIERUNGSKOMMISSAER;
            }
        }

        /// <summary>
        /// Gets a reference to the: SACHWALTER list. Instantiates a new list if one does not already exist.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SW_Typ> getSACHWALTER() {
            // SACHWALTER is index 11. As with every list here, the field stays null on a nilled or
            // empty element, because decodeContent does not reach the reassignment in those cases.
            if (sACHWALTER==null) {
                sACHWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SW_Typ>();
            }
            return sACHWALTER;
        }

        public bool isSetSACHWALTER() {
            return (sACHWALTER!=null);
        }

        public void unsetSACHWALTER() {
            sACHWALTER=null;
        }

        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SW_Typ> SACHWALTER {
            get { 
                if (sACHWALTER==null) {
                    sACHWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SW_Typ>();
                }
                return sACHWALTER;
            }
        }

        /// <summary>
        /// Gets a reference to the: SANIERUNGSVERWALTER list. Instantiates a new list if one does not already exist.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Typ> getSANIERUNGSVERWALTER() {
            // SANIERUNGSVERWALTER is index 12. Decoding never appends to an existing list: entries
            // added before decode are lost when decodeContent assigns a fresh list to this field.
            if (sANIERUNGSVERWALTER==null) {
                sANIERUNGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Typ>();
            }
            return sANIERUNGSVERWALTER;
        }

        public bool isSetSANIERUNGSVERWALTER() {
            return (sANIERUNGSVERWALTER!=null);
        }

        public void unsetSANIERUNGSVERWALTER() {
            sANIERUNGSVERWALTER=null;
        }

        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Typ> SANIERUNGSVERWALTER {
            get { 
                if (sANIERUNGSVERWALTER==null) {
                    sANIERUNGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Typ>();
                }
                return sANIERUNGSVERWALTER;
            }
        }

        /// <summary>
        /// Gets a reference to the: TREUHAENDER list. Instantiates a new list if one does not already exist.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Typ> getTREUHAENDER() {
            // TREUHAENDER is index 13. Its elements come after the SANIERUNGSVERWALTER elements
            // and before the UNBESCHRAENKTHAFTENDERGESELLSCHAFTER elements, in both decoding and
            // encoding.
            if (tREUHAENDER==null) {
                tREUHAENDER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Typ>();
            }
            return tREUHAENDER;
        }

        public bool isSetTREUHAENDER() {
            return (tREUHAENDER!=null);
        }

        public void unsetTREUHAENDER() {
            tREUHAENDER=null;
        }

        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Typ> TREUHAENDER {
            get { 
                if (tREUHAENDER==null) {
                    tREUHAENDER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Typ>();
                }
                return tREUHAENDER;
            }
        }

        /// <summary>
        /// Gets a reference to the: UNBESCHRAENKTHAFTENDERGESELLSCHAFTER list. Instantiates a new list if one does not already exist.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KP_Typ> getUNBESCHRAENKTHAFTENDERGESELLSCHAFTER() {
            // UNBESCHRAENKTHAFTENDERGESELLSCHAFTER is index 14, and its entries are of type
            // FUN_KP_Typ. The element name written by encodeContent comes from the string literal
            // there, not from the entry type.
            if (uNBESCHRAENKTHAFTENDERGESELLSCHAFTER==null) {
                uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KP_Typ>();
            }
            return uNBESCHRAENKTHAFTENDERGESELLSCHAFTER;
        }

        public bool isSetUNBESCHRAENKTHAFTENDERGESELLSCHAFTER() {
            return (uNBESCHRAENKTHAFTENDERGESELLSCHAFTER!=null);
        }

        public void unsetUNBESCHRAENKTHAFTENDERGESELLSCHAFTER() {
            uNBESCHRAENKTHAFTENDERGESELLSCHAFTER=null;
        }

        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KP_Typ> UNBESCHRAENKTHAFTENDERGESELLSCHAFTER {
            get { 
                if (uNBESCHRAENKTHAFTENDERGESELLSCHAFTER==null) {
                    uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KP_Typ>();
                }
                return uNBESCHRAENKTHAFTENDERGESELLSCHAFTER;
            }
        }

        /// <summary>
        /// Gets a reference to the: VERTRETERDESRUHENDENNACHLASSES list. Instantiates a new list if one does not already exist.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VN_Typ> getVERTRETERDESRUHENDENNACHLASSES() {
            // VERTRETERDESRUHENDENNACHLASSES is index 15, the third-to-last position in the child
            // sequence.
            if (vERTRETERDESRUHENDENNACHLASSES==null) {
                vERTRETERDESRUHENDENNACHLASSES = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VN_Typ>();
            }
            return vERTRETERDESRUHENDENNACHLASSES;
        }

        public bool isSetVERTRETERDESRUHENDENNACHLASSES() {
            return (vERTRETERDESRUHENDENNACHLASSES!=null);
        }

        public void unsetVERTRETERDESRUHENDENNACHLASSES() {
            vERTRETERDESRUHENDENNACHLASSES=null;
        }

        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VN_Typ> VERTRETERDESRUHENDENNACHLASSES {
            get { 
                if (vERTRETERDESRUHENDENNACHLASSES==null) {
                    vERTRETERDESRUHENDENNACHLASSES = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VN_Typ>();
                }
                return vERTRETERDESRUHENDENNACHLASSES;
            }
        }

        /// <summary>
        /// Gets a reference to the: VORLAEUFIGERVERWALTER list. Instantiates a new list if one does not already exist.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Typ> getVORLAEUFIGERVERWALTER() {
            // VORLAEUFIGERVERWALTER is index 16. Only ZWANGSVERWALTER elements may follow its
            // elements in a document that decodes fully.
            if (vORLAEUFIGERVERWALTER==null) {
                vORLAEUFIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Typ>();
            }
            return vORLAEUFIGERVERWALTER;
        }

        public bool isSetVORLAEUFIGERVERWALTER() {
            return (vORLAEUFIGERVERWALTER!=null);
        }

        public void unsetVORLAEUFIGERVERWALTER() {
            vORLAEUFIGERVERWALTER=null;
        }

        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Typ> VORLAEUFIGERVERWALTER {
            get { 
                if (vORLAEUFIGERVERWALTER==null) {
                    vORLAEUFIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Typ>();
                }
                return vORLAEUFIGERVERWALTER;
            }
        }

        /// <summary>
        /// Gets a reference to the: ZWANGSVERWALTER list. Instantiates a new list if one does not already exist.
        /// </summary>
        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Typ> getZWANGSVERWALTER() {
            // ZWANGSVERWALTER is index 17, the last position. Any child element still under the
            // reader after its loop makes the full decode throw.
            if (zWANGSVERWALTER==null) {
                zWANGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Typ>();
            }
            return zWANGSVERWALTER;
        }

        public bool isSetZWANGSVERWALTER() {
            return (zWANGSVERWALTER!=null);
        }

        public void unsetZWANGSVERWALTER() {
            zWANGSVERWALTER=null;
        }

        public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Typ> ZWANGSVERWALTER {
            get { 
                if (zWANGSVERWALTER==null) {
                    zWANGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Typ>();
                }
                return zWANGSVERWALTER;
            }
        }

        /// <summary>
        /// This method is called by the decoder to perform any post-decoding validation of attributes.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {}

        /// <summary>
        /// This method is called by the decoder when it encounters an attribute.
        /// </summary>
        protected virtual bool
        decodeAttr ( 
                    String name,
                    String ns,
                    String prefix,
                    String text,
                    bool[] _attrPresenceFlags,
                    XBContext xbContext
        ) {
            // Returning false marks the attribute as not recognised. decode ignores this result,
            // so any attribute that is neither a namespace declaration nor in the schema-instance
            // namespace is passed in and then dropped without error.
            return (false);
        }

        /// <summary>
        /// This method is called by the encoder to encode a complex type instance's XML attributes.
        /// </summary>
        protected virtual void encodeAttrs ( 
                                            XBXmlEncoder encoder,
                                            XBContext xbContext
        ) {
        }

        /// <summary>
        /// Element names in the exact order decodeContent checks them. Index i is the name tested
        /// by the i-th loop in decodeContent, and encodeContent writes the lists in the same order.
        /// Reordering entries here without changing the matching loop index would make a loop look
        /// for the wrong element.
        /// </summary>
        protected static object[] particleInfo= {
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "ABWICKLER"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "BESONDERERVERWALTER"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "EINSTWEILIGERVERWALTER"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "GERICHTLICHERERWACHSENERVERTRETER"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "GESETZLICHERVERTRETER"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "INSOLVENZVERWALTER"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "KAMMERKOMMISSAER"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "MASSEVERWALTER"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "PROKURIST"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "PAECHTER"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "REGIERUNGSKOMMISSAER"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "SACHWALTER"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "SANIERUNGSVERWALTER"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "TREUHAENDER"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "UNBESCHRAENKTHAFTENDERGESELLSCHAFTER"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "VERTRETERDESRUHENDENNACHLASSES"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "VORLAEUFIGERVERWALTER"),
            new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragOG", "ZWANGSVERWALTER")
        };

        /// <summary>
        /// This method decodes the content of an element.
        /// </summary>
        protected virtual bool decodeContent ( 
                                              XmlTextReader reader, 
                                              XBContext xbContext, 
                                              bool decodeAllContent
        ) {
            // Ends up true only when the reader sits on a child element that no loop consumed.
            // That state is either returned to the caller or, when decodeAllContent is set, turned
            // into an exception.
            bool moreContent;
            try {
                // An empty element cannot have children, so the reader is left where it is. No
                // list is rebuilt, and the method returns false.
                if (elementEmpty) {
                    moreContent=false;
                } else {
                    // Positions the reader on the first child element. Its result decides whether
                    // the lists are rebuilt at all.
                    moreContent=XMLStreamHelper.moveToContentElement(reader);
                }
               if (moreContent) {
                    // partName and partNS hold the name of the element the reader is on. They are
                    // refreshed by each loop's increment after a child has been consumed, and each
                    // loop condition tests them against one particleInfo entry.
                    String partName=null;
                    String partNS=null;
                    partName=reader.LocalName;
                    partNS=reader.NamespaceURI;
                    int occurCount=0;
                    // Every list is replaced here with a fresh one, even when no matching element
                    // follows. Once content has been entered, all eighteen isSet methods return
                    // true, and earlier contents are discarded rather than added to.
                    aBWICKLER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Typ>();
                    if (moreContent) {
                    // Consumes consecutive ABWICKLER children only. The first non-matching element
                    // ends the loop without being consumed and is tested by the next list's loop.
                    // For example, children ABWICKLER, ABWICKLER, PROKURIST give two entries here,
                    // no entries for indexes 1 to 7, and one PROKURIST entry.
                    for( ; XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], partNS, partName);
                    partName=reader.LocalName, partNS=reader.NamespaceURI) {
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Typ val = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Typ();
                        // Lets the context take up any schema-location attributes from each
                        // child's start tag before the child decodes itself.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // Passes false for both isNilled and hasDefault, so every child is decoded
                        // as ordinary content.
                        val.decode(reader, xbContext, false, false);
                        aBWICKLER.Add(val);
                        occurCount++;
                        // Moves on to the next sibling element. When it reports no more content,
                        // the loop breaks and partName keeps the old name. Every later loop is
                        // guarded by moreContent, so that old name is never tested again.
                        moreContent=XMLStreamHelper.moveToContentElement(reader);
                        if (!moreContent) {
                            break;
                        }
                    }
                    }
                    occurCount=0;
                    // The same pattern for index 1. It is reached even when the ABWICKLER loop
                    // consumed nothing, so a valid child sequence may begin at any of the eighteen
                    // names.
                    bESONDERERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Typ>();
                    if (moreContent) {
                    for( ; XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], partNS, partName);
                    partName=reader.LocalName, partNS=reader.NamespaceURI) {
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Typ val = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        val.decode(reader, xbContext, false, false);
                        bESONDERERVERWALTER.Add(val);
                        occurCount++;
                        moreContent=XMLStreamHelper.moveToContentElement(reader);
                        if (!moreContent) {
                            break;
                        }
                    }
                    }
                    occurCount=0;
                    // Index 2. Each remaining block repeats the allocate, guard and loop steps
                    // with the next particleInfo index and element type, so the block order here
                    // must match the particleInfo order.
                    eINSTWEILIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Typ>();
                    if (moreContent) {
                    for( ; XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], partNS, partName);
                    partName=reader.LocalName, partNS=reader.NamespaceURI) {
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Typ val = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        val.decode(reader, xbContext, false, false);
                        eINSTWEILIGERVERWALTER.Add(val);
                        occurCount++;
                        moreContent=XMLStreamHelper.moveToContentElement(reader);
                        if (!moreContent) {
                            break;
                        }
                    }
                    }
                    occurCount=0;
                    // Index 3. If content ended inside an earlier loop, this list and all later
                    // ones are still allocated empty, because only the loop, not the allocation,
                    // sits inside the moreContent guard.
                    gERICHTLICHERERWACHSENERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Typ>();
                    if (moreContent) {
                    for( ; XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], partNS, partName);
                    partName=reader.LocalName, partNS=reader.NamespaceURI) {
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Typ val = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        val.decode(reader, xbContext, false, false);
                        gERICHTLICHERERWACHSENERVERTRETER.Add(val);
                        occurCount++;
                        moreContent=XMLStreamHelper.moveToContentElement(reader);
                        if (!moreContent) {
                            break;
                        }
                    }
                    }
                    occurCount=0;
                    gESETZLICHERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GV_Typ>();
                    if (moreContent) {
                    for( ; XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4], partNS, partName);
                    partName=reader.LocalName, partNS=reader.NamespaceURI) {
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GV_Typ val = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GV_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        val.decode(reader, xbContext, false, false);
                        gESETZLICHERVERTRETER.Add(val);
                        occurCount++;
                        moreContent=XMLStreamHelper.moveToContentElement(reader);
                        if (!moreContent) {
                            break;
                        }
                    }
                    }
                    occurCount=0;
                    // Index 5. A child whose namespace differs from the one in particleInfo fails
                    // namesMatch even when its local name is INSOLVENZVERWALTER, and so it counts
                    // as unmatched.
                    iNSOLVENZVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Typ>();
                    if (moreContent) {
                    for( ; XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[5], partNS, partName);
                    partName=reader.LocalName, partNS=reader.NamespaceURI) {
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Typ val = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        val.decode(reader, xbContext, false, false);
                        iNSOLVENZVERWALTER.Add(val);
                        occurCount++;
                        moreContent=XMLStreamHelper.moveToContentElement(reader);
                        if (!moreContent) {
                            break;
                        }
                    }
                    }
                    occurCount=0;
                    kAMMERKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Typ>();
                    if (moreContent) {
                    for( ; XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[6], partNS, partName);
                    partName=reader.LocalName, partNS=reader.NamespaceURI) {
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Typ val = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        val.decode(reader, xbContext, false, false);
                        kAMMERKOMMISSAER.Add(val);
                        occurCount++;
                        moreContent=XMLStreamHelper.moveToContentElement(reader);
                        if (!moreContent) {
                            break;
                        }
                    }
                    }
                    occurCount=0;
                    mASSEVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Typ>();
                    if (moreContent) {
                    for( ; XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[7], partNS, partName);
                    partName=reader.LocalName, partNS=reader.NamespaceURI) {
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Typ val = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        val.decode(reader, xbContext, false, false);
                        mASSEVERWALTER.Add(val);
                        occurCount++;
                        moreContent=XMLStreamHelper.moveToContentElement(reader);
                        if (!moreContent) {
                            break;
                        }
                    }
                    }
                    occurCount=0;
                    // Index 8, PROKURIST, checked before PAECHTER at index 9. With children
                    // PAECHTER then PROKURIST, this loop matches nothing. The PAECHTER loop takes
                    // the first child, and the PROKURIST child then survives every later loop,
                    // reaching the unexpected-element check.
                    pROKURIST = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Typ>();
                    if (moreContent) {
                    for( ; XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[8], partNS, partName);
                    partName=reader.LocalName, partNS=reader.NamespaceURI) {
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Typ val = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        val.decode(reader, xbContext, false, false);
                        pROKURIST.Add(val);
                        occurCount++;
                        moreContent=XMLStreamHelper.moveToContentElement(reader);
                        if (!moreContent) {
                            break;
                        }
                    }
                    }
                    occurCount=0;
                    // Index 9. The PAECHTER loop starts from whatever element the PROKURIST loop
                    // stopped on.
                    pAECHTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PA_Typ>();
                    if (moreContent) {
                    for( ; XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[9], partNS, partName);
                    partName=reader.LocalName, partNS=reader.NamespaceURI) {
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PA_Typ val = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PA_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        val.decode(reader, xbContext, false, false);
                        pAECHTER.Add(val);
                        occurCount++;
                        moreContent=XMLStreamHelper.moveToContentElement(reader);
                        if (!moreContent) {
                            break;
                        }
                    }
                    }
                    occurCount=0;
                    rEGIERUNGSKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Typ>();
                    if (moreContent) {
                    for( ; XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[10], partNS, partName);
                    partName=reader.LocalName, partNS=reader.NamespaceURI) {
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Typ val = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        val.decode(reader, xbContext, false, false);
                        rEGIERUNGSKOMMISSAER.Add(val);
                        occurCount++;
                        moreContent=XMLStreamHelper.moveToContentElement(reader);
                        if (!moreContent) {
                            break;
                        }
                    }
                    }
                    occurCount=0;
                    // Index 11. Skipping lists costs nothing: a loop whose name does not match the
                    // current element leaves the reader unmoved.
                    sACHWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SW_Typ>();
                    if (moreContent) {
                    for( ; XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[11], partNS, partName);
                    partName=reader.LocalName, partNS=reader.NamespaceURI) {
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SW_Typ val = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        val.decode(reader, xbContext, false, false);
                        sACHWALTER.Add(val);
                        occurCount++;
                        moreContent=XMLStreamHelper.moveToContentElement(reader);
                        if (!moreContent) {
                            break;
                        }
                    }
                    }
                    occurCount=0;
                    sANIERUNGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Typ>();
                    if (moreContent) {
                    for( ; XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[12], partNS, partName);
                    partName=reader.LocalName, partNS=reader.NamespaceURI) {
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Typ val = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        val.decode(reader, xbContext, false, false);
                        sANIERUNGSVERWALTER.Add(val);
                        occurCount++;
                        moreContent=XMLStreamHelper.moveToContentElement(reader);
                        if (!moreContent) {
                            break;
                        }
                    }
                    }
                    occurCount=0;
                    tREUHAENDER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Typ>();
                    if (moreContent) {
                    for( ; XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[13], partNS, partName);
                    partName=reader.LocalName, partNS=reader.NamespaceURI) {
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Typ val = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        val.decode(reader, xbContext, false, false);
                        tREUHAENDER.Add(val);
                        occurCount++;
                        moreContent=XMLStreamHelper.moveToContentElement(reader);
                        if (!moreContent) {
                            break;
                        }
                    }
                    }
                    occurCount=0;
                    // Index 14. Its entries are decoded as FUN_KP_Typ, matched by the
                    // UNBESCHRAENKTHAFTENDERGESELLSCHAFTER name at this position.
                    uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KP_Typ>();
                    if (moreContent) {
                    for( ; XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[14], partNS, partName);
                    partName=reader.LocalName, partNS=reader.NamespaceURI) {
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KP_Typ val = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KP_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        val.decode(reader, xbContext, false, false);
                        uNBESCHRAENKTHAFTENDERGESELLSCHAFTER.Add(val);
                        occurCount++;
                        moreContent=XMLStreamHelper.moveToContentElement(reader);
                        if (!moreContent) {
                            break;
                        }
                    }
                    }
                    occurCount=0;
                    vERTRETERDESRUHENDENNACHLASSES = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VN_Typ>();
                    if (moreContent) {
                    for( ; XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[15], partNS, partName);
                    partName=reader.LocalName, partNS=reader.NamespaceURI) {
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VN_Typ val = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VN_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        val.decode(reader, xbContext, false, false);
                        vERTRETERDESRUHENDENNACHLASSES.Add(val);
                        occurCount++;
                        moreContent=XMLStreamHelper.moveToContentElement(reader);
                        if (!moreContent) {
                            break;
                        }
                    }
                    }
                    occurCount=0;
                    vORLAEUFIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Typ>();
                    if (moreContent) {
                    for( ; XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[16], partNS, partName);
                    partName=reader.LocalName, partNS=reader.NamespaceURI) {
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Typ val = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        val.decode(reader, xbContext, false, false);
                        vORLAEUFIGERVERWALTER.Add(val);
                        occurCount++;
                        moreContent=XMLStreamHelper.moveToContentElement(reader);
                        if (!moreContent) {
                            break;
                        }
                    }
                    }
                    occurCount=0;
                    // Index 17, the last chance to consume a child. If the reader still sits on an
                    // element after this loop, that element either matched none of the eighteen
                    // names or came after a list that had already been passed.
                    zWANGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Typ>();
                    if (moreContent) {
                    for( ; XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[17], partNS, partName);
                    partName=reader.LocalName, partNS=reader.NamespaceURI) {
                        Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Typ val = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        val.decode(reader, xbContext, false, false);
                        zWANGSVERWALTER.Add(val);
                        occurCount++;
                        moreContent=XMLStreamHelper.moveToContentElement(reader);
                        if (!moreContent) {
                            break;
                        }
                    }
                    }
                    // With decodeAllContent true, a leftover child is an error. For example,
                    // PAECHTER followed by ABWICKLER leaves ABWICKLER unmatched after index 17,
                    // and the exception carries its namespace and local name. With
                    // decodeAllContent false, the same state is returned as true so the caller can
                    // continue from that element.
                    if (decodeAllContent & moreContent) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
            }
            catch (XmlException x) {
                // XML reader errors are rethrown as the runtime's XBException, carrying the
                // original text and the inner exception. Exceptions that are not XmlException pass
                // through unwrapped.
                throw new XBException(x.ToString(), x);
            }
            // False after a complete read, for an empty element, or when content ran out. True
            // only when decodeAllContent was false and an unmatched element remains under the
            // reader.
            return moreContent;
        }

        /// <summary>
        /// This method is called by the encoder to encode a complex type instance's content.
        /// </summary>
        protected virtual void encodeContent ( 
                                              XBXmlEncoder encoder,
                                              XBContext xbContext
        ) {
            // Lists are written in particleInfo order, and each entry gets its own start and end
            // tag in this type's namespace. A null or empty list produces no element, so the
            // output cannot tell an unset list from an empty one.
            if ((aBWICKLER!=null)) {
                foreach ( Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Typ val in aBWICKLER) {
                    encoder.encodeStartElement("ABWICKLER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                        // Passes a null declared type and false for ignoreContent. In this class's
                        // own encode, those arguments mean no xsi:type is written and the content
                        // is written rather than nilled.
                        val.encode ( encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if ((bESONDERERVERWALTER!=null)) {
                foreach ( Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Typ val in bESONDERERVERWALTER) {
                    encoder.encodeStartElement("BESONDERERVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                        val.encode ( encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if ((eINSTWEILIGERVERWALTER!=null)) {
                foreach ( Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Typ val in eINSTWEILIGERVERWALTER) {
                    encoder.encodeStartElement("EINSTWEILIGERVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                        val.encode ( encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if ((gERICHTLICHERERWACHSENERVERTRETER!=null)) {
                foreach ( Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Typ val in gERICHTLICHERERWACHSENERVERTRETER) {
                    encoder.encodeStartElement("GERICHTLICHERERWACHSENERVERTRETER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                        val.encode ( encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if ((gESETZLICHERVERTRETER!=null)) {
                foreach ( Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GV_Typ val in gESETZLICHERVERTRETER) {
                    encoder.encodeStartElement("GESETZLICHERVERTRETER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                        val.encode ( encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if ((iNSOLVENZVERWALTER!=null)) {
                foreach ( Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Typ val in iNSOLVENZVERWALTER) {
                    encoder.encodeStartElement("INSOLVENZVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                        val.encode ( encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if ((kAMMERKOMMISSAER!=null)) {
                foreach ( Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Typ val in kAMMERKOMMISSAER) {
                    encoder.encodeStartElement("KAMMERKOMMISSAER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                        val.encode ( encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if ((mASSEVERWALTER!=null)) {
                foreach ( Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Typ val in mASSEVERWALTER) {
                    encoder.encodeStartElement("MASSEVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                        val.encode ( encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // PROKURIST entries are written before PAECHTER entries, the same order decodeContent
            // expects, so encoded output decodes back into the same lists.
            if ((pROKURIST!=null)) {
                foreach ( Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Typ val in pROKURIST) {
                    encoder.encodeStartElement("PROKURIST", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                        val.encode ( encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if ((pAECHTER!=null)) {
                foreach ( Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PA_Typ val in pAECHTER) {
                    encoder.encodeStartElement("PAECHTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                        val.encode ( encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if ((rEGIERUNGSKOMMISSAER!=null)) {
                foreach ( Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Typ val in rEGIERUNGSKOMMISSAER) {
                    encoder.encodeStartElement("REGIERUNGSKOMMISSAER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                        val.encode ( encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if ((sACHWALTER!=null)) {
                foreach ( Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SW_Typ val in sACHWALTER) {
                    encoder.encodeStartElement("SACHWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                        val.encode ( encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if ((sANIERUNGSVERWALTER!=null)) {
                foreach ( Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Typ val in sANIERUNGSVERWALTER) {
                    encoder.encodeStartElement("SANIERUNGSVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                        val.encode ( encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if ((tREUHAENDER!=null)) {
                foreach ( Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Typ val in tREUHAENDER) {
                    encoder.encodeStartElement("TREUHAENDER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                        val.encode ( encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if ((uNBESCHRAENKTHAFTENDERGESELLSCHAFTER!=null)) {
                foreach ( Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KP_Typ val in uNBESCHRAENKTHAFTENDERGESELLSCHAFTER) {
                    encoder.encodeStartElement("UNBESCHRAENKTHAFTENDERGESELLSCHAFTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                        val.encode ( encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if ((vERTRETERDESRUHENDENNACHLASSES!=null)) {
                foreach ( Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VN_Typ val in vERTRETERDESRUHENDENNACHLASSES) {
                    encoder.encodeStartElement("VERTRETERDESRUHENDENNACHLASSES", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                        val.encode ( encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if ((vORLAEUFIGERVERWALTER!=null)) {
                foreach ( Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Typ val in vORLAEUFIGERVERWALTER) {
                    encoder.encodeStartElement("VORLAEUFIGERVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                        val.encode ( encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Last block. Whatever the caller put into the lists, the output always ends with the
            // ZWANGSVERWALTER entries, if there are any.
            if ((zWANGSVERWALTER!=null)) {
                foreach ( Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Typ val in zWANGSVERWALTER) {
                    encoder.encodeStartElement("ZWANGSVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                        val.encode ( encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// This method is called by the framework to decode a XML element
        /// corresponding to this complex type's schema element.
        /// </summary>
        public virtual void decode( XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            // The base class takes in the element's namespace declarations before the attributes
            // are walked.
            base.decodeNamespaces(reader);
            // Captured here, while the reader is still on the element node and before the
            // attribute loop moves it onto attributes. decodeContent later relies on this flag.
            elementEmpty=XMLStreamHelper.checkEmptyElement(reader);
            // Walks every attribute on the start tag. MoveToFirstAttribute returns false when
            // there are none, so the body then never runs.
            for (bool hasMoreAttributes=reader.MoveToFirstAttribute(); hasMoreAttributes; hasMoreAttributes=reader.MoveToNextAttribute()) {
                String attStringVal=reader.Value;
                String attNS=reader.NamespaceURI;
                String attName=reader.LocalName;
                String attPrefix=reader.Prefix;
                // Schema-instance attributes, such as xsi:type or xsi:nil, and namespace
                // declarations are skipped by comparing namespace URIs. Every other attribute goes
                // to decodeAttr, whose result is not checked.
                if (attNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0){
                    decodeAttr(attName,attNS, attPrefix, attStringVal, null, xbContext); 
                }
            }
            // Runs once all attributes have been seen. It does nothing in this class, but because
            // it is virtual, a subclass override can check which attributes arrived.
            validateAttrs(null);

            // For a nilled element, the runtime asserts that there is no child content. Content
            // decoding is then skipped, which leaves every list exactly as it was before the call.
            if ((isNilled)) { // No PHYSICAL content.
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // Passes true, so a child that is unmatched or out of order raises an exception
            // instead of being left on the reader.
            decodeContent ( reader, xbContext, true);
        }

        /// <summary>
        /// This method is called by the framework to encode a XML element
        /// corresponding to this complex type's schema element.
        /// </summary>
        public virtual void encode( XBXmlEncoder encoder, XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
            // The base class writes namespace declarations first, ahead of any type, attribute or
            // content.
            base.encodeNamespaces ( encoder);
            // xsi:type is added only when a declared type is supplied and differs from XSD_TYPE.
            // When the declared type is null, or is this type itself, no type attribute is
            // written.
            if ( (XmlQualifiedName)elemDeclType != null && ! XSD_TYPE.equals(elemDeclType) ) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            // Writes nothing in this class. An override of encodeAttrs emits its attributes here,
            // before either the nil marker or the content.
            encodeAttrs ( encoder, xbContext);
            // When ignoreContent is set, xsi:nil="true" is written and the method returns without
            // touching the lists. Even filled lists are then left out of the output.
            if ((ignoreContent)) {
                encoder.encodeAttr ( "nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            // Otherwise every entry of every non-null list is written as a child element, in
            // particleInfo order.
            encodeContent ( encoder, xbContext);
        }
    }
}
