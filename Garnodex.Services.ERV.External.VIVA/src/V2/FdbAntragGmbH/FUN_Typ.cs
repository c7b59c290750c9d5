/*
 * Binds one XML complex type, whose qualified name is in XSD_TYPE, to nineteen lists of child
 * objects through the XBinder runtime, with one list per repeating child element. Each list starts
 * null and is created on first access through its getter or property, so the isSet/unset pairs can
 * tell an untouched list from an empty one. decode reads the element's namespaces and attributes,
 * then decodeContent walks the child elements in the fixed order given by particleInfo and fills
 * each list in turn. encode writes namespaces, an optional xsi:type, and then either xsi:nil or
 * the same lists in the same order. An element read out of that order matches no later group and,
 * when all content is decoded, ends in an exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbAntragGmbH
{
    /// <summary>
    /// The type handles no attributes of its own: the three attribute hooks are empty overridable
    /// methods, so a subclass can add attribute handling through them and keep the child-list
    /// handling below.
    /// </summary>
    public class FUN_Typ : XBComplexType
    {
        /// <summary>
        /// encode compares this name with the declared type of the enclosing element, and writes it
        /// as xsi:type only when the two differ.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH","FUN_Typ");
        /// <summary>
        /// decodeContent uses each name by its position: group N of the decoder matches only
        /// against particleInfo[N]. The order here must therefore stay in step with the decoder's
        /// index arguments and with the element order that encodeContent writes. Entries are typed
        /// as object and are cast back to XBQualifiedName at each use.
        /// </summary>
        protected static Object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "GESCHAEFTSFUEHRER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "ABWICKLER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "SACHWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "BESONDERERVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "EINSTWEILIGERVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "VORLAEUFIGERVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "MASSEVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "INSOLVENZVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "SANIERUNGSVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "TREUHAENDER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "ZWANGSVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "AUFSICHTSPERSON"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "GERICHTLICHERERWACHSENERVERTRETER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "REGIERUNGSKOMMISSAER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "KAMMERKOMMISSAER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "GESETZLICHERVERTRETER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "PROKURIST"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "GESELLSCHAFTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "AUFSICHTSRATSMITGLIED")};
        /// <summary>
        /// decode sets this from XMLStreamHelper.checkEmptyElement before it reads attributes. When
        /// it is true, decodeContent does not look for child elements at all and returns false, so
        /// every list keeps its previous state.
        /// </summary>
        protected bool elementEmpty = false;
        /// <summary>
        /// Each list field stays null until a getter, a property or decodeContent creates it. isSet
        /// treats null as absent, and encodeContent skips a null list. A non-null but empty list
        /// also produces no output, so the two states differ only to callers that check isSet.
        /// </summary>
        protected IList<FdbTypen.FUN_GF_Typ> gESCHAEFTSFUEHRER = null; 
        protected IList<FdbTypen.FUN_AB_Typ> aBWICKLER = null; 
        protected IList<FdbTypen.FUN_SW_Typ> sACHWALTER = null; 
        protected IList<FdbTypen.FUN_BW_Typ> bESONDERERVERWALTER = null; 
        protected IList<FdbTypen.FUN_EW_Typ> eINSTWEILIGERVERWALTER = null; 
        protected IList<FdbTypen.FUN_VW_Typ> vORLAEUFIGERVERWALTER = null; 
        protected IList<FdbTypen.FUN_MW_Typ> mASSEVERWALTER = null; 
        protected IList<FdbTypen.FUN_IW_Typ> iNSOLVENZVERWALTER = null; 
        protected IList<FdbTypen.FUN_SR_Typ> sANIERUNGSVERWALTER = null; 
        protected IList<FdbTypen.FUN_TR_Typ> tREUHAENDER = null; 
        protected IList<FdbTypen.FUN_ZW_Typ> zWANGSVERWALTER = null; 
        protected IList<FdbTypen.FUN_AU_Typ> aUFSICHTSPERSON = null; 
        protected IList<FdbTypen.FUN_EV_Typ> gERICHTLICHERERWACHSENERVERTRETER = null; 
        protected IList<FdbTypen.FUN_RK_Typ> rEGIERUNGSKOMMISSAER = null; 
        protected IList<FdbTypen.FUN_KK_Typ> kAMMERKOMMISSAER = null; 
        protected IList<FdbTypen.FUN_GV_Typ> gESETZLICHERVERTRETER = null; 
        protected IList<FdbTypen.FUN_PR_Typ> pROKURIST = null; 
        protected IList<FdbTypen.FUN_GS_Typ> gESELLSCHAFTER = null; 
        protected IList<FdbTypen.FUN_AM_Typ> aUFSICHTSRATSMITGLIED = null; 

        /// <summary>
        /// Creates the list on the first call and returns the same instance afterwards, so items
        /// added to the result are stored in this object. After this call isSetGESCHAEFTSFUEHRER
        /// reports true even if nothing is added.
        /// </summary>
        public IList<FdbTypen.FUN_GF_Typ> getGESCHAEFTSFUEHRER() {
            if (gESCHAEFTSFUEHRER == null)
                gESCHAEFTSFUEHRER = new List<FdbTypen.FUN_GF_Typ>();
            return gESCHAEFTSFUEHRER;
        }

        /// <summary>
        /// Reports only whether the list object exists, not whether it holds items, so a list the
        /// caller has emptied still counts as set.
        /// </summary>
        public bool isSetGESCHAEFTSFUEHRER() {
            return (gESCHAEFTSFUEHRER != null);
        }

        /// <summary>
        /// Dropping the reference makes the next getter call start a fresh empty list. A caller
        /// that still holds the old list keeps it, but changes to it no longer reach this object.
        /// </summary>
        public void unsetGESCHAEFTSFUEHRER() {
            gESCHAEFTSFUEHRER = null;
        }

        /// <summary>
        /// Property form of getGESCHAEFTSFUEHRER with the same lazy creation on the same field, so
        /// both access paths see one list. There is no setter, so contents change only through the
        /// returned list.
        /// </summary>
        public IList<FdbTypen.FUN_GF_Typ> GESCHAEFTSFUEHRER {
            get {
                if (gESCHAEFTSFUEHRER == null)
                    gESCHAEFTSFUEHRER = new List<FdbTypen.FUN_GF_Typ>();
                return gESCHAEFTSFUEHRER;
            }
        }

        /// <summary>
        /// Decoded from particleInfo[1] right after the GESCHAEFTSFUEHRER entries and written
        /// second by encodeContent. The same lazy-create, isSet, unset and property pattern as the
        /// first list applies.
        /// </summary>
        public IList<FdbTypen.FUN_AB_Typ> getABWICKLER() {
            if (aBWICKLER == null)
                aBWICKLER = new List<FdbTypen.FUN_AB_Typ>();
            return aBWICKLER;
        }

        public bool isSetABWICKLER() {
            return (aBWICKLER != null);
        }

        public void unsetABWICKLER() {
            aBWICKLER = null;
        }

        public IList<FdbTypen.FUN_AB_Typ> ABWICKLER {
            get {
                if (aBWICKLER == null)
                    aBWICKLER = new List<FdbTypen.FUN_AB_Typ>();
                return aBWICKLER;
            }
        }

        /// <summary>
        /// Holds elements matched against particleInfo[2]. The getter and the SACHWALTER property
        /// both create the list on first use, so reading either one makes isSetSACHWALTER true.
        /// </summary>
        public IList<FdbTypen.FUN_SW_Typ> getSACHWALTER() {
            if (sACHWALTER == null)
                sACHWALTER = new List<FdbTypen.FUN_SW_Typ>();
            return sACHWALTER;
        }

        public bool isSetSACHWALTER() {
            return (sACHWALTER != null);
        }

        public void unsetSACHWALTER() {
            sACHWALTER = null;
        }

        public IList<FdbTypen.FUN_SW_Typ> SACHWALTER {
            get {
                if (sACHWALTER == null)
                    sACHWALTER = new List<FdbTypen.FUN_SW_Typ>();
                return sACHWALTER;
            }
        }

        /// <summary>
        /// Filled from particleInfo[3]. After a decode that reaches content this list is non-null
        /// even when the input had no such element, because decodeContent assigns a new list before
        /// its matching loop.
        /// </summary>
        public IList<FdbTypen.FUN_BW_Typ> getBESONDERERVERWALTER() {
            if (bESONDERERVERWALTER == null)
                bESONDERERVERWALTER = new List<FdbTypen.FUN_BW_Typ>();
            return bESONDERERVERWALTER;
        }

        public bool isSetBESONDERERVERWALTER() {
            return (bESONDERERVERWALTER != null);
        }

        public void unsetBESONDERERVERWALTER() {
            bESONDERERVERWALTER = null;
        }

        public IList<FdbTypen.FUN_BW_Typ> BESONDERERVERWALTER {
            get {
                if (bESONDERERVERWALTER == null)
                    bESONDERERVERWALTER = new List<FdbTypen.FUN_BW_Typ>();
                return bESONDERERVERWALTER;
            }
        }

        /// <summary>
        /// Matched against particleInfo[4]. unsetEINSTWEILIGERVERWALTER returns the field to null,
        /// and encodeContent then skips it entirely on the next encode.
        /// </summary>
        public IList<FdbTypen.FUN_EW_Typ> getEINSTWEILIGERVERWALTER() {
            if (eINSTWEILIGERVERWALTER == null)
                eINSTWEILIGERVERWALTER = new List<FdbTypen.FUN_EW_Typ>();
            return eINSTWEILIGERVERWALTER;
        }

        public bool isSetEINSTWEILIGERVERWALTER() {
            return (eINSTWEILIGERVERWALTER != null);
        }

        public void unsetEINSTWEILIGERVERWALTER() {
            eINSTWEILIGERVERWALTER = null;
        }

        public IList<FdbTypen.FUN_EW_Typ> EINSTWEILIGERVERWALTER {
            get {
                if (eINSTWEILIGERVERWALTER == null)
                    eINSTWEILIGERVERWALTER = new List<FdbTypen.FUN_EW_Typ>();
                return eINSTWEILIGERVERWALTER;
            }
        }

        /// <summary>
        /// Receives elements matched against particleInfo[5]. The returned list is the live field,
        /// so a caller builds the output for the sixth group by adding items to it.
        /// </summary>
        public IList<FdbTypen.FUN_VW_Typ> getVORLAEUFIGERVERWALTER() {
            if (vORLAEUFIGERVERWALTER == null)
                vORLAEUFIGERVERWALTER = new List<FdbTypen.FUN_VW_Typ>();
            return vORLAEUFIGERVERWALTER;
        }

        public bool isSetVORLAEUFIGERVERWALTER() {
            return (vORLAEUFIGERVERWALTER != null);
        }

        public void unsetVORLAEUFIGERVERWALTER() {
            vORLAEUFIGERVERWALTER = null;
        }

        public IList<FdbTypen.FUN_VW_Typ> VORLAEUFIGERVERWALTER {
            get {
                if (vORLAEUFIGERVERWALTER == null)
                    vORLAEUFIGERVERWALTER = new List<FdbTypen.FUN_VW_Typ>();
                return vORLAEUFIGERVERWALTER;
            }
        }

        /// <summary>
        /// Tied to particleInfo[6]. encodeContent writes each item as its own MASSEVERWALTER
        /// element, in list order.
        /// </summary>
        public IList<FdbTypen.FUN_MW_Typ> getMASSEVERWALTER() {
            if (mASSEVERWALTER == null)
                mASSEVERWALTER = new List<FdbTypen.FUN_MW_Typ>();
            return mASSEVERWALTER;
        }

        public bool isSetMASSEVERWALTER() {
            return (mASSEVERWALTER != null);
        }

        public void unsetMASSEVERWALTER() {
            mASSEVERWALTER = null;
        }

        public IList<FdbTypen.FUN_MW_Typ> MASSEVERWALTER {
            get {
                if (mASSEVERWALTER == null)
                    mASSEVERWALTER = new List<FdbTypen.FUN_MW_Typ>();
                return mASSEVERWALTER;
            }
        }

        /// <summary>
        /// Items come from particleInfo[7] on decode. List order is kept in both directions, so the
        /// n-th decoded element is the n-th one written back.
        /// </summary>
        public IList<FdbTypen.FUN_IW_Typ> getINSOLVENZVERWALTER() {
            if (iNSOLVENZVERWALTER == null)
                iNSOLVENZVERWALTER = new List<FdbTypen.FUN_IW_Typ>();
            return iNSOLVENZVERWALTER;
        }

        public bool isSetINSOLVENZVERWALTER() {
            return (iNSOLVENZVERWALTER != null);
        }

        public void unsetINSOLVENZVERWALTER() {
            iNSOLVENZVERWALTER = null;
        }

        public IList<FdbTypen.FUN_IW_Typ> INSOLVENZVERWALTER {
            get {
                if (iNSOLVENZVERWALTER == null)
                    iNSOLVENZVERWALTER = new List<FdbTypen.FUN_IW_Typ>();
                return iNSOLVENZVERWALTER;
            }
        }

        /// <summary>
        /// Bound to particleInfo[8]. Once the decoder has moved on to this group, a later element
        /// of an earlier kind no longer matches any group; for example, an INSOLVENZVERWALTER that
        /// follows a SANIERUNGSVERWALTER.
        /// </summary>
        public IList<FdbTypen.FUN_SR_Typ> getSANIERUNGSVERWALTER() {
            if (sANIERUNGSVERWALTER == null)
                sANIERUNGSVERWALTER = new List<FdbTypen.FUN_SR_Typ>();
            return sANIERUNGSVERWALTER;
        }

        public bool isSetSANIERUNGSVERWALTER() {
            return (sANIERUNGSVERWALTER != null);
        }

        public void unsetSANIERUNGSVERWALTER() {
            sANIERUNGSVERWALTER = null;
        }

        public IList<FdbTypen.FUN_SR_Typ> SANIERUNGSVERWALTER {
            get {
                if (sANIERUNGSVERWALTER == null)
                    sANIERUNGSVERWALTER = new List<FdbTypen.FUN_SR_Typ>();
                return sANIERUNGSVERWALTER;
            }
        }

        /// <summary>
        /// Collected from particleInfo[9]. The decoder sets no count limit, so it keeps adding
        /// TREUHAENDER items for as long as consecutive elements match.
        /// </summary>
        public IList<FdbTypen.FUN_TR_Typ> getTREUHAENDER() {
            if (tREUHAENDER == null)
                tREUHAENDER = new List<FdbTypen.FUN_TR_Typ>();
            return tREUHAENDER;
        }

        public bool isSetTREUHAENDER() {
            return (tREUHAENDER != null);
        }

        public void unsetTREUHAENDER() {
            tREUHAENDER = null;
        }

        public IList<FdbTypen.FUN_TR_Typ> TREUHAENDER {
            get {
                if (tREUHAENDER == null)
                    tREUHAENDER = new List<FdbTypen.FUN_TR_Typ>();
                return tREUHAENDER;
            }
        }

        /// <summary>
        /// Matched by particleInfo[10]. decodeContent creates this list anew on each content
        /// decode, which detaches any list a caller got earlier from this getter.
        /// </summary>
        public IList<FdbTypen.FUN_ZW_Typ> getZWANGSVERWALTER() {
            if (zWANGSVERWALTER == null)
                zWANGSVERWALTER = new List<FdbTypen.FUN_ZW_Typ>();
            return zWANGSVERWALTER;
        }

        public bool isSetZWANGSVERWALTER() {
            return (zWANGSVERWALTER != null);
        }

        public void unsetZWANGSVERWALTER() {
            zWANGSVERWALTER = null;
        }

        public IList<FdbTypen.FUN_ZW_Typ> ZWANGSVERWALTER {
            get {
                if (zWANGSVERWALTER == null)
                    zWANGSVERWALTER = new List<FdbTypen.FUN_ZW_Typ>();
                return zWANGSVERWALTER;
            }
        }

        /// <summary>
        /// Filled from particleInfo[11]. If decode is called with isNilled, this list and all the
        /// others keep what they held before, because decodeContent is never reached.
        /// </summary>
        public IList<FdbTypen.FUN_AU_Typ> getAUFSICHTSPERSON() {
            if (aUFSICHTSPERSON == null)
                aUFSICHTSPERSON = new List<FdbTypen.FUN_AU_Typ>();
            return aUFSICHTSPERSON;
        }

        public bool isSetAUFSICHTSPERSON() {
            return (aUFSICHTSPERSON != null);
        }

        public void unsetAUFSICHTSPERSON() {
            aUFSICHTSPERSON = null;
        }

        public IList<FdbTypen.FUN_AU_Typ> AUFSICHTSPERSON {
            get {
                if (aUFSICHTSPERSON == null)
                    aUFSICHTSPERSON = new List<FdbTypen.FUN_AU_Typ>();
                return aUFSICHTSPERSON;
            }
        }

        /// <summary>
        /// Filled from particleInfo[12]. This getter and the property of the same name are the two
        /// ways to reach the field, and neither one replaces an existing list.
        /// </summary>
        public IList<FdbTypen.FUN_EV_Typ> getGERICHTLICHERERWACHSENERVERTRETER() {
            if (gERICHTLICHERERWACHSENERVERTRETER == null)
                gERICHTLICHERERWACHSENERVERTRETER = new List<FdbTypen.FUN_EV_Typ>();
            return gERICHTLICHERERWACHSENERVERTRETER;
        }

        public bool isSetGERICHTLICHERERWACHSENERVERTRETER() {
            return (gERICHTLICHERERWACHSENERVERTRETER != null);
        }

        public void unsetGERICHTLICHERERWACHSENERVERTRETER() {
            gERICHTLICHERERWACHSENERVERTRETER = null;
        }

        public IList<FdbTypen.FUN_EV_Typ> GERICHTLICHERERWACHSENERVERTRETER {
            get {
                if (gERICHTLICHERERWACHSENERVERTRETER == null)
                    gERICHTLICHERERWACHSENERVERTRETER = new List<FdbTypen.FUN_EV_Typ>();
                return gERICHTLICHERERWACHSENERVERTRETER;
            }
        }

        /// <summary>
        /// Matched against particleInfo[13]. Each item decoded into it is a newly constructed
        /// object, decoded with isNilled and hasDefault both false.
        /// </summary>
        public IList<FdbTypen.FUN_RK_Typ> getREGIERUNGSKOMMISSAER() {
            if (rEGIERUNGSKOMMISSAER == null)
                rEGIERUNGSKOMMISSAER = new List<FdbTypen.FUN_RK_Typ>();
            return rEGIERUNGSKOMMISSAER;
        }

        public bool isSetREGIERUNGSKOMMISSAER() {
            return (rEGIERUNGSKOMMISSAER != null);
        }

        public void unsetREGIERUNGSKOMMISSAER() {
            rEGIERUNGSKOMMISSAER = null;
        }

        public IList<FdbTypen.FUN_RK_Typ> REGIERUNGSKOMMISSAER {
            get {
                if (rEGIERUNGSKOMMISSAER == null)
                    rEGIERUNGSKOMMISSAER = new List<FdbTypen.FUN_RK_Typ>();
                return rEGIERUNGSKOMMISSAER;
            }
        }

        /// <summary>
        /// Matched against particleInfo[14]. encodeContent passes each child a null declared type
        /// and ignoreContent false.
        /// </summary>
        public IList<FdbTypen.FUN_KK_Typ> getKAMMERKOMMISSAER() {
            if (kAMMERKOMMISSAER == null)
                kAMMERKOMMISSAER = new List<FdbTypen.FUN_KK_Typ>();
            return kAMMERKOMMISSAER;
        }

        public bool isSetKAMMERKOMMISSAER() {
            return (kAMMERKOMMISSAER != null);
        }

        public void unsetKAMMERKOMMISSAER() {
            kAMMERKOMMISSAER = null;
        }

        public IList<FdbTypen.FUN_KK_Typ> KAMMERKOMMISSAER {
            get {
                if (kAMMERKOMMISSAER == null)
                    kAMMERKOMMISSAER = new List<FdbTypen.FUN_KK_Typ>();
                return kAMMERKOMMISSAER;
            }
        }

        /// <summary>
        /// Filled from particleInfo[15]. encodeContent writes its elements sixteenth, between the
        /// KAMMERKOMMISSAER and PROKURIST entries.
        /// </summary>
        public IList<FdbTypen.FUN_GV_Typ> getGESETZLICHERVERTRETER() {
            if (gESETZLICHERVERTRETER == null)
                gESETZLICHERVERTRETER = new List<FdbTypen.FUN_GV_Typ>();
            return gESETZLICHERVERTRETER;
        }

        public bool isSetGESETZLICHERVERTRETER() {
            return (gESETZLICHERVERTRETER != null);
        }

        public void unsetGESETZLICHERVERTRETER() {
            gESETZLICHERVERTRETER = null;
        }

        public IList<FdbTypen.FUN_GV_Typ> GESETZLICHERVERTRETER {
            get {
                if (gESETZLICHERVERTRETER == null)
                    gESETZLICHERVERTRETER = new List<FdbTypen.FUN_GV_Typ>();
                return gESETZLICHERVERTRETER;
            }
        }

        /// <summary>
        /// Tied to particleInfo[16]. Worked case: the children GESCHAEFTSFUEHRER, PROKURIST leave
        /// this list with one item, and groups 1 to 15 are created but empty.
        /// </summary>
        public IList<FdbTypen.FUN_PR_Typ> getPROKURIST() {
            if (pROKURIST == null)
                pROKURIST = new List<FdbTypen.FUN_PR_Typ>();
            return pROKURIST;
        }

        public bool isSetPROKURIST() {
            return (pROKURIST != null);
        }

        public void unsetPROKURIST() {
            pROKURIST = null;
        }

        public IList<FdbTypen.FUN_PR_Typ> PROKURIST {
            get {
                if (pROKURIST == null)
                    pROKURIST = new List<FdbTypen.FUN_PR_Typ>();
                return pROKURIST;
            }
        }

        /// <summary>
        /// Filled from particleInfo[17], the next-to-last group. For input to decode fully, only
        /// AUFSICHTSRATSMITGLIED elements may follow its items.
        /// </summary>
        public IList<FdbTypen.FUN_GS_Typ> getGESELLSCHAFTER() {
            if (gESELLSCHAFTER == null)
                gESELLSCHAFTER = new List<FdbTypen.FUN_GS_Typ>();
            return gESELLSCHAFTER;
        }

        public bool isSetGESELLSCHAFTER() {
            return (gESELLSCHAFTER != null);
        }

        public void unsetGESELLSCHAFTER() {
            gESELLSCHAFTER = null;
        }

        public IList<FdbTypen.FUN_GS_Typ> GESELLSCHAFTER {
            get {
                if (gESELLSCHAFTER == null)
                    gESELLSCHAFTER = new List<FdbTypen.FUN_GS_Typ>();
                return gESELLSCHAFTER;
            }
        }

        /// <summary>
        /// Last group, particleInfo[18]. Any element still under the reader after this group is
        /// what decodeContent reports as unexpected when it decodes all content.
        /// </summary>
        public IList<FdbTypen.FUN_AM_Typ> getAUFSICHTSRATSMITGLIED() {
            if (aUFSICHTSRATSMITGLIED == null)
                aUFSICHTSRATSMITGLIED = new List<FdbTypen.FUN_AM_Typ>();
            return aUFSICHTSRATSMITGLIED;
        }

        public bool isSetAUFSICHTSRATSMITGLIED() {
            return (aUFSICHTSRATSMITGLIED != null);
        }

        public void unsetAUFSICHTSRATSMITGLIED() {
            aUFSICHTSRATSMITGLIED = null;
        }

        public IList<FdbTypen.FUN_AM_Typ> AUFSICHTSRATSMITGLIED {
            get {
                if (aUFSICHTSRATSMITGLIED == null)
                    aUFSICHTSRATSMITGLIED = new List<FdbTypen.FUN_AM_Typ>();
                return aUFSICHTSRATSMITGLIED;
            }
        }

        /// <summary>
        /// decode calls this after every attribute has gone to decodeAttr. It is empty here, and
        /// decode passes null for the presence flags, so an override must cope with a null array.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Returns false for every attribute. decode discards the return value, so any attribute
        /// outside the xsi and xmlns namespaces is read and then dropped.
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return(false);
        }

        /// <summary>
        /// Writes nothing. encode calls it after xsi:type and before xsi:nil or the child content,
        /// so attributes written by an override go onto the start element ahead of any children.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Returns true only when an element remains unread after all nineteen groups and
        /// decodeAllContent is false; with decodeAllContent true that case throws instead. An empty
        /// element, or one without child elements, returns false.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                // When elementEmpty is set there is nothing to scan, so the flag is forced to
                // false. Otherwise moveToContentElement positions the reader, and its result
                // becomes the flag that every group below checks before matching. Despite its
                // name, true means the reader is on an element still to be handled.
                bool empty = (elementEmpty) ? false : XMLStreamHelper.moveToContentElement(reader);
                String localName = null;
                String nsUri = null;
                // The whole child scan, including the re-creation of all nineteen lists, runs only
                // when there is a child element to start from.
                if (empty)
                {
                    // The first child's name is captured once here. From then on each loop's
                    // increment step refreshes it, and a name that fails to match one group is
                    // carried unchanged into the next group's comparison.
                    localName = reader.LocalName;
                    nsUri = reader.NamespaceURI;
                    int seqCounter = 0;
                    // Assigned before matching so that the list exists even when no
                    // GESCHAEFTSFUEHRER is present. It replaces any list the caller held instead
                    // of appending to it.
                    gESCHAEFTSFUEHRER = new List<FdbTypen.FUN_GF_Typ>();
                    // Consumes consecutive elements whose namespace and local name match
                    // particleInfo[0]. The loop stops at the first non-matching element without
                    // reading it, which leaves that element for the next group.
                    if (empty) for(; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, localName); 
                    localName = reader.LocalName, nsUri = reader.NamespaceURI)
                    {
                        FdbTypen.FUN_GF_Typ seqVal = new FdbTypen.FUN_GF_Typ();
                        // The context handles schema-location attributes on the child before the
                        // child decodes itself from the same reader position.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // Nil and default flags are passed as false, and the child reads its own
                        // element from the shared reader.
                        seqVal.decode(reader, xbContext, false, false);
                        gESCHAEFTSFUEHRER.Add(seqVal);
                        seqCounter++;
                        // If no further element follows, the flag turns false and the loop breaks.
                        // The guards on every later group then skip matching, though their lists
                        // are still created empty.
                        if (!(empty = XMLStreamHelper.moveToContentElement(reader)))
                            break;
                    }
                    // Worked example: the children GESCHAEFTSFUEHRER, GESCHAEFTSFUEHRER, ABWICKLER
                    // give two items above. The ABWICKLER name is still held in localName, so the
                    // next group matches it at once.
                    seqCounter = 0;
                    aBWICKLER = new List<FdbTypen.FUN_AB_Typ>();
                    if (empty) for(; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsUri, localName); 
                    localName = reader.LocalName, nsUri = reader.NamespaceURI)
                    {
                        FdbTypen.FUN_AB_Typ seqVal = new FdbTypen.FUN_AB_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        seqVal.decode(reader, xbContext, false, false);
                        aBWICKLER.Add(seqVal);
                        seqCounter++;
                        if (!(empty = XMLStreamHelper.moveToContentElement(reader)))
                            break;
                    }
                    seqCounter = 0;
                    // Group 2 tests particleInfo[2]. If the reader ran out of elements earlier,
                    // this list is created empty and the flag guard skips the loop.
                    sACHWALTER = new List<FdbTypen.FUN_SW_Typ>();
                    if (empty) for(; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsUri, localName); 
                    localName = reader.LocalName, nsUri = reader.NamespaceURI)
                    {
                        FdbTypen.FUN_SW_Typ seqVal = new FdbTypen.FUN_SW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        seqVal.decode(reader, xbContext, false, false);
                        sACHWALTER.Add(seqVal);
                        seqCounter++;
                        if (!(empty = XMLStreamHelper.moveToContentElement(reader)))
                            break;
                    }
                    seqCounter = 0;
                    // Group 3. A child with the right local name but a different namespace URI
                    // fails namesMatch here and moves on to the later groups.
                    bESONDERERVERWALTER = new List<FdbTypen.FUN_BW_Typ>();
                    if (empty) for(; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], nsUri, localName); 
                    localName = reader.LocalName, nsUri = reader.NamespaceURI)
                    {
                        FdbTypen.FUN_BW_Typ seqVal = new FdbTypen.FUN_BW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        seqVal.decode(reader, xbContext, false, false);
                        bESONDERERVERWALTER.Add(seqVal);
                        seqCounter++;
                        if (!(empty = XMLStreamHelper.moveToContentElement(reader)))
                            break;
                    }
                    seqCounter = 0;
                    // Group 4 uses particleInfo[4]. Each pass constructs a new child object, so no
                    // two items in the list are the same instance.
                    eINSTWEILIGERVERWALTER = new List<FdbTypen.FUN_EW_Typ>();
                    if (empty) for(; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], nsUri, localName); 
                    localName = reader.LocalName, nsUri = reader.NamespaceURI)
                    {
                        FdbTypen.FUN_EW_Typ seqVal = new FdbTypen.FUN_EW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        seqVal.decode(reader, xbContext, false, false);
                        eINSTWEILIGERVERWALTER.Add(seqVal);
                        seqCounter++;
                        if (!(empty = XMLStreamHelper.moveToContentElement(reader)))
                            break;
                    }
                    seqCounter = 0;
                    // Group 5. The nsUri and localName pair left by group 4's last failed test is
                    // compared here first, with no read in between.
                    vORLAEUFIGERVERWALTER = new List<FdbTypen.FUN_VW_Typ>();
                    if (empty) for(; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], nsUri, localName); 
                    localName = reader.LocalName, nsUri = reader.NamespaceURI)
                    {
                        FdbTypen.FUN_VW_Typ seqVal = new FdbTypen.FUN_VW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        seqVal.decode(reader, xbContext, false, false);
                        vORLAEUFIGERVERWALTER.Add(seqVal);
                        seqCounter++;
                        if (!(empty = XMLStreamHelper.moveToContentElement(reader)))
                            break;
                    }
                    seqCounter = 0;
                    // Group 6 for particleInfo[6]. The assignment runs whatever the flag holds,
                    // which is why a decode that reaches content leaves every list non-null.
                    mASSEVERWALTER = new List<FdbTypen.FUN_MW_Typ>();
                    if (empty) for(; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], nsUri, localName); 
                    localName = reader.LocalName, nsUri = reader.NamespaceURI)
                    {
                        FdbTypen.FUN_MW_Typ seqVal = new FdbTypen.FUN_MW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        seqVal.decode(reader, xbContext, false, false);
                        mASSEVERWALTER.Add(seqVal);
                        seqCounter++;
                        if (!(empty = XMLStreamHelper.moveToContentElement(reader)))
                            break;
                    }
                    seqCounter = 0;
                    // Group 7 matches particleInfo[7]. An element of an earlier group that shows
                    // up here is not matched again; it is carried forward to the final
                    // unexpected-element check.
                    iNSOLVENZVERWALTER = new List<FdbTypen.FUN_IW_Typ>();
                    if (empty) for(; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], nsUri, localName); 
                    localName = reader.LocalName, nsUri = reader.NamespaceURI)
                    {
                        FdbTypen.FUN_IW_Typ seqVal = new FdbTypen.FUN_IW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        seqVal.decode(reader, xbContext, false, false);
                        iNSOLVENZVERWALTER.Add(seqVal);
                        seqCounter++;
                        if (!(empty = XMLStreamHelper.moveToContentElement(reader)))
                            break;
                    }
                    seqCounter = 0;
                    // Group 8 for particleInfo[8]. Repeated elements must be adjacent, because the
                    // loop ends at the first element with another name.
                    sANIERUNGSVERWALTER = new List<FdbTypen.FUN_SR_Typ>();
                    if (empty) for(; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], nsUri, localName); 
                    localName = reader.LocalName, nsUri = reader.NamespaceURI)
                    {
                        FdbTypen.FUN_SR_Typ seqVal = new FdbTypen.FUN_SR_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        seqVal.decode(reader, xbContext, false, false);
                        sANIERUNGSVERWALTER.Add(seqVal);
                        seqCounter++;
                        if (!(empty = XMLStreamHelper.moveToContentElement(reader)))
                            break;
                    }
                    seqCounter = 0;
                    // Group 9. A failure in a child's decode is not caught here: the surrounding
                    // handler turns only XmlException into XBException, and other exceptions pass
                    // through as thrown.
                    tREUHAENDER = new List<FdbTypen.FUN_TR_Typ>();
                    if (empty) for(; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], nsUri, localName); 
                    localName = reader.LocalName, nsUri = reader.NamespaceURI)
                    {
                        FdbTypen.FUN_TR_Typ seqVal = new FdbTypen.FUN_TR_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        seqVal.decode(reader, xbContext, false, false);
                        tREUHAENDER.Add(seqVal);
                        seqCounter++;
                        if (!(empty = XMLStreamHelper.moveToContentElement(reader)))
                            break;
                    }
                    seqCounter = 0;
                    // Group 10 for particleInfo[10]. The break inside the loop is the only way a
                    // group ends with the flag false; a failed name test leaves it true.
                    zWANGSVERWALTER = new List<FdbTypen.FUN_ZW_Typ>();
                    if (empty) for(; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], nsUri, localName); 
                    localName = reader.LocalName, nsUri = reader.NamespaceURI)
                    {
                        FdbTypen.FUN_ZW_Typ seqVal = new FdbTypen.FUN_ZW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        seqVal.decode(reader, xbContext, false, false);
                        zWANGSVERWALTER.Add(seqVal);
                        seqCounter++;
                        if (!(empty = XMLStreamHelper.moveToContentElement(reader)))
                            break;
                    }
                    seqCounter = 0;
                    // Group 11 matches particleInfo[11]. When an earlier group ended with a break,
                    // the flag is already false and this loop never starts.
                    aUFSICHTSPERSON = new List<FdbTypen.FUN_AU_Typ>();
                    if (empty) for(; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], nsUri, localName); 
                    localName = reader.LocalName, nsUri = reader.NamespaceURI)
                    {
                        FdbTypen.FUN_AU_Typ seqVal = new FdbTypen.FUN_AU_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        seqVal.decode(reader, xbContext, false, false);
                        aUFSICHTSPERSON.Add(seqVal);
                        seqCounter++;
                        if (!(empty = XMLStreamHelper.moveToContentElement(reader)))
                            break;
                    }
                    seqCounter = 0;
                    // Group 12. localName may hold a name that fell through every group from 0 to
                    // 11, and here it is compared only against particleInfo[12].
                    gERICHTLICHERERWACHSENERVERTRETER = new List<FdbTypen.FUN_EV_Typ>();
                    if (empty) for(; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], nsUri, localName); 
                    localName = reader.LocalName, nsUri = reader.NamespaceURI)
                    {
                        FdbTypen.FUN_EV_Typ seqVal = new FdbTypen.FUN_EV_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        seqVal.decode(reader, xbContext, false, false);
                        gERICHTLICHERERWACHSENERVERTRETER.Add(seqVal);
                        seqCounter++;
                        if (!(empty = XMLStreamHelper.moveToContentElement(reader)))
                            break;
                    }
                    seqCounter = 0;
                    // Group 13 for particleInfo[13]. Each match calls decodeSchemaLocationAttrs
                    // before the child decode, in the same order as every other group.
                    rEGIERUNGSKOMMISSAER = new List<FdbTypen.FUN_RK_Typ>();
                    if (empty) for(; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13], nsUri, localName); 
                    localName = reader.LocalName, nsUri = reader.NamespaceURI)
                    {
                        FdbTypen.FUN_RK_Typ seqVal = new FdbTypen.FUN_RK_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        seqVal.decode(reader, xbContext, false, false);
                        rEGIERUNGSKOMMISSAER.Add(seqVal);
                        seqCounter++;
                        if (!(empty = XMLStreamHelper.moveToContentElement(reader)))
                            break;
                    }
                    seqCounter = 0;
                    // Group 14. Groups are decoded in the same order that encodeContent writes
                    // them, so an object that is decoded and re-encoded keeps its element order.
                    kAMMERKOMMISSAER = new List<FdbTypen.FUN_KK_Typ>();
                    if (empty) for(; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[14], nsUri, localName); 
                    localName = reader.LocalName, nsUri = reader.NamespaceURI)
                    {
                        FdbTypen.FUN_KK_Typ seqVal = new FdbTypen.FUN_KK_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        seqVal.decode(reader, xbContext, false, false);
                        kAMMERKOMMISSAER.Add(seqVal);
                        seqCounter++;
                        if (!(empty = XMLStreamHelper.moveToContentElement(reader)))
                            break;
                    }
                    seqCounter = 0;
                    // Group 15 for particleInfo[15]. A document holding only GESETZLICHERVERTRETER
                    // children passes groups 0 to 14 without reading anything and fills this list.
                    gESETZLICHERVERTRETER = new List<FdbTypen.FUN_GV_Typ>();
                    if (empty) for(; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[15], nsUri, localName); 
                    localName = reader.LocalName, nsUri = reader.NamespaceURI)
                    {
                        FdbTypen.FUN_GV_Typ seqVal = new FdbTypen.FUN_GV_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        seqVal.decode(reader, xbContext, false, false);
                        gESETZLICHERVERTRETER.Add(seqVal);
                        seqCounter++;
                        if (!(empty = XMLStreamHelper.moveToContentElement(reader)))
                            break;
                    }
                    seqCounter = 0;
                    // Group 16 for particleInfo[16]. A PROKURIST that follows a GESELLSCHAFTER has
                    // already passed this group unmatched, so it reaches the unexpected-element
                    // check.
                    pROKURIST = new List<FdbTypen.FUN_PR_Typ>();
                    if (empty) for(; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[16], nsUri, localName); 
                    localName = reader.LocalName, nsUri = reader.NamespaceURI)
                    {
                        FdbTypen.FUN_PR_Typ seqVal = new FdbTypen.FUN_PR_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        seqVal.decode(reader, xbContext, false, false);
                        pROKURIST.Add(seqVal);
                        seqCounter++;
                        if (!(empty = XMLStreamHelper.moveToContentElement(reader)))
                            break;
                    }
                    seqCounter = 0;
                    // Group 17 for particleInfo[17]. Only the final group follows, so for a full
                    // decode an element left over here must be an AUFSICHTSRATSMITGLIED.
                    gESELLSCHAFTER = new List<FdbTypen.FUN_GS_Typ>();
                    if (empty) for(; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[17], nsUri, localName); 
                    localName = reader.LocalName, nsUri = reader.NamespaceURI)
                    {
                        FdbTypen.FUN_GS_Typ seqVal = new FdbTypen.FUN_GS_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        seqVal.decode(reader, xbContext, false, false);
                        gESELLSCHAFTER.Add(seqVal);
                        seqCounter++;
                        if (!(empty = XMLStreamHelper.moveToContentElement(reader)))
                            break;
                    }
                    seqCounter = 0;
                    // Group 18, the last entry of particleInfo. Its list is assigned even when the
                    // earlier groups consumed the whole input.
                    aUFSICHTSRATSMITGLIED = new List<FdbTypen.FUN_AM_Typ>();
                    if (empty) for(; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[18], nsUri, localName); 
                    localName = reader.LocalName, nsUri = reader.NamespaceURI)
                    {
                        FdbTypen.FUN_AM_Typ seqVal = new FdbTypen.FUN_AM_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        seqVal.decode(reader, xbContext, false, false);
                        aUFSICHTSRATSMITGLIED.Add(seqVal);
                        seqCounter++;
                        if (!(empty = XMLStreamHelper.moveToContentElement(reader)))
                            break;
                    }
                    // A true flag here means the reader is on an element that no group accepted in
                    // its position, and the exception names that element's namespace and local
                    // name. Example: the children ABWICKLER then GESCHAEFTSFUEHRER fill group 1,
                    // groups 2 to 18 leave the second child unmatched, and the decode throws.
                    if (decodeAllContent && empty)
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                // With decodeAllContent true this is reached only with false, because the true
                // case throws above. A caller gets true only when it passes decodeAllContent
                // false, and that caller must deal with the leftover element itself.
                return(empty);
            }
            catch (XmlException ex)
            {
                // Parser errors from the XmlTextReader are rewrapped as the runtime's XBException,
                // with the original as the inner exception and its full text as the message.
                throw new XBException(ex.ToString(), ex);
            }

        }


        /// <summary>
        /// Writes each non-null list as a run of elements in particleInfo order, one start/end
        /// element pair per item, so repeated kinds come out adjacent as decodeContent expects. For
        /// a round trip, the element names written here must stay equal to the local names in
        /// particleInfo.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (gESCHAEFTSFUEHRER != null)
            {
                foreach (FdbTypen.FUN_GF_Typ child in gESCHAEFTSFUEHRER)
                {
                    // The child writes its own attributes and content between this start element
                    // and the matching end element. Every item receives a null declared type and
                    // ignoreContent false.
                    encoder.encodeStartElement("GESCHAEFTSFUEHRER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    child.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (aBWICKLER != null)
            {
                foreach (FdbTypen.FUN_AB_Typ child in aBWICKLER)
                {
                    encoder.encodeStartElement("ABWICKLER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    child.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (sACHWALTER != null)
            {
                foreach (FdbTypen.FUN_SW_Typ child in sACHWALTER)
                {
                    encoder.encodeStartElement("SACHWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    child.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (bESONDERERVERWALTER != null)
            {
                foreach (FdbTypen.FUN_BW_Typ child in bESONDERERVERWALTER)
                {
                    encoder.encodeStartElement("BESONDERERVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    child.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (eINSTWEILIGERVERWALTER != null)
            {
                foreach (FdbTypen.FUN_EW_Typ child in eINSTWEILIGERVERWALTER)
                {
                    encoder.encodeStartElement("EINSTWEILIGERVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    child.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (vORLAEUFIGERVERWALTER != null)
            {
                foreach (FdbTypen.FUN_VW_Typ child in vORLAEUFIGERVERWALTER)
                {
                    encoder.encodeStartElement("VORLAEUFIGERVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    child.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (mASSEVERWALTER != null)
            {
                foreach (FdbTypen.FUN_MW_Typ child in mASSEVERWALTER)
                {
                    encoder.encodeStartElement("MASSEVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    child.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (iNSOLVENZVERWALTER != null)
            {
                foreach (FdbTypen.FUN_IW_Typ child in iNSOLVENZVERWALTER)
                {
                    encoder.encodeStartElement("INSOLVENZVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    child.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (sANIERUNGSVERWALTER != null)
            {
                foreach (FdbTypen.FUN_SR_Typ child in sANIERUNGSVERWALTER)
                {
                    encoder.encodeStartElement("SANIERUNGSVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    child.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (tREUHAENDER != null)
            {
                foreach (FdbTypen.FUN_TR_Typ child in tREUHAENDER)
                {
                    encoder.encodeStartElement("TREUHAENDER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    child.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (zWANGSVERWALTER != null)
            {
                foreach (FdbTypen.FUN_ZW_Typ child in zWANGSVERWALTER)
                {
                    encoder.encodeStartElement("ZWANGSVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    child.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (aUFSICHTSPERSON != null)
            {
                foreach (FdbTypen.FUN_AU_Typ child in aUFSICHTSPERSON)
                {
                    encoder.encodeStartElement("AUFSICHTSPERSON", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    child.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (gERICHTLICHERERWACHSENERVERTRETER != null)
            {
                foreach (FdbTypen.FUN_EV_Typ child in gERICHTLICHERERWACHSENERVERTRETER)
                {
                    encoder.encodeStartElement("GERICHTLICHERERWACHSENERVERTRETER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    child.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (rEGIERUNGSKOMMISSAER != null)
            {
                foreach (FdbTypen.FUN_RK_Typ child in rEGIERUNGSKOMMISSAER)
                {
                    encoder.encodeStartElement("REGIERUNGSKOMMISSAER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    child.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (kAMMERKOMMISSAER != null)
            {
                foreach (FdbTypen.FUN_KK_Typ child in kAMMERKOMMISSAER)
                {
                    encoder.encodeStartElement("KAMMERKOMMISSAER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    child.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (gESETZLICHERVERTRETER != null)
            {
                foreach (FdbTypen.FUN_GV_Typ child in gESETZLICHERVERTRETER)
                {
                    encoder.encodeStartElement("GESETZLICHERVERTRETER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    child.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (pROKURIST != null)
            {
                foreach (FdbTypen.FUN_PR_Typ child in pROKURIST)
                {
                    encoder.encodeStartElement("PROKURIST", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    child.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            if (gESELLSCHAFTER != null)
            {
                foreach (FdbTypen.FUN_GS_Typ child in gESELLSCHAFTER)
                {
                    encoder.encodeStartElement("GESELLSCHAFTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    child.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Last group written. The content ends with the final AUFSICHTSRATSMITGLIED item, or
            // is empty if every list is null or empty.
            if (aUFSICHTSRATSMITGLIED != null)
            {
                foreach (FdbTypen.FUN_AM_Typ child in aUFSICHTSRATSMITGLIED)
                {
                    encoder.encodeStartElement("AUFSICHTSRATSMITGLIED", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    child.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Reads this type from the reader's current element in a fixed order: namespaces first,
        /// then the emptiness check, then attributes, then either the nil check or the child
        /// content.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            // Captured while the reader is still on the element itself, before the attribute loop
            // moves it onto attributes. decodeContent reads this flag later.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            bool hasAttrs = reader.MoveToFirstAttribute();
            while (hasAttrs)
            {
                String text = reader.Value;
                String nsUri = reader.NamespaceURI;
                String localName = reader.LocalName;
                String prefix = reader.Prefix;
                // Attributes in the XML Schema instance namespace, such as xsi:type and xsi:nil,
                // and namespace declarations are skipped here. Every other attribute goes to
                // decodeAttr.
                if (nsUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && nsUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                    decodeAttr(localName, nsUri, prefix, text, null, xbContext);
                hasAttrs = reader.MoveToNextAttribute();
            }
            // Null presence flags are passed because the loop above recorded none.
            validateAttrs(null);
            // A nilled element must be empty. The lists are not touched, so the object keeps
            // whatever state it had before decode.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // decodeAllContent is true here, so a child element left after the nineteen groups
            // raises XBUnexpectedElementException instead of being returned.
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Writes this object's part of an element whose start tag the caller has already emitted,
        /// as encodeContent does for each child. It writes namespaces, an optional xsi:type and the
        /// attributes, then either the nil marker or the content.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);
            // No xsi:type is written when the declared type is null, which is what encodeContent
            // passes for its children, or when it equals XSD_TYPE.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);
            encodeAttrs(encoder, xbContext);
            // With ignoreContent true the element is marked xsi:nil="true" and no child lists are
            // written, even if they hold items.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }

    }
}
