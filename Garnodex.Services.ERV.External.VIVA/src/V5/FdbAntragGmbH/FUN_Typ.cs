/*
 * Holds the child elements of one FUN_Typ element as nineteen ordered lists, one per element name,
 * and converts them to and from XML through the XBinder runtime. decode reads namespaces and
 * records in elementEmpty whether the element is empty. It skips xsi and xmlns attributes, passes
 * the others to decodeAttr, and hands the reader to decodeContent, which fills the lists strictly
 * in particleInfo order. encode writes xsi:type when the declared type differs, then either marks
 * the element nil or has encodeContent write every item of each non-null list in that same order.
 * Getters and properties create lists on first use, isSet tests for null, and unset drops a list
 * so it is left out of the output.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;
namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGmbH
{
using System.Collections.Generic;

public class FUN_Typ : XBComplexType
{
    /// <summary>
    /// Qualified name of this schema type. encode compares the caller's declared type against it to
    /// decide whether an xsi:type attribute is needed.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","FUN_Typ");
    /// <summary>
    /// Element names in the order the content must appear: index 0 is GESCHAEFTSFUEHRER and index
    /// 18 is AUFSICHTSRATSMITGLIED, and decodeContent tests index k when filling the k-th list.
    /// Reordering this array without reordering those loops would decode elements into the wrong
    /// item type or reject them as unexpected.
    /// </summary>
    protected static Object[] particleInfo = new Object[] {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","GESCHAEFTSFUEHRER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","ABWICKLER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","SACHWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","BESONDERERVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","EINSTWEILIGERVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","VORLAEUFIGERVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","MASSEVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","INSOLVENZVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","SANIERUNGSVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","TREUHAENDER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","ZWANGSVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","AUFSICHTSPERSON"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","GERICHTLICHERERWACHSENERVERTRETER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","REGIERUNGSKOMMISSAER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","KAMMERKOMMISSAER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","GESETZLICHERVERTRETER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","PROKURIST"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","GESELLSCHAFTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v4/FBAntragGmbH","AUFSICHTSRATSMITGLIED")};
    /// <summary>
    /// Set by decode from the start tag and read by decodeContent, so decodeContent depends on
    /// decode having run first for the same element. When true, no child element is read and the
    /// lists keep whatever they held before.
    /// </summary>
    protected bool elementEmpty;
    /// <summary>
    /// Each list field stays null until a getter, the matching property or decodeContent creates
    /// it. Null means unset, and encodeContent skips it. An empty list counts as set but also
    /// writes nothing, so both states produce the same XML.
    /// </summary>
    protected IList<FUN_GF_Typ> gESCHAEFTSFUEHRER;
    protected IList<FUN_AB_Typ> aBWICKLER;
    protected IList<FUN_SW_Typ> sACHWALTER;
    protected IList<FUN_BW_Typ> bESONDERERVERWALTER;
    protected IList<FUN_EW_Typ> eINSTWEILIGERVERWALTER;
    protected IList<FUN_VW_Typ> vORLAEUFIGERVERWALTER;
    protected IList<FUN_MW_Typ> mASSEVERWALTER;
    protected IList<FUN_IW_Typ> iNSOLVENZVERWALTER;
    protected IList<FUN_SR_Typ> sANIERUNGSVERWALTER;
    protected IList<FUN_TR_Typ> tREUHAENDER;
    protected IList<FUN_ZW_Typ> zWANGSVERWALTER;
    protected IList<FUN_AU_Typ> aUFSICHTSPERSON;
    protected IList<FUN_EV_Typ> gERICHTLICHERERWACHSENERVERTRETER;
    protected IList<FUN_RK_Typ> rEGIERUNGSKOMMISSAER;
    protected IList<FUN_KK_Typ> kAMMERKOMMISSAER;
    protected IList<FUN_GV_Typ> gESETZLICHERVERTRETER;
    protected IList<FUN_PR_Typ> pROKURIST;
    protected IList<FUN_GS_Typ> gESELLSCHAFTER;
    protected IList<FUN_AM_Typ> aUFSICHTSRATSMITGLIED;

    /// <summary>
    /// Returns the live FUN_GF_Typ list for particleInfo[0], creating an empty one on first call.
    /// Because even a read allocates, calling this makes isSetGESCHAEFTSFUEHRER true. The list
    /// stays until unsetGESCHAEFTSFUEHRER or a decode with content replaces it.
    /// </summary>
    public IList<FUN_GF_Typ> getGESCHAEFTSFUEHRER()
    {
        if (gESCHAEFTSFUEHRER == null) {
            gESCHAEFTSFUEHRER = new List<FUN_GF_Typ>();
        }
        return gESCHAEFTSFUEHRER;
    }
    /// <returns>true if GESCHAEFTSFUEHRER is set, false otherwise.</returns>
    public Boolean isSetGESCHAEFTSFUEHRER()
    {
        // An allocated but empty list still reports true. decodeContent assigns all nineteen lists
        // once the element has at least one child, so after such a decode this is true even if no
        // GESCHAEFTSFUEHRER element was present.
        return gESCHAEFTSFUEHRER != null;
    }
    /// <summary>Clears the value of the GESCHAEFTSFUEHRER property.</summary>
    public void unsetGESCHAEFTSFUEHRER()
    {
        // After this, encodeContent writes no GESCHAEFTSFUEHRER element, and the next getter or
        // property access starts a new empty list. A list obtained earlier is no longer attached,
        // so changes made to it are not encoded.
        this.gESCHAEFTSFUEHRER = null;
    }
    /// <summary>
    /// Property form of getGESCHAEFTSFUEHRER with the same lazy creation over the same field. Items
    /// added through either one are the ones encodeContent writes, in insertion order.
    /// </summary>
    public IList<FUN_GF_Typ> GESCHAEFTSFUEHRER {
        get {
        if (gESCHAEFTSFUEHRER == null) {
            gESCHAEFTSFUEHRER = new List<FUN_GF_Typ>();
        }
        return gESCHAEFTSFUEHRER;
        }
    }
    /// <summary>
    /// Lazily created list of FUN_AB_Typ items for particleInfo[1]. On output every ABWICKLER
    /// follows all GESCHAEFTSFUEHRER elements, whatever order items were added across the two
    /// lists.
    /// </summary>
    public IList<FUN_AB_Typ> getABWICKLER()
    {
        if (aBWICKLER == null) {
            aBWICKLER = new List<FUN_AB_Typ>();
        }
        return aBWICKLER;
    }
    /// <returns>true if ABWICKLER is set, false otherwise.</returns>
    public Boolean isSetABWICKLER()
    {
        return aBWICKLER != null;
    }
    /// <summary>Clears the value of the ABWICKLER property.</summary>
    public void unsetABWICKLER()
    {
        this.aBWICKLER = null;
    }
    /// <summary>
    /// Same list as getABWICKLER. There is no setter, so content is changed by mutating the
    /// returned list or dropped with unsetABWICKLER.
    /// </summary>
    public IList<FUN_AB_Typ> ABWICKLER {
        get {
        if (aBWICKLER == null) {
            aBWICKLER = new List<FUN_AB_Typ>();
        }
        return aBWICKLER;
        }
    }
    /// <summary>
    /// Lazily created FUN_SW_Typ list for particleInfo[2]. On input SACHWALTER elements are read
    /// only after the GESCHAEFTSFUEHRER and ABWICKLER runs, so an ABWICKLER placed after a
    /// SACHWALTER is reported as unexpected.
    /// </summary>
    public IList<FUN_SW_Typ> getSACHWALTER()
    {
        if (sACHWALTER == null) {
            sACHWALTER = new List<FUN_SW_Typ>();
        }
        return sACHWALTER;
    }
    /// <returns>true if SACHWALTER is set, false otherwise.</returns>
    public Boolean isSetSACHWALTER()
    {
        return sACHWALTER != null;
    }
    /// <summary>Clears the value of the SACHWALTER property.</summary>
    public void unsetSACHWALTER()
    {
        this.sACHWALTER = null;
    }
    /// <summary>
    /// Property view of the SACHWALTER field. Reading it on a fresh instance allocates, which alone
    /// makes isSetSACHWALTER true without adding any item.
    /// </summary>
    public IList<FUN_SW_Typ> SACHWALTER {
        get {
        if (sACHWALTER == null) {
            sACHWALTER = new List<FUN_SW_Typ>();
        }
        return sACHWALTER;
        }
    }
    /// <summary>
    /// Lazily created FUN_BW_Typ list, filled by decodeContent through particleInfo[3]. Being a
    /// List, it keeps items in order and keeps duplicates.
    /// </summary>
    public IList<FUN_BW_Typ> getBESONDERERVERWALTER()
    {
        if (bESONDERERVERWALTER == null) {
            bESONDERERVERWALTER = new List<FUN_BW_Typ>();
        }
        return bESONDERERVERWALTER;
    }
    /// <returns>true if BESONDERERVERWALTER is set, false otherwise.</returns>
    public Boolean isSetBESONDERERVERWALTER()
    {
        return bESONDERERVERWALTER != null;
    }
    /// <summary>Clears the value of the BESONDERERVERWALTER property.</summary>
    public void unsetBESONDERERVERWALTER()
    {
        this.bESONDERERVERWALTER = null;
    }
    /// <summary>
    /// Same field as getBESONDERERVERWALTER. A decode that finds content replaces the list object,
    /// so references taken before decode do not see the decoded items.
    /// </summary>
    public IList<FUN_BW_Typ> BESONDERERVERWALTER {
        get {
        if (bESONDERERVERWALTER == null) {
            bESONDERERVERWALTER = new List<FUN_BW_Typ>();
        }
        return bESONDERERVERWALTER;
        }
    }
    /// <summary>
    /// Lazily created FUN_EW_Typ list for particleInfo[4]. Each item is written inside its own
    /// EINSTWEILIGERVERWALTER start and end tag, so three items produce three sibling elements.
    /// </summary>
    public IList<FUN_EW_Typ> getEINSTWEILIGERVERWALTER()
    {
        if (eINSTWEILIGERVERWALTER == null) {
            eINSTWEILIGERVERWALTER = new List<FUN_EW_Typ>();
        }
        return eINSTWEILIGERVERWALTER;
    }
    /// <returns>true if EINSTWEILIGERVERWALTER is set, false otherwise.</returns>
    public Boolean isSetEINSTWEILIGERVERWALTER()
    {
        return eINSTWEILIGERVERWALTER != null;
    }
    /// <summary>Clears the value of the EINSTWEILIGERVERWALTER property.</summary>
    public void unsetEINSTWEILIGERVERWALTER()
    {
        this.eINSTWEILIGERVERWALTER = null;
    }
    /// <summary>
    /// Property twin of getEINSTWEILIGERVERWALTER. Both check for null before allocating, so they
    /// share one list per instance.
    /// </summary>
    public IList<FUN_EW_Typ> EINSTWEILIGERVERWALTER {
        get {
        if (eINSTWEILIGERVERWALTER == null) {
            eINSTWEILIGERVERWALTER = new List<FUN_EW_Typ>();
        }
        return eINSTWEILIGERVERWALTER;
        }
    }
    /// <summary>
    /// Lazily created FUN_VW_Typ list for particleInfo[5]. VORLAEUFIGERVERWALTER elements sit
    /// directly under this element with no wrapper, and this list collects one consecutive run of
    /// them.
    /// </summary>
    public IList<FUN_VW_Typ> getVORLAEUFIGERVERWALTER()
    {
        if (vORLAEUFIGERVERWALTER == null) {
            vORLAEUFIGERVERWALTER = new List<FUN_VW_Typ>();
        }
        return vORLAEUFIGERVERWALTER;
    }
    /// <returns>true if VORLAEUFIGERVERWALTER is set, false otherwise.</returns>
    public Boolean isSetVORLAEUFIGERVERWALTER()
    {
        return vORLAEUFIGERVERWALTER != null;
    }
    /// <summary>Clears the value of the VORLAEUFIGERVERWALTER property.</summary>
    public void unsetVORLAEUFIGERVERWALTER()
    {
        this.vORLAEUFIGERVERWALTER = null;
    }
    /// <summary>
    /// Same list as getVORLAEUFIGERVERWALTER, created on first access if neither an accessor nor
    /// decode has set it yet.
    /// </summary>
    public IList<FUN_VW_Typ> VORLAEUFIGERVERWALTER {
        get {
        if (vORLAEUFIGERVERWALTER == null) {
            vORLAEUFIGERVERWALTER = new List<FUN_VW_Typ>();
        }
        return vORLAEUFIGERVERWALTER;
        }
    }
    /// <summary>
    /// Lazily created FUN_MW_Typ list for particleInfo[6]. The decoder fills it only from a
    /// consecutive run of MASSEVERWALTER elements; for example, MW, MW, IW yields two items here
    /// and one in the INSOLVENZVERWALTER list.
    /// </summary>
    public IList<FUN_MW_Typ> getMASSEVERWALTER()
    {
        if (mASSEVERWALTER == null) {
            mASSEVERWALTER = new List<FUN_MW_Typ>();
        }
        return mASSEVERWALTER;
    }
    /// <returns>true if MASSEVERWALTER is set, false otherwise.</returns>
    public Boolean isSetMASSEVERWALTER()
    {
        return mASSEVERWALTER != null;
    }
    /// <summary>Clears the value of the MASSEVERWALTER property.</summary>
    public void unsetMASSEVERWALTER()
    {
        this.mASSEVERWALTER = null;
    }
    /// <summary>
    /// Property access to the MASSEVERWALTER field, with the same create-on-read behaviour as its
    /// get method.
    /// </summary>
    public IList<FUN_MW_Typ> MASSEVERWALTER {
        get {
        if (mASSEVERWALTER == null) {
            mASSEVERWALTER = new List<FUN_MW_Typ>();
        }
        return mASSEVERWALTER;
        }
    }
    /// <summary>
    /// Lazily created FUN_IW_Typ list for particleInfo[7]. No minimum or maximum item count is
    /// checked by the accessors, decodeContent or encodeContent.
    /// </summary>
    public IList<FUN_IW_Typ> getINSOLVENZVERWALTER()
    {
        if (iNSOLVENZVERWALTER == null) {
            iNSOLVENZVERWALTER = new List<FUN_IW_Typ>();
        }
        return iNSOLVENZVERWALTER;
    }
    /// <returns>true if INSOLVENZVERWALTER is set, false otherwise.</returns>
    public Boolean isSetINSOLVENZVERWALTER()
    {
        return iNSOLVENZVERWALTER != null;
    }
    /// <summary>Clears the value of the INSOLVENZVERWALTER property.</summary>
    public void unsetINSOLVENZVERWALTER()
    {
        this.iNSOLVENZVERWALTER = null;
    }
    /// <summary>
    /// Same list as getINSOLVENZVERWALTER. An empty list left here after access encodes to nothing,
    /// the same as after unsetINSOLVENZVERWALTER.
    /// </summary>
    public IList<FUN_IW_Typ> INSOLVENZVERWALTER {
        get {
        if (iNSOLVENZVERWALTER == null) {
            iNSOLVENZVERWALTER = new List<FUN_IW_Typ>();
        }
        return iNSOLVENZVERWALTER;
        }
    }
    /// <summary>
    /// Lazily created FUN_SR_Typ list for particleInfo[8], the ninth position in the element
    /// sequence.
    /// </summary>
    public IList<FUN_SR_Typ> getSANIERUNGSVERWALTER()
    {
        if (sANIERUNGSVERWALTER == null) {
            sANIERUNGSVERWALTER = new List<FUN_SR_Typ>();
        }
        return sANIERUNGSVERWALTER;
    }
    /// <returns>true if SANIERUNGSVERWALTER is set, false otherwise.</returns>
    public Boolean isSetSANIERUNGSVERWALTER()
    {
        return sANIERUNGSVERWALTER != null;
    }
    /// <summary>Clears the value of the SANIERUNGSVERWALTER property.</summary>
    public void unsetSANIERUNGSVERWALTER()
    {
        this.sANIERUNGSVERWALTER = null;
    }
    /// <summary>
    /// Property form over the SANIERUNGSVERWALTER field. Decoded items arrive here in document
    /// order, because decodeContent appends them with Add.
    /// </summary>
    public IList<FUN_SR_Typ> SANIERUNGSVERWALTER {
        get {
        if (sANIERUNGSVERWALTER == null) {
            sANIERUNGSVERWALTER = new List<FUN_SR_Typ>();
        }
        return sANIERUNGSVERWALTER;
        }
    }
    /// <summary>
    /// Lazily created FUN_TR_Typ list for particleInfo[9]. TREUHAENDER sits between
    /// SANIERUNGSVERWALTER and ZWANGSVERWALTER both when reading and when writing.
    /// </summary>
    public IList<FUN_TR_Typ> getTREUHAENDER()
    {
        if (tREUHAENDER == null) {
            tREUHAENDER = new List<FUN_TR_Typ>();
        }
        return tREUHAENDER;
    }
    /// <returns>true if TREUHAENDER is set, false otherwise.</returns>
    public Boolean isSetTREUHAENDER()
    {
        return tREUHAENDER != null;
    }
    /// <summary>Clears the value of the TREUHAENDER property.</summary>
    public void unsetTREUHAENDER()
    {
        this.tREUHAENDER = null;
    }
    /// <summary>
    /// Same list as getTREUHAENDER. Only null versus non-null is tracked, so isSetTREUHAENDER
    /// cannot tell a merely accessed list from a decoded one.
    /// </summary>
    public IList<FUN_TR_Typ> TREUHAENDER {
        get {
        if (tREUHAENDER == null) {
            tREUHAENDER = new List<FUN_TR_Typ>();
        }
        return tREUHAENDER;
        }
    }
    /// <summary>
    /// Lazily created FUN_ZW_Typ list for particleInfo[10]. decodeContent calls decode on each item
    /// with isNilled and hasDefault both false.
    /// </summary>
    public IList<FUN_ZW_Typ> getZWANGSVERWALTER()
    {
        if (zWANGSVERWALTER == null) {
            zWANGSVERWALTER = new List<FUN_ZW_Typ>();
        }
        return zWANGSVERWALTER;
    }
    /// <returns>true if ZWANGSVERWALTER is set, false otherwise.</returns>
    public Boolean isSetZWANGSVERWALTER()
    {
        return zWANGSVERWALTER != null;
    }
    /// <summary>Clears the value of the ZWANGSVERWALTER property.</summary>
    public void unsetZWANGSVERWALTER()
    {
        this.zWANGSVERWALTER = null;
    }
    /// <summary>
    /// Property twin of getZWANGSVERWALTER over the same field, allocating on first read.
    /// </summary>
    public IList<FUN_ZW_Typ> ZWANGSVERWALTER {
        get {
        if (zWANGSVERWALTER == null) {
            zWANGSVERWALTER = new List<FUN_ZW_Typ>();
        }
        return zWANGSVERWALTER;
        }
    }
    /// <summary>
    /// Lazily created FUN_AU_Typ list for particleInfo[11]. encodeContent passes each item a null
    /// declared type and ignoreContent false.
    /// </summary>
    public IList<FUN_AU_Typ> getAUFSICHTSPERSON()
    {
        if (aUFSICHTSPERSON == null) {
            aUFSICHTSPERSON = new List<FUN_AU_Typ>();
        }
        return aUFSICHTSPERSON;
    }
    /// <returns>true if AUFSICHTSPERSON is set, false otherwise.</returns>
    public Boolean isSetAUFSICHTSPERSON()
    {
        return aUFSICHTSPERSON != null;
    }
    /// <summary>Clears the value of the AUFSICHTSPERSON property.</summary>
    public void unsetAUFSICHTSPERSON()
    {
        this.aUFSICHTSPERSON = null;
    }
    /// <summary>
    /// Same AUFSICHTSPERSON list as the get method. It is separate from the AUFSICHTSRATSMITGLIED
    /// list at index 18, which is read and written last.
    /// </summary>
    public IList<FUN_AU_Typ> AUFSICHTSPERSON {
        get {
        if (aUFSICHTSPERSON == null) {
            aUFSICHTSPERSON = new List<FUN_AU_Typ>();
        }
        return aUFSICHTSPERSON;
        }
    }
    /// <summary>
    /// Lazily created FUN_EV_Typ list. Its element name is matched against particleInfo[12] on
    /// input and written as a string literal in encodeContent.
    /// </summary>
    public IList<FUN_EV_Typ> getGERICHTLICHERERWACHSENERVERTRETER()
    {
        if (gERICHTLICHERERWACHSENERVERTRETER == null) {
            gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Typ>();
        }
        return gERICHTLICHERERWACHSENERVERTRETER;
    }
    /// <returns>true if GERICHTLICHERERWACHSENERVERTRETER is set, false otherwise.</returns>
    public Boolean isSetGERICHTLICHERERWACHSENERVERTRETER()
    {
        return gERICHTLICHERERWACHSENERVERTRETER != null;
    }
    /// <summary>Clears the value of the GERICHTLICHERERWACHSENERVERTRETER property.</summary>
    public void unsetGERICHTLICHERERWACHSENERVERTRETER()
    {
        this.gERICHTLICHERERWACHSENERVERTRETER = null;
    }
    /// <summary>
    /// Property form over the same field. The name in particleInfo and the string in encodeContent
    /// must stay identical for a written document to decode back into this list.
    /// </summary>
    public IList<FUN_EV_Typ> GERICHTLICHERERWACHSENERVERTRETER {
        get {
        if (gERICHTLICHERERWACHSENERVERTRETER == null) {
            gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Typ>();
        }
        return gERICHTLICHERERWACHSENERVERTRETER;
        }
    }
    /// <summary>
    /// Lazily created FUN_RK_Typ list for particleInfo[13]. Decoding an element with content
    /// reassigns this field, so anything added before decode is replaced.
    /// </summary>
    public IList<FUN_RK_Typ> getREGIERUNGSKOMMISSAER()
    {
        if (rEGIERUNGSKOMMISSAER == null) {
            rEGIERUNGSKOMMISSAER = new List<FUN_RK_Typ>();
        }
        return rEGIERUNGSKOMMISSAER;
    }
    /// <returns>true if REGIERUNGSKOMMISSAER is set, false otherwise.</returns>
    public Boolean isSetREGIERUNGSKOMMISSAER()
    {
        return rEGIERUNGSKOMMISSAER != null;
    }
    /// <summary>Clears the value of the REGIERUNGSKOMMISSAER property.</summary>
    public void unsetREGIERUNGSKOMMISSAER()
    {
        this.rEGIERUNGSKOMMISSAER = null;
    }
    /// <summary>
    /// Same field as getREGIERUNGSKOMMISSAER, created on first read.
    /// </summary>
    public IList<FUN_RK_Typ> REGIERUNGSKOMMISSAER {
        get {
        if (rEGIERUNGSKOMMISSAER == null) {
            rEGIERUNGSKOMMISSAER = new List<FUN_RK_Typ>();
        }
        return rEGIERUNGSKOMMISSAER;
        }
    }
    /// <summary>
    /// Lazily created FUN_KK_Typ list for particleInfo[14]. Matching compares both namespace and
    /// local name, so a KAMMERKOMMISSAER element in another namespace does not land here.
    /// </summary>
    public IList<FUN_KK_Typ> getKAMMERKOMMISSAER()
    {
        if (kAMMERKOMMISSAER == null) {
            kAMMERKOMMISSAER = new List<FUN_KK_Typ>();
        }
        return kAMMERKOMMISSAER;
    }
    /// <returns>true if KAMMERKOMMISSAER is set, false otherwise.</returns>
    public Boolean isSetKAMMERKOMMISSAER()
    {
        return kAMMERKOMMISSAER != null;
    }
    /// <summary>Clears the value of the KAMMERKOMMISSAER property.</summary>
    public void unsetKAMMERKOMMISSAER()
    {
        this.kAMMERKOMMISSAER = null;
    }
    /// <summary>
    /// Property view of the KAMMERKOMMISSAER field, with the same lazy allocation.
    /// </summary>
    public IList<FUN_KK_Typ> KAMMERKOMMISSAER {
        get {
        if (kAMMERKOMMISSAER == null) {
            kAMMERKOMMISSAER = new List<FUN_KK_Typ>();
        }
        return kAMMERKOMMISSAER;
        }
    }
    /// <summary>
    /// Lazily created FUN_GV_Typ list for particleInfo[15]. GESETZLICHERVERTRETER elements must
    /// follow any KAMMERKOMMISSAER and precede any PROKURIST.
    /// </summary>
    public IList<FUN_GV_Typ> getGESETZLICHERVERTRETER()
    {
        if (gESETZLICHERVERTRETER == null) {
            gESETZLICHERVERTRETER = new List<FUN_GV_Typ>();
        }
        return gESETZLICHERVERTRETER;
    }
    /// <returns>true if GESETZLICHERVERTRETER is set, false otherwise.</returns>
    public Boolean isSetGESETZLICHERVERTRETER()
    {
        return gESETZLICHERVERTRETER != null;
    }
    /// <summary>Clears the value of the GESETZLICHERVERTRETER property.</summary>
    public void unsetGESETZLICHERVERTRETER()
    {
        this.gESETZLICHERVERTRETER = null;
    }
    /// <summary>
    /// Same list as getGESETZLICHERVERTRETER, sharing its null check and allocation.
    /// </summary>
    public IList<FUN_GV_Typ> GESETZLICHERVERTRETER {
        get {
        if (gESETZLICHERVERTRETER == null) {
            gESETZLICHERVERTRETER = new List<FUN_GV_Typ>();
        }
        return gESETZLICHERVERTRETER;
        }
    }
    /// <summary>
    /// Lazily created FUN_PR_Typ list for particleInfo[16]. For the sequence PROKURIST,
    /// GESCHAEFTSFUEHRER, the PROKURIST is decoded here and the following GESCHAEFTSFUEHRER is then
    /// unexpected.
    /// </summary>
    public IList<FUN_PR_Typ> getPROKURIST()
    {
        if (pROKURIST == null) {
            pROKURIST = new List<FUN_PR_Typ>();
        }
        return pROKURIST;
    }
    /// <returns>true if PROKURIST is set, false otherwise.</returns>
    public Boolean isSetPROKURIST()
    {
        return pROKURIST != null;
    }
    /// <summary>Clears the value of the PROKURIST property.</summary>
    public void unsetPROKURIST()
    {
        this.pROKURIST = null;
    }
    /// <summary>
    /// Property form over the PROKURIST field, creating it on first read just as getPROKURIST does.
    /// </summary>
    public IList<FUN_PR_Typ> PROKURIST {
        get {
        if (pROKURIST == null) {
            pROKURIST = new List<FUN_PR_Typ>();
        }
        return pROKURIST;
        }
    }
    /// <summary>
    /// Lazily created FUN_GS_Typ list for particleInfo[17], the next-to-last position in the
    /// sequence.
    /// </summary>
    public IList<FUN_GS_Typ> getGESELLSCHAFTER()
    {
        if (gESELLSCHAFTER == null) {
            gESELLSCHAFTER = new List<FUN_GS_Typ>();
        }
        return gESELLSCHAFTER;
    }
    /// <returns>true if GESELLSCHAFTER is set, false otherwise.</returns>
    public Boolean isSetGESELLSCHAFTER()
    {
        return gESELLSCHAFTER != null;
    }
    /// <summary>Clears the value of the GESELLSCHAFTER property.</summary>
    public void unsetGESELLSCHAFTER()
    {
        this.gESELLSCHAFTER = null;
    }
    /// <summary>
    /// Same GESELLSCHAFTER list as the get method. Clearing its items keeps it set, while
    /// unsetGESELLSCHAFTER makes it null.
    /// </summary>
    public IList<FUN_GS_Typ> GESELLSCHAFTER {
        get {
        if (gESELLSCHAFTER == null) {
            gESELLSCHAFTER = new List<FUN_GS_Typ>();
        }
        return gESELLSCHAFTER;
        }
    }
    /// <summary>
    /// Lazily created FUN_AM_Typ list for particleInfo[18], the last position. Any element still
    /// current after this run makes decodeContent throw when all content must be read.
    /// </summary>
    public IList<FUN_AM_Typ> getAUFSICHTSRATSMITGLIED()
    {
        if (aUFSICHTSRATSMITGLIED == null) {
            aUFSICHTSRATSMITGLIED = new List<FUN_AM_Typ>();
        }
        return aUFSICHTSRATSMITGLIED;
    }
    /// <returns>true if AUFSICHTSRATSMITGLIED is set, false otherwise.</returns>
    public Boolean isSetAUFSICHTSRATSMITGLIED()
    {
        return aUFSICHTSRATSMITGLIED != null;
    }
    /// <summary>Clears the value of the AUFSICHTSRATSMITGLIED property.</summary>
    public void unsetAUFSICHTSRATSMITGLIED()
    {
        this.aUFSICHTSRATSMITGLIED = null;
    }
    /// <summary>
    /// Property twin of getAUFSICHTSRATSMITGLIED over the same field.
    /// </summary>
    public IList<FUN_AM_Typ> AUFSICHTSRATSMITGLIED {
        get {
        if (aUFSICHTSRATSMITGLIED == null) {
            aUFSICHTSRATSMITGLIED = new List<FUN_AM_Typ>();
        }
        return aUFSICHTSRATSMITGLIED;
        }
    }
    /// <summary>
    /// decode calls this with a null flag array after all attributes are seen. It does nothing here
    /// because this class handles no attributes of its own, and an override must accept null.
    /// </summary>
    protected virtual void validateAttrs(Boolean[] _attrPresenceFlags)
    {
    }
    /// <summary>
    /// Receives every attribute outside the xsi and xmlns namespaces. Returning false without
    /// storing anything means such attributes are read past and dropped; decode ignores the return
    /// value.
    /// </summary>
    protected virtual Boolean decodeAttr(String name, String ns, String prefix, String text, Boolean[] _attrPresenceFlags, XBContext xbContext)
    {
        return false;
    }
    /// <summary>
    /// Writes nothing, so apart from namespaces and the xsi markers added in encode, this type puts
    /// no attributes on its element.
    /// </summary>
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }
    /// <summary>
    /// Reads the child elements in particleInfo order, one consecutive run per list. Returns
    /// whether the reader still sits on an element this type did not consume; with decodeAllContent
    /// true, that case throws instead. Relies on decode having set elementEmpty.
    /// </summary>
    protected virtual Boolean decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent)
    {
        try {
            Boolean hasNext;
            // An empty start tag has no children, so the reader is not advanced and hasNext stays
            // false.
            if (elementEmpty) {
                hasNext = false;
            }
            else {
                // Moves to the first child element. A false result skips the block below and
                // leaves every list unchanged.
                hasNext = XMLStreamHelper.moveToContentElement(reader);
            }
            if (hasNext) {
                String cName = null;
                String cNS = null;
                // cName and cNS always hold the name of the element the reader is on, and each
                // while test checks them before decoding.
                cName = reader.LocalName;
                cNS = reader.NamespaceURI;
                int i0 = 0;
                // The list is replaced before matching, so after decoding content every list is
                // non-null even when its element is absent.
                gESCHAEFTSFUEHRER = new List<FUN_GF_Typ>();
                if (hasNext) {
                    // Consumes a consecutive run of GESCHAEFTSFUEHRER elements. The first
                    // non-matching name ends the run and is left for the next list's loop to test.
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], cNS, cName)) {
                        FUN_GF_Typ gESCHAEFTSFUEHRERItem = new FUN_GF_Typ();
                        // Schema location attributes on the child go to the context before the
                        // item decodes itself.
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // The item reads its own attributes and content, starting from the element
                        // the reader is on.
                        gESCHAEFTSFUEHRERItem.decode(reader, xbContext, false, false);
                        gESCHAEFTSFUEHRER.Add(gESCHAEFTSFUEHRERItem);
                        i0++;
                        // After the item, move to the next sibling element; false means the
                        // children are exhausted.
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        // Breaking leaves hasNext false, so every later loop body is skipped,
                        // though each one still assigns its empty list first.
                        if (!hasNext) {
                            break;
                        }
                        // Refresh the name so the while test sees the new current element.
                        cName = reader.LocalName;
                        cNS = reader.NamespaceURI;
                    }
                }
                i0 = 0;
                aBWICKLER = new List<FUN_AB_Typ>();
                if (hasNext) {
                    // Same steps for index 1. For example, children GF, GF, AB leave the first
                    // loop with cName ABWICKLER, which this loop decodes, giving two items and
                    // one.
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], cNS, cName)) {
                        FUN_AB_Typ aBWICKLERItem = new FUN_AB_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        aBWICKLERItem.decode(reader, xbContext, false, false);
                        aBWICKLER.Add(aBWICKLERItem);
                        i0++;
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasNext) {
                            break;
                        }
                        cName = reader.LocalName;
                        cNS = reader.NamespaceURI;
                    }
                }
                i0 = 0;
                sACHWALTER = new List<FUN_SW_Typ>();
                if (hasNext) {
                    // Index 2. When no SACHWALTER is present, the test fails at once and the
                    // current element passes on untouched.
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], cNS, cName)) {
                        FUN_SW_Typ sACHWALTERItem = new FUN_SW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        sACHWALTERItem.decode(reader, xbContext, false, false);
                        sACHWALTER.Add(sACHWALTERItem);
                        i0++;
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasNext) {
                            break;
                        }
                        cName = reader.LocalName;
                        cNS = reader.NamespaceURI;
                    }
                }
                i0 = 0;
                bESONDERERVERWALTER = new List<FUN_BW_Typ>();
                if (hasNext) {
                    // Index 3. The loops for indexes 3 to 18 repeat these steps, differing only in
                    // the name tested and the item type created.
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], cNS, cName)) {
                        FUN_BW_Typ bESONDERERVERWALTERItem = new FUN_BW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        bESONDERERVERWALTERItem.decode(reader, xbContext, false, false);
                        bESONDERERVERWALTER.Add(bESONDERERVERWALTERItem);
                        i0++;
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasNext) {
                            break;
                        }
                        cName = reader.LocalName;
                        cNS = reader.NamespaceURI;
                    }
                }
                i0 = 0;
                eINSTWEILIGERVERWALTER = new List<FUN_EW_Typ>();
                if (hasNext) {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], cNS, cName)) {
                        FUN_EW_Typ eINSTWEILIGERVERWALTERItem = new FUN_EW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        eINSTWEILIGERVERWALTERItem.decode(reader, xbContext, false, false);
                        eINSTWEILIGERVERWALTER.Add(eINSTWEILIGERVERWALTERItem);
                        i0++;
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasNext) {
                            break;
                        }
                        cName = reader.LocalName;
                        cNS = reader.NamespaceURI;
                    }
                }
                i0 = 0;
                vORLAEUFIGERVERWALTER = new List<FUN_VW_Typ>();
                if (hasNext) {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], cNS, cName)) {
                        FUN_VW_Typ vORLAEUFIGERVERWALTERItem = new FUN_VW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        vORLAEUFIGERVERWALTERItem.decode(reader, xbContext, false, false);
                        vORLAEUFIGERVERWALTER.Add(vORLAEUFIGERVERWALTERItem);
                        i0++;
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasNext) {
                            break;
                        }
                        cName = reader.LocalName;
                        cNS = reader.NamespaceURI;
                    }
                }
                i0 = 0;
                mASSEVERWALTER = new List<FUN_MW_Typ>();
                if (hasNext) {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], cNS, cName)) {
                        FUN_MW_Typ mASSEVERWALTERItem = new FUN_MW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        mASSEVERWALTERItem.decode(reader, xbContext, false, false);
                        mASSEVERWALTER.Add(mASSEVERWALTERItem);
                        i0++;
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasNext) {
                            break;
                        }
                        cName = reader.LocalName;
                        cNS = reader.NamespaceURI;
                    }
                }
                i0 = 0;
                iNSOLVENZVERWALTER = new List<FUN_IW_Typ>();
                if (hasNext) {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], cNS, cName)) {
                        FUN_IW_Typ iNSOLVENZVERWALTERItem = new FUN_IW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        iNSOLVENZVERWALTERItem.decode(reader, xbContext, false, false);
                        iNSOLVENZVERWALTER.Add(iNSOLVENZVERWALTERItem);
                        i0++;
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasNext) {
                            break;
                        }
                        cName = reader.LocalName;
                        cNS = reader.NamespaceURI;
                    }
                }
                i0 = 0;
                sANIERUNGSVERWALTER = new List<FUN_SR_Typ>();
                if (hasNext) {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], cNS, cName)) {
                        FUN_SR_Typ sANIERUNGSVERWALTERItem = new FUN_SR_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        sANIERUNGSVERWALTERItem.decode(reader, xbContext, false, false);
                        sANIERUNGSVERWALTER.Add(sANIERUNGSVERWALTERItem);
                        i0++;
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasNext) {
                            break;
                        }
                        cName = reader.LocalName;
                        cNS = reader.NamespaceURI;
                    }
                }
                i0 = 0;
                tREUHAENDER = new List<FUN_TR_Typ>();
                if (hasNext) {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], cNS, cName)) {
                        FUN_TR_Typ tREUHAENDERItem = new FUN_TR_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        tREUHAENDERItem.decode(reader, xbContext, false, false);
                        tREUHAENDER.Add(tREUHAENDERItem);
                        i0++;
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasNext) {
                            break;
                        }
                        cName = reader.LocalName;
                        cNS = reader.NamespaceURI;
                    }
                }
                i0 = 0;
                zWANGSVERWALTER = new List<FUN_ZW_Typ>();
                if (hasNext) {
                    // Index 10. A run can only start on the element left by the previous runs, so
                    // gaps in the sequence are fine but going backwards is not.
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], cNS, cName)) {
                        FUN_ZW_Typ zWANGSVERWALTERItem = new FUN_ZW_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        zWANGSVERWALTERItem.decode(reader, xbContext, false, false);
                        zWANGSVERWALTER.Add(zWANGSVERWALTERItem);
                        i0++;
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasNext) {
                            break;
                        }
                        cName = reader.LocalName;
                        cNS = reader.NamespaceURI;
                    }
                }
                i0 = 0;
                aUFSICHTSPERSON = new List<FUN_AU_Typ>();
                if (hasNext) {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], cNS, cName)) {
                        FUN_AU_Typ aUFSICHTSPERSONItem = new FUN_AU_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        aUFSICHTSPERSONItem.decode(reader, xbContext, false, false);
                        aUFSICHTSPERSON.Add(aUFSICHTSPERSONItem);
                        i0++;
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasNext) {
                            break;
                        }
                        cName = reader.LocalName;
                        cNS = reader.NamespaceURI;
                    }
                }
                i0 = 0;
                gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Typ>();
                if (hasNext) {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], cNS, cName)) {
                        FUN_EV_Typ gERICHTLICHERERWACHSENERVERTRETERItem = new FUN_EV_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        gERICHTLICHERERWACHSENERVERTRETERItem.decode(reader, xbContext, false, false);
                        gERICHTLICHERERWACHSENERVERTRETER.Add(gERICHTLICHERERWACHSENERVERTRETERItem);
                        i0++;
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasNext) {
                            break;
                        }
                        cName = reader.LocalName;
                        cNS = reader.NamespaceURI;
                    }
                }
                i0 = 0;
                rEGIERUNGSKOMMISSAER = new List<FUN_RK_Typ>();
                if (hasNext) {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13], cNS, cName)) {
                        FUN_RK_Typ rEGIERUNGSKOMMISSAERItem = new FUN_RK_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        rEGIERUNGSKOMMISSAERItem.decode(reader, xbContext, false, false);
                        rEGIERUNGSKOMMISSAER.Add(rEGIERUNGSKOMMISSAERItem);
                        i0++;
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasNext) {
                            break;
                        }
                        cName = reader.LocalName;
                        cNS = reader.NamespaceURI;
                    }
                }
                i0 = 0;
                kAMMERKOMMISSAER = new List<FUN_KK_Typ>();
                if (hasNext) {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[14], cNS, cName)) {
                        FUN_KK_Typ kAMMERKOMMISSAERItem = new FUN_KK_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kAMMERKOMMISSAERItem.decode(reader, xbContext, false, false);
                        kAMMERKOMMISSAER.Add(kAMMERKOMMISSAERItem);
                        i0++;
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasNext) {
                            break;
                        }
                        cName = reader.LocalName;
                        cNS = reader.NamespaceURI;
                    }
                }
                i0 = 0;
                gESETZLICHERVERTRETER = new List<FUN_GV_Typ>();
                if (hasNext) {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[15], cNS, cName)) {
                        FUN_GV_Typ gESETZLICHERVERTRETERItem = new FUN_GV_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        gESETZLICHERVERTRETERItem.decode(reader, xbContext, false, false);
                        gESETZLICHERVERTRETER.Add(gESETZLICHERVERTRETERItem);
                        i0++;
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasNext) {
                            break;
                        }
                        cName = reader.LocalName;
                        cNS = reader.NamespaceURI;
                    }
                }
                i0 = 0;
                pROKURIST = new List<FUN_PR_Typ>();
                if (hasNext) {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[16], cNS, cName)) {
                        FUN_PR_Typ pROKURISTItem = new FUN_PR_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        pROKURISTItem.decode(reader, xbContext, false, false);
                        pROKURIST.Add(pROKURISTItem);
                        i0++;
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasNext) {
                            break;
                        }
                        cName = reader.LocalName;
                        cNS = reader.NamespaceURI;
                    }
                }
                i0 = 0;
                gESELLSCHAFTER = new List<FUN_GS_Typ>();
                if (hasNext) {
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[17], cNS, cName)) {
                        FUN_GS_Typ gESELLSCHAFTERItem = new FUN_GS_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        gESELLSCHAFTERItem.decode(reader, xbContext, false, false);
                        gESELLSCHAFTER.Add(gESELLSCHAFTERItem);
                        i0++;
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasNext) {
                            break;
                        }
                        cName = reader.LocalName;
                        cNS = reader.NamespaceURI;
                    }
                }
                i0 = 0;
                aUFSICHTSRATSMITGLIED = new List<FUN_AM_Typ>();
                if (hasNext) {
                    // Final run, index 18. Whatever is current afterwards fits none of the
                    // nineteen names at this position.
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[18], cNS, cName)) {
                        FUN_AM_Typ aUFSICHTSRATSMITGLIEDItem = new FUN_AM_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        aUFSICHTSRATSMITGLIEDItem.decode(reader, xbContext, false, false);
                        aUFSICHTSRATSMITGLIED.Add(aUFSICHTSRATSMITGLIEDItem);
                        i0++;
                        hasNext = XMLStreamHelper.moveToContentElement(reader);
                        if (!hasNext) {
                            break;
                        }
                        cName = reader.LocalName;
                        cNS = reader.NamespaceURI;
                    }
                }
                // If an element is still current, it did not fit the sequence. For example, PR
                // then GF decodes PR at index 16 and leaves GF current, so the exception carries
                // GF's namespace and local name.
                if (decodeAllContent && hasNext) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            // True only when decodeAllContent is false and an element was left over. False when
            // the element was empty, had no children, or all of them were consumed.
            return hasNext;
        }
        catch (XmlException e) {
            throw new XBException(e.ToString(), e);
        }
    }
    /// <summary>
    /// Writes each non-null list in the same order decodeContent reads them, one element per item.
    /// Encoded output decodes back into the same lists, provided _FdbAntragGmbH.NS_URI names the
    /// namespace used in particleInfo.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
        // A null list writes nothing, and so does an empty one.
        if (gESCHAEFTSFUEHRER != null) {
            foreach (FUN_GF_Typ item in gESCHAEFTSFUEHRER) {
                // Opens the wrapper element with the namespace and prefix from _FdbAntragGmbH; the
                // item then writes its attributes and content inside it.
                encoder.encodeStartElement("GESCHAEFTSFUEHRER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                // A null declared type and ignoreContent false ask the item for its full content
                // rather than a nil marker.
                item.encode(encoder, xbContext, null, false);
                // Each element is closed before the next item is opened, so items are siblings and
                // never nest.
                encoder.encodeEndElement();
            }
        }
        if (aBWICKLER != null) {
            foreach (FUN_AB_Typ item in aBWICKLER) {
                encoder.encodeStartElement("ABWICKLER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        if (sACHWALTER != null) {
            foreach (FUN_SW_Typ item in sACHWALTER) {
                encoder.encodeStartElement("SACHWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        if (bESONDERERVERWALTER != null) {
            foreach (FUN_BW_Typ item in bESONDERERVERWALTER) {
                encoder.encodeStartElement("BESONDERERVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        if (eINSTWEILIGERVERWALTER != null) {
            foreach (FUN_EW_Typ item in eINSTWEILIGERVERWALTER) {
                encoder.encodeStartElement("EINSTWEILIGERVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        if (vORLAEUFIGERVERWALTER != null) {
            foreach (FUN_VW_Typ item in vORLAEUFIGERVERWALTER) {
                encoder.encodeStartElement("VORLAEUFIGERVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        if (mASSEVERWALTER != null) {
            foreach (FUN_MW_Typ item in mASSEVERWALTER) {
                encoder.encodeStartElement("MASSEVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        if (iNSOLVENZVERWALTER != null) {
            foreach (FUN_IW_Typ item in iNSOLVENZVERWALTER) {
                encoder.encodeStartElement("INSOLVENZVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        if (sANIERUNGSVERWALTER != null) {
            foreach (FUN_SR_Typ item in sANIERUNGSVERWALTER) {
                encoder.encodeStartElement("SANIERUNGSVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        // TREUHAENDER is written after SANIERUNGSVERWALTER, matching index 9 in particleInfo.
        if (tREUHAENDER != null) {
            foreach (FUN_TR_Typ item in tREUHAENDER) {
                encoder.encodeStartElement("TREUHAENDER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        if (zWANGSVERWALTER != null) {
            foreach (FUN_ZW_Typ item in zWANGSVERWALTER) {
                encoder.encodeStartElement("ZWANGSVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        if (aUFSICHTSPERSON != null) {
            foreach (FUN_AU_Typ item in aUFSICHTSPERSON) {
                encoder.encodeStartElement("AUFSICHTSPERSON", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        if (gERICHTLICHERERWACHSENERVERTRETER != null) {
            foreach (FUN_EV_Typ item in gERICHTLICHERERWACHSENERVERTRETER) {
                encoder.encodeStartElement("GERICHTLICHERERWACHSENERVERTRETER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        if (rEGIERUNGSKOMMISSAER != null) {
            foreach (FUN_RK_Typ item in rEGIERUNGSKOMMISSAER) {
                encoder.encodeStartElement("REGIERUNGSKOMMISSAER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        if (kAMMERKOMMISSAER != null) {
            foreach (FUN_KK_Typ item in kAMMERKOMMISSAER) {
                encoder.encodeStartElement("KAMMERKOMMISSAER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        if (gESETZLICHERVERTRETER != null) {
            foreach (FUN_GV_Typ item in gESETZLICHERVERTRETER) {
                encoder.encodeStartElement("GESETZLICHERVERTRETER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        if (pROKURIST != null) {
            foreach (FUN_PR_Typ item in pROKURIST) {
                encoder.encodeStartElement("PROKURIST", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        if (gESELLSCHAFTER != null) {
            foreach (FUN_GS_Typ item in gESELLSCHAFTER) {
                encoder.encodeStartElement("GESELLSCHAFTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        // Written last, matching its last place in particleInfo.
        if (aUFSICHTSRATSMITGLIED != null) {
            foreach (FUN_AM_Typ item in aUFSICHTSRATSMITGLIED) {
                encoder.encodeStartElement("AUFSICHTSRATSMITGLIED", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
    }
    /// <summary>
    /// Entry point for reading, called with the reader on this element's start tag. Reads
    /// namespaces and attributes, then either accepts a nilled element as empty or decodes its
    /// children with decodeAllContent true.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault)
    {
        base.decodeNamespaces(reader);
        // Evaluated before MoveToFirstAttribute moves the reader onto an attribute node, and
        // stored for decodeContent to read.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        Boolean hasNextAttr = reader.MoveToFirstAttribute();
        while (hasNextAttr) {
            String text = reader.Value;
            String ns = reader.NamespaceURI;
            String name = reader.LocalName;
            String prefix = reader.Prefix;
            // Skips attributes in the XML Schema instance namespace and namespace declarations.
            // Nil reaches this method as the isNilled argument, and namespaces were already taken
            // by decodeNamespaces.
            if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
                (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
            {
                this.decodeAttr(name, ns, prefix, text, null, xbContext);
            }
            hasNextAttr = reader.MoveToNextAttribute();
        }
        // Null is passed because no attribute presence flags are tracked for this type.
        validateAttrs(null);
        // For a nilled element, only emptiness is checked and decodeContent is not called, so the
        // lists keep their previous values.
        if (isNilled) {
            XMLStreamHelper.assertEmptyElement(reader);
            return;
        }
        // With decodeAllContent true, any child outside the expected sequence raises
        // XBUnexpectedElementException.
        decodeContent(reader, xbContext, true);
    }
    /// <summary>
    /// Writes the attributes and content of an element whose start tag the caller has opened.
    /// elemDeclType is the type the caller expects, and ignoreContent true writes the element as
    /// nil.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent)
    {
        base.encodeNamespaces(encoder);
        // xsi:type is written only when a declared type is given and differs from XSD_TYPE; a null
        // or equal declared type adds nothing.
        if (((XmlQualifiedName)elemDeclType != null) && !(XSD_TYPE.equals(elemDeclType))) {
            encoder.encodeXsiType(XSD_TYPE);
        }
        // Attributes must come before any content, so they are encoded before the nil marker or
        // the children.
        encodeAttrs(encoder, xbContext);
        if (ignoreContent) {
            // xsi:nil="true" replaces the content entirely, so none of the lists is written in
            // this case.
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        }
        else {
            encodeContent(encoder, xbContext);
        }
    }
}
}
