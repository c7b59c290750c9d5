/*
 * Maps one XML complex type of the FBAntragFlexKapG schema namespace to an object that holds
 * nineteen lists, one per child element name, each filled with objects of a matching type from the
 * FdbTypen namespace. decode reads this element's namespaces and attributes, then hands the
 * children to decodeContent, which walks them strictly in particleInfo order and decodes each one
 * into a new list item. encode writes the object back, and encodeContent emits the lists in that
 * same order. The lists are state shared by the accessors and both directions: a null list and an
 * empty list both produce no child elements. decode sets elementEmpty and decodeContent reads it,
 * so decode has to run first.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragFlexKapG
{
/// <summary> Abstract base class for a complex type. </summary>
public class FUN_Typ : XBComplexType {
#region 'Type' Support
	/// <summary>
	/// Qualified name of this schema type. encode compares it with the declared type it is given
	/// and writes xsi:type only when the two differ.
	/// </summary>
	public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "FUN_Typ");
    
#endregion 'Type' Support
    
#region Field/Property Support 
    /// <summary>Was element empty?</summary>
    protected bool elementEmpty;
    
    /// <summary>
    /// Decoded GESCHAEFTSFUEHRER children, particleInfo index 0, so they are the first children
    /// read and the first written. Null means the group was never set, or was unset.
    /// </summary>
    protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GF_Typ> gESCHAEFTSFUEHRER;
    /// <summary>
    /// Creates the list on first call, so callers can Add without a null check. After this call
    /// isSetGESCHAEFTSFUEHRER returns true even if nothing was added.
    /// </summary>
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GF_Typ> getGESCHAEFTSFUEHRER() {
        if (gESCHAEFTSFUEHRER == null) {
           gESCHAEFTSFUEHRER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GF_Typ>();
        }
        return gESCHAEFTSFUEHRER;
    }
    
    /// <summary>
    /// Reports only whether the list exists, not whether it has items. An empty list left by
    /// decodeContent or by a getter call still counts as set.
    /// </summary>
    public bool isSetGESCHAEFTSFUEHRER() {
        return gESCHAEFTSFUEHRER != null;
    }
    
    /// <summary>
    /// With the list null, encodeContent skips GESCHAEFTSFUEHRER entirely. A later getter or
    /// property call recreates an empty list.
    /// </summary>
    public void unsetGESCHAEFTSFUEHRER() {
        gESCHAEFTSFUEHRER = null;
    }
    
    /// <summary>
    /// Creates the list lazily in the same way as getGESCHAEFTSFUEHRER and shares its field, so
    /// items added through either are seen by both and by encodeContent.
    /// </summary>
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GF_Typ> GESCHAEFTSFUEHRER {
        get {
            if (gESCHAEFTSFUEHRER == null) {
               gESCHAEFTSFUEHRER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GF_Typ>();
            }
            return gESCHAEFTSFUEHRER;
        }
    }
    
    
    /// <summary>
    /// ABWICKLER children, particleInfo index 1. They are read and written right after the
    /// GESCHAEFTSFUEHRER run and before the SACHWALTER run.
    /// </summary>
    protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Typ> aBWICKLER;
    /// <summary>
    /// Like every get method here, this returns the live list rather than a copy, so changes made
    /// through it reach encodeContent directly without any setter.
    /// </summary>
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Typ> getABWICKLER() {
        if (aBWICKLER == null) {
           aBWICKLER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Typ>();
        }
        return aBWICKLER;
    }
    
    public bool isSetABWICKLER() {
        return aBWICKLER != null;
    }
    
    /// <summary>
    /// After this call encodeContent writes no ABWICKLER element. A later decode that meets any
    /// child element still assigns a fresh list here.
    /// </summary>
    public void unsetABWICKLER() {
        aBWICKLER = null;
    }
    
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Typ> ABWICKLER {
        get {
            if (aBWICKLER == null) {
               aBWICKLER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Typ>();
            }
            return aBWICKLER;
        }
    }
    
    
    /// <summary>
    /// SACHWALTER children, particleInfo index 2, read between the ABWICKLER and
    /// BESONDERERVERWALTER runs.
    /// </summary>
    protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Typ> sACHWALTER;
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Typ> getSACHWALTER() {
        if (sACHWALTER == null) {
           sACHWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Typ>();
        }
        return sACHWALTER;
    }
    
    /// <summary>
    /// Checks for null only: a list with zero items still returns true, and encodeContent then
    /// writes nothing for it.
    /// </summary>
    public bool isSetSACHWALTER() {
        return sACHWALTER != null;
    }
    
    public void unsetSACHWALTER() {
        sACHWALTER = null;
    }
    
    /// <summary>
    /// Read-only property, though the list it returns is mutable. The field is only replaced by
    /// decodeContent, or by unset followed by a getter call.
    /// </summary>
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Typ> SACHWALTER {
        get {
            if (sACHWALTER == null) {
               sACHWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Typ>();
            }
            return sACHWALTER;
        }
    }
    
    
    /// <summary>
    /// BESONDERERVERWALTER children, particleInfo index 3. In the input they have to follow every
    /// SACHWALTER element to be picked up.
    /// </summary>
    protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Typ> bESONDERERVERWALTER;
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Typ> getBESONDERERVERWALTER() {
        if (bESONDERERVERWALTER == null) {
           bESONDERERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Typ>();
        }
        return bESONDERERVERWALTER;
    }
    
    public bool isSetBESONDERERVERWALTER() {
        return bESONDERERVERWALTER != null;
    }
    
    /// <summary>
    /// Setting the field to null is the only way to make isSetBESONDERERVERWALTER return false once
    /// the list exists; clearing its items leaves it set.
    /// </summary>
    public void unsetBESONDERERVERWALTER() {
        bESONDERERVERWALTER = null;
    }
    
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Typ> BESONDERERVERWALTER {
        get {
            if (bESONDERERVERWALTER == null) {
               bESONDERERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Typ>();
            }
            return bESONDERERVERWALTER;
        }
    }
    
    
    /// <summary>
    /// EINSTWEILIGERVERWALTER children, particleInfo index 4, placed after BESONDERERVERWALTER and
    /// before VORLAEUFIGERVERWALTER in both reading and writing.
    /// </summary>
    protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Typ> eINSTWEILIGERVERWALTER;
    /// <summary>
    /// Calling this only to inspect the group has a side effect: it turns a null field into an
    /// empty list, which isSetEINSTWEILIGERVERWALTER then reports as set.
    /// </summary>
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Typ> getEINSTWEILIGERVERWALTER() {
        if (eINSTWEILIGERVERWALTER == null) {
           eINSTWEILIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Typ>();
        }
        return eINSTWEILIGERVERWALTER;
    }
    
    public bool isSetEINSTWEILIGERVERWALTER() {
        return eINSTWEILIGERVERWALTER != null;
    }
    
    public void unsetEINSTWEILIGERVERWALTER() {
        eINSTWEILIGERVERWALTER = null;
    }
    
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Typ> EINSTWEILIGERVERWALTER {
        get {
            if (eINSTWEILIGERVERWALTER == null) {
               eINSTWEILIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Typ>();
            }
            return eINSTWEILIGERVERWALTER;
        }
    }
    
    
    /// <summary>
    /// VORLAEUFIGERVERWALTER children, particleInfo index 5.
    /// </summary>
    protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Typ> vORLAEUFIGERVERWALTER;
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Typ> getVORLAEUFIGERVERWALTER() {
        if (vORLAEUFIGERVERWALTER == null) {
           vORLAEUFIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Typ>();
        }
        return vORLAEUFIGERVERWALTER;
    }
    
    public bool isSetVORLAEUFIGERVERWALTER() {
        return vORLAEUFIGERVERWALTER != null;
    }
    
    public void unsetVORLAEUFIGERVERWALTER() {
        vORLAEUFIGERVERWALTER = null;
    }
    
    /// <summary>
    /// Shares its field with getVORLAEUFIGERVERWALTER, so both hand out the same list instance
    /// until it is unset or decodeContent replaces it.
    /// </summary>
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Typ> VORLAEUFIGERVERWALTER {
        get {
            if (vORLAEUFIGERVERWALTER == null) {
               vORLAEUFIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Typ>();
            }
            return vORLAEUFIGERVERWALTER;
        }
    }
    
    
    /// <summary>
    /// MASSEVERWALTER children, particleInfo index 6, the seventh run in the fixed child order.
    /// </summary>
    protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Typ> mASSEVERWALTER;
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Typ> getMASSEVERWALTER() {
        if (mASSEVERWALTER == null) {
           mASSEVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Typ>();
        }
        return mASSEVERWALTER;
    }
    
    /// <summary>
    /// After a decode of an element with at least one child, this returns true even if no
    /// MASSEVERWALTER was present, because decodeContent assigns every group a new list.
    /// </summary>
    public bool isSetMASSEVERWALTER() {
        return mASSEVERWALTER != null;
    }
    
    public void unsetMASSEVERWALTER() {
        mASSEVERWALTER = null;
    }
    
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Typ> MASSEVERWALTER {
        get {
            if (mASSEVERWALTER == null) {
               mASSEVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Typ>();
            }
            return mASSEVERWALTER;
        }
    }
    
    
    /// <summary>
    /// INSOLVENZVERWALTER children, particleInfo index 7.
    /// </summary>
    protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Typ> iNSOLVENZVERWALTER;
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Typ> getINSOLVENZVERWALTER() {
        if (iNSOLVENZVERWALTER == null) {
           iNSOLVENZVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Typ>();
        }
        return iNSOLVENZVERWALTER;
    }
    
    public bool isSetINSOLVENZVERWALTER() {
        return iNSOLVENZVERWALTER != null;
    }
    
    /// <summary>
    /// An unset group stays null through a decode of an empty element, since decodeContent then
    /// touches no list at all.
    /// </summary>
    public void unsetINSOLVENZVERWALTER() {
        iNSOLVENZVERWALTER = null;
    }
    
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Typ> INSOLVENZVERWALTER {
        get {
            if (iNSOLVENZVERWALTER == null) {
               iNSOLVENZVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Typ>();
            }
            return iNSOLVENZVERWALTER;
        }
    }
    
    
    /// <summary>
    /// SANIERUNGSVERWALTER children, particleInfo index 8. Their element type is FUN_SR_Typ, not a
    /// name-derived type, so keep that pairing when editing.
    /// </summary>
    protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Typ> sANIERUNGSVERWALTER;
    /// <summary>
    /// Lazily creates a List of FUN_SR_Typ. The same element type is used by decodeContent and
    /// encodeContent for this group.
    /// </summary>
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Typ> getSANIERUNGSVERWALTER() {
        if (sANIERUNGSVERWALTER == null) {
           sANIERUNGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Typ>();
        }
        return sANIERUNGSVERWALTER;
    }
    
    public bool isSetSANIERUNGSVERWALTER() {
        return sANIERUNGSVERWALTER != null;
    }
    
    public void unsetSANIERUNGSVERWALTER() {
        sANIERUNGSVERWALTER = null;
    }
    
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Typ> SANIERUNGSVERWALTER {
        get {
            if (sANIERUNGSVERWALTER == null) {
               sANIERUNGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Typ>();
            }
            return sANIERUNGSVERWALTER;
        }
    }
    
    
    /// <summary>
    /// TREUHAENDER children, particleInfo index 9, between SANIERUNGSVERWALTER and ZWANGSVERWALTER.
    /// </summary>
    protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Typ> tREUHAENDER;
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Typ> getTREUHAENDER() {
        if (tREUHAENDER == null) {
           tREUHAENDER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Typ>();
        }
        return tREUHAENDER;
    }
    
    /// <summary>
    /// Returns true as soon as the list exists, including when TREUHAENDER or the property has been
    /// read once without adding anything.
    /// </summary>
    public bool isSetTREUHAENDER() {
        return tREUHAENDER != null;
    }
    
    public void unsetTREUHAENDER() {
        tREUHAENDER = null;
    }
    
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Typ> TREUHAENDER {
        get {
            if (tREUHAENDER == null) {
               tREUHAENDER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Typ>();
            }
            return tREUHAENDER;
        }
    }
    
    
    /// <summary>
    /// ZWANGSVERWALTER children, particleInfo index 10.
    /// </summary>
    protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Typ> zWANGSVERWALTER;
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Typ> getZWANGSVERWALTER() {
        if (zWANGSVERWALTER == null) {
           zWANGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Typ>();
        }
        return zWANGSVERWALTER;
    }
    
    public bool isSetZWANGSVERWALTER() {
        return zWANGSVERWALTER != null;
    }
    
    public void unsetZWANGSVERWALTER() {
        zWANGSVERWALTER = null;
    }
    
    /// <summary>
    /// Returns the same instance on every call until unset or decodeContent reassigns the field, so
    /// a reference held from before a decode goes stale afterwards.
    /// </summary>
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Typ> ZWANGSVERWALTER {
        get {
            if (zWANGSVERWALTER == null) {
               zWANGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Typ>();
            }
            return zWANGSVERWALTER;
        }
    }
    
    
    /// <summary>
    /// AUFSICHTSPERSON children, particleInfo index 11, not to be confused with
    /// AUFSICHTSRATSMITGLIED at index 18.
    /// </summary>
    protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AU_Typ> aUFSICHTSPERSON;
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AU_Typ> getAUFSICHTSPERSON() {
        if (aUFSICHTSPERSON == null) {
           aUFSICHTSPERSON = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AU_Typ>();
        }
        return aUFSICHTSPERSON;
    }
    
    public bool isSetAUFSICHTSPERSON() {
        return aUFSICHTSPERSON != null;
    }
    
    /// <summary>
    /// After unset, encodeContent writes no AUFSICHTSPERSON element, and getAUFSICHTSPERSON hands
    /// back a new empty list unrelated to the old one.
    /// </summary>
    public void unsetAUFSICHTSPERSON() {
        aUFSICHTSPERSON = null;
    }
    
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AU_Typ> AUFSICHTSPERSON {
        get {
            if (aUFSICHTSPERSON == null) {
               aUFSICHTSPERSON = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AU_Typ>();
            }
            return aUFSICHTSPERSON;
        }
    }
    
    
    /// <summary>
    /// GERICHTLICHERERWACHSENERVERTRETER children, particleInfo index 12. Element type FUN_EV_Typ.
    /// </summary>
    protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Typ> gERICHTLICHERERWACHSENERVERTRETER;
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Typ> getGERICHTLICHERERWACHSENERVERTRETER() {
        if (gERICHTLICHERERWACHSENERVERTRETER == null) {
           gERICHTLICHERERWACHSENERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Typ>();
        }
        return gERICHTLICHERERWACHSENERVERTRETER;
    }
    
    /// <summary>
    /// Null check only, so this says nothing about whether any such element was decoded. Count the
    /// list items for that.
    /// </summary>
    public bool isSetGERICHTLICHERERWACHSENERVERTRETER() {
        return gERICHTLICHERERWACHSENERVERTRETER != null;
    }
    
    public void unsetGERICHTLICHERERWACHSENERVERTRETER() {
        gERICHTLICHERERWACHSENERVERTRETER = null;
    }
    
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Typ> GERICHTLICHERERWACHSENERVERTRETER {
        get {
            if (gERICHTLICHERERWACHSENERVERTRETER == null) {
               gERICHTLICHERERWACHSENERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Typ>();
            }
            return gERICHTLICHERERWACHSENERVERTRETER;
        }
    }
    
    
    /// <summary>
    /// REGIERUNGSKOMMISSAER children, particleInfo index 13.
    /// </summary>
    protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Typ> rEGIERUNGSKOMMISSAER;
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Typ> getREGIERUNGSKOMMISSAER() {
        if (rEGIERUNGSKOMMISSAER == null) {
           rEGIERUNGSKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Typ>();
        }
        return rEGIERUNGSKOMMISSAER;
    }
    
    public bool isSetREGIERUNGSKOMMISSAER() {
        return rEGIERUNGSKOMMISSAER != null;
    }
    
    public void unsetREGIERUNGSKOMMISSAER() {
        rEGIERUNGSKOMMISSAER = null;
    }
    
    /// <summary>
    /// Lazy creation as in getREGIERUNGSKOMMISSAER, on the same field.
    /// </summary>
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Typ> REGIERUNGSKOMMISSAER {
        get {
            if (rEGIERUNGSKOMMISSAER == null) {
               rEGIERUNGSKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Typ>();
            }
            return rEGIERUNGSKOMMISSAER;
        }
    }
    
    
    /// <summary>
    /// KAMMERKOMMISSAER children, particleInfo index 14, read after REGIERUNGSKOMMISSAER and before
    /// GESETZLICHERVERTRETER.
    /// </summary>
    protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Typ> kAMMERKOMMISSAER;
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Typ> getKAMMERKOMMISSAER() {
        if (kAMMERKOMMISSAER == null) {
           kAMMERKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Typ>();
        }
        return kAMMERKOMMISSAER;
    }
    
    public bool isSetKAMMERKOMMISSAER() {
        return kAMMERKOMMISSAER != null;
    }
    
    /// <summary>
    /// Nulls the field, so the next encode leaves out every KAMMERKOMMISSAER element.
    /// </summary>
    public void unsetKAMMERKOMMISSAER() {
        kAMMERKOMMISSAER = null;
    }
    
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Typ> KAMMERKOMMISSAER {
        get {
            if (kAMMERKOMMISSAER == null) {
               kAMMERKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Typ>();
            }
            return kAMMERKOMMISSAER;
        }
    }
    
    
    /// <summary>
    /// GESETZLICHERVERTRETER children, particleInfo index 15.
    /// </summary>
    protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Typ> gESETZLICHERVERTRETER;
    /// <summary>
    /// Returns the live list; adding here and then calling encode writes one GESETZLICHERVERTRETER
    /// element per item, in list order.
    /// </summary>
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Typ> getGESETZLICHERVERTRETER() {
        if (gESETZLICHERVERTRETER == null) {
           gESETZLICHERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Typ>();
        }
        return gESETZLICHERVERTRETER;
    }
    
    public bool isSetGESETZLICHERVERTRETER() {
        return gESETZLICHERVERTRETER != null;
    }
    
    public void unsetGESETZLICHERVERTRETER() {
        gESETZLICHERVERTRETER = null;
    }
    
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Typ> GESETZLICHERVERTRETER {
        get {
            if (gESETZLICHERVERTRETER == null) {
               gESETZLICHERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Typ>();
            }
            return gESETZLICHERVERTRETER;
        }
    }
    
    
    /// <summary>
    /// PROKURIST children, particleInfo index 16, the third-to-last run in the child order.
    /// </summary>
    protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Typ> pROKURIST;
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Typ> getPROKURIST() {
        if (pROKURIST == null) {
           pROKURIST = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Typ>();
        }
        return pROKURIST;
    }
    
    /// <summary>
    /// True after any decode that found children, and after any read through getPROKURIST or the
    /// PROKURIST property.
    /// </summary>
    public bool isSetPROKURIST() {
        return pROKURIST != null;
    }
    
    public void unsetPROKURIST() {
        pROKURIST = null;
    }
    
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Typ> PROKURIST {
        get {
            if (pROKURIST == null) {
               pROKURIST = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Typ>();
            }
            return pROKURIST;
        }
    }
    
    
    /// <summary>
    /// GESELLSCHAFTER children, particleInfo index 17.
    /// </summary>
    protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GS_Typ> gESELLSCHAFTER;
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GS_Typ> getGESELLSCHAFTER() {
        if (gESELLSCHAFTER == null) {
           gESELLSCHAFTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GS_Typ>();
        }
        return gESELLSCHAFTER;
    }
    
    public bool isSetGESELLSCHAFTER() {
        return gESELLSCHAFTER != null;
    }
    
    public void unsetGESELLSCHAFTER() {
        gESELLSCHAFTER = null;
    }
    
    /// <summary>
    /// Exposes the same list as getGESELLSCHAFTER. Duplicates are allowed, and each item is encoded
    /// as its own element.
    /// </summary>
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GS_Typ> GESELLSCHAFTER {
        get {
            if (gESELLSCHAFTER == null) {
               gESELLSCHAFTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GS_Typ>();
            }
            return gESELLSCHAFTER;
        }
    }
    
    
    /// <summary>
    /// AUFSICHTSRATSMITGLIED children, particleInfo index 18, the last run. Anything after it in
    /// the input is left for the final check in decodeContent.
    /// </summary>
    protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AM_Typ> aUFSICHTSRATSMITGLIED;
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AM_Typ> getAUFSICHTSRATSMITGLIED() {
        if (aUFSICHTSRATSMITGLIED == null) {
           aUFSICHTSRATSMITGLIED = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AM_Typ>();
        }
        return aUFSICHTSRATSMITGLIED;
    }
    
    public bool isSetAUFSICHTSRATSMITGLIED() {
        return aUFSICHTSRATSMITGLIED != null;
    }
    
    /// <summary>
    /// Nulls the last group, so encodeContent ends with the GESELLSCHAFTER elements, if any.
    /// </summary>
    public void unsetAUFSICHTSRATSMITGLIED() {
        aUFSICHTSRATSMITGLIED = null;
    }
    
    public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AM_Typ> AUFSICHTSRATSMITGLIED {
        get {
            if (aUFSICHTSRATSMITGLIED == null) {
               aUFSICHTSRATSMITGLIED = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AM_Typ>();
            }
            return aUFSICHTSRATSMITGLIED;
        }
    }
    
    
#endregion 
    
#region Particle Support
    /// <summary>
    /// Expected child element names, all in the schema namespace, in the order they must appear.
    /// decodeContent addresses the entries by index 0 to 18, and that index has to line up with the
    /// field filled in each block and with the write order in encodeContent. The array is static,
    /// so all instances share it.
    /// </summary>
    protected static object[] particleInfo = new object[] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "GESCHAEFTSFUEHRER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "ABWICKLER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "SACHWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "BESONDERERVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "EINSTWEILIGERVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "VORLAEUFIGERVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "MASSEVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "INSOLVENZVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "SANIERUNGSVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "TREUHAENDER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "ZWANGSVERWALTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "AUFSICHTSPERSON"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "GERICHTLICHERERWACHSENERVERTRETER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "REGIERUNGSKOMMISSAER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "KAMMERKOMMISSAER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "GESETZLICHERVERTRETER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "PROKURIST"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "GESELLSCHAFTER"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "AUFSICHTSRATSMITGLIED")};
    
    
#endregion 
    
    /// <summary>
    /// decode calls this after reading all attributes, always passing null flags. It checks nothing
    /// here; a subclass may override it to validate attributes.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }
    
    /// <summary>
    /// Returns false for every attribute, meaning none is recognised. decode ignores the result, so
    /// non-standard attributes are skipped without error.
    /// </summary>
    protected virtual bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
        return false;
    }
    
    /// <summary>
    /// Writes nothing here. encode calls it after any xsi:type and before either xsi:nil or the
    /// child elements, which is where attributes belong.
    /// </summary>
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    }
    
    /// <summary>
    /// Reads the children in fixed order, one run of same-named siblings per group. Returns whether
    /// the reader is left on a further element that no group consumed. When decodeAllContent is
    /// true, such an element raises XBUnexpectedElementException instead.
    /// </summary>
    protected virtual bool decodeContent (System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
        try {
            bool hasMoreElems = false;
            
            // An element already found to be empty has no children, so the reader is not advanced
            // and every list keeps its current value.
            if (elementEmpty) {
                hasMoreElems = false;
            }
            else {
                // Moves to the next child start tag. False means the parent ends with no child
                // elements, so the block below is skipped and no list is touched.
                hasMoreElems = XMLStreamHelper.moveToContentElement (reader);
            }
            if (hasMoreElems) {
                string name = null;
                string ns = null;
                // Caches the current child's local name and namespace, refreshed after each
                // consumed child. Every while condition below tests them against one particleInfo
                // entry.
                name = reader.LocalName;
                ns = reader.NamespaceURI;
                int occurrances = 0;
                // Once any child exists, each group gets a fresh list even if no element of its
                // name follows. After such a decode every isSet method returns true and earlier
                // contents are discarded.
                gESCHAEFTSFUEHRER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GF_Typ>();
                if (hasMoreElems) {
                    // Consumes a run of consecutive GESCHAEFTSFUEHRER elements; the first other
                    // name ends the run and falls through to the next group. Example: children
                    // GESCHAEFTSFUEHRER, GESCHAEFTSFUEHRER, PROKURIST give two items here and
                    // empty lists for indexes 1 to 15. PROKURIST then gets one item, the reader
                    // hits the end so hasMoreElems is false, indexes 17 and 18 get empty lists,
                    // and false is returned.
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, name)) {
                        
                        Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GF_Typ tmpVar = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GF_Typ();
                        // Runs while the reader is still on the child's start tag, before the
                        // child's own decode moves past it.
                        xbContext.decodeSchemaLocationAttrs(reader);
                
                        // The child decodes its own attributes and content, with isNilled and
                        // hasDefault passed as false.
                        tmpVar.decode(reader, xbContext, false, false);
                        gESCHAEFTSFUEHRER.Add(tmpVar);
                        occurrances++;
                        
                        // Advances past the decoded child so the loop can test the next sibling.
                        // At the parent's end the result is false, and the break below ends this
                        // run.
                        hasMoreElems = XMLStreamHelper.moveToContentElement (reader);
                        if (!hasMoreElems) {
                            break;
                        }
                        else {
                            // Refreshes the cached name for the while test. If it differs, the
                            // loop stops and the name is carried on to the next group's test.
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                }
                occurrances = 0;
                // An ABWICKLER that comes first is still matched here, because the
                // GESCHAEFTSFUEHRER loop simply found no match. One that appears after any
                // SACHWALTER is never revisited.
                aBWICKLER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Typ>();
                // If an earlier run already reached the parent's end, this test is false and the
                // group stays an empty list rather than null. The same holds for every later
                // group.
                if (hasMoreElems) {
                    // Example: children ABWICKLER, GESCHAEFTSFUEHRER. Index 0 matches nothing and
                    // this loop takes ABWICKLER. GESCHAEFTSFUEHRER then matches none of indexes 2
                    // to 18 and is rejected at the end, because decode passes decodeAllContent
                    // true.
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, name)) {
                        
                        Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Typ tmpVar = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                
                        tmpVar.decode(reader, xbContext, false, false);
                        aBWICKLER.Add(tmpVar);
                        occurrances++;
                        
                        hasMoreElems = XMLStreamHelper.moveToContentElement (reader);
                        if (!hasMoreElems) {
                            break;
                        }
                        else {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                }
                occurrances = 0;
                // From here on, each block repeats the same pattern with the next particleInfo
                // index. The index, the element type and the field must all change together if a
                // group is added or moved.
                sACHWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Typ>();
                if (hasMoreElems) {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, name)) {
                        
                        Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Typ tmpVar = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                
                        tmpVar.decode(reader, xbContext, false, false);
                        sACHWALTER.Add(tmpVar);
                        occurrances++;
                        
                        hasMoreElems = XMLStreamHelper.moveToContentElement (reader);
                        if (!hasMoreElems) {
                            break;
                        }
                        else {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                }
                occurrances = 0;
                // BESONDERERVERWALTER elements count only if they follow the whole SACHWALTER run.
                // An earlier one would already have stopped an earlier loop and is matched here
                // only if it stands right after that loop's run.
                bESONDERERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Typ>();
                if (hasMoreElems) {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], ns, name)) {
                        
                        Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Typ tmpVar = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                
                        tmpVar.decode(reader, xbContext, false, false);
                        bESONDERERVERWALTER.Add(tmpVar);
                        occurrances++;
                        
                        hasMoreElems = XMLStreamHelper.moveToContentElement (reader);
                        if (!hasMoreElems) {
                            break;
                        }
                        else {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                }
                occurrances = 0;
                // Same pattern for index 4. The name and namespace cached from the last
                // non-matching child are tested first, without moving the reader.
                eINSTWEILIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Typ>();
                if (hasMoreElems) {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], ns, name)) {
                        
                        Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Typ tmpVar = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                
                        tmpVar.decode(reader, xbContext, false, false);
                        eINSTWEILIGERVERWALTER.Add(tmpVar);
                        occurrances++;
                        
                        hasMoreElems = XMLStreamHelper.moveToContentElement (reader);
                        if (!hasMoreElems) {
                            break;
                        }
                        else {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                }
                occurrances = 0;
                // Index 5. Zero matches leave an empty list and do not move the reader, so the
                // same cached child is tested against index 6 next.
                vORLAEUFIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Typ>();
                if (hasMoreElems) {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], ns, name)) {
                        
                        Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Typ tmpVar = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                
                        tmpVar.decode(reader, xbContext, false, false);
                        vORLAEUFIGERVERWALTER.Add(tmpVar);
                        occurrances++;
                        
                        hasMoreElems = XMLStreamHelper.moveToContentElement (reader);
                        if (!hasMoreElems) {
                            break;
                        }
                        else {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                }
                occurrances = 0;
                // Index 6. The run may be any length, including zero. The code puts no upper bound
                // on the number of items.
                mASSEVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Typ>();
                if (hasMoreElems) {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], ns, name)) {
                        
                        Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Typ tmpVar = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                
                        tmpVar.decode(reader, xbContext, false, false);
                        mASSEVERWALTER.Add(tmpVar);
                        occurrances++;
                        
                        hasMoreElems = XMLStreamHelper.moveToContentElement (reader);
                        if (!hasMoreElems) {
                            break;
                        }
                        else {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                }
                occurrances = 0;
                // Index 7. Namespace and local name must both match, so an INSOLVENZVERWALTER in
                // another namespace ends this run and ends up unexpected.
                iNSOLVENZVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Typ>();
                if (hasMoreElems) {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], ns, name)) {
                        
                        Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Typ tmpVar = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                
                        tmpVar.decode(reader, xbContext, false, false);
                        iNSOLVENZVERWALTER.Add(tmpVar);
                        occurrances++;
                        
                        hasMoreElems = XMLStreamHelper.moveToContentElement (reader);
                        if (!hasMoreElems) {
                            break;
                        }
                        else {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                }
                occurrances = 0;
                // Index 8, decoded as FUN_SR_Typ.
                sANIERUNGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Typ>();
                if (hasMoreElems) {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], ns, name)) {
                        
                        Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Typ tmpVar = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                
                        tmpVar.decode(reader, xbContext, false, false);
                        sANIERUNGSVERWALTER.Add(tmpVar);
                        occurrances++;
                        
                        hasMoreElems = XMLStreamHelper.moveToContentElement (reader);
                        if (!hasMoreElems) {
                            break;
                        }
                        else {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                }
                occurrances = 0;
                // Index 9. Each matched child is a new FUN_TR_Typ, so items are never shared
                // between decodes.
                tREUHAENDER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Typ>();
                if (hasMoreElems) {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], ns, name)) {
                        
                        Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Typ tmpVar = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                
                        tmpVar.decode(reader, xbContext, false, false);
                        tREUHAENDER.Add(tmpVar);
                        occurrances++;
                        
                        hasMoreElems = XMLStreamHelper.moveToContentElement (reader);
                        if (!hasMoreElems) {
                            break;
                        }
                        else {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                }
                occurrances = 0;
                // Index 10.
                zWANGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Typ>();
                if (hasMoreElems) {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], ns, name)) {
                        
                        Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Typ tmpVar = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                
                        tmpVar.decode(reader, xbContext, false, false);
                        zWANGSVERWALTER.Add(tmpVar);
                        occurrances++;
                        
                        hasMoreElems = XMLStreamHelper.moveToContentElement (reader);
                        if (!hasMoreElems) {
                            break;
                        }
                        else {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                }
                occurrances = 0;
                // Index 11. An AUFSICHTSPERSON placed after the GERICHTLICHERERWACHSENERVERTRETER
                // run is not matched by this loop.
                aUFSICHTSPERSON = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AU_Typ>();
                if (hasMoreElems) {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], ns, name)) {
                        
                        Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AU_Typ tmpVar = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AU_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                
                        tmpVar.decode(reader, xbContext, false, false);
                        aUFSICHTSPERSON.Add(tmpVar);
                        occurrances++;
                        
                        hasMoreElems = XMLStreamHelper.moveToContentElement (reader);
                        if (!hasMoreElems) {
                            break;
                        }
                        else {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                }
                occurrances = 0;
                // Index 12, decoded as FUN_EV_Typ.
                gERICHTLICHERERWACHSENERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Typ>();
                if (hasMoreElems) {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], ns, name)) {
                        
                        Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Typ tmpVar = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                
                        tmpVar.decode(reader, xbContext, false, false);
                        gERICHTLICHERERWACHSENERVERTRETER.Add(tmpVar);
                        occurrances++;
                        
                        hasMoreElems = XMLStreamHelper.moveToContentElement (reader);
                        if (!hasMoreElems) {
                            break;
                        }
                        else {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                }
                occurrances = 0;
                // Index 13.
                rEGIERUNGSKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Typ>();
                if (hasMoreElems) {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13], ns, name)) {
                        
                        Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Typ tmpVar = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                
                        tmpVar.decode(reader, xbContext, false, false);
                        rEGIERUNGSKOMMISSAER.Add(tmpVar);
                        occurrances++;
                        
                        hasMoreElems = XMLStreamHelper.moveToContentElement (reader);
                        if (!hasMoreElems) {
                            break;
                        }
                        else {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                }
                occurrances = 0;
                // Index 14.
                kAMMERKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Typ>();
                if (hasMoreElems) {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[14], ns, name)) {
                        
                        Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Typ tmpVar = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                
                        tmpVar.decode(reader, xbContext, false, false);
                        kAMMERKOMMISSAER.Add(tmpVar);
                        occurrances++;
                        
                        hasMoreElems = XMLStreamHelper.moveToContentElement (reader);
                        if (!hasMoreElems) {
                            break;
                        }
                        else {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                }
                occurrances = 0;
                // Index 15.
                gESETZLICHERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Typ>();
                if (hasMoreElems) {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[15], ns, name)) {
                        
                        Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Typ tmpVar = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                
                        tmpVar.decode(reader, xbContext, false, false);
                        gESETZLICHERVERTRETER.Add(tmpVar);
                        occurrances++;
                        
                        hasMoreElems = XMLStreamHelper.moveToContentElement (reader);
                        if (!hasMoreElems) {
                            break;
                        }
                        else {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                }
                occurrances = 0;
                // Index 16. In the example at the first loop, this run takes the single PROKURIST,
                // and its advance then reports the parent's end.
                pROKURIST = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Typ>();
                if (hasMoreElems) {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[16], ns, name)) {
                        
                        Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Typ tmpVar = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                
                        tmpVar.decode(reader, xbContext, false, false);
                        pROKURIST.Add(tmpVar);
                        occurrances++;
                        
                        hasMoreElems = XMLStreamHelper.moveToContentElement (reader);
                        if (!hasMoreElems) {
                            break;
                        }
                        else {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                }
                occurrances = 0;
                // Index 17. Reached with hasMoreElems false when the input ended earlier, in which
                // case only this empty list is created.
                gESELLSCHAFTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GS_Typ>();
                if (hasMoreElems) {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[17], ns, name)) {
                        
                        Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GS_Typ tmpVar = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GS_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                
                        tmpVar.decode(reader, xbContext, false, false);
                        gESELLSCHAFTER.Add(tmpVar);
                        occurrances++;
                        
                        hasMoreElems = XMLStreamHelper.moveToContentElement (reader);
                        if (!hasMoreElems) {
                            break;
                        }
                        else {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                }
                occurrances = 0;
                // Index 18, the final run. After it, either the reader is at the parent's end or
                // the current child matched no group in its position.
                aUFSICHTSRATSMITGLIED = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AM_Typ>();
                if (hasMoreElems) {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[18], ns, name)) {
                        
                        Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AM_Typ tmpVar = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AM_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                
                        tmpVar.decode(reader, xbContext, false, false);
                        aUFSICHTSRATSMITGLIED.Add(tmpVar);
                        occurrances++;
                        
                        hasMoreElems = XMLStreamHelper.moveToContentElement (reader);
                        if (!hasMoreElems) {
                            break;
                        }
                        else {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                }
                // A child still current here was out of order or unknown. When all content was
                // requested this is an error; otherwise true is returned so the caller can go on
                // reading from that element.
                if (decodeAllContent && hasMoreElems) {
                    // something wrong
                    throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
                }
            }
            // False means all children were consumed. True can only be returned when
            // decodeAllContent is false.
            return hasMoreElems;
        }
        catch (System.Xml.XmlException ex) {
            // Only XML syntax errors from the reader are caught here. They are rethrown as
            // XBException with the full exception text as the message and the original as the
            // inner exception; other exceptions, including those from child decoders, pass through
            // unchanged.
            throw new XBException (ex.ToString (), ex);
        }
    }
    
    /// <summary>
    /// Writes each non-null group in particleInfo order, so the output decodes back into the same
    /// groups. An empty list writes nothing, just as null does.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
        if (gESCHAEFTSFUEHRER != null) {
            foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GF_Typ ele in gESCHAEFTSFUEHRER)
            {
                // The element name comes from this literal and the namespace from
                // _FdbAntragFlexKapG, not from particleInfo, so renaming a child means changing
                // both places.
                encoder.encodeStartElement ("GESCHAEFTSFUEHRER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                // The child gets a null declared type and ignoreContent false, so it writes its
                // attributes and content between the start and end tags written here.
                ele.encode (encoder, xbContext, null, false);
                // Closes the wrapper opened above. One start and end pair is written per list
                // item, so three items give three sibling elements.
                encoder.encodeEndElement ();
            }
        }
        if (aBWICKLER != null) {
            foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Typ ele in aBWICKLER)
            {
                encoder.encodeStartElement ("ABWICKLER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                ele.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }
        if (sACHWALTER != null) {
            foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Typ ele in sACHWALTER)
            {
                encoder.encodeStartElement ("SACHWALTER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                ele.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }
        if (bESONDERERVERWALTER != null) {
            foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Typ ele in bESONDERERVERWALTER)
            {
                encoder.encodeStartElement ("BESONDERERVERWALTER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                ele.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }
        if (eINSTWEILIGERVERWALTER != null) {
            foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Typ ele in eINSTWEILIGERVERWALTER)
            {
                encoder.encodeStartElement ("EINSTWEILIGERVERWALTER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                ele.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }
        if (vORLAEUFIGERVERWALTER != null) {
            foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Typ ele in vORLAEUFIGERVERWALTER)
            {
                encoder.encodeStartElement ("VORLAEUFIGERVERWALTER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                ele.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }
        if (mASSEVERWALTER != null) {
            foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Typ ele in mASSEVERWALTER)
            {
                encoder.encodeStartElement ("MASSEVERWALTER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                ele.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }
        if (iNSOLVENZVERWALTER != null) {
            foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Typ ele in iNSOLVENZVERWALTER)
            {
                encoder.encodeStartElement ("INSOLVENZVERWALTER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                ele.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }
        if (sANIERUNGSVERWALTER != null) {
            foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Typ ele in sANIERUNGSVERWALTER)
            {
                encoder.encodeStartElement ("SANIERUNGSVERWALTER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                ele.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }
        if (tREUHAENDER != null) {
            foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Typ ele in tREUHAENDER)
            {
                encoder.encodeStartElement ("TREUHAENDER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                ele.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }
        if (zWANGSVERWALTER != null) {
            foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Typ ele in zWANGSVERWALTER)
            {
                encoder.encodeStartElement ("ZWANGSVERWALTER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                ele.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }
        if (aUFSICHTSPERSON != null) {
            foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AU_Typ ele in aUFSICHTSPERSON)
            {
                encoder.encodeStartElement ("AUFSICHTSPERSON", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                ele.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }
        if (gERICHTLICHERERWACHSENERVERTRETER != null) {
            foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Typ ele in gERICHTLICHERERWACHSENERVERTRETER)
            {
                encoder.encodeStartElement ("GERICHTLICHERERWACHSENERVERTRETER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                ele.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }
        if (rEGIERUNGSKOMMISSAER != null) {
            foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Typ ele in rEGIERUNGSKOMMISSAER)
            {
                encoder.encodeStartElement ("REGIERUNGSKOMMISSAER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                ele.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }
        if (kAMMERKOMMISSAER != null) {
            foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Typ ele in kAMMERKOMMISSAER)
            {
                encoder.encodeStartElement ("KAMMERKOMMISSAER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                ele.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }
        if (gESETZLICHERVERTRETER != null) {
            foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Typ ele in gESETZLICHERVERTRETER)
            {
                encoder.encodeStartElement ("GESETZLICHERVERTRETER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                ele.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }
        if (pROKURIST != null) {
            foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Typ ele in pROKURIST)
            {
                encoder.encodeStartElement ("PROKURIST", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                ele.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }
        if (gESELLSCHAFTER != null) {
            foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GS_Typ ele in gESELLSCHAFTER)
            {
                encoder.encodeStartElement ("GESELLSCHAFTER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                ele.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }
        if (aUFSICHTSRATSMITGLIED != null) {
            foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AM_Typ ele in aUFSICHTSRATSMITGLIED)
            {
                encoder.encodeStartElement ("AUFSICHTSRATSMITGLIED", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
                ele.encode (encoder, xbContext, null, false);
                encoder.encodeEndElement ();
            }
        }
    }
    
    /// <summary>
    /// Expects the reader on this element's start tag. isNilled tells it the caller found the
    /// element nil, and then no content may be present.
    /// </summary>
    public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        base.decodeNamespaces (reader);
        // Checked while the reader is still on the start tag, before the attribute loop moves it.
        // decodeContent relies on this flag to know whether there are children to read.
        elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
        // decode attributes
        for (bool more = reader.MoveToFirstAttribute (); more; more = reader.MoveToNextAttribute ()) {
            string text = reader.Value;
            string nsURI = reader.NamespaceURI;
            string attrName = reader.LocalName;
            string attrPrefix = reader.Prefix;
            // Attributes in the XML Schema instance and xmlns namespaces are skipped, so only
            // other attributes reach decodeAttr. CompareTo returning zero means the two strings
            // are equal.
            if (nsURI.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") == 0 || nsURI.CompareTo ("http://www.w3.org/2000/xmlns/") == 0) {
                // ignore standard attributes
            }
            else {
                // Attribute presence is not tracked here, so null is passed for the flags. The
                // boolean result is not used.
                decodeAttr (attrName, nsURI, attrPrefix, text, null, xbContext);
            }
        }
        
        // Runs once, after every attribute has been offered to decodeAttr.
        validateAttrs (null);
        
        if (isNilled) {
            // For a nil element, any content is not allowed, and no list is touched.
            XMLStreamHelper.assertEmptyElement (reader);
        }
        else {
            // Passing true turns any unconsumed trailing child into XBUnexpectedElementException.
            // The call therefore returns false or throws, and its result is dropped.
            decodeContent(reader, xbContext, true);
        }
        
    }
    
    /// <summary>
    /// Writes namespaces, an optional xsi:type, the attributes, then either xsi:nil or the child
    /// elements. The caller writes the surrounding start and end tags, as encodeContent does for
    /// each child here.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
        base.encodeNamespaces (encoder);
        
        // Example: if the element is declared with a different type name, xsi:type naming FUN_Typ
        // is written. If elemDeclType is null or equals XSD_TYPE, nothing is written.
        if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType)) {
            encoder.encodeXsiType (XSD_TYPE);
        }
        
        // encode attributes
        encodeAttrs(encoder, xbContext);
        
        if (ignoreContent) {
            // With ignoreContent, xsi:nil="true" is written and every list is skipped. This
            // matches the isNilled path in decode, which expects an empty element.
            encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else {
            // encode elements
            encodeContent (encoder, xbContext);
        }
    }
}
}
