/*
 * Converts one XML complex type with eighteen repeatable child elements into in-memory lists and
 * back, building on the XBComplexType base. Each child element name has its own list field. That
 * field stays null until a getter, the property or decode assigns it, so null also serves as the
 * "not set" marker that the isSet methods read. decode records whether the start tag is
 * self-closing, walks the attributes and then hands the reader to decodeContent. decodeContent
 * consumes the children in the fixed order of particleInfo and fills one list per name. encode
 * writes namespaces, an optional xsi:type and the attributes, then either an xsi:nil marker or
 * encodeContent, which emits the lists in that same order, so decode can read back what encode
 * writes.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG
{
    /// <summary>
    /// The virtual hooks below (validateAttrs, decodeAttr, encodeAttrs, decodeContent and
    /// encodeContent) are where a subclass can add attributes or change how children are read and
    /// written.
    /// </summary>
    public class FUN_Typ : XBComplexType
    {
        /// <summary>
        /// decode sets this from the start tag before it reads any attribute, and decodeContent
        /// reads it. When it is true, the content lookup is skipped so the reader is not advanced
        /// into a following sibling. Nothing else resets it, so it always reflects the most recent
        /// decode call.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Qualified name of this schema type. encode compares it with the declared element type it
        /// receives and writes xsi:type only when the two differ.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
            "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG",
            "FUN_Typ");
        /// <summary>
        /// One list per child element name, each null until first touched. Null means the group is
        /// unset, and an empty list means set but with no items. Both encode to nothing, so the
        /// difference is only visible through the isSet methods.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Typ > aBWICKLER;
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Typ > bESONDERERVERWALTER;
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Typ > eINSTWEILIGERVERWALTER;
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Typ > gERICHTLICHERERWACHSENERVERTRETER;
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Typ > gESETZLICHERVERTRETER;
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Typ > iNSOLVENZVERWALTER;
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Typ > kAMMERKOMMISSAER;
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Typ > mASSEVERWALTER;
        /// <summary>
        /// PROKURIST comes before PAECHTER here, and in particleInfo, decodeContent and
        /// encodeContent as well. The schema sequence follows this order, not alphabetical order.
        /// </summary>
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Typ > pROKURIST;
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PA_Typ > pAECHTER;
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Typ > rEGIERUNGSKOMMISSAER;
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Typ > sACHWALTER;
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Typ > sANIERUNGSVERWALTER;
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Typ > tREUHAENDER;
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KP_Typ > uNBESCHRAENKTHAFTENDERGESELLSCHAFTER;
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VN_Typ > vERTRETERDESRUHENDENNACHLASSES;
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Typ > vORLAEUFIGERVERWALTER;
        protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Typ > zWANGSVERWALTER;

        /// <summary>
        /// Creates an empty list on the first call and returns that same instance afterwards, so
        /// callers add items to the returned list directly. Merely calling it makes isSetABWICKLER
        /// return true.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Typ > getABWICKLER()
        {
            if (aBWICKLER == null)
            {
                aBWICKLER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Typ >();
            }
            return aBWICKLER;
        }

        /// <summary>
        /// Reports whether the field is non-null, not whether it holds items. After getABWICKLER on
        /// a fresh object this is true while the count is 0.
        /// </summary>
        public bool isSetABWICKLER()
        {
            return (aBWICKLER != null);
        }

        /// <summary>
        /// Drops the reference. A list obtained earlier from the getter is no longer attached, and
        /// items added to it afterwards are not encoded.
        /// </summary>
        public void unsetABWICKLER()
        {
            aBWICKLER = null;
        }

        /// <summary>
        /// Property form of getABWICKLER over the same field with the same lazy creation, so both
        /// return one instance until unsetABWICKLER runs.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Typ > ABWICKLER
        {
            get{
                if (aBWICKLER == null)
                {
                    aBWICKLER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Typ >();
                }
                return aBWICKLER;
            }
        }
        /// <summary>
        /// Same lazy pattern as getABWICKLER. The first call allocates an empty list, and a call
        /// after unsetBESONDERERVERWALTER allocates a fresh one.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Typ > getBESONDERERVERWALTER()
        {
            if (bESONDERERVERWALTER == null)
            {
                bESONDERERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Typ >();
            }
            return bESONDERERVERWALTER;
        }

        /// <summary>
        /// True once a getter, the property, or a decode that found any child element has assigned
        /// the field, even if no items were added.
        /// </summary>
        public bool isSetBESONDERERVERWALTER()
        {
            return (bESONDERERVERWALTER != null);
        }

        /// <summary>
        /// Setting null makes encodeContent skip this group. An empty list emits nothing either, so
        /// unsetting only changes what isSet reports.
        /// </summary>
        public void unsetBESONDERERVERWALTER()
        {
            bESONDERERVERWALTER = null;
        }

        /// <summary>
        /// Shares the field with getBESONDERERVERWALTER, and reading it allocates the list if
        /// needed.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Typ > BESONDERERVERWALTER
        {
            get{
                if (bESONDERERVERWALTER == null)
                {
                    bESONDERERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Typ >();
                }
                return bESONDERERVERWALTER;
            }
        }
        /// <summary>
        /// Returns the live list. Items added to it are written by encodeContent as
        /// EINSTWEILIGERVERWALTER elements in insertion order.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Typ > getEINSTWEILIGERVERWALTER()
        {
            if (eINSTWEILIGERVERWALTER == null)
            {
                eINSTWEILIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Typ >();
            }
            return eINSTWEILIGERVERWALTER;
        }

        /// <summary>
        /// A null check only. A decode that found any child element makes this true even when no
        /// EINSTWEILIGERVERWALTER was present, because decodeContent assigns every list.
        /// </summary>
        public bool isSetEINSTWEILIGERVERWALTER()
        {
            return (eINSTWEILIGERVERWALTER != null);
        }

        /// <summary>
        /// After this, the next getter or property call starts again with a new empty list.
        /// </summary>
        public void unsetEINSTWEILIGERVERWALTER()
        {
            eINSTWEILIGERVERWALTER = null;
        }

        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Typ > EINSTWEILIGERVERWALTER
        {
            get{
                if (eINSTWEILIGERVERWALTER == null)
                {
                    eINSTWEILIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Typ >();
                }
                return eINSTWEILIGERVERWALTER;
            }
        }
        /// <summary>
        /// The first call on a fresh or unset object allocates a List of FUN_EV_Typ, exposed
        /// through IList.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Typ > getGERICHTLICHERERWACHSENERVERTRETER()
        {
            if (gERICHTLICHERERWACHSENERVERTRETER == null)
            {
                gERICHTLICHERERWACHSENERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Typ >();
            }
            return gERICHTLICHERERWACHSENERVERTRETER;
        }

        /// <summary>
        /// Separates an untouched group from one that was created or decoded; the item count is not
        /// considered.
        /// </summary>
        public bool isSetGERICHTLICHERERWACHSENERVERTRETER()
        {
            return (gERICHTLICHERERWACHSENERVERTRETER != null);
        }

        /// <summary>
        /// Drops the reference only. The detached list is not cleared, so code still holding it
        /// keeps its items.
        /// </summary>
        public void unsetGERICHTLICHERERWACHSENERVERTRETER()
        {
            gERICHTLICHERERWACHSENERVERTRETER = null;
        }

        /// <summary>
        /// Reading this property is enough to make isSetGERICHTLICHERERWACHSENERVERTRETER return
        /// true.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Typ > GERICHTLICHERERWACHSENERVERTRETER
        {
            get{
                if (gERICHTLICHERERWACHSENERVERTRETER == null)
                {
                    gERICHTLICHERERWACHSENERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Typ >();
                }
                return gERICHTLICHERERWACHSENERVERTRETER;
            }
        }
        /// <summary>
        /// Because of the lazy creation, callers never receive null here. To test for presence
        /// without side effects, use isSetGESETZLICHERVERTRETER instead.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Typ > getGESETZLICHERVERTRETER()
        {
            if (gESETZLICHERVERTRETER == null)
            {
                gESETZLICHERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Typ >();
            }
            return gESETZLICHERVERTRETER;
        }

        public bool isSetGESETZLICHERVERTRETER()
        {
            return (gESETZLICHERVERTRETER != null);
        }

        /// <summary>
        /// Encoding after this writes no GESETZLICHERVERTRETER elements, the same output an empty
        /// list gives.
        /// </summary>
        public void unsetGESETZLICHERVERTRETER()
        {
            gESETZLICHERVERTRETER = null;
        }

        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Typ > GESETZLICHERVERTRETER
        {
            get{
                if (gESETZLICHERVERTRETER == null)
                {
                    gESETZLICHERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Typ >();
                }
                return gESETZLICHERVERTRETER;
            }
        }
        /// <summary>
        /// Returns the instance stored in the field, so two calls without an unset in between yield
        /// the same list.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Typ > getINSOLVENZVERWALTER()
        {
            if (iNSOLVENZVERWALTER == null)
            {
                iNSOLVENZVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Typ >();
            }
            return iNSOLVENZVERWALTER;
        }

        /// <summary>
        /// Has no side effects, unlike getINSOLVENZVERWALTER and the INSOLVENZVERWALTER property.
        /// </summary>
        public bool isSetINSOLVENZVERWALTER()
        {
            return (iNSOLVENZVERWALTER != null);
        }

        public void unsetINSOLVENZVERWALTER()
        {
            iNSOLVENZVERWALTER = null;
        }

        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Typ > INSOLVENZVERWALTER
        {
            get{
                if (iNSOLVENZVERWALTER == null)
                {
                    iNSOLVENZVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Typ >();
                }
                return iNSOLVENZVERWALTER;
            }
        }
        /// <summary>
        /// Lazily allocates on first use. Items added to the result are encoded as KAMMERKOMMISSAER
        /// elements, in the seventh position of the sequence.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Typ > getKAMMERKOMMISSAER()
        {
            if (kAMMERKOMMISSAER == null)
            {
                kAMMERKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Typ >();
            }
            return kAMMERKOMMISSAER;
        }

        public bool isSetKAMMERKOMMISSAER()
        {
            return (kAMMERKOMMISSAER != null);
        }

        /// <summary>
        /// A decode into this object that finds any child element assigns a new list here again, so
        /// unsetting before decoding has no lasting effect.
        /// </summary>
        public void unsetKAMMERKOMMISSAER()
        {
            kAMMERKOMMISSAER = null;
        }

        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Typ > KAMMERKOMMISSAER
        {
            get{
                if (kAMMERKOMMISSAER == null)
                {
                    kAMMERKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Typ >();
                }
                return kAMMERKOMMISSAER;
            }
        }
        /// <summary>
        /// Same lazy creation as the other getters; the returned list is owned by this object and
        /// is replaced on the next decode that finds content.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Typ > getMASSEVERWALTER()
        {
            if (mASSEVERWALTER == null)
            {
                mASSEVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Typ >();
            }
            return mASSEVERWALTER;
        }

        /// <summary>
        /// A null check only; the list may be empty.
        /// </summary>
        public bool isSetMASSEVERWALTER()
        {
            return (mASSEVERWALTER != null);
        }

        public void unsetMASSEVERWALTER()
        {
            mASSEVERWALTER = null;
        }

        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Typ > MASSEVERWALTER
        {
            get{
                if (mASSEVERWALTER == null)
                {
                    mASSEVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Typ >();
                }
                return mASSEVERWALTER;
            }
        }
        /// <summary>
        /// Allocates on first call. PROKURIST items are encoded before any PAECHTER items, whatever
        /// order callers fill the two lists in.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Typ > getPROKURIST()
        {
            if (pROKURIST == null)
            {
                pROKURIST = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Typ >();
            }
            return pROKURIST;
        }

        public bool isSetPROKURIST()
        {
            return (pROKURIST != null);
        }

        /// <summary>
        /// Nulls the field. A later getPROKURIST call returns a different, empty list.
        /// </summary>
        public void unsetPROKURIST()
        {
            pROKURIST = null;
        }

        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Typ > PROKURIST
        {
            get{
                if (pROKURIST == null)
                {
                    pROKURIST = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Typ >();
                }
                return pROKURIST;
            }
        }
        /// <summary>
        /// Lazily allocated. PAECHTER is the tenth group in particleInfo.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PA_Typ > getPAECHTER()
        {
            if (pAECHTER == null)
            {
                pAECHTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PA_Typ >();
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

        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PA_Typ > PAECHTER
        {
            get{
                if (pAECHTER == null)
                {
                    pAECHTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PA_Typ >();
                }
                return pAECHTER;
            }
        }
        /// <summary>
        /// Returns the shared list, creating it first if the field is null.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Typ > getREGIERUNGSKOMMISSAER()
        {
            if (rEGIERUNGSKOMMISSAER == null)
            {
                rEGIERUNGSKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Typ >();
            }
            return rEGIERUNGSKOMMISSAER;
        }

        /// <summary>
        /// True after any access through the getter or property, even with zero items.
        /// </summary>
        public bool isSetREGIERUNGSKOMMISSAER()
        {
            return (rEGIERUNGSKOMMISSAER != null);
        }

        public void unsetREGIERUNGSKOMMISSAER()
        {
            rEGIERUNGSKOMMISSAER = null;
        }

        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Typ > REGIERUNGSKOMMISSAER
        {
            get{
                if (rEGIERUNGSKOMMISSAER == null)
                {
                    rEGIERUNGSKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Typ >();
                }
                return rEGIERUNGSKOMMISSAER;
            }
        }
        /// <summary>
        /// Lazy creation as above. Elements added here are written as SACHWALTER, twelfth in the
        /// sequence.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Typ > getSACHWALTER()
        {
            if (sACHWALTER == null)
            {
                sACHWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Typ >();
            }
            return sACHWALTER;
        }

        public bool isSetSACHWALTER()
        {
            return (sACHWALTER != null);
        }

        /// <summary>
        /// Clears only this group; the other seventeen lists are not affected.
        /// </summary>
        public void unsetSACHWALTER()
        {
            sACHWALTER = null;
        }

        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Typ > SACHWALTER
        {
            get{
                if (sACHWALTER == null)
                {
                    sACHWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Typ >();
                }
                return sACHWALTER;
            }
        }
        /// <summary>
        /// Allocates the SANIERUNGSVERWALTER list if absent, then returns it.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Typ > getSANIERUNGSVERWALTER()
        {
            if (sANIERUNGSVERWALTER == null)
            {
                sANIERUNGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Typ >();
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

        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Typ > SANIERUNGSVERWALTER
        {
            get{
                if (sANIERUNGSVERWALTER == null)
                {
                    sANIERUNGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Typ >();
                }
                return sANIERUNGSVERWALTER;
            }
        }
        /// <summary>
        /// Returns the TREUHAENDER list, allocating it on the first call.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Typ > getTREUHAENDER()
        {
            if (tREUHAENDER == null)
            {
                tREUHAENDER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Typ >();
            }
            return tREUHAENDER;
        }

        public bool isSetTREUHAENDER()
        {
            return (tREUHAENDER != null);
        }

        /// <summary>
        /// After this, isSetTREUHAENDER reports false until the next getter, property access or
        /// decode with content.
        /// </summary>
        public void unsetTREUHAENDER()
        {
            tREUHAENDER = null;
        }

        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Typ > TREUHAENDER
        {
            get{
                if (tREUHAENDER == null)
                {
                    tREUHAENDER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Typ >();
                }
                return tREUHAENDER;
            }
        }
        /// <summary>
        /// Allocates on first use; its items are FUN_KP_Typ and encode as
        /// UNBESCHRAENKTHAFTENDERGESELLSCHAFTER elements.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KP_Typ > getUNBESCHRAENKTHAFTENDERGESELLSCHAFTER()
        {
            if (uNBESCHRAENKTHAFTENDERGESELLSCHAFTER == null)
            {
                uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KP_Typ >();
            }
            return uNBESCHRAENKTHAFTENDERGESELLSCHAFTER;
        }

        public bool isSetUNBESCHRAENKTHAFTENDERGESELLSCHAFTER()
        {
            return (uNBESCHRAENKTHAFTENDERGESELLSCHAFTER != null);
        }

        public void unsetUNBESCHRAENKTHAFTENDERGESELLSCHAFTER()
        {
            uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = null;
        }

        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KP_Typ > UNBESCHRAENKTHAFTENDERGESELLSCHAFTER
        {
            get{
                if (uNBESCHRAENKTHAFTENDERGESELLSCHAFTER == null)
                {
                    uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KP_Typ >();
                }
                return uNBESCHRAENKTHAFTENDERGESELLSCHAFTER;
            }
        }
        /// <summary>
        /// Lazy getter for the sixteenth group, VERTRETERDESRUHENDENNACHLASSES.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VN_Typ > getVERTRETERDESRUHENDENNACHLASSES()
        {
            if (vERTRETERDESRUHENDENNACHLASSES == null)
            {
                vERTRETERDESRUHENDENNACHLASSES = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VN_Typ >();
            }
            return vERTRETERDESRUHENDENNACHLASSES;
        }

        public bool isSetVERTRETERDESRUHENDENNACHLASSES()
        {
            return (vERTRETERDESRUHENDENNACHLASSES != null);
        }

        /// <summary>
        /// Nulls the field so encodeContent skips this group.
        /// </summary>
        public void unsetVERTRETERDESRUHENDENNACHLASSES()
        {
            vERTRETERDESRUHENDENNACHLASSES = null;
        }

        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VN_Typ > VERTRETERDESRUHENDENNACHLASSES
        {
            get{
                if (vERTRETERDESRUHENDENNACHLASSES == null)
                {
                    vERTRETERDESRUHENDENNACHLASSES = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VN_Typ >();
                }
                return vERTRETERDESRUHENDENNACHLASSES;
            }
        }
        /// <summary>
        /// Lazy getter for the seventeenth group.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Typ > getVORLAEUFIGERVERWALTER()
        {
            if (vORLAEUFIGERVERWALTER == null)
            {
                vORLAEUFIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Typ >();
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

        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Typ > VORLAEUFIGERVERWALTER
        {
            get{
                if (vORLAEUFIGERVERWALTER == null)
                {
                    vORLAEUFIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Typ >();
                }
                return vORLAEUFIGERVERWALTER;
            }
        }
        /// <summary>
        /// Lazy getter for the last group. ZWANGSVERWALTER elements are written after all the
        /// others.
        /// </summary>
        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Typ > getZWANGSVERWALTER()
        {
            if (zWANGSVERWALTER == null)
            {
                zWANGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Typ >();
            }
            return zWANGSVERWALTER;
        }

        public bool isSetZWANGSVERWALTER()
        {
            return (zWANGSVERWALTER != null);
        }

        /// <summary>
        /// After this the group is reported unset and encodes nothing.
        /// </summary>
        public void unsetZWANGSVERWALTER()
        {
            zWANGSVERWALTER = null;
        }

        public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Typ > ZWANGSVERWALTER
        {
            get{
                if (zWANGSVERWALTER == null)
                {
                    zWANGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Typ >();
                }
                return zWANGSVERWALTER;
            }
        }

        /// <summary>
        /// Hook that decode calls once all attributes have been walked. This type declares no
        /// attributes, so it does nothing.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Expected child names in schema sequence order. decodeContent reads entry k for the k-th
        /// group, so inserting or reordering an entry would shift every later group onto the wrong
        /// name. The entries are stored as object and cast back to XBQualifiedName where they are
        /// used.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "ABWICKLER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "BESONDERERVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "EINSTWEILIGERVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "GERICHTLICHERERWACHSENERVERTRETER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "GESETZLICHERVERTRETER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "INSOLVENZVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "KAMMERKOMMISSAER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "MASSEVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "PROKURIST"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "PAECHTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "REGIERUNGSKOMMISSAER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "SACHWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "SANIERUNGSVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "TREUHAENDER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "UNBESCHRAENKTHAFTENDERGESELLSCHAFTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "VERTRETERDESRUHENDENNACHLASSES"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "VORLAEUFIGERVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "ZWANGSVERWALTER")};

        /// <summary>
        /// Hook for each attribute outside the xsi and xmlns namespaces. It returns false for every
        /// attribute, and decode does not look at the result.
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
        /// content.
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        //-----------------------------------------------------
        // Decode 
        //-----------------------------------------------------
        protected virtual bool decodeContent(XmlTextReader reader,
                XBContext xbContext, bool decodeAllContent)
        {
            // Reads the children as an ordered sequence of eighteen groups, each taking zero or
            // more consecutive elements of one name, and returns whether an element was left over.
            // An XmlException from the reader is wrapped in XBException below;
            // XBUnexpectedElementException and other exceptions pass out unchanged.
            try
            {
                // Whether the reader is on a child element not yet consumed. Every group, the
                // final check and the return value depend on it.
                bool foundContent;

                // If element is declared empty (e.g., <FUN/> ) 
                // then don't check for content, otherwise we might
                // get into the wrong element.
                if (elementEmpty)
                {
                    // A self-closing element has no children, so all group blocks are skipped and
                    // the lists keep their prior state (null on a fresh object).
                    foundContent = false;
                }
                else
                {
                    // When this is false there is no child to look at, and the lists are not
                    // reassigned at all.
                    foundContent = XMLStreamHelper.moveToContentElement(reader);
                }

                if (foundContent)
                {
                    string localName = null;
                    string namespaceUri = null;


                    // Name of the current child, compared with the particleInfo entries in turn
                    // and refreshed after each consumed element.
                    localName = reader.LocalName;
                    namespaceUri = reader.NamespaceURI;

                    int i = 0;


                    // Once content is found, every group's list is replaced with a new empty list
                    // even when no element of that name follows. After such a decode all eighteen
                    // isSet methods return true, and any earlier items are discarded.
                    aBWICKLER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Typ >();
                    if (foundContent)
                    {
                        // Consumes consecutive ABWICKLER elements. For example, with children
                        // ABWICKLER, ABWICKLER, PROKURIST the loop runs twice and leaves the
                        // reader on PROKURIST for the ninth group.
                        while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceUri, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Typ obj = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Typ();
                            // Called while the reader is on the child's start tag, before the
                            // item's decode reads it.
                            xbContext.decodeSchemaLocationAttrs(reader);
                            // The item reads its own attributes and content, and the following
                            // moveToContentElement call then looks for the next sibling.
                            obj.decode(reader, xbContext, false, false);
                            aBWICKLER.Add(obj);

                            ++i;

                            // Moves to the next child. A false result breaks out with foundContent
                            // false, so every later group only receives its empty list.
                            foundContent = XMLStreamHelper.moveToContentElement(reader);
                            if (!foundContent)
                            {
                                break;
                            }
                            // The new name is tested against ABWICKLER again. If it differs, this
                            // group ends and the same values are tested by the next group.
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    }


                    i = 0;

                    // Reassigned before matching, so decoding again into the same object replaces
                    // earlier BESONDERERVERWALTER items rather than appending to them.
                    bESONDERERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Typ >();
                    if (foundContent)
                    {
                        // Only elements directly after the ABWICKLER run can match. A
                        // BESONDERERVERWALTER placed after an INSOLVENZVERWALTER matches no later
                        // group, and with decodeAllContent true the decode ends in
                        // XBUnexpectedElementException.
                        while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], namespaceUri, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Typ obj = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);
                            bESONDERERVERWALTER.Add(obj);

                            ++i;

                            foundContent = XMLStreamHelper.moveToContentElement(reader);
                            if (!foundContent)
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    }


                    i = 0;

                    eINSTWEILIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Typ >();
                    if (foundContent)
                    {
                        // Third group. If no element of this name is present, the body never runs
                        // and the reader stays on the current element for group four.
                        while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], namespaceUri, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Typ obj = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);
                            eINSTWEILIGERVERWALTER.Add(obj);

                            ++i;

                            foundContent = XMLStreamHelper.moveToContentElement(reader);
                            if (!foundContent)
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    }


                    i = 0;

                    gERICHTLICHERERWACHSENERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Typ >();
                    if (foundContent)
                    {
                        // Each element is compared by namespace and local name against
                        // particleInfo[3]. The loop stops at the first element that does not
                        // match.
                        while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], namespaceUri, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Typ obj = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);
                            gERICHTLICHERERWACHSENERVERTRETER.Add(obj);

                            ++i;

                            foundContent = XMLStreamHelper.moveToContentElement(reader);
                            if (!foundContent)
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    }


                    i = 0;

                    // The GESETZLICHERVERTRETER list is replaced even when this group ends up
                    // empty.
                    gESETZLICHERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Typ >();
                    if (foundContent)
                    {
                        // Fifth group, particleInfo[4]. This index must stay aligned with the
                        // position of GESETZLICHERVERTRETER in particleInfo, or this list would
                        // collect elements of another name.
                        while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[4], namespaceUri, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Typ obj = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);
                            gESETZLICHERVERTRETER.Add(obj);

                            ++i;

                            foundContent = XMLStreamHelper.moveToContentElement(reader);
                            if (!foundContent)
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    }


                    i = 0;

                    iNSOLVENZVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Typ >();
                    if (foundContent)
                    {
                        // For example, input GESETZLICHERVERTRETER, INSOLVENZVERWALTER,
                        // INSOLVENZVERWALTER puts one item in the fifth list and two in this one.
                        while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[5], namespaceUri, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Typ obj = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);
                            iNSOLVENZVERWALTER.Add(obj);

                            ++i;

                            foundContent = XMLStreamHelper.moveToContentElement(reader);
                            if (!foundContent)
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    }


                    i = 0;

                    kAMMERKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Typ >();
                    if (foundContent)
                    {
                        // KAMMERKOMMISSAER elements must follow any INSOLVENZVERWALTER run; one
                        // placed before them is left unconsumed.
                        while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[6], namespaceUri, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Typ obj = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);
                            kAMMERKOMMISSAER.Add(obj);

                            ++i;

                            foundContent = XMLStreamHelper.moveToContentElement(reader);
                            if (!foundContent)
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    }


                    i = 0;

                    mASSEVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Typ >();
                    if (foundContent)
                    {
                        // Eighth group. A run of MASSEVERWALTER stops at the first element with
                        // another name.
                        while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[7], namespaceUri, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Typ obj = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);
                            mASSEVERWALTER.Add(obj);

                            ++i;

                            foundContent = XMLStreamHelper.moveToContentElement(reader);
                            if (!foundContent)
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    }


                    i = 0;

                    pROKURIST = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Typ >();
                    if (foundContent)
                    {
                        // PROKURIST is matched before PAECHTER, so a PROKURIST placed after a
                        // PAECHTER is left over.
                        while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[8], namespaceUri, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Typ obj = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);
                            pROKURIST.Add(obj);

                            ++i;

                            foundContent = XMLStreamHelper.moveToContentElement(reader);
                            if (!foundContent)
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    }


                    i = 0;

                    pAECHTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PA_Typ >();
                    if (foundContent)
                    {
                        // Tenth group, consuming PAECHTER elements that directly follow the
                        // PROKURIST run or an earlier group.
                        while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[9], namespaceUri, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PA_Typ obj = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PA_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);
                            pAECHTER.Add(obj);

                            ++i;

                            foundContent = XMLStreamHelper.moveToContentElement(reader);
                            if (!foundContent)
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    }


                    i = 0;

                    rEGIERUNGSKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Typ >();
                    if (foundContent)
                    {
                        // Eleventh group, REGIERUNGSKOMMISSAER.
                        while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[10], namespaceUri, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Typ obj = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);
                            rEGIERUNGSKOMMISSAER.Add(obj);

                            ++i;

                            foundContent = XMLStreamHelper.moveToContentElement(reader);
                            if (!foundContent)
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    }


                    i = 0;

                    sACHWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Typ >();
                    if (foundContent)
                    {
                        // Twelfth group. If an earlier group exhausted the children, foundContent
                        // is false and this loop is not entered.
                        while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[11], namespaceUri, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Typ obj = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);
                            sACHWALTER.Add(obj);

                            ++i;

                            foundContent = XMLStreamHelper.moveToContentElement(reader);
                            if (!foundContent)
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    }


                    i = 0;

                    sANIERUNGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Typ >();
                    if (foundContent)
                    {
                        // Thirteenth group, SANIERUNGSVERWALTER.
                        while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[12], namespaceUri, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Typ obj = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);
                            sANIERUNGSVERWALTER.Add(obj);

                            ++i;

                            foundContent = XMLStreamHelper.moveToContentElement(reader);
                            if (!foundContent)
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    }


                    i = 0;

                    tREUHAENDER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Typ >();
                    if (foundContent)
                    {
                        // Fourteenth group, TREUHAENDER.
                        while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[13], namespaceUri, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Typ obj = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);
                            tREUHAENDER.Add(obj);

                            ++i;

                            foundContent = XMLStreamHelper.moveToContentElement(reader);
                            if (!foundContent)
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    }


                    i = 0;

                    uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KP_Typ >();
                    if (foundContent)
                    {
                        // Fifteenth group. Each matching element becomes one FUN_KP_Typ item, in
                        // document order.
                        while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[14], namespaceUri, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KP_Typ obj = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KP_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);
                            uNBESCHRAENKTHAFTENDERGESELLSCHAFTER.Add(obj);

                            ++i;

                            foundContent = XMLStreamHelper.moveToContentElement(reader);
                            if (!foundContent)
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    }


                    i = 0;

                    vERTRETERDESRUHENDENNACHLASSES = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VN_Typ >();
                    if (foundContent)
                    {
                        // Sixteenth group, VERTRETERDESRUHENDENNACHLASSES.
                        while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[15], namespaceUri, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VN_Typ obj = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VN_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);
                            vERTRETERDESRUHENDENNACHLASSES.Add(obj);

                            ++i;

                            foundContent = XMLStreamHelper.moveToContentElement(reader);
                            if (!foundContent)
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    }


                    i = 0;

                    vORLAEUFIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Typ >();
                    if (foundContent)
                    {
                        // Seventeenth group, VORLAEUFIGERVERWALTER.
                        while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[16], namespaceUri, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Typ obj = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);
                            vORLAEUFIGERVERWALTER.Add(obj);

                            ++i;

                            foundContent = XMLStreamHelper.moveToContentElement(reader);
                            if (!foundContent)
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    }


                    i = 0;

                    zWANGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Typ >();
                    if (foundContent)
                    {
                        // Last group. After it, any element still under the reader has matched
                        // none of the eighteen names at its position in the sequence.
                        while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[17], namespaceUri, localName))
                        {
                            Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Typ obj = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            obj.decode(reader, xbContext, false, false);
                            zWANGSVERWALTER.Add(obj);

                            ++i;

                            foundContent = XMLStreamHelper.moveToContentElement(reader);
                            if (!foundContent)
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceUri = reader.NamespaceURI;
                        }
                    }

                    // With decodeAllContent true, which decode passes, a leftover element is an
                    // error. With false, the caller gets true back and can handle that element
                    // itself.
                    if (decodeAllContent && foundContent)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                // False when the element was empty, had no children, or had all of them consumed.
                // True only for a leftover element when decodeAllContent is false.
                return foundContent;
            }

            catch (XmlException xmlException)
            {
                // Keeps the XmlException as the inner exception and uses its full ToString text,
                // stack trace included, as the message.
                throw new XBException(xmlException.ToString(), xmlException);
            }
        }

        //-----------------------------------------------------
        // Encode 
        //-----------------------------------------------------
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Writes the groups in the order decode reads them, so encode output decodes back, and
            // items within a group keep their list order. A null list and an empty list both
            // produce no elements.
            if (aBWICKLER != null)
            {
                foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Typ obj in aBWICKLER)
                {
                    // The start tag goes out first, so the item's encode writes its attributes
                    // onto this element before its content.
                    encoder.encodeStartElement("ABWICKLER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                    // A null declared type and false for ignoreContent are the arguments that this
                    // class's own encode treats as no xsi:type and full content.
                    obj.encode(encoder, xbContext, null, false);
                    // Closes the element the item was written into. Without it, the next item and
                    // every later group would nest inside this element.
                    encoder.encodeEndElement();
                }
            }

            // Skipped when unset; an empty list also writes nothing.
            if (bESONDERERVERWALTER != null)
            {
                foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Typ obj in bESONDERERVERWALTER)
                {
                    encoder.encodeStartElement("BESONDERERVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                    obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            // Each item becomes one EINSTWEILIGERVERWALTER element in the _FdbAntragOG namespace
            // and prefix.
            if (eINSTWEILIGERVERWALTER != null)
            {
                foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Typ obj in eINSTWEILIGERVERWALTER)
                {
                    encoder.encodeStartElement("EINSTWEILIGERVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                    obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            if (gERICHTLICHERERWACHSENERVERTRETER != null)
            {
                foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Typ obj in gERICHTLICHERERWACHSENERVERTRETER)
                {
                    encoder.encodeStartElement("GERICHTLICHERERWACHSENERVERTRETER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                    obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            // Fifth group, written after any GERICHTLICHERERWACHSENERVERTRETER elements.
            if (gESETZLICHERVERTRETER != null)
            {
                foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Typ obj in gESETZLICHERVERTRETER)
                {
                    encoder.encodeStartElement("GESETZLICHERVERTRETER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                    obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            if (iNSOLVENZVERWALTER != null)
            {
                foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Typ obj in iNSOLVENZVERWALTER)
                {
                    encoder.encodeStartElement("INSOLVENZVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                    obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            if (kAMMERKOMMISSAER != null)
            {
                foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Typ obj in kAMMERKOMMISSAER)
                {
                    encoder.encodeStartElement("KAMMERKOMMISSAER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                    obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            if (mASSEVERWALTER != null)
            {
                foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Typ obj in mASSEVERWALTER)
                {
                    encoder.encodeStartElement("MASSEVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                    obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            // PROKURIST is written before PAECHTER, matching the order decodeContent expects.
            if (pROKURIST != null)
            {
                foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Typ obj in pROKURIST)
                {
                    encoder.encodeStartElement("PROKURIST", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                    obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            if (pAECHTER != null)
            {
                foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PA_Typ obj in pAECHTER)
                {
                    encoder.encodeStartElement("PAECHTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                    obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            if (rEGIERUNGSKOMMISSAER != null)
            {
                foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Typ obj in rEGIERUNGSKOMMISSAER)
                {
                    encoder.encodeStartElement("REGIERUNGSKOMMISSAER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                    obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            if (sACHWALTER != null)
            {
                foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Typ obj in sACHWALTER)
                {
                    encoder.encodeStartElement("SACHWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                    obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            if (sANIERUNGSVERWALTER != null)
            {
                foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Typ obj in sANIERUNGSVERWALTER)
                {
                    encoder.encodeStartElement("SANIERUNGSVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                    obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            if (tREUHAENDER != null)
            {
                foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Typ obj in tREUHAENDER)
                {
                    encoder.encodeStartElement("TREUHAENDER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                    obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            // Each FUN_KP_Typ item is wrapped in its own UNBESCHRAENKTHAFTENDERGESELLSCHAFTER
            // element.
            if (uNBESCHRAENKTHAFTENDERGESELLSCHAFTER != null)
            {
                foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KP_Typ obj in uNBESCHRAENKTHAFTENDERGESELLSCHAFTER)
                {
                    encoder.encodeStartElement("UNBESCHRAENKTHAFTENDERGESELLSCHAFTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                    obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            if (vERTRETERDESRUHENDENNACHLASSES != null)
            {
                foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VN_Typ obj in vERTRETERDESRUHENDENNACHLASSES)
                {
                    encoder.encodeStartElement("VERTRETERDESRUHENDENNACHLASSES", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                    obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            if (vORLAEUFIGERVERWALTER != null)
            {
                foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Typ obj in vORLAEUFIGERVERWALTER)
                {
                    encoder.encodeStartElement("VORLAEUFIGERVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                    obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }

            // Last group in the output; nothing of this type follows it.
            if (zWANGSVERWALTER != null)
            {
                foreach(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Typ obj in zWANGSVERWALTER)
                {
                    encoder.encodeStartElement("ZWANGSVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
                    obj.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }


        /// <summary>
        /// Reads one element whose start tag the reader is on: namespace declarations and
        /// attributes first, then the content. isNilled comes from the caller.
        /// </summary>
        public virtual void decode(XmlTextReader reader,
                          XBContext xbContext,
                          bool isNilled, bool hasDefault)
        {
            // Called while the reader is still on the start tag.
            decodeNamespaces(reader);

            // Must run before MoveToFirstAttribute, because once the reader is on an attribute
            // node the element's self-closing state can no longer be read from it.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            // Walks each attribute of the start tag; MoveToNextAttribute returns false after the
            // last one.
            bool moreAttrs = reader.MoveToFirstAttribute();
            while(moreAttrs)
            {
                string attrText = reader.Value;
                string attrNs = reader.NamespaceURI;
                string attrName = reader.LocalName;
                string attrPrefix = reader.Prefix;

                // Attributes in the XML Schema instance namespace, such as xsi:nil or xsi:type,
                // and xmlns declarations are not passed to decodeAttr.
                if ( attrNs.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && 
                     attrNs.CompareTo("http://www.w3.org/2000/xmlns/") != 0 )
                {
                    // decodeAttr returns false for every attribute and its result is not used, so
                    // other attributes reach only an overriding subclass. The presence-flag array
                    // is passed as null.
                    decodeAttr(attrName, attrNs, attrPrefix, attrText, null, xbContext);
                }

                moreAttrs = reader.MoveToNextAttribute();
            }

            // Runs after all attributes, so an override can check for ones that are missing.
            validateAttrs(null);

            // A nilled element must have no content, so only the empty-element assertion runs and
            // the lists stay as they were.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // Passing true makes decodeContent throw on any child it cannot place, so a bad
            // sequence fails the whole decode instead of returning quietly.
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// Writes this type's part of an element whose start tag the caller has already opened, in
        /// the same way encodeContent opens one for each item.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder,
                          XBContext xbContext,
                          XBQualifiedName elemDeclType, bool ignoreContent)
        {
            // Namespace declarations go first, while the start tag can still take attributes.
            encodeNamespaces(encoder);
            // For example, a declared type that is null or equal to XSD_TYPE writes nothing here.
            // Any other name makes the element carry xsi:type naming this type.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }

            // Attributes must precede any child content. encodeAttrs is empty here and is
            // overridden by subclasses.
            encodeAttrs(encoder, xbContext);

            // When set, the element is marked xsi:nil="true" and no child is written, even if the
            // lists hold items.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                // Otherwise every non-empty list is written in schema order.
                encodeContent(encoder, xbContext);
            }
        }
    }
}
