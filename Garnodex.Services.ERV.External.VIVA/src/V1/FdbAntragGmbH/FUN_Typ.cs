/*
 * Converts one XML complex type, named by XSD_TYPE, to and from an object that holds nineteen
 * repeatable child-element lists, using the XBinder runtime. Reading starts in decode. It records
 * whether the element is empty, steps over the element's attributes and then hands the children to
 * decodeContent. decodeContent fills the lists strictly in particleInfo order and, as decode calls
 * it, rejects any element left over. Writing starts in encode. It adds an xsi:type or xsi:nil
 * marker when asked and lets encodeContent emit every non-null list in that same order. Each list
 * starts null, is created on first access and can be reset to null, so "set" means non-null rather
 * than non-empty.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V1.FdbTypen;




	namespace Garnodex.Services.ERV.External.VIVA.V1.FdbAntragGmbH {


/// <summary>
/// Derives from XBComplexType, whose decodeNamespaces and encodeNamespaces are called by decode and
/// encode. Every hook method below is virtual, so a subclass can replace attribute or content
/// handling without touching the list storage.
/// </summary>
public class FUN_Typ: XBComplexType  {
    /// <summary>
    /// Namespace and local name of this schema type. It is created once and shared by all
    /// instances. encode compares it with the declared element type to decide whether to write an
    /// xsi:type attribute.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FUN_Typ");
    
    /// <summary>
    /// Set by decode before the attributes are walked, and read by decodeContent. When it is true
    /// the whole child loop is skipped, so the lists keep whatever they held before the call.
    /// </summary>
    protected bool elementEmpty;

    /// <summary>
    /// Backing list for GESCHAEFTSFUEHRER children, which sit at particleInfo index 0. Like the
    /// eighteen fields after it, null means unset. Once decodeContent reaches the child elements,
    /// it leaves every list non-null, even a list with zero matches.
    /// </summary>
    protected IList<FUN_GF_Typ > gESCHAEFTSFUEHRER

    ; public IList<FUN_GF_Typ > getGESCHAEFTSFUEHRER() {
            // Lazy creation: the first call turns an unset field into an empty list, so merely
            // reading through this getter makes isSetGESCHAEFTSFUEHRER return true afterwards. The
            // caller gets the live field, so Add or Remove on it changes what encode writes.
            if (gESCHAEFTSFUEHRER == null) { gESCHAEFTSFUEHRER = new List<FUN_GF_Typ >(); }
            return gESCHAEFTSFUEHRER; }
    /// <summary>
    /// Tests only for null. An empty list still counts as set, yet encodeContent writes nothing for
    /// it, so set-but-empty and unset produce the same XML.
    /// </summary>
    public bool isSetGESCHAEFTSFUEHRER() { return gESCHAEFTSFUEHRER != null; }
    /// <summary>
    /// Drops the list, so encodeContent skips this field until the getter or property creates a
    /// fresh empty one. References handed out earlier still point at the old list, and changes made
    /// through them no longer reach this object.
    /// </summary>
    public void unsetGESCHAEFTSFUEHRER() { gESCHAEFTSFUEHRER = null; }
    /// <summary>
    /// Property form of the getter, with the same lazy creation and the same live list. There is no
    /// setter, so callers fill the list in place or call unset.
    /// </summary>
    public IList<FUN_GF_Typ > GESCHAEFTSFUEHRER { get { if (gESCHAEFTSFUEHRER == null) { gESCHAEFTSFUEHRER = new List<FUN_GF_Typ >(); } return gESCHAEFTSFUEHRER; } }
    

    /// <summary>
    /// ABWICKLER children, particleInfo index 1. The accessors mirror the GESCHAEFTSFUEHRER set,
    /// including the lazy creation that makes isSet true on first read.
    /// </summary>
    protected IList<FUN_AB_Typ > aBWICKLER

    ; public IList<FUN_AB_Typ > getABWICKLER() {
            if (aBWICKLER == null) { aBWICKLER = new List<FUN_AB_Typ >(); }
            return aBWICKLER; }
    public bool isSetABWICKLER() { return aBWICKLER != null; }
    public void unsetABWICKLER() { aBWICKLER = null; }
    public IList<FUN_AB_Typ > ABWICKLER { get { if (aBWICKLER == null) { aBWICKLER = new List<FUN_AB_Typ >(); } return aBWICKLER; } }
    

    /// <summary>
    /// SACHWALTER children, particleInfo index 2. They are decoded after ABWICKLER and before
    /// BESONDERERVERWALTER, the same position in which encodeContent writes them.
    /// </summary>
    protected IList<FUN_SW_Typ > sACHWALTER

    ; public IList<FUN_SW_Typ > getSACHWALTER() {
            if (sACHWALTER == null) { sACHWALTER = new List<FUN_SW_Typ >(); }
            return sACHWALTER; }
    public bool isSetSACHWALTER() { return sACHWALTER != null; }
    public void unsetSACHWALTER() { sACHWALTER = null; }
    public IList<FUN_SW_Typ > SACHWALTER { get { if (sACHWALTER == null) { sACHWALTER = new List<FUN_SW_Typ >(); } return sACHWALTER; } }
    

    /// <summary>
    /// BESONDERERVERWALTER children, particleInfo index 3. After unset the field is null and
    /// encodeContent writes no BESONDERERVERWALTER element at all.
    /// </summary>
    protected IList<FUN_BW_Typ > bESONDERERVERWALTER

    ; public IList<FUN_BW_Typ > getBESONDERERVERWALTER() {
            if (bESONDERERVERWALTER == null) { bESONDERERVERWALTER = new List<FUN_BW_Typ >(); }
            return bESONDERERVERWALTER; }
    public bool isSetBESONDERERVERWALTER() { return bESONDERERVERWALTER != null; }
    public void unsetBESONDERERVERWALTER() { bESONDERERVERWALTER = null; }
    public IList<FUN_BW_Typ > BESONDERERVERWALTER { get { if (bESONDERERVERWALTER == null) { bESONDERERVERWALTER = new List<FUN_BW_Typ >(); } return bESONDERERVERWALTER; } }
    

    /// <summary>
    /// EINSTWEILIGERVERWALTER children, particleInfo index 4. The getter and the property hand out
    /// the same live list object.
    /// </summary>
    protected IList<FUN_EW_Typ > eINSTWEILIGERVERWALTER

    ; public IList<FUN_EW_Typ > getEINSTWEILIGERVERWALTER() {
            if (eINSTWEILIGERVERWALTER == null) { eINSTWEILIGERVERWALTER = new List<FUN_EW_Typ >(); }
            return eINSTWEILIGERVERWALTER; }
    public bool isSetEINSTWEILIGERVERWALTER() { return eINSTWEILIGERVERWALTER != null; }
    public void unsetEINSTWEILIGERVERWALTER() { eINSTWEILIGERVERWALTER = null; }
    public IList<FUN_EW_Typ > EINSTWEILIGERVERWALTER { get { if (eINSTWEILIGERVERWALTER == null) { eINSTWEILIGERVERWALTER = new List<FUN_EW_Typ >(); } return eINSTWEILIGERVERWALTER; } }
    

    /// <summary>
    /// VORLAEUFIGERVERWALTER children, particleInfo index 5. The accessor behaviour is identical to
    /// the GESCHAEFTSFUEHRER set.
    /// </summary>
    protected IList<FUN_VW_Typ > vORLAEUFIGERVERWALTER

    ; public IList<FUN_VW_Typ > getVORLAEUFIGERVERWALTER() {
            if (vORLAEUFIGERVERWALTER == null) { vORLAEUFIGERVERWALTER = new List<FUN_VW_Typ >(); }
            return vORLAEUFIGERVERWALTER; }
    public bool isSetVORLAEUFIGERVERWALTER() { return vORLAEUFIGERVERWALTER != null; }
    public void unsetVORLAEUFIGERVERWALTER() { vORLAEUFIGERVERWALTER = null; }
    public IList<FUN_VW_Typ > VORLAEUFIGERVERWALTER { get { if (vORLAEUFIGERVERWALTER == null) { vORLAEUFIGERVERWALTER = new List<FUN_VW_Typ >(); } return vORLAEUFIGERVERWALTER; } }
    

    /// <summary>
    /// MASSEVERWALTER children, particleInfo index 6. decodeContent replaces this list whenever it
    /// reaches the child elements, so entries added before decoding do not survive it.
    /// </summary>
    protected IList<FUN_MW_Typ > mASSEVERWALTER

    ; public IList<FUN_MW_Typ > getMASSEVERWALTER() {
            if (mASSEVERWALTER == null) { mASSEVERWALTER = new List<FUN_MW_Typ >(); }
            return mASSEVERWALTER; }
    public bool isSetMASSEVERWALTER() { return mASSEVERWALTER != null; }
    public void unsetMASSEVERWALTER() { mASSEVERWALTER = null; }
    public IList<FUN_MW_Typ > MASSEVERWALTER { get { if (mASSEVERWALTER == null) { mASSEVERWALTER = new List<FUN_MW_Typ >(); } return mASSEVERWALTER; } }
    

    /// <summary>
    /// INSOLVENZVERWALTER children, particleInfo index 7. The field stays null until it is read or
    /// decoded.
    /// </summary>
    protected IList<FUN_IW_Typ > iNSOLVENZVERWALTER

    ; public IList<FUN_IW_Typ > getINSOLVENZVERWALTER() {
            if (iNSOLVENZVERWALTER == null) { iNSOLVENZVERWALTER = new List<FUN_IW_Typ >(); }
            return iNSOLVENZVERWALTER; }
    public bool isSetINSOLVENZVERWALTER() { return iNSOLVENZVERWALTER != null; }
    public void unsetINSOLVENZVERWALTER() { iNSOLVENZVERWALTER = null; }
    public IList<FUN_IW_Typ > INSOLVENZVERWALTER { get { if (iNSOLVENZVERWALTER == null) { iNSOLVENZVERWALTER = new List<FUN_IW_Typ >(); } return iNSOLVENZVERWALTER; } }
    

    /// <summary>
    /// SANIERUNGSVERWALTER children, particleInfo index 8, holding FUN_SR_Typ items.
    /// </summary>
    protected IList<FUN_SR_Typ > sANIERUNGSVERWALTER

    ; public IList<FUN_SR_Typ > getSANIERUNGSVERWALTER() {
            if (sANIERUNGSVERWALTER == null) { sANIERUNGSVERWALTER = new List<FUN_SR_Typ >(); }
            return sANIERUNGSVERWALTER; }
    public bool isSetSANIERUNGSVERWALTER() { return sANIERUNGSVERWALTER != null; }
    public void unsetSANIERUNGSVERWALTER() { sANIERUNGSVERWALTER = null; }
    public IList<FUN_SR_Typ > SANIERUNGSVERWALTER { get { if (sANIERUNGSVERWALTER == null) { sANIERUNGSVERWALTER = new List<FUN_SR_Typ >(); } return sANIERUNGSVERWALTER; } }
    

    /// <summary>
    /// TREUHAENDER children, particleInfo index 9. The accessors follow the same null-means-unset
    /// rule.
    /// </summary>
    protected IList<FUN_TR_Typ > tREUHAENDER

    ; public IList<FUN_TR_Typ > getTREUHAENDER() {
            if (tREUHAENDER == null) { tREUHAENDER = new List<FUN_TR_Typ >(); }
            return tREUHAENDER; }
    public bool isSetTREUHAENDER() { return tREUHAENDER != null; }
    public void unsetTREUHAENDER() { tREUHAENDER = null; }
    public IList<FUN_TR_Typ > TREUHAENDER { get { if (tREUHAENDER == null) { tREUHAENDER = new List<FUN_TR_Typ >(); } return tREUHAENDER; } }
    

    /// <summary>
    /// ZWANGSVERWALTER children, particleInfo index 10. Its place between TREUHAENDER and
    /// AUFSICHTSPERSON fixes where the element may appear in the input.
    /// </summary>
    protected IList<FUN_ZW_Typ > zWANGSVERWALTER

    ; public IList<FUN_ZW_Typ > getZWANGSVERWALTER() {
            if (zWANGSVERWALTER == null) { zWANGSVERWALTER = new List<FUN_ZW_Typ >(); }
            return zWANGSVERWALTER; }
    public bool isSetZWANGSVERWALTER() { return zWANGSVERWALTER != null; }
    public void unsetZWANGSVERWALTER() { zWANGSVERWALTER = null; }
    public IList<FUN_ZW_Typ > ZWANGSVERWALTER { get { if (zWANGSVERWALTER == null) { zWANGSVERWALTER = new List<FUN_ZW_Typ >(); } return zWANGSVERWALTER; } }
    

    /// <summary>
    /// AUFSICHTSPERSON children, particleInfo index 11, holding FUN_AU_Typ items.
    /// </summary>
    protected IList<FUN_AU_Typ > aUFSICHTSPERSON

    ; public IList<FUN_AU_Typ > getAUFSICHTSPERSON() {
            if (aUFSICHTSPERSON == null) { aUFSICHTSPERSON = new List<FUN_AU_Typ >(); }
            return aUFSICHTSPERSON; }
    public bool isSetAUFSICHTSPERSON() { return aUFSICHTSPERSON != null; }
    public void unsetAUFSICHTSPERSON() { aUFSICHTSPERSON = null; }
    public IList<FUN_AU_Typ > AUFSICHTSPERSON { get { if (aUFSICHTSPERSON == null) { aUFSICHTSPERSON = new List<FUN_AU_Typ >(); } return aUFSICHTSPERSON; } }
    

    /// <summary>
    /// GERICHTLICHERERWACHSENERVERTRETER children, particleInfo index 12. The accessors behave like
    /// all the others.
    /// </summary>
    protected IList<FUN_EV_Typ > gERICHTLICHERERWACHSENERVERTRETER

    ; public IList<FUN_EV_Typ > getGERICHTLICHERERWACHSENERVERTRETER() {
            if (gERICHTLICHERERWACHSENERVERTRETER == null) { gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Typ >(); }
            return gERICHTLICHERERWACHSENERVERTRETER; }
    public bool isSetGERICHTLICHERERWACHSENERVERTRETER() { return gERICHTLICHERERWACHSENERVERTRETER != null; }
    public void unsetGERICHTLICHERERWACHSENERVERTRETER() { gERICHTLICHERERWACHSENERVERTRETER = null; }
    public IList<FUN_EV_Typ > GERICHTLICHERERWACHSENERVERTRETER { get { if (gERICHTLICHERERWACHSENERVERTRETER == null) { gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Typ >(); } return gERICHTLICHERERWACHSENERVERTRETER; } }
    

    /// <summary>
    /// REGIERUNGSKOMMISSAER children, particleInfo index 13.
    /// </summary>
    protected IList<FUN_RK_Typ > rEGIERUNGSKOMMISSAER

    ; public IList<FUN_RK_Typ > getREGIERUNGSKOMMISSAER() {
            if (rEGIERUNGSKOMMISSAER == null) { rEGIERUNGSKOMMISSAER = new List<FUN_RK_Typ >(); }
            return rEGIERUNGSKOMMISSAER; }
    public bool isSetREGIERUNGSKOMMISSAER() { return rEGIERUNGSKOMMISSAER != null; }
    public void unsetREGIERUNGSKOMMISSAER() { rEGIERUNGSKOMMISSAER = null; }
    public IList<FUN_RK_Typ > REGIERUNGSKOMMISSAER { get { if (rEGIERUNGSKOMMISSAER == null) { rEGIERUNGSKOMMISSAER = new List<FUN_RK_Typ >(); } return rEGIERUNGSKOMMISSAER; } }
    

    /// <summary>
    /// KAMMERKOMMISSAER children, particleInfo index 14. It comes directly after
    /// REGIERUNGSKOMMISSAER in both decode and encode order.
    /// </summary>
    protected IList<FUN_KK_Typ > kAMMERKOMMISSAER

    ; public IList<FUN_KK_Typ > getKAMMERKOMMISSAER() {
            if (kAMMERKOMMISSAER == null) { kAMMERKOMMISSAER = new List<FUN_KK_Typ >(); }
            return kAMMERKOMMISSAER; }
    public bool isSetKAMMERKOMMISSAER() { return kAMMERKOMMISSAER != null; }
    public void unsetKAMMERKOMMISSAER() { kAMMERKOMMISSAER = null; }
    public IList<FUN_KK_Typ > KAMMERKOMMISSAER { get { if (kAMMERKOMMISSAER == null) { kAMMERKOMMISSAER = new List<FUN_KK_Typ >(); } return kAMMERKOMMISSAER; } }
    

    /// <summary>
    /// GESETZLICHERVERTRETER children, particleInfo index 15, holding FUN_GV_Typ items.
    /// </summary>
    protected IList<FUN_GV_Typ > gESETZLICHERVERTRETER

    ; public IList<FUN_GV_Typ > getGESETZLICHERVERTRETER() {
            if (gESETZLICHERVERTRETER == null) { gESETZLICHERVERTRETER = new List<FUN_GV_Typ >(); }
            return gESETZLICHERVERTRETER; }
    public bool isSetGESETZLICHERVERTRETER() { return gESETZLICHERVERTRETER != null; }
    public void unsetGESETZLICHERVERTRETER() { gESETZLICHERVERTRETER = null; }
    public IList<FUN_GV_Typ > GESETZLICHERVERTRETER { get { if (gESETZLICHERVERTRETER == null) { gESETZLICHERVERTRETER = new List<FUN_GV_Typ >(); } return gESETZLICHERVERTRETER; } }
    

    /// <summary>
    /// PROKURIST children, particleInfo index 16.
    /// </summary>
    protected IList<FUN_PR_Typ > pROKURIST

    ; public IList<FUN_PR_Typ > getPROKURIST() {
            if (pROKURIST == null) { pROKURIST = new List<FUN_PR_Typ >(); }
            return pROKURIST; }
    public bool isSetPROKURIST() { return pROKURIST != null; }
    public void unsetPROKURIST() { pROKURIST = null; }
    public IList<FUN_PR_Typ > PROKURIST { get { if (pROKURIST == null) { pROKURIST = new List<FUN_PR_Typ >(); } return pROKURIST; } }
    

    /// <summary>
    /// GESELLSCHAFTER children, particleInfo index 17. Only AUFSICHTSRATSMITGLIED may follow these
    /// in the input.
    /// </summary>
    protected IList<FUN_GS_Typ > gESELLSCHAFTER

    ; public IList<FUN_GS_Typ > getGESELLSCHAFTER() {
            if (gESELLSCHAFTER == null) { gESELLSCHAFTER = new List<FUN_GS_Typ >(); }
            return gESELLSCHAFTER; }
    public bool isSetGESELLSCHAFTER() { return gESELLSCHAFTER != null; }
    public void unsetGESELLSCHAFTER() { gESELLSCHAFTER = null; }
    public IList<FUN_GS_Typ > GESELLSCHAFTER { get { if (gESELLSCHAFTER == null) { gESELLSCHAFTER = new List<FUN_GS_Typ >(); } return gESELLSCHAFTER; } }
    

    /// <summary>
    /// AUFSICHTSRATSMITGLIED children, particleInfo index 18, the last group. Any element that
    /// decodeContent sees after these counts as unexpected.
    /// </summary>
    protected IList<FUN_AM_Typ > aUFSICHTSRATSMITGLIED

    ; public IList<FUN_AM_Typ > getAUFSICHTSRATSMITGLIED() {
            if (aUFSICHTSRATSMITGLIED == null) { aUFSICHTSRATSMITGLIED = new List<FUN_AM_Typ >(); }
            return aUFSICHTSRATSMITGLIED; }
    public bool isSetAUFSICHTSRATSMITGLIED() { return aUFSICHTSRATSMITGLIED != null; }
    public void unsetAUFSICHTSRATSMITGLIED() { aUFSICHTSRATSMITGLIED = null; }
    public IList<FUN_AM_Typ > AUFSICHTSRATSMITGLIED { get { if (aUFSICHTSRATSMITGLIED == null) { aUFSICHTSRATSMITGLIED = new List<FUN_AM_Typ >(); } return aUFSICHTSRATSMITGLIED; } }
    
    
    /// <summary>
    /// Qualified names of the child elements, one per list field, all in the FBAntragGmbH
    /// namespace. The index of each entry is the group order that decodeContent consumes and
    /// encodeContent writes. Reordering entries without reordering both methods breaks round trips.
    /// decodeContent matches both the namespace and the local name against these entries.
    /// </summary>
    protected static Object[] particleInfo = {
        /* 0 */  new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "GESCHAEFTSFUEHRER"),  
        /* 1 */  new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "ABWICKLER"),  
        /* 2 */  new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "SACHWALTER"),  
        /* 3 */  new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "BESONDERERVERWALTER"),  
        /* 4 */  new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "EINSTWEILIGERVERWALTER"),  
        /* 5 */  new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "VORLAEUFIGERVERWALTER"),  
        /* 6 */  new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "MASSEVERWALTER"),  
        /* 7 */  new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "INSOLVENZVERWALTER"),  
        /* 8 */  new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "SANIERUNGSVERWALTER"),  
        /* 9 */  new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "TREUHAENDER"),  
        /* 10 */  new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "ZWANGSVERWALTER"),  
        /* 11 */  new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "AUFSICHTSPERSON"),  
        /* 12 */  new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "GERICHTLICHERERWACHSENERVERTRETER"),  
        /* 13 */  new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "REGIERUNGSKOMMISSAER"),  
        /* 14 */  new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "KAMMERKOMMISSAER"),  
        /* 15 */  new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "GESETZLICHERVERTRETER"),  
        /* 16 */  new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "PROKURIST"),  
        /* 17 */  new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "GESELLSCHAFTER"),  
        /* 18 */  new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "AUFSICHTSRATSMITGLIED")
    };
    

    /// <summary>
    /// Called by decode after the attribute loop, with a null flags array. This type declares no
    /// attributes, so there is nothing to check. An override must cope with the null array.
    /// </summary>
    protected virtual void  validateAttrs(bool[] _attrPresenceFlags) {
        
    }
    
    /// <summary>
    /// Receives every attribute outside the xsi and xmlns namespaces. It returns false, meaning the
    /// attribute was not recognised, and decode ignores the result, so unknown attributes are
    /// dropped rather than rejected.
    /// </summary>
    protected virtual bool  decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {
       bool found = false;
        return (found);
    }



    /// <summary>
    /// Writes nothing because the type carries no attributes. encode calls it before encodeContent,
    /// and an override must keep that order because attributes belong to the start tag.
    /// </summary>
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
    }


    /// <summary>
    /// Reads the child elements in one forward pass. It returns true when an element is still
    /// current after the last group, which is possible only with decodeAllContent false. It returns
    /// false when there were no children or the content ran out.
    /// </summary>
    protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext,
                                         bool decodeAllContent) {
        string elementName;
        string elementNS;
        int count = 0;
        bool found = true;

	try {
            // An empty element reads nothing. Otherwise moveToContentElement positions the reader
            // on a child element. When it reports none, no list is touched and the method returns
            // false.
            found = (!elementEmpty && XMLStreamHelper.moveToContentElement(reader));

          if (found) {
            // The current element's name and namespace are cached so that each group's while test
            // can compare them. Every loop refreshes them after advancing.
            elementName = reader.LocalName;
            elementNS   = reader.NamespaceURI;
            count = 0;
            // A new list is assigned on every decode that reaches the child elements. Decoding
            // into a reused object therefore discards earlier entries instead of appending to
            // them.
            gESCHAEFTSFUEHRER = new List<FUN_GF_Typ >();
            if (found) {
                // Consumes consecutive GESCHAEFTSFUEHRER elements. The first element that does not
                // match ends the group and stays current for the next group. Example: with
                // children GF, GF, AB this list gets two entries and the reader is left on AB.
                while (XBQualifiedName.namesMatch (particleInfo [0], elementNS, elementName)) {
                     FUN_GF_Typ obj = new FUN_GF_Typ();
                    // The context takes in the child's schema location attributes before the child
                    // object decodes that element.
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // The child decodes its own subtree with isNilled and hasDefault both false.
                    // The next step then looks for the following element from wherever the child
                    // leaves the reader.
                    obj.decode (reader, xbContext, false, false);
                    gESCHAEFTSFUEHRER.Add(obj);
                    ++count;
                    // When advancing fails, the loop breaks with found false. Every later group
                    // then only gets its empty list assigned, without reading.
                    found = XMLStreamHelper.moveToContentElement (reader);
                    if (!found) {
                        break;
                    }
                    // Refreshed only after a successful advance, so the while test always compares
                    // against the element the reader is on.
                    elementName = reader.LocalName;
                    elementNS   = reader.NamespaceURI;
                }
            }

            count = 0;
            // Group 1 starts on the element that ended group 0. Example: with children GF, AB,
            // group 0 takes GF and the reader arrives here on AB, which matches.
            aBWICKLER = new List<FUN_AB_Typ >();
            // Skipped when content ran out in an earlier group. The list above is still assigned,
            // so all nineteen lists end up non-null.
            if (found) {
                while (XBQualifiedName.namesMatch (particleInfo [1], elementNS, elementName)) {
                     FUN_AB_Typ obj = new FUN_AB_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    obj.decode (reader, xbContext, false, false);
                    aBWICKLER.Add(obj);
                    ++count;
                    found = XMLStreamHelper.moveToContentElement (reader);
                    if (!found) {
                        break;
                    }
                    elementName = reader.LocalName;
                    elementNS   = reader.NamespaceURI;
                }
            }

            count = 0;
            // Group 2. Groups may be absent. Example: with children GF, SW, group 1 finds no
            // ABWICKLER, keeps an empty list and leaves SW current for this group.
            sACHWALTER = new List<FUN_SW_Typ >();
            if (found) {
                while (XBQualifiedName.namesMatch (particleInfo [2], elementNS, elementName)) {
                     FUN_SW_Typ obj = new FUN_SW_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    obj.decode (reader, xbContext, false, false);
                    sACHWALTER.Add(obj);
                    ++count;
                    found = XMLStreamHelper.moveToContentElement (reader);
                    if (!found) {
                        break;
                    }
                    elementName = reader.LocalName;
                    elementNS   = reader.NamespaceURI;
                }
            }

            count = 0;
            // Group 3, the same pattern, reading BESONDERERVERWALTER elements from the current
            // position.
            bESONDERERVERWALTER = new List<FUN_BW_Typ >();
            if (found) {
                while (XBQualifiedName.namesMatch (particleInfo [3], elementNS, elementName)) {
                     FUN_BW_Typ obj = new FUN_BW_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    obj.decode (reader, xbContext, false, false);
                    bESONDERERVERWALTER.Add(obj);
                    ++count;
                    found = XMLStreamHelper.moveToContentElement (reader);
                    if (!found) {
                        break;
                    }
                    elementName = reader.LocalName;
                    elementNS   = reader.NamespaceURI;
                }
            }

            count = 0;
            // Group 4, EINSTWEILIGERVERWALTER.
            eINSTWEILIGERVERWALTER = new List<FUN_EW_Typ >();
            if (found) {
                while (XBQualifiedName.namesMatch (particleInfo [4], elementNS, elementName)) {
                     FUN_EW_Typ obj = new FUN_EW_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    obj.decode (reader, xbContext, false, false);
                    eINSTWEILIGERVERWALTER.Add(obj);
                    ++count;
                    found = XMLStreamHelper.moveToContentElement (reader);
                    if (!found) {
                        break;
                    }
                    elementName = reader.LocalName;
                    elementNS   = reader.NamespaceURI;
                }
            }

            count = 0;
            // Group 5, VORLAEUFIGERVERWALTER.
            vORLAEUFIGERVERWALTER = new List<FUN_VW_Typ >();
            if (found) {
                while (XBQualifiedName.namesMatch (particleInfo [5], elementNS, elementName)) {
                     FUN_VW_Typ obj = new FUN_VW_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    obj.decode (reader, xbContext, false, false);
                    vORLAEUFIGERVERWALTER.Add(obj);
                    ++count;
                    found = XMLStreamHelper.moveToContentElement (reader);
                    if (!found) {
                        break;
                    }
                    elementName = reader.LocalName;
                    elementNS   = reader.NamespaceURI;
                }
            }

            count = 0;
            // Group 6, MASSEVERWALTER. Its list is empty if the current element at this point is
            // anything else.
            mASSEVERWALTER = new List<FUN_MW_Typ >();
            if (found) {
                while (XBQualifiedName.namesMatch (particleInfo [6], elementNS, elementName)) {
                     FUN_MW_Typ obj = new FUN_MW_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    obj.decode (reader, xbContext, false, false);
                    mASSEVERWALTER.Add(obj);
                    ++count;
                    found = XMLStreamHelper.moveToContentElement (reader);
                    if (!found) {
                        break;
                    }
                    elementName = reader.LocalName;
                    elementNS   = reader.NamespaceURI;
                }
            }

            count = 0;
            // Group 7, INSOLVENZVERWALTER.
            iNSOLVENZVERWALTER = new List<FUN_IW_Typ >();
            if (found) {
                while (XBQualifiedName.namesMatch (particleInfo [7], elementNS, elementName)) {
                     FUN_IW_Typ obj = new FUN_IW_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    obj.decode (reader, xbContext, false, false);
                    iNSOLVENZVERWALTER.Add(obj);
                    ++count;
                    found = XMLStreamHelper.moveToContentElement (reader);
                    if (!found) {
                        break;
                    }
                    elementName = reader.LocalName;
                    elementNS   = reader.NamespaceURI;
                }
            }

            count = 0;
            // Group 8, SANIERUNGSVERWALTER.
            sANIERUNGSVERWALTER = new List<FUN_SR_Typ >();
            if (found) {
                while (XBQualifiedName.namesMatch (particleInfo [8], elementNS, elementName)) {
                     FUN_SR_Typ obj = new FUN_SR_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    obj.decode (reader, xbContext, false, false);
                    sANIERUNGSVERWALTER.Add(obj);
                    ++count;
                    found = XMLStreamHelper.moveToContentElement (reader);
                    if (!found) {
                        break;
                    }
                    elementName = reader.LocalName;
                    elementNS   = reader.NamespaceURI;
                }
            }

            count = 0;
            // Group 9, TREUHAENDER.
            tREUHAENDER = new List<FUN_TR_Typ >();
            if (found) {
                while (XBQualifiedName.namesMatch (particleInfo [9], elementNS, elementName)) {
                     FUN_TR_Typ obj = new FUN_TR_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    obj.decode (reader, xbContext, false, false);
                    tREUHAENDER.Add(obj);
                    ++count;
                    found = XMLStreamHelper.moveToContentElement (reader);
                    if (!found) {
                        break;
                    }
                    elementName = reader.LocalName;
                    elementNS   = reader.NamespaceURI;
                }
            }

            count = 0;
            // Group 10, ZWANGSVERWALTER.
            zWANGSVERWALTER = new List<FUN_ZW_Typ >();
            if (found) {
                while (XBQualifiedName.namesMatch (particleInfo [10], elementNS, elementName)) {
                     FUN_ZW_Typ obj = new FUN_ZW_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    obj.decode (reader, xbContext, false, false);
                    zWANGSVERWALTER.Add(obj);
                    ++count;
                    found = XMLStreamHelper.moveToContentElement (reader);
                    if (!found) {
                        break;
                    }
                    elementName = reader.LocalName;
                    elementNS   = reader.NamespaceURI;
                }
            }

            count = 0;
            // Group 11, AUFSICHTSPERSON.
            aUFSICHTSPERSON = new List<FUN_AU_Typ >();
            if (found) {
                while (XBQualifiedName.namesMatch (particleInfo [11], elementNS, elementName)) {
                     FUN_AU_Typ obj = new FUN_AU_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    obj.decode (reader, xbContext, false, false);
                    aUFSICHTSPERSON.Add(obj);
                    ++count;
                    found = XMLStreamHelper.moveToContentElement (reader);
                    if (!found) {
                        break;
                    }
                    elementName = reader.LocalName;
                    elementNS   = reader.NamespaceURI;
                }
            }

            count = 0;
            // Group 12, GERICHTLICHERERWACHSENERVERTRETER.
            gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Typ >();
            if (found) {
                while (XBQualifiedName.namesMatch (particleInfo [12], elementNS, elementName)) {
                     FUN_EV_Typ obj = new FUN_EV_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    obj.decode (reader, xbContext, false, false);
                    gERICHTLICHERERWACHSENERVERTRETER.Add(obj);
                    ++count;
                    found = XMLStreamHelper.moveToContentElement (reader);
                    if (!found) {
                        break;
                    }
                    elementName = reader.LocalName;
                    elementNS   = reader.NamespaceURI;
                }
            }

            count = 0;
            // Group 13, REGIERUNGSKOMMISSAER.
            rEGIERUNGSKOMMISSAER = new List<FUN_RK_Typ >();
            if (found) {
                while (XBQualifiedName.namesMatch (particleInfo [13], elementNS, elementName)) {
                     FUN_RK_Typ obj = new FUN_RK_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    obj.decode (reader, xbContext, false, false);
                    rEGIERUNGSKOMMISSAER.Add(obj);
                    ++count;
                    found = XMLStreamHelper.moveToContentElement (reader);
                    if (!found) {
                        break;
                    }
                    elementName = reader.LocalName;
                    elementNS   = reader.NamespaceURI;
                }
            }

            count = 0;
            // Group 14, KAMMERKOMMISSAER.
            kAMMERKOMMISSAER = new List<FUN_KK_Typ >();
            if (found) {
                while (XBQualifiedName.namesMatch (particleInfo [14], elementNS, elementName)) {
                     FUN_KK_Typ obj = new FUN_KK_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    obj.decode (reader, xbContext, false, false);
                    kAMMERKOMMISSAER.Add(obj);
                    ++count;
                    found = XMLStreamHelper.moveToContentElement (reader);
                    if (!found) {
                        break;
                    }
                    elementName = reader.LocalName;
                    elementNS   = reader.NamespaceURI;
                }
            }

            count = 0;
            // Group 15, GESETZLICHERVERTRETER.
            gESETZLICHERVERTRETER = new List<FUN_GV_Typ >();
            if (found) {
                while (XBQualifiedName.namesMatch (particleInfo [15], elementNS, elementName)) {
                     FUN_GV_Typ obj = new FUN_GV_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    obj.decode (reader, xbContext, false, false);
                    gESETZLICHERVERTRETER.Add(obj);
                    ++count;
                    found = XMLStreamHelper.moveToContentElement (reader);
                    if (!found) {
                        break;
                    }
                    elementName = reader.LocalName;
                    elementNS   = reader.NamespaceURI;
                }
            }

            count = 0;
            // Group 16, PROKURIST.
            pROKURIST = new List<FUN_PR_Typ >();
            if (found) {
                while (XBQualifiedName.namesMatch (particleInfo [16], elementNS, elementName)) {
                     FUN_PR_Typ obj = new FUN_PR_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    obj.decode (reader, xbContext, false, false);
                    pROKURIST.Add(obj);
                    ++count;
                    found = XMLStreamHelper.moveToContentElement (reader);
                    if (!found) {
                        break;
                    }
                    elementName = reader.LocalName;
                    elementNS   = reader.NamespaceURI;
                }
            }

            count = 0;
            // Group 17, GESELLSCHAFTER.
            gESELLSCHAFTER = new List<FUN_GS_Typ >();
            if (found) {
                while (XBQualifiedName.namesMatch (particleInfo [17], elementNS, elementName)) {
                     FUN_GS_Typ obj = new FUN_GS_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    obj.decode (reader, xbContext, false, false);
                    gESELLSCHAFTER.Add(obj);
                    ++count;
                    found = XMLStreamHelper.moveToContentElement (reader);
                    if (!found) {
                        break;
                    }
                    elementName = reader.LocalName;
                    elementNS   = reader.NamespaceURI;
                }
            }

            count = 0;
            // Group 18, AUFSICHTSRATSMITGLIED. Whatever is current after this loop is the leftover
            // tested below.
            aUFSICHTSRATSMITGLIED = new List<FUN_AM_Typ >();
            if (found) {
                while (XBQualifiedName.namesMatch (particleInfo [18], elementNS, elementName)) {
                     FUN_AM_Typ obj = new FUN_AM_Typ();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    obj.decode (reader, xbContext, false, false);
                    aUFSICHTSRATSMITGLIED.Add(obj);
                    ++count;
                    found = XMLStreamHelper.moveToContentElement (reader);
                    if (!found) {
                        break;
                    }
                    elementName = reader.LocalName;
                    elementNS   = reader.NamespaceURI;
                }
            }

            // An element still current at this point is either out of schema order or unknown.
            // Example: with children AB then GF, group 0 matches nothing and group 1 takes AB. GF
            // matches no later group and stays current, so this throws. With decodeAllContent
            // false the element is left for the caller instead.
            if (decodeAllContent && found) {
                throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
            }
          }


        } catch (XmlException ex) {
            // A reader XmlException is rewrapped as an XBException, with the full exception text
            // as the message and the original exception kept as the inner one.
            throw new XBException (ex.ToString(), ex);
        }
        // Because of the throw above, true can only come back to a caller that passed
        // decodeAllContent false.
        return (found);
    }


    /// <summary>
    /// Writes the children in particleInfo order, the only order decodeContent accepts, so its
    /// output decodes back into the same lists. Null lists and empty lists both emit nothing.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {

		// A null entry inside a list makes item.encode throw NullReferenceException, since the
		// item is dereferenced without a check.
		if (gESCHAEFTSFUEHRER != null) { foreach (var item in gESCHAEFTSFUEHRER) {
                 // The element name comes from this method, not from the item, and the item writes
                 // its own part between the start and end calls. Passing null as the declared type
                 // and false for ignoreContent asks for full content without a type override.
                 encoder.encodeStartElement ("GESCHAEFTSFUEHRER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX); item.encode(encoder, xbContext, null, false);
                 encoder.encodeEndElement ();
            }
        }
		// Each further block repeats the pattern with its own element name, in the same sequence
		// as particleInfo.
		if (aBWICKLER != null) { foreach (var item in aBWICKLER) {
                 encoder.encodeStartElement ("ABWICKLER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX); item.encode(encoder, xbContext, null, false);
                 encoder.encodeEndElement ();
            }
        }
		if (sACHWALTER != null) { foreach (var item in sACHWALTER) {
                 encoder.encodeStartElement ("SACHWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX); item.encode(encoder, xbContext, null, false);
                 encoder.encodeEndElement ();
            }
        }
		if (bESONDERERVERWALTER != null) { foreach (var item in bESONDERERVERWALTER) {
                 encoder.encodeStartElement ("BESONDERERVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX); item.encode(encoder, xbContext, null, false);
                 encoder.encodeEndElement ();
            }
        }
		if (eINSTWEILIGERVERWALTER != null) { foreach (var item in eINSTWEILIGERVERWALTER) {
                 encoder.encodeStartElement ("EINSTWEILIGERVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX); item.encode(encoder, xbContext, null, false);
                 encoder.encodeEndElement ();
            }
        }
		if (vORLAEUFIGERVERWALTER != null) { foreach (var item in vORLAEUFIGERVERWALTER) {
                 encoder.encodeStartElement ("VORLAEUFIGERVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX); item.encode(encoder, xbContext, null, false);
                 encoder.encodeEndElement ();
            }
        }
		if (mASSEVERWALTER != null) { foreach (var item in mASSEVERWALTER) {
                 encoder.encodeStartElement ("MASSEVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX); item.encode(encoder, xbContext, null, false);
                 encoder.encodeEndElement ();
            }
        }
		if (iNSOLVENZVERWALTER != null) { foreach (var item in iNSOLVENZVERWALTER) {
                 encoder.encodeStartElement ("INSOLVENZVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX); item.encode(encoder, xbContext, null, false);
                 encoder.encodeEndElement ();
            }
        }
		if (sANIERUNGSVERWALTER != null) { foreach (var item in sANIERUNGSVERWALTER) {
                 encoder.encodeStartElement ("SANIERUNGSVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX); item.encode(encoder, xbContext, null, false);
                 encoder.encodeEndElement ();
            }
        }
		if (tREUHAENDER != null) { foreach (var item in tREUHAENDER) {
                 encoder.encodeStartElement ("TREUHAENDER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX); item.encode(encoder, xbContext, null, false);
                 encoder.encodeEndElement ();
            }
        }
		if (zWANGSVERWALTER != null) { foreach (var item in zWANGSVERWALTER) {
                 encoder.encodeStartElement ("ZWANGSVERWALTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX); item.encode(encoder, xbContext, null, false);
                 encoder.encodeEndElement ();
            }
        }
		if (aUFSICHTSPERSON != null) { foreach (var item in aUFSICHTSPERSON) {
                 encoder.encodeStartElement ("AUFSICHTSPERSON", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX); item.encode(encoder, xbContext, null, false);
                 encoder.encodeEndElement ();
            }
        }
		if (gERICHTLICHERERWACHSENERVERTRETER != null) { foreach (var item in gERICHTLICHERERWACHSENERVERTRETER) {
                 encoder.encodeStartElement ("GERICHTLICHERERWACHSENERVERTRETER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX); item.encode(encoder, xbContext, null, false);
                 encoder.encodeEndElement ();
            }
        }
		if (rEGIERUNGSKOMMISSAER != null) { foreach (var item in rEGIERUNGSKOMMISSAER) {
                 encoder.encodeStartElement ("REGIERUNGSKOMMISSAER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX); item.encode(encoder, xbContext, null, false);
                 encoder.encodeEndElement ();
            }
        }
		if (kAMMERKOMMISSAER != null) { foreach (var item in kAMMERKOMMISSAER) {
                 encoder.encodeStartElement ("KAMMERKOMMISSAER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX); item.encode(encoder, xbContext, null, false);
                 encoder.encodeEndElement ();
            }
        }
		if (gESETZLICHERVERTRETER != null) { foreach (var item in gESETZLICHERVERTRETER) {
                 encoder.encodeStartElement ("GESETZLICHERVERTRETER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX); item.encode(encoder, xbContext, null, false);
                 encoder.encodeEndElement ();
            }
        }
		if (pROKURIST != null) { foreach (var item in pROKURIST) {
                 encoder.encodeStartElement ("PROKURIST", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX); item.encode(encoder, xbContext, null, false);
                 encoder.encodeEndElement ();
            }
        }
		if (gESELLSCHAFTER != null) { foreach (var item in gESELLSCHAFTER) {
                 encoder.encodeStartElement ("GESELLSCHAFTER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX); item.encode(encoder, xbContext, null, false);
                 encoder.encodeEndElement ();
            }
        }
		// Written last, matching the last group that decodeContent reads.
		if (aUFSICHTSRATSMITGLIED != null) { foreach (var item in aUFSICHTSRATSMITGLIED) {
                 encoder.encodeStartElement ("AUFSICHTSRATSMITGLIED", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX); item.encode(encoder, xbContext, null, false);
                 encoder.encodeEndElement ();
            }
        }

    }



    /// <summary>
    /// Reads one element of this type. The reader is expected on the element's start tag, because
    /// the empty flag and the attributes are taken from there. With isNilled true, decode skips
    /// content after asserting that the element is empty.
    /// </summary>
    public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
        bool explicitNS = decodeNamespaces (reader);
        string attrName, attrNS, attrPrefix, attrValue;

        // This must run before the attribute loop, because once MoveToFirstAttribute has moved the
        // reader onto an attribute node, XmlReader no longer reports the element's own empty
        // state.
        elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

        // Standard XmlReader attribute navigation. If the element has no attributes, the body
        // never runs.
        for (bool attrFound = reader.MoveToFirstAttribute(); attrFound;
             attrFound = reader.MoveToNextAttribute()) {
            attrValue  = reader.Value;
            attrNS     = reader.NamespaceURI;
            attrName   = reader.LocalName;
            attrPrefix = reader.Prefix;

            /* Skip xsi attributes */
            if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0) {
                // The match is on the namespace URI, not the prefix, so an xsi attribute is
                // skipped under any prefix bound to that URI.
                continue;
            }
            /* Skip namespace attributes */
            if (attrNS.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
                // decodeNamespaces has already been called on this element, so namespace
                // declarations are not offered to decodeAttr.
                continue;
            }
            
            // Presence flags are null because this type tracks none, and the boolean result is
            // discarded.
            decodeAttr (attrName, attrNS, attrPrefix, attrValue, null, xbContext);
        }
        
        // Runs once, after every attribute has been offered to decodeAttr. It does nothing in this
        // class.
        validateAttrs (null);

        // A nilled element must be empty. The lists stay as they were, not cleared, because
        // decodeContent is never reached.
        if (isNilled) {
           XMLStreamHelper.assertEmptyElement (reader);
           return;
        }

        // Passing true demands that every child be consumed, so trailing or misordered elements
        // raise XBUnexpectedElementException instead of being ignored.
        decodeContent (reader, xbContext, true);
    }



    /// <summary>
    /// Writes the namespaces, attributes and content of an element whose start tag the caller has
    /// already opened, as encodeContent does for each child, and the caller also writes the end
    /// tag. elemDeclType is the type declared for the element, or null.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType,
                               bool ignoreContent) {

        // Namespaces go out first, ahead of xsi:type and the attributes.
        encodeNamespaces (encoder);
        // xsi:type is written only when a declared type is given and differs from this one.
        // Example: a declared type equal to XSD_TYPE writes nothing, and so does null. Any other
        // declared type writes xsi:type naming FUN_Typ.
        if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType)) {
            encoder.encodeXsiType (XSD_TYPE);
        }
    
        // Attributes are written before the nil marker or the content, so they stay on the start
        // tag either way.
        encodeAttrs (encoder, xbContext);

        // ignoreContent writes xsi:nil="true" and no children, even if the lists hold entries.
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi",
                                "true");

        } else {
            // Children follow the attributes, and the caller's end-element call closes this
            // element.
            encodeContent (encoder, xbContext);
        }
    }
}

}
