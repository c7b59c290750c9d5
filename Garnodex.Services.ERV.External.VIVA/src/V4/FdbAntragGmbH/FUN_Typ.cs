/*
 * Maps one XML complex type to 19 ordered, repeatable child-element lists and converts between
 * those lists and XML through the runtime's XBComplexType hooks. Each list has a lazily creating
 * getter and property, an isSet check that tests for null, and an unset that drops the list.
 * decode handles namespaces, attributes and the nil case, then hands off to decodeContent.
 * decodeContent reads the children in one pass, filling the lists in the fixed order of
 * particleInfo. encode writes namespaces, an optional xsi:type and either xsi:nil or the children,
 * which encodeContent emits in that same order so the output can be read back.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragGmbH
{
    using System.Xml;
    using com.objsys.xbinder.runtime;
    using System.Collections.Generic;

    public class FUN_Typ : XBComplexType
    {

        /// <summary>
        /// Set by decode before decodeContent runs and read there to skip child parsing, so
        /// decodeContent depends on decode having been called first on the same reader position.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Each of the 19 list fields is null until a getter, the matching property or a decode
        /// with content creates it; null and empty both encode to no elements, but isSet tells them
        /// apart.
        /// </summary>
        protected IList<FdbTypen.FUN_GF_Typ> gESCHAEFTSFUEHRER;
        /// <summary>
        /// Items read from elements matching particleInfo[1], kept in document order.
        /// </summary>
        protected IList<FdbTypen.FUN_AB_Typ> aBWICKLER;
        /// <summary>
        /// Items read from elements matching particleInfo[2]; filled only after the previous list's
        /// elements are consumed.
        /// </summary>
        protected IList<FdbTypen.FUN_SW_Typ> sACHWALTER;
        /// <summary>
        /// Items for particleInfo[3], the fourth slot in the child sequence.
        /// </summary>
        protected IList<FdbTypen.FUN_BW_Typ> bESONDERERVERWALTER;
        /// <summary>
        /// Items for particleInfo[4]; same null-or-list rules as the other list fields.
        /// </summary>
        protected IList<FdbTypen.FUN_EW_Typ> eINSTWEILIGERVERWALTER;
        /// <summary>
        /// Items for particleInfo[5].
        /// </summary>
        protected IList<FdbTypen.FUN_VW_Typ> vORLAEUFIGERVERWALTER;
        /// <summary>
        /// Items for particleInfo[6], the seventh child slot.
        /// </summary>
        protected IList<FdbTypen.FUN_MW_Typ> mASSEVERWALTER;
        /// <summary>
        /// Items for particleInfo[7].
        /// </summary>
        protected IList<FdbTypen.FUN_IW_Typ> iNSOLVENZVERWALTER;
        /// <summary>
        /// Items for particleInfo[8], the ninth child slot.
        /// </summary>
        protected IList<FdbTypen.FUN_SR_Typ> sANIERUNGSVERWALTER;
        /// <summary>
        /// Items for particleInfo[9].
        /// </summary>
        protected IList<FdbTypen.FUN_TR_Typ> tREUHAENDER;
        /// <summary>
        /// Items for particleInfo[10].
        /// </summary>
        protected IList<FdbTypen.FUN_ZW_Typ> zWANGSVERWALTER;
        /// <summary>
        /// Items for particleInfo[11].
        /// </summary>
        protected IList<FdbTypen.FUN_AU_Typ> aUFSICHTSPERSON;
        /// <summary>
        /// Items for particleInfo[12].
        /// </summary>
        protected IList<FdbTypen.FUN_EV_Typ> gERICHTLICHERERWACHSENERVERTRETER;
        /// <summary>
        /// Items for particleInfo[13].
        /// </summary>
        protected IList<FdbTypen.FUN_RK_Typ> rEGIERUNGSKOMMISSAER;
        /// <summary>
        /// Items for particleInfo[14].
        /// </summary>
        protected IList<FdbTypen.FUN_KK_Typ> kAMMERKOMMISSAER;
        /// <summary>
        /// Items for particleInfo[15].
        /// </summary>
        protected IList<FdbTypen.FUN_GV_Typ> gESETZLICHERVERTRETER;
        /// <summary>
        /// Items for particleInfo[16].
        /// </summary>
        protected IList<FdbTypen.FUN_PR_Typ> pROKURIST;
        /// <summary>
        /// Items for particleInfo[17].
        /// </summary>
        protected IList<FdbTypen.FUN_GS_Typ> gESELLSCHAFTER;
        /// <summary>
        /// Items for particleInfo[18], the last slot; elements left after this one can only make
        /// decode fail.
        /// </summary>
        protected IList<FdbTypen.FUN_AM_Typ> aUFSICHTSRATSMITGLIED;
        /// <summary>
        /// Qualified schema type name compared against elemDeclType in encode to decide whether an
        /// xsi:type attribute has to be written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "FUN_Typ");


        /// <summary>
        /// Creates an empty list on first use and returns the same instance afterwards, so items
        /// added to the result are stored on this object and encoded later.
        /// </summary>
        public IList<FdbTypen.FUN_GF_Typ> getGESCHAEFTSFUEHRER()
        {
            if ((gESCHAEFTSFUEHRER == null))
            {
                gESCHAEFTSFUEHRER = new List<FdbTypen.FUN_GF_Typ>();
            }
            return gESCHAEFTSFUEHRER;
        }

        /// <summary>
        /// Only checks for null, so it returns true after any getter call even with zero items, and
        /// after every decode that reached content.
        /// </summary>
        public bool isSetGESCHAEFTSFUEHRER()
        {
            return (gESCHAEFTSFUEHRER != null);
        }

        /// <summary>
        /// Drops the list; a later getter call starts a fresh empty one, and encodeContent writes
        /// no GESCHAEFTSFUEHRER elements meanwhile.
        /// </summary>
        public void unsetGESCHAEFTSFUEHRER()
        {
            gESCHAEFTSFUEHRER = null;
        }

        /// <summary>
        /// Same lazy creation as getGESCHAEFTSFUEHRER; both share one field, so either can be used
        /// interchangeably.
        /// </summary>
        public IList<FdbTypen.FUN_GF_Typ> GESCHAEFTSFUEHRER
        {
            get
            {
                if ((gESCHAEFTSFUEHRER == null))
                {
                    gESCHAEFTSFUEHRER = new List<FdbTypen.FUN_GF_Typ>();
                }
                return gESCHAEFTSFUEHRER;
            }
        }

        /// <summary>
        /// Lazily creates and returns the shared list; calling it flips isSetABWICKLER to true even
        /// if nothing is added.
        /// </summary>
        public IList<FdbTypen.FUN_AB_Typ> getABWICKLER()
        {
            if ((aBWICKLER == null))
            {
                aBWICKLER = new List<FdbTypen.FUN_AB_Typ>();
            }
            return aBWICKLER;
        }

        /// <summary>
        /// True whenever the list exists, regardless of its count.
        /// </summary>
        public bool isSetABWICKLER()
        {
            return (aBWICKLER != null);
        }

        /// <summary>
        /// After this, isSetABWICKLER is false and encoding skips this slot until the list is
        /// recreated.
        /// </summary>
        public void unsetABWICKLER()
        {
            aBWICKLER = null;
        }

        /// <summary>
        /// Property form of getABWICKLER with the identical lazy creation.
        /// </summary>
        public IList<FdbTypen.FUN_AB_Typ> ABWICKLER
        {
            get
            {
                if ((aBWICKLER == null))
                {
                    aBWICKLER = new List<FdbTypen.FUN_AB_Typ>();
                }
                return aBWICKLER;
            }
        }

        /// <summary>
        /// Returns the stored list, creating an empty one the first time; repeated calls return the
        /// same instance.
        /// </summary>
        public IList<FdbTypen.FUN_SW_Typ> getSACHWALTER()
        {
            if ((sACHWALTER == null))
            {
                sACHWALTER = new List<FdbTypen.FUN_SW_Typ>();
            }
            return sACHWALTER;
        }

        /// <summary>
        /// Distinguishes a never-created or unset list from an empty one; a decode that reached
        /// content leaves it non-null.
        /// </summary>
        public bool isSetSACHWALTER()
        {
            return (sACHWALTER != null);
        }

        /// <summary>
        /// Resets to the null state, which is also the state of a freshly constructed object.
        /// </summary>
        public void unsetSACHWALTER()
        {
            sACHWALTER = null;
        }

        /// <summary>
        /// Property twin of getSACHWALTER over the same field.
        /// </summary>
        public IList<FdbTypen.FUN_SW_Typ> SACHWALTER
        {
            get
            {
                if ((sACHWALTER == null))
                {
                    sACHWALTER = new List<FdbTypen.FUN_SW_Typ>();
                }
                return sACHWALTER;
            }
        }

        /// <summary>
        /// Lazily creates the list so callers can add to it directly without a null check.
        /// </summary>
        public IList<FdbTypen.FUN_BW_Typ> getBESONDERERVERWALTER()
        {
            if ((bESONDERERVERWALTER == null))
            {
                bESONDERERVERWALTER = new List<FdbTypen.FUN_BW_Typ>();
            }
            return bESONDERERVERWALTER;
        }

        /// <summary>
        /// A null test only: zero items still counts as set.
        /// </summary>
        public bool isSetBESONDERERVERWALTER()
        {
            return (bESONDERERVERWALTER != null);
        }

        /// <summary>
        /// Clears the reference; decodeContent will replace it with a new list on the next decode
        /// with content.
        /// </summary>
        public void unsetBESONDERERVERWALTER()
        {
            bESONDERERVERWALTER = null;
        }

        /// <summary>
        /// Same behaviour as getBESONDERERVERWALTER, exposed as a read-only property that still
        /// mutates the field on first read.
        /// </summary>
        public IList<FdbTypen.FUN_BW_Typ> BESONDERERVERWALTER
        {
            get
            {
                if ((bESONDERERVERWALTER == null))
                {
                    bESONDERERVERWALTER = new List<FdbTypen.FUN_BW_Typ>();
                }
                return bESONDERERVERWALTER;
            }
        }

        /// <summary>
        /// First call allocates an empty list; the returned reference stays valid until unset or a
        /// later decode replaces the field.
        /// </summary>
        public IList<FdbTypen.FUN_EW_Typ> getEINSTWEILIGERVERWALTER()
        {
            if ((eINSTWEILIGERVERWALTER == null))
            {
                eINSTWEILIGERVERWALTER = new List<FdbTypen.FUN_EW_Typ>();
            }
            return eINSTWEILIGERVERWALTER;
        }

        /// <summary>
        /// Reports whether a list object exists, not whether it has entries.
        /// </summary>
        public bool isSetEINSTWEILIGERVERWALTER()
        {
            return (eINSTWEILIGERVERWALTER != null);
        }

        /// <summary>
        /// Sets the field back to null so encodeContent's null check skips it.
        /// </summary>
        public void unsetEINSTWEILIGERVERWALTER()
        {
            eINSTWEILIGERVERWALTER = null;
        }

        /// <summary>
        /// Property equivalent of getEINSTWEILIGERVERWALTER.
        /// </summary>
        public IList<FdbTypen.FUN_EW_Typ> EINSTWEILIGERVERWALTER
        {
            get
            {
                if ((eINSTWEILIGERVERWALTER == null))
                {
                    eINSTWEILIGERVERWALTER = new List<FdbTypen.FUN_EW_Typ>();
                }
                return eINSTWEILIGERVERWALTER;
            }
        }

        /// <summary>
        /// Returns the existing list or creates one; after a decode it is the list decodeContent
        /// built.
        /// </summary>
        public IList<FdbTypen.FUN_VW_Typ> getVORLAEUFIGERVERWALTER()
        {
            if ((vORLAEUFIGERVERWALTER == null))
            {
                vORLAEUFIGERVERWALTER = new List<FdbTypen.FUN_VW_Typ>();
            }
            return vORLAEUFIGERVERWALTER;
        }

        /// <summary>
        /// False only before first access, after unset, or when a decode met an empty element and
        /// never assigned the lists.
        /// </summary>
        public bool isSetVORLAEUFIGERVERWALTER()
        {
            return (vORLAEUFIGERVERWALTER != null);
        }

        /// <summary>
        /// Discards any items; the old list object is no longer referenced by this instance.
        /// </summary>
        public void unsetVORLAEUFIGERVERWALTER()
        {
            vORLAEUFIGERVERWALTER = null;
        }

        /// <summary>
        /// Reading this property has the side effect of creating the list, which turns
        /// isSetVORLAEUFIGERVERWALTER true.
        /// </summary>
        public IList<FdbTypen.FUN_VW_Typ> VORLAEUFIGERVERWALTER
        {
            get
            {
                if ((vORLAEUFIGERVERWALTER == null))
                {
                    vORLAEUFIGERVERWALTER = new List<FdbTypen.FUN_VW_Typ>();
                }
                return vORLAEUFIGERVERWALTER;
            }
        }

        /// <summary>
        /// Lazy accessor; adding items here is how callers produce MASSEVERWALTER children on
        /// encode.
        /// </summary>
        public IList<FdbTypen.FUN_MW_Typ> getMASSEVERWALTER()
        {
            if ((mASSEVERWALTER == null))
            {
                mASSEVERWALTER = new List<FdbTypen.FUN_MW_Typ>();
            }
            return mASSEVERWALTER;
        }

        /// <summary>
        /// Null check over the shared field.
        /// </summary>
        public bool isSetMASSEVERWALTER()
        {
            return (mASSEVERWALTER != null);
        }

        /// <summary>
        /// Returns the slot to null; encoding then writes nothing for it, same as an empty list.
        /// </summary>
        public void unsetMASSEVERWALTER()
        {
            mASSEVERWALTER = null;
        }

        /// <summary>
        /// Same lazily created list as getMASSEVERWALTER.
        /// </summary>
        public IList<FdbTypen.FUN_MW_Typ> MASSEVERWALTER
        {
            get
            {
                if ((mASSEVERWALTER == null))
                {
                    mASSEVERWALTER = new List<FdbTypen.FUN_MW_Typ>();
                }
                return mASSEVERWALTER;
            }
        }

        /// <summary>
        /// Creates and caches the list on first call, then hands back that same instance.
        /// </summary>
        public IList<FdbTypen.FUN_IW_Typ> getINSOLVENZVERWALTER()
        {
            if ((iNSOLVENZVERWALTER == null))
            {
                iNSOLVENZVERWALTER = new List<FdbTypen.FUN_IW_Typ>();
            }
            return iNSOLVENZVERWALTER;
        }

        /// <summary>
        /// True once any accessor or a content-bearing decode has created the list.
        /// </summary>
        public bool isSetINSOLVENZVERWALTER()
        {
            return (iNSOLVENZVERWALTER != null);
        }

        /// <summary>
        /// Drops the list reference.
        /// </summary>
        public void unsetINSOLVENZVERWALTER()
        {
            iNSOLVENZVERWALTER = null;
        }

        /// <summary>
        /// Property over the same lazily created list.
        /// </summary>
        public IList<FdbTypen.FUN_IW_Typ> INSOLVENZVERWALTER
        {
            get
            {
                if ((iNSOLVENZVERWALTER == null))
                {
                    iNSOLVENZVERWALTER = new List<FdbTypen.FUN_IW_Typ>();
                }
                return iNSOLVENZVERWALTER;
            }
        }

        /// <summary>
        /// Allocates an empty list when the field is null and returns the cached list otherwise.
        /// </summary>
        public IList<FdbTypen.FUN_SR_Typ> getSANIERUNGSVERWALTER()
        {
            if ((sANIERUNGSVERWALTER == null))
            {
                sANIERUNGSVERWALTER = new List<FdbTypen.FUN_SR_Typ>();
            }
            return sANIERUNGSVERWALTER;
        }

        /// <summary>
        /// Checks existence only; a list with 0 items returns true.
        /// </summary>
        public bool isSetSANIERUNGSVERWALTER()
        {
            return (sANIERUNGSVERWALTER != null);
        }

        /// <summary>
        /// Resets the slot to null.
        /// </summary>
        public void unsetSANIERUNGSVERWALTER()
        {
            sANIERUNGSVERWALTER = null;
        }

        /// <summary>
        /// Property twin of getSANIERUNGSVERWALTER.
        /// </summary>
        public IList<FdbTypen.FUN_SR_Typ> SANIERUNGSVERWALTER
        {
            get
            {
                if ((sANIERUNGSVERWALTER == null))
                {
                    sANIERUNGSVERWALTER = new List<FdbTypen.FUN_SR_Typ>();
                }
                return sANIERUNGSVERWALTER;
            }
        }

        /// <summary>
        /// Lazily creates the list; callers mutate the returned IList to change what is encoded.
        /// </summary>
        public IList<FdbTypen.FUN_TR_Typ> getTREUHAENDER()
        {
            if ((tREUHAENDER == null))
            {
                tREUHAENDER = new List<FdbTypen.FUN_TR_Typ>();
            }
            return tREUHAENDER;
        }

        /// <summary>
        /// Presence test on the field, independent of item count.
        /// </summary>
        public bool isSetTREUHAENDER()
        {
            return (tREUHAENDER != null);
        }

        /// <summary>
        /// Unsets the slot so it is neither encoded nor reported as set.
        /// </summary>
        public void unsetTREUHAENDER()
        {
            tREUHAENDER = null;
        }

        /// <summary>
        /// Same lazy list as getTREUHAENDER.
        /// </summary>
        public IList<FdbTypen.FUN_TR_Typ> TREUHAENDER
        {
            get
            {
                if ((tREUHAENDER == null))
                {
                    tREUHAENDER = new List<FdbTypen.FUN_TR_Typ>();
                }
                return tREUHAENDER;
            }
        }

        /// <summary>
        /// Returns the stored list or a new empty one that is then stored.
        /// </summary>
        public IList<FdbTypen.FUN_ZW_Typ> getZWANGSVERWALTER()
        {
            if ((zWANGSVERWALTER == null))
            {
                zWANGSVERWALTER = new List<FdbTypen.FUN_ZW_Typ>();
            }
            return zWANGSVERWALTER;
        }

        /// <summary>
        /// Reports whether the list object exists.
        /// </summary>
        public bool isSetZWANGSVERWALTER()
        {
            return (zWANGSVERWALTER != null);
        }

        /// <summary>
        /// Nulls the field; the next accessor call recreates an empty list.
        /// </summary>
        public void unsetZWANGSVERWALTER()
        {
            zWANGSVERWALTER = null;
        }

        /// <summary>
        /// Property form; reading it creates the list as a side effect.
        /// </summary>
        public IList<FdbTypen.FUN_ZW_Typ> ZWANGSVERWALTER
        {
            get
            {
                if ((zWANGSVERWALTER == null))
                {
                    zWANGSVERWALTER = new List<FdbTypen.FUN_ZW_Typ>();
                }
                return zWANGSVERWALTER;
            }
        }

        /// <summary>
        /// Lazily creates and returns the list for this slot.
        /// </summary>
        public IList<FdbTypen.FUN_AU_Typ> getAUFSICHTSPERSON()
        {
            if ((aUFSICHTSPERSON == null))
            {
                aUFSICHTSPERSON = new List<FdbTypen.FUN_AU_Typ>();
            }
            return aUFSICHTSPERSON;
        }

        /// <summary>
        /// True for an existing list even when it holds no items.
        /// </summary>
        public bool isSetAUFSICHTSPERSON()
        {
            return (aUFSICHTSPERSON != null);
        }

        /// <summary>
        /// Removes the list; encoding then skips this slot.
        /// </summary>
        public void unsetAUFSICHTSPERSON()
        {
            aUFSICHTSPERSON = null;
        }

        /// <summary>
        /// Same field and lazy creation as getAUFSICHTSPERSON.
        /// </summary>
        public IList<FdbTypen.FUN_AU_Typ> AUFSICHTSPERSON
        {
            get
            {
                if ((aUFSICHTSPERSON == null))
                {
                    aUFSICHTSPERSON = new List<FdbTypen.FUN_AU_Typ>();
                }
                return aUFSICHTSPERSON;
            }
        }

        /// <summary>
        /// Creates the list on first access and returns the cached instance thereafter.
        /// </summary>
        public IList<FdbTypen.FUN_EV_Typ> getGERICHTLICHERERWACHSENERVERTRETER()
        {
            if ((gERICHTLICHERERWACHSENERVERTRETER == null))
            {
                gERICHTLICHERERWACHSENERVERTRETER = new List<FdbTypen.FUN_EV_Typ>();
            }
            return gERICHTLICHERERWACHSENERVERTRETER;
        }

        /// <summary>
        /// Existence check; decode with content sets it for every slot, so after such a decode this
        /// returns true even with no matching elements.
        /// </summary>
        public bool isSetGERICHTLICHERERWACHSENERVERTRETER()
        {
            return (gERICHTLICHERERWACHSENERVERTRETER != null);
        }

        /// <summary>
        /// Resets to null.
        /// </summary>
        public void unsetGERICHTLICHERERWACHSENERVERTRETER()
        {
            gERICHTLICHERERWACHSENERVERTRETER = null;
        }

        /// <summary>
        /// Property twin of getGERICHTLICHERERWACHSENERVERTRETER.
        /// </summary>
        public IList<FdbTypen.FUN_EV_Typ> GERICHTLICHERERWACHSENERVERTRETER
        {
            get
            {
                if ((gERICHTLICHERERWACHSENERVERTRETER == null))
                {
                    gERICHTLICHERERWACHSENERVERTRETER = new List<FdbTypen.FUN_EV_Typ>();
                }
                return gERICHTLICHERERWACHSENERVERTRETER;
            }
        }

        /// <summary>
        /// Lazy accessor over the shared field.
        /// </summary>
        public IList<FdbTypen.FUN_RK_Typ> getREGIERUNGSKOMMISSAER()
        {
            if ((rEGIERUNGSKOMMISSAER == null))
            {
                rEGIERUNGSKOMMISSAER = new List<FdbTypen.FUN_RK_Typ>();
            }
            return rEGIERUNGSKOMMISSAER;
        }

        /// <summary>
        /// Null check only.
        /// </summary>
        public bool isSetREGIERUNGSKOMMISSAER()
        {
            return (rEGIERUNGSKOMMISSAER != null);
        }

        /// <summary>
        /// Drops the list so nothing is encoded for this slot.
        /// </summary>
        public void unsetREGIERUNGSKOMMISSAER()
        {
            rEGIERUNGSKOMMISSAER = null;
        }

        /// <summary>
        /// Property equivalent of getREGIERUNGSKOMMISSAER.
        /// </summary>
        public IList<FdbTypen.FUN_RK_Typ> REGIERUNGSKOMMISSAER
        {
            get
            {
                if ((rEGIERUNGSKOMMISSAER == null))
                {
                    rEGIERUNGSKOMMISSAER = new List<FdbTypen.FUN_RK_Typ>();
                }
                return rEGIERUNGSKOMMISSAER;
            }
        }

        /// <summary>
        /// Returns the list, allocating an empty one if it is missing.
        /// </summary>
        public IList<FdbTypen.FUN_KK_Typ> getKAMMERKOMMISSAER()
        {
            if ((kAMMERKOMMISSAER == null))
            {
                kAMMERKOMMISSAER = new List<FdbTypen.FUN_KK_Typ>();
            }
            return kAMMERKOMMISSAER;
        }

        /// <summary>
        /// True once the list exists, with any number of items including zero.
        /// </summary>
        public bool isSetKAMMERKOMMISSAER()
        {
            return (kAMMERKOMMISSAER != null);
        }

        /// <summary>
        /// Sets the slot back to null.
        /// </summary>
        public void unsetKAMMERKOMMISSAER()
        {
            kAMMERKOMMISSAER = null;
        }

        /// <summary>
        /// Same lazily created list as getKAMMERKOMMISSAER.
        /// </summary>
        public IList<FdbTypen.FUN_KK_Typ> KAMMERKOMMISSAER
        {
            get
            {
                if ((kAMMERKOMMISSAER == null))
                {
                    kAMMERKOMMISSAER = new List<FdbTypen.FUN_KK_Typ>();
                }
                return kAMMERKOMMISSAER;
            }
        }

        /// <summary>
        /// Lazily creates and caches the list; items added here are written by encodeContent in
        /// slot order.
        /// </summary>
        public IList<FdbTypen.FUN_GV_Typ> getGESETZLICHERVERTRETER()
        {
            if ((gESETZLICHERVERTRETER == null))
            {
                gESETZLICHERVERTRETER = new List<FdbTypen.FUN_GV_Typ>();
            }
            return gESETZLICHERVERTRETER;
        }

        /// <summary>
        /// Presence check on the field.
        /// </summary>
        public bool isSetGESETZLICHERVERTRETER()
        {
            return (gESETZLICHERVERTRETER != null);
        }

        /// <summary>
        /// Clears the slot.
        /// </summary>
        public void unsetGESETZLICHERVERTRETER()
        {
            gESETZLICHERVERTRETER = null;
        }

        /// <summary>
        /// Property form sharing the field with getGESETZLICHERVERTRETER.
        /// </summary>
        public IList<FdbTypen.FUN_GV_Typ> GESETZLICHERVERTRETER
        {
            get
            {
                if ((gESETZLICHERVERTRETER == null))
                {
                    gESETZLICHERVERTRETER = new List<FdbTypen.FUN_GV_Typ>();
                }
                return gESETZLICHERVERTRETER;
            }
        }

        /// <summary>
        /// Returns the stored list or creates and stores an empty one.
        /// </summary>
        public IList<FdbTypen.FUN_PR_Typ> getPROKURIST()
        {
            if ((pROKURIST == null))
            {
                pROKURIST = new List<FdbTypen.FUN_PR_Typ>();
            }
            return pROKURIST;
        }

        /// <summary>
        /// Existence test, not a count test.
        /// </summary>
        public bool isSetPROKURIST()
        {
            return (pROKURIST != null);
        }

        /// <summary>
        /// Returns the field to null.
        /// </summary>
        public void unsetPROKURIST()
        {
            pROKURIST = null;
        }

        /// <summary>
        /// Property twin of getPROKURIST; reading it creates the list.
        /// </summary>
        public IList<FdbTypen.FUN_PR_Typ> PROKURIST
        {
            get
            {
                if ((pROKURIST == null))
                {
                    pROKURIST = new List<FdbTypen.FUN_PR_Typ>();
                }
                return pROKURIST;
            }
        }

        /// <summary>
        /// Lazily creates the list and returns the same instance on later calls.
        /// </summary>
        public IList<FdbTypen.FUN_GS_Typ> getGESELLSCHAFTER()
        {
            if ((gESELLSCHAFTER == null))
            {
                gESELLSCHAFTER = new List<FdbTypen.FUN_GS_Typ>();
            }
            return gESELLSCHAFTER;
        }

        /// <summary>
        /// True whenever the list object exists.
        /// </summary>
        public bool isSetGESELLSCHAFTER()
        {
            return (gESELLSCHAFTER != null);
        }

        /// <summary>
        /// Nulls the field so encoding skips the slot.
        /// </summary>
        public void unsetGESELLSCHAFTER()
        {
            gESELLSCHAFTER = null;
        }

        /// <summary>
        /// Same lazy list as getGESELLSCHAFTER.
        /// </summary>
        public IList<FdbTypen.FUN_GS_Typ> GESELLSCHAFTER
        {
            get
            {
                if ((gESELLSCHAFTER == null))
                {
                    gESELLSCHAFTER = new List<FdbTypen.FUN_GS_Typ>();
                }
                return gESELLSCHAFTER;
            }
        }

        /// <summary>
        /// Creates the list on first access; this is the last slot in the encode and decode order.
        /// </summary>
        public IList<FdbTypen.FUN_AM_Typ> getAUFSICHTSRATSMITGLIED()
        {
            if ((aUFSICHTSRATSMITGLIED == null))
            {
                aUFSICHTSRATSMITGLIED = new List<FdbTypen.FUN_AM_Typ>();
            }
            return aUFSICHTSRATSMITGLIED;
        }

        /// <summary>
        /// Null check on the field.
        /// </summary>
        public bool isSetAUFSICHTSRATSMITGLIED()
        {
            return (aUFSICHTSRATSMITGLIED != null);
        }

        /// <summary>
        /// Resets the slot to null.
        /// </summary>
        public void unsetAUFSICHTSRATSMITGLIED()
        {
            aUFSICHTSRATSMITGLIED = null;
        }

        /// <summary>
        /// Property form of getAUFSICHTSRATSMITGLIED.
        /// </summary>
        public IList<FdbTypen.FUN_AM_Typ> AUFSICHTSRATSMITGLIED
        {
            get
            {
                if ((aUFSICHTSRATSMITGLIED == null))
                {
                    aUFSICHTSRATSMITGLIED = new List<FdbTypen.FUN_AM_Typ>();
                }
                return aUFSICHTSRATSMITGLIED;
            }
        }

        /// <summary>
        /// Hook left empty: this type declares no attributes to check, and decode passes null for
        /// the presence flags.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Hook for one non-xsi, non-xmlns attribute; returning false means it was not consumed,
        /// and decode ignores that result, so unknown attributes are silently dropped here.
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
        /// Writes nothing because the type has no attributes; encode still calls it so overrides
        /// can add some.
        /// </summary>
        protected virtual void encodeAttrs(
            XBXmlEncoder encoder,
            XBContext xbContext)
        {
        }

        /// <summary>
        /// Reads all child elements in one forward pass and returns whether an element remains
        /// unread after the last slot, which with decodeAllContent true raises instead of
        /// returning.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool hasContent;
                // An empty element such as a self-closing tag has no children; in that case none
                // of the lists is assigned, so they keep their earlier values (null on a new
                // object).
                if (elementEmpty)
                {
                    hasContent = false;
                }
                else
                {
                    // Advances to the first child element; false means the element closes with no
                    // children.
                    hasContent = XMLStreamHelper.moveToContentElement(reader);
                }
                if (hasContent)
                {
                    // localName and nsURI always hold the current element's name, carried from one
                    // slot's loop to the next so each loop tests the element where the previous
                    // loop stopped.
                    string localName = null;
                    string nsURI = null;
                    localName = reader.LocalName;
                    nsURI = reader.NamespaceURI;
                    int occurrences = 0;
                    // Replaces any earlier list, so decoding into a reused object discards its old
                    // items instead of appending; this holds for every slot below.
                    gESCHAEFTSFUEHRER = (new List<FdbTypen.FUN_GF_Typ>());
                    if (hasContent)
                    {
                        // Consumes consecutive elements matching slot 0; the first non-matching
                        // name ends the loop and is left for the next slot to test.
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), nsURI, localName))
                        {
                            FdbTypen.FUN_GF_Typ item;
                            item = (new FdbTypen.FUN_GF_Typ());
                            // Schema location attributes on the child are handed to the context
                            // before the item reads its own content.
                            xbContext.decodeSchemaLocationAttrs(reader);
                            // The item decodes its own element and nested content; isNilled false
                            // means the child is decoded as regular content.
                            item.decode(reader, xbContext, false, false);
                            gESCHAEFTSFUEHRER.Add(item);
                            occurrences++;
                            // Steps to the next sibling element; false means the parent has no
                            // more children.
                            hasContent = XMLStreamHelper.moveToContentElement(reader);
                            // Once children run out, every later slot still gets a new empty list
                            // but its loop is skipped by the hasContent guard.
                            if ((hasContent == false))
                            {
                                break;
                            }
                            // Refreshes the name pair so the loop condition and the next slot test
                            // the element just reached.
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    occurrences = 0;
                    // Example: children GESCHAEFTSFUEHRER, GESCHAEFTSFUEHRER, ABWICKLER leave the
                    // slot-0 loop with two items and the name ABWICKLER, which this slot's loop
                    // then consumes.
                    aBWICKLER = (new List<FdbTypen.FUN_AB_Typ>());
                    if (hasContent)
                    {
                        // Matches particleInfo[1]; elements must come in slot order, so an
                        // ABWICKLER that appeared before a GESCHAEFTSFUEHRER would still be taken
                        // here, and the later GESCHAEFTSFUEHRER would remain unread at the end.
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[1]), nsURI, localName))
                        {
                            FdbTypen.FUN_AB_Typ item1;
                            item1 = (new FdbTypen.FUN_AB_Typ());
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item1.decode(reader, xbContext, false, false);
                            aBWICKLER.Add(item1);
                            occurrences++;
                            hasContent = XMLStreamHelper.moveToContentElement(reader);
                            if ((hasContent == false))
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    occurrences = 0;
                    // New list for slot 2, assigned whether or not any children remain.
                    sACHWALTER = (new List<FdbTypen.FUN_SW_Typ>());
                    if (hasContent)
                    {
                        // Consumes consecutive elements matching particleInfo[2].
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[2]), nsURI, localName))
                        {
                            FdbTypen.FUN_SW_Typ item2;
                            item2 = (new FdbTypen.FUN_SW_Typ());
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item2.decode(reader, xbContext, false, false);
                            sACHWALTER.Add(item2);
                            occurrences++;
                            hasContent = XMLStreamHelper.moveToContentElement(reader);
                            if ((hasContent == false))
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    occurrences = 0;
                    // New list for slot 3.
                    bESONDERERVERWALTER = (new List<FdbTypen.FUN_BW_Typ>());
                    if (hasContent)
                    {
                        // Consumes consecutive elements matching particleInfo[3]; zero matches
                        // leaves the list empty but non-null.
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[3]), nsURI, localName))
                        {
                            FdbTypen.FUN_BW_Typ item3;
                            item3 = (new FdbTypen.FUN_BW_Typ());
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item3.decode(reader, xbContext, false, false);
                            bESONDERERVERWALTER.Add(item3);
                            occurrences++;
                            hasContent = XMLStreamHelper.moveToContentElement(reader);
                            if ((hasContent == false))
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    occurrences = 0;
                    // New list for slot 4.
                    eINSTWEILIGERVERWALTER = (new List<FdbTypen.FUN_EW_Typ>());
                    if (hasContent)
                    {
                        // Consumes consecutive elements matching particleInfo[4].
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[4]), nsURI, localName))
                        {
                            FdbTypen.FUN_EW_Typ item4;
                            item4 = (new FdbTypen.FUN_EW_Typ());
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item4.decode(reader, xbContext, false, false);
                            eINSTWEILIGERVERWALTER.Add(item4);
                            occurrences++;
                            hasContent = XMLStreamHelper.moveToContentElement(reader);
                            if ((hasContent == false))
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    occurrences = 0;
                    // New list for slot 5.
                    vORLAEUFIGERVERWALTER = (new List<FdbTypen.FUN_VW_Typ>());
                    if (hasContent)
                    {
                        // Consumes consecutive elements matching particleInfo[5].
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[5]), nsURI, localName))
                        {
                            FdbTypen.FUN_VW_Typ item5;
                            item5 = (new FdbTypen.FUN_VW_Typ());
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item5.decode(reader, xbContext, false, false);
                            vORLAEUFIGERVERWALTER.Add(item5);
                            occurrences++;
                            hasContent = XMLStreamHelper.moveToContentElement(reader);
                            if ((hasContent == false))
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    occurrences = 0;
                    // New list for slot 6.
                    mASSEVERWALTER = (new List<FdbTypen.FUN_MW_Typ>());
                    if (hasContent)
                    {
                        // Consumes consecutive elements matching particleInfo[6].
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[6]), nsURI, localName))
                        {
                            FdbTypen.FUN_MW_Typ item6;
                            item6 = (new FdbTypen.FUN_MW_Typ());
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item6.decode(reader, xbContext, false, false);
                            mASSEVERWALTER.Add(item6);
                            occurrences++;
                            hasContent = XMLStreamHelper.moveToContentElement(reader);
                            if ((hasContent == false))
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    occurrences = 0;
                    // New list for slot 7.
                    iNSOLVENZVERWALTER = (new List<FdbTypen.FUN_IW_Typ>());
                    if (hasContent)
                    {
                        // Consumes consecutive elements matching particleInfo[7].
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[7]), nsURI, localName))
                        {
                            FdbTypen.FUN_IW_Typ item7;
                            item7 = (new FdbTypen.FUN_IW_Typ());
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item7.decode(reader, xbContext, false, false);
                            iNSOLVENZVERWALTER.Add(item7);
                            occurrences++;
                            hasContent = XMLStreamHelper.moveToContentElement(reader);
                            if ((hasContent == false))
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    occurrences = 0;
                    // New list for slot 8.
                    sANIERUNGSVERWALTER = (new List<FdbTypen.FUN_SR_Typ>());
                    if (hasContent)
                    {
                        // Consumes consecutive elements matching particleInfo[8].
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[8]), nsURI, localName))
                        {
                            FdbTypen.FUN_SR_Typ item8;
                            item8 = (new FdbTypen.FUN_SR_Typ());
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item8.decode(reader, xbContext, false, false);
                            sANIERUNGSVERWALTER.Add(item8);
                            occurrences++;
                            hasContent = XMLStreamHelper.moveToContentElement(reader);
                            if ((hasContent == false))
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    occurrences = 0;
                    // New list for slot 9.
                    tREUHAENDER = (new List<FdbTypen.FUN_TR_Typ>());
                    if (hasContent)
                    {
                        // Consumes consecutive elements matching particleInfo[9].
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[9]), nsURI, localName))
                        {
                            FdbTypen.FUN_TR_Typ item9;
                            item9 = (new FdbTypen.FUN_TR_Typ());
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item9.decode(reader, xbContext, false, false);
                            tREUHAENDER.Add(item9);
                            occurrences++;
                            hasContent = XMLStreamHelper.moveToContentElement(reader);
                            if ((hasContent == false))
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    occurrences = 0;
                    // New list for slot 10.
                    zWANGSVERWALTER = (new List<FdbTypen.FUN_ZW_Typ>());
                    if (hasContent)
                    {
                        // Consumes consecutive elements matching particleInfo[10].
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[10]), nsURI, localName))
                        {
                            FdbTypen.FUN_ZW_Typ item10;
                            item10 = (new FdbTypen.FUN_ZW_Typ());
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item10.decode(reader, xbContext, false, false);
                            zWANGSVERWALTER.Add(item10);
                            occurrences++;
                            hasContent = XMLStreamHelper.moveToContentElement(reader);
                            if ((hasContent == false))
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    occurrences = 0;
                    // New list for slot 11.
                    aUFSICHTSPERSON = (new List<FdbTypen.FUN_AU_Typ>());
                    if (hasContent)
                    {
                        // Consumes consecutive elements matching particleInfo[11].
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[11]), nsURI, localName))
                        {
                            FdbTypen.FUN_AU_Typ item11;
                            item11 = (new FdbTypen.FUN_AU_Typ());
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item11.decode(reader, xbContext, false, false);
                            aUFSICHTSPERSON.Add(item11);
                            occurrences++;
                            hasContent = XMLStreamHelper.moveToContentElement(reader);
                            if ((hasContent == false))
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    occurrences = 0;
                    // New list for slot 12.
                    gERICHTLICHERERWACHSENERVERTRETER = (new List<FdbTypen.FUN_EV_Typ>());
                    if (hasContent)
                    {
                        // Consumes consecutive elements matching particleInfo[12].
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[12]), nsURI, localName))
                        {
                            FdbTypen.FUN_EV_Typ item12;
                            item12 = (new FdbTypen.FUN_EV_Typ());
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item12.decode(reader, xbContext, false, false);
                            gERICHTLICHERERWACHSENERVERTRETER.Add(item12);
                            occurrences++;
                            hasContent = XMLStreamHelper.moveToContentElement(reader);
                            if ((hasContent == false))
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    occurrences = 0;
                    // New list for slot 13.
                    rEGIERUNGSKOMMISSAER = (new List<FdbTypen.FUN_RK_Typ>());
                    if (hasContent)
                    {
                        // Consumes consecutive elements matching particleInfo[13].
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[13]), nsURI, localName))
                        {
                            FdbTypen.FUN_RK_Typ item13;
                            item13 = (new FdbTypen.FUN_RK_Typ());
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item13.decode(reader, xbContext, false, false);
                            rEGIERUNGSKOMMISSAER.Add(item13);
                            occurrences++;
                            hasContent = XMLStreamHelper.moveToContentElement(reader);
                            if ((hasContent == false))
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    occurrences = 0;
                    // New list for slot 14.
                    kAMMERKOMMISSAER = (new List<FdbTypen.FUN_KK_Typ>());
                    if (hasContent)
                    {
                        // Consumes consecutive elements matching particleInfo[14].
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[14]), nsURI, localName))
                        {
                            FdbTypen.FUN_KK_Typ item14;
                            item14 = (new FdbTypen.FUN_KK_Typ());
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item14.decode(reader, xbContext, false, false);
                            kAMMERKOMMISSAER.Add(item14);
                            occurrences++;
                            hasContent = XMLStreamHelper.moveToContentElement(reader);
                            if ((hasContent == false))
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    occurrences = 0;
                    // New list for slot 15.
                    gESETZLICHERVERTRETER = (new List<FdbTypen.FUN_GV_Typ>());
                    if (hasContent)
                    {
                        // Consumes consecutive elements matching particleInfo[15].
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[15]), nsURI, localName))
                        {
                            FdbTypen.FUN_GV_Typ item15;
                            item15 = (new FdbTypen.FUN_GV_Typ());
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item15.decode(reader, xbContext, false, false);
                            gESETZLICHERVERTRETER.Add(item15);
                            occurrences++;
                            hasContent = XMLStreamHelper.moveToContentElement(reader);
                            if ((hasContent == false))
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    occurrences = 0;
                    // New list for slot 16.
                    pROKURIST = (new List<FdbTypen.FUN_PR_Typ>());
                    if (hasContent)
                    {
                        // Consumes consecutive elements matching particleInfo[16].
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[16]), nsURI, localName))
                        {
                            FdbTypen.FUN_PR_Typ item16;
                            item16 = (new FdbTypen.FUN_PR_Typ());
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item16.decode(reader, xbContext, false, false);
                            pROKURIST.Add(item16);
                            occurrences++;
                            hasContent = XMLStreamHelper.moveToContentElement(reader);
                            if ((hasContent == false))
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    occurrences = 0;
                    // New list for slot 17.
                    gESELLSCHAFTER = (new List<FdbTypen.FUN_GS_Typ>());
                    if (hasContent)
                    {
                        // Consumes consecutive elements matching particleInfo[17].
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[17]), nsURI, localName))
                        {
                            FdbTypen.FUN_GS_Typ item17;
                            item17 = (new FdbTypen.FUN_GS_Typ());
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item17.decode(reader, xbContext, false, false);
                            gESELLSCHAFTER.Add(item17);
                            occurrences++;
                            hasContent = XMLStreamHelper.moveToContentElement(reader);
                            if ((hasContent == false))
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    occurrences = 0;
                    // New list for the final slot 18.
                    aUFSICHTSRATSMITGLIED = (new List<FdbTypen.FUN_AM_Typ>());
                    if (hasContent)
                    {
                        // Consumes consecutive elements matching particleInfo[18]; afterwards
                        // hasContent is true only if some child matched no slot at its position.
                        while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[18]), nsURI, localName))
                        {
                            FdbTypen.FUN_AM_Typ item18;
                            item18 = (new FdbTypen.FUN_AM_Typ());
                            xbContext.decodeSchemaLocationAttrs(reader);
                            item18.decode(reader, xbContext, false, false);
                            aUFSICHTSRATSMITGLIED.Add(item18);
                            occurrences++;
                            hasContent = XMLStreamHelper.moveToContentElement(reader);
                            if ((hasContent == false))
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            nsURI = reader.NamespaceURI;
                        }
                    }
                    // A leftover element means a child was unknown or out of order; with
                    // decodeAllContent true, as decode passes, this is an error, otherwise the
                    // caller gets true and may read the rest itself.
                    if ((decodeAllContent && hasContent))
                    {
                        // Reports the leftover element by its namespace and local name, as the
                        // reader currently sits on it.
                        throw (new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName));
                    }
                }
                // False when the element was empty, had no children, or every child was consumed
                // by a slot.
                return hasContent;
            }
            catch (XmlException xe)
            {
                // Wraps XML parse failures in the runtime's exception type, keeping the original
                // as the inner exception; exceptions thrown by item decoders pass through
                // unchanged.
                throw (new XBException(xe.ToString(), xe));
            }
        }

        /// <summary>
        /// Writes each slot's items as child elements in the same order decodeContent expects, so
        /// encoded output can be decoded back slot by slot; null and empty lists both produce
        /// nothing.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Each item gets its own start and end tag here, while the item's encode writes only
            // what goes inside that element.
            if ((gESCHAEFTSFUEHRER != null))
            {
                foreach (FdbTypen.FUN_GF_Typ item in gESCHAEFTSFUEHRER)
                {
                    encoder.encodeStartElement("GESCHAEFTSFUEHRER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    // elemDeclType is passed as null and ignoreContent as false, so the child's
                    // own encode decides about xsi:type and writes full content.
                    item.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Slot 1; the element name matches the local name in particleInfo[1].
            if ((aBWICKLER != null))
            {
                foreach (FdbTypen.FUN_AB_Typ item1 in aBWICKLER)
                {
                    encoder.encodeStartElement("ABWICKLER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item1.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Slot 2, written after all slot 1 elements.
            if ((sACHWALTER != null))
            {
                foreach (FdbTypen.FUN_SW_Typ item2 in sACHWALTER)
                {
                    encoder.encodeStartElement("SACHWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item2.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Slot 3.
            if ((bESONDERERVERWALTER != null))
            {
                foreach (FdbTypen.FUN_BW_Typ item3 in bESONDERERVERWALTER)
                {
                    encoder.encodeStartElement("BESONDERERVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item3.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Slot 4.
            if ((eINSTWEILIGERVERWALTER != null))
            {
                foreach (FdbTypen.FUN_EW_Typ item4 in eINSTWEILIGERVERWALTER)
                {
                    encoder.encodeStartElement("EINSTWEILIGERVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item4.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Slot 5.
            if ((vORLAEUFIGERVERWALTER != null))
            {
                foreach (FdbTypen.FUN_VW_Typ item5 in vORLAEUFIGERVERWALTER)
                {
                    encoder.encodeStartElement("VORLAEUFIGERVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item5.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Slot 6.
            if ((mASSEVERWALTER != null))
            {
                foreach (FdbTypen.FUN_MW_Typ item6 in mASSEVERWALTER)
                {
                    encoder.encodeStartElement("MASSEVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item6.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Slot 7.
            if ((iNSOLVENZVERWALTER != null))
            {
                foreach (FdbTypen.FUN_IW_Typ item7 in iNSOLVENZVERWALTER)
                {
                    encoder.encodeStartElement("INSOLVENZVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item7.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Slot 8.
            if ((sANIERUNGSVERWALTER != null))
            {
                foreach (FdbTypen.FUN_SR_Typ item8 in sANIERUNGSVERWALTER)
                {
                    encoder.encodeStartElement("SANIERUNGSVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item8.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Slot 9.
            if ((tREUHAENDER != null))
            {
                foreach (FdbTypen.FUN_TR_Typ item9 in tREUHAENDER)
                {
                    encoder.encodeStartElement("TREUHAENDER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item9.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Slot 10.
            if ((zWANGSVERWALTER != null))
            {
                foreach (FdbTypen.FUN_ZW_Typ item10 in zWANGSVERWALTER)
                {
                    encoder.encodeStartElement("ZWANGSVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item10.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Slot 11.
            if ((aUFSICHTSPERSON != null))
            {
                foreach (FdbTypen.FUN_AU_Typ item11 in aUFSICHTSPERSON)
                {
                    encoder.encodeStartElement("AUFSICHTSPERSON", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item11.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Slot 12.
            if ((gERICHTLICHERERWACHSENERVERTRETER != null))
            {
                foreach (FdbTypen.FUN_EV_Typ item12 in gERICHTLICHERERWACHSENERVERTRETER)
                {
                    encoder.encodeStartElement("GERICHTLICHERERWACHSENERVERTRETER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item12.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Slot 13.
            if ((rEGIERUNGSKOMMISSAER != null))
            {
                foreach (FdbTypen.FUN_RK_Typ item13 in rEGIERUNGSKOMMISSAER)
                {
                    encoder.encodeStartElement("REGIERUNGSKOMMISSAER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item13.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Slot 14.
            if ((kAMMERKOMMISSAER != null))
            {
                foreach (FdbTypen.FUN_KK_Typ item14 in kAMMERKOMMISSAER)
                {
                    encoder.encodeStartElement("KAMMERKOMMISSAER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item14.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Slot 15.
            if ((gESETZLICHERVERTRETER != null))
            {
                foreach (FdbTypen.FUN_GV_Typ item15 in gESETZLICHERVERTRETER)
                {
                    encoder.encodeStartElement("GESETZLICHERVERTRETER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item15.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Slot 16.
            if ((pROKURIST != null))
            {
                foreach (FdbTypen.FUN_PR_Typ item16 in pROKURIST)
                {
                    encoder.encodeStartElement("PROKURIST", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item16.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Slot 17.
            if ((gESELLSCHAFTER != null))
            {
                foreach (FdbTypen.FUN_GS_Typ item17 in gESELLSCHAFTER)
                {
                    encoder.encodeStartElement("GESELLSCHAFTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item17.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
            // Slot 18, the last; anything a subclass emits after this would be rejected by this
            // class's decodeContent.
            if ((aUFSICHTSRATSMITGLIED != null))
            {
                foreach (FdbTypen.FUN_AM_Typ item18 in aUFSICHTSRATSMITGLIED)
                {
                    encoder.encodeStartElement("AUFSICHTSRATSMITGLIED", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                    item18.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Entry point for reading this type from the reader's current element; isNilled true
        /// requires the element to be empty and leaves the lists untouched.
        /// </summary>
        public virtual void decode(
            XmlTextReader reader,
            XBContext xbContext,
            bool isNilled,
            bool hasDefault)
        {
            // Namespace declarations are processed before attributes and content so later name
            // matching sees them.
            this.decodeNamespaces(reader);
            // Must run before the attribute loop moves the reader onto attributes, and before
            // decodeContent reads the flag.
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            // Walks every attribute on the element; the loop ends when MoveToNextAttribute reports
            // no more.
            for (var notDone = reader.MoveToFirstAttribute(); notDone; notDone = reader.MoveToNextAttribute())
            {
                string attrValue = reader.Value;
                string nsURI = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;
                // Skips xsi attributes such as type or nil and namespace declarations, since those
                // were handled elsewhere; everything else goes to decodeAttr.
                if (((
                    (string.Compare(nsURI, "http://www.w3.org/2001/XMLSchema-instance") != 0)
                     && (string.Compare(nsURI, "http://www.w3.org/2000/xmlns/") != 0))))
                {
                    // The boolean result is ignored and the presence array is null, so a subclass
                    // override must tolerate a null flags array.
                    this.decodeAttr(localName, nsURI, prefix, attrValue, null, xbContext);
                }
            }
            // Runs after all attributes are seen so an override can check for required ones.
            this.validateAttrs(null);
            // A nilled element may have no children; assertEmptyElement enforces that instead of
            // decoding content.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                // decodeAllContent true makes any child that does not fit the slot order an error.
                this.decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// Writes the attributes and content of an element whose start tag the caller has already
        /// written; the caller closes it.
        /// </summary>
        public virtual void encode(
            XBXmlEncoder encoder,
            XBContext xbContext,
            XBQualifiedName elemDeclType,
            bool ignoreContent)
        {
            // Namespace declarations come first, as attributes must precede child content.
            this.encodeNamespaces(encoder);
            // Example: with elemDeclType null, or equal to XSD_TYPE, no xsi:type is written; with
            // any other declared type, xsi:type names this type so a reader can tell which type is
            // present.
            if (((elemDeclType != null)
                        && (XSD_TYPE.equals(elemDeclType) == false)))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            // Attributes must be written before any child element, hence this call precedes
            // content encoding.
            this.encodeAttrs(encoder, xbContext);
            // ignoreContent true marks the element as nil and skips every list, even non-empty
            // ones.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                // Writes the child elements from the 19 lists.
                this.encodeContent(encoder, xbContext);
            }
        }

        /// <summary>
        /// One qualified name per slot, indexed 0 to 18 in the same order as the list fields and as
        /// encodeContent's blocks; decodeContent casts each entry to XBQualifiedName, so reordering
        /// or inserting here shifts which list each element lands in.
        /// </summary>
        protected static object[] particleInfo =
            {
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "GESCHAEFTSFUEHRER"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "ABWICKLER"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "SACHWALTER"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "BESONDERERVERWALTER"),
                new XBQualifiedName(
                    "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",
                    "EINSTWEILIGERVERWALTER"),
                new XBQualifiedName(
                    "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",
                    "VORLAEUFIGERVERWALTER"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "MASSEVERWALTER"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "INSOLVENZVERWALTER"),
                new XBQualifiedName(
                    "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",
                    "SANIERUNGSVERWALTER"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "TREUHAENDER"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "ZWANGSVERWALTER"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "AUFSICHTSPERSON"),
                new XBQualifiedName(
                    "ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH",
                    "GERICHTLICHERERWACHSENERVERTRETER"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "REGIERUNGSKOMMISSAER"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "KAMMERKOMMISSAER"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "GESETZLICHERVERTRETER"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "PROKURIST"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "GESELLSCHAFTER"),
                new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragGmbH", "AUFSICHTSRATSMITGLIED")
            };
    }
}
