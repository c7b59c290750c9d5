/*
 * Maps one XML complex type to eighteen optional, repeatable lists of person entries and converts
 * it to and from XML through the XBinder runtime. decode reads namespaces, emptiness and
 * attributes, then hands the child elements to decodeContent, which fills the lists strictly in
 * the fixed order given by particleInfo. encode writes the type marker and attributes, then
 * encodeContent writes the lists back in that same order. The getters, properties, isSet and unset
 * methods share the list fields with both paths: a null field means absent and is skipped on
 * encode, while any getter call replaces null with an empty list. encode writes only what lies
 * inside an element that its caller has already started and will end, as encodeContent does for
 * each child.
 */
#pragma warning disable 108  // XBinder: Hiding parent class member (e.g. string versus XBAttribute.string) 


using System;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragFlexKapG {
  //
  // XBinder type class FUN_Gruendung_Typ.
  //
  public class FUN_Gruendung_Typ : XBComplexType {
  /// <summary>
  /// Schema type name of this class. encode compares the caller's declared element type against it
  /// and writes an xsi:type marker only when a declared type is given and differs.
  /// </summary>
  public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "FUN_Gruendung_Typ");

  /// <summary>
  /// Set by decode before attributes are read. When true, decodeContent skips reading children
  /// entirely, so every list keeps the value it had before the call.
  /// </summary>
  protected bool elementEmpty;
  /// <summary>
  /// Each list field is null until a getter, a property or decodeContent creates it, and null means
  /// the group is absent, so encodeContent writes nothing for it. The order of these eighteen
  /// fields matches particleInfo and the order used by both decodeContent and encodeContent.
  /// </summary>
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GF_Gruendung_Typ> gESCHAEFTSFUEHRER;
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ> aBWICKLER;
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Gruendung_Typ> bESONDERERVERWALTER;
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Gruendung_Typ> eINSTWEILIGERVERWALTER;
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Gruendung_Typ> vORLAEUFIGERVERWALTER;
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Gruendung_Typ> mASSEVERWALTER;
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Gruendung_Typ> iNSOLVENZVERWALTER;
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Gruendung_Typ> sANIERUNGSVERWALTER;
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Gruendung_Typ> tREUHAENDER;
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Gruendung_Typ> zWANGSVERWALTER;
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AU_Gruendung_Typ> aUFSICHTSPERSON;
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Gruendung_Typ> gERICHTLICHERERWACHSENERVERTRETER;
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Gruendung_Typ> rEGIERUNGSKOMMISSAER;
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Gruendung_Typ> kAMMERKOMMISSAER;
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GV_Gruendung_Typ> gESETZLICHERVERTRETER;
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Gruendung_Typ> pROKURIST;
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GS_Gruendung_Typ> gESELLSCHAFTER;
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AM_Gruendung_Typ> aUFSICHTSRATSMITGLIED;

  /// <summary>
  /// Returns the live list and creates an empty one on the first call, so entries added to the
  /// result go straight into the encoded output. Any call, even one that only reads Count, makes
  /// isSetGESCHAEFTSFUEHRER true from then on. Decoded entries for this list come from
  /// particleInfo[0], the first group in the sequence.
  /// </summary>
  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GF_Gruendung_Typ> getGESCHAEFTSFUEHRER() {
  if (gESCHAEFTSFUEHRER == null) {
    gESCHAEFTSFUEHRER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GF_Gruendung_Typ>();
  }
  return gESCHAEFTSFUEHRER;
}

  /// <summary>
  /// Checks only that the field is non-null, not that it has entries. After a decode that found any
  /// child, or after any getter call, this is true even for a list of zero items.
  /// </summary>
  public bool isSetGESCHAEFTSFUEHRER() {
  return gESCHAEFTSFUEHRER != null;
}


  /// <summary>
  /// Drops the list so that encodeContent writes no GESCHAEFTSFUEHRER elements. A reference handed
  /// out earlier still points at the old list, and changes made through it no longer reach this
  /// object.
  /// </summary>
  public void unsetGESCHAEFTSFUEHRER() {
  this.gESCHAEFTSFUEHRER = null;
}

  /// <summary>
  /// Property form of getGESCHAEFTSFUEHRER with the same lazy creation. There is no setter, so the
  /// list is filled only through the returned reference or replaced by decodeContent.
  /// </summary>
  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GF_Gruendung_Typ> GESCHAEFTSFUEHRER {
  get { 
  if (gESCHAEFTSFUEHRER == null) {
    gESCHAEFTSFUEHRER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GF_Gruendung_Typ>();
  }
  return gESCHAEFTSFUEHRER; }
}

  /// <summary>
  /// Same lazy pattern. ABWICKLER is the second group, read through particleInfo[1], so in the
  /// input these elements must come after every GESCHAEFTSFUEHRER element to be picked up.
  /// </summary>
  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ> getABWICKLER() {
  if (aBWICKLER == null) {
    aBWICKLER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ>();
  }
  return aBWICKLER;
}

  /// <summary>
  /// As with every isSet method here, this stays true after decoding any content, even when no
  /// ABWICKLER element was present.
  /// </summary>
  public bool isSetABWICKLER() {
  return aBWICKLER != null;
}


  public void unsetABWICKLER() {
  this.aBWICKLER = null;
}

  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ> ABWICKLER {
  get { 
  if (aBWICKLER == null) {
    aBWICKLER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ>();
  }
  return aBWICKLER; }
}

  /// <summary>
  /// Third group, particleInfo[2]. An element of this name placed before an ABWICKLER element ends
  /// the earlier loops too soon, and that ABWICKLER is later reported as unexpected.
  /// </summary>
  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Gruendung_Typ> getBESONDERERVERWALTER() {
  if (bESONDERERVERWALTER == null) {
    bESONDERERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Gruendung_Typ>();
  }
  return bESONDERERVERWALTER;
}

  public bool isSetBESONDERERVERWALTER() {
  return bESONDERERVERWALTER != null;
}


  public void unsetBESONDERERVERWALTER() {
  this.bESONDERERVERWALTER = null;
}

  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Gruendung_Typ> BESONDERERVERWALTER {
  get { 
  if (bESONDERERVERWALTER == null) {
    bESONDERERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Gruendung_Typ>();
  }
  return bESONDERERVERWALTER; }
}

  /// <summary>
  /// Fourth group, particleInfo[3]. The returned list is the same object on every call until unset
  /// or a decode replaces it.
  /// </summary>
  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Gruendung_Typ> getEINSTWEILIGERVERWALTER() {
  if (eINSTWEILIGERVERWALTER == null) {
    eINSTWEILIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Gruendung_Typ>();
  }
  return eINSTWEILIGERVERWALTER;
}

  public bool isSetEINSTWEILIGERVERWALTER() {
  return eINSTWEILIGERVERWALTER != null;
}


  public void unsetEINSTWEILIGERVERWALTER() {
  this.eINSTWEILIGERVERWALTER = null;
}

  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Gruendung_Typ> EINSTWEILIGERVERWALTER {
  get { 
  if (eINSTWEILIGERVERWALTER == null) {
    eINSTWEILIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Gruendung_Typ>();
  }
  return eINSTWEILIGERVERWALTER; }
}

  /// <summary>
  /// Fifth group, particleInfo[4]. For example, two such children and nothing else give this list
  /// two entries, and all other lists empty but set.
  /// </summary>
  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Gruendung_Typ> getVORLAEUFIGERVERWALTER() {
  if (vORLAEUFIGERVERWALTER == null) {
    vORLAEUFIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Gruendung_Typ>();
  }
  return vORLAEUFIGERVERWALTER;
}

  public bool isSetVORLAEUFIGERVERWALTER() {
  return vORLAEUFIGERVERWALTER != null;
}


  /// <summary>
  /// After this call encodeContent skips the group; a later call to the getter or the property
  /// creates a new empty list.
  /// </summary>
  public void unsetVORLAEUFIGERVERWALTER() {
  this.vORLAEUFIGERVERWALTER = null;
}

  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Gruendung_Typ> VORLAEUFIGERVERWALTER {
  get { 
  if (vORLAEUFIGERVERWALTER == null) {
    vORLAEUFIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Gruendung_Typ>();
  }
  return vORLAEUFIGERVERWALTER; }
}

  /// <summary>
  /// Sixth group, particleInfo[5]. Lazy creation works as in getGESCHAEFTSFUEHRER.
  /// </summary>
  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Gruendung_Typ> getMASSEVERWALTER() {
  if (mASSEVERWALTER == null) {
    mASSEVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Gruendung_Typ>();
  }
  return mASSEVERWALTER;
}

  public bool isSetMASSEVERWALTER() {
  return mASSEVERWALTER != null;
}


  public void unsetMASSEVERWALTER() {
  this.mASSEVERWALTER = null;
}

  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Gruendung_Typ> MASSEVERWALTER {
  get { 
  if (mASSEVERWALTER == null) {
    mASSEVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Gruendung_Typ>();
  }
  return mASSEVERWALTER; }
}

  /// <summary>
  /// Seventh group, particleInfo[6]. Entries keep the order in which their elements appeared in the
  /// input.
  /// </summary>
  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Gruendung_Typ> getINSOLVENZVERWALTER() {
  if (iNSOLVENZVERWALTER == null) {
    iNSOLVENZVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Gruendung_Typ>();
  }
  return iNSOLVENZVERWALTER;
}

  public bool isSetINSOLVENZVERWALTER() {
  return iNSOLVENZVERWALTER != null;
}


  public void unsetINSOLVENZVERWALTER() {
  this.iNSOLVENZVERWALTER = null;
}

  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Gruendung_Typ> INSOLVENZVERWALTER {
  get { 
  if (iNSOLVENZVERWALTER == null) {
    iNSOLVENZVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Gruendung_Typ>();
  }
  return iNSOLVENZVERWALTER; }
}

  /// <summary>
  /// Eighth group, particleInfo[7]. Reading Count through this getter on a fresh object turns
  /// isSetSANIERUNGSVERWALTER from false to true.
  /// </summary>
  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Gruendung_Typ> getSANIERUNGSVERWALTER() {
  if (sANIERUNGSVERWALTER == null) {
    sANIERUNGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Gruendung_Typ>();
  }
  return sANIERUNGSVERWALTER;
}

  public bool isSetSANIERUNGSVERWALTER() {
  return sANIERUNGSVERWALTER != null;
}


  public void unsetSANIERUNGSVERWALTER() {
  this.sANIERUNGSVERWALTER = null;
}

  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Gruendung_Typ> SANIERUNGSVERWALTER {
  get { 
  if (sANIERUNGSVERWALTER == null) {
    sANIERUNGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Gruendung_Typ>();
  }
  return sANIERUNGSVERWALTER; }
}

  /// <summary>
  /// Ninth group, particleInfo[8].
  /// </summary>
  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Gruendung_Typ> getTREUHAENDER() {
  if (tREUHAENDER == null) {
    tREUHAENDER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Gruendung_Typ>();
  }
  return tREUHAENDER;
}

  public bool isSetTREUHAENDER() {
  return tREUHAENDER != null;
}


  public void unsetTREUHAENDER() {
  this.tREUHAENDER = null;
}

  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Gruendung_Typ> TREUHAENDER {
  get { 
  if (tREUHAENDER == null) {
    tREUHAENDER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Gruendung_Typ>();
  }
  return tREUHAENDER; }
}

  /// <summary>
  /// Tenth group, particleInfo[9]. Entries added here are written after all TREUHAENDER entries,
  /// whatever order they were added in.
  /// </summary>
  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Gruendung_Typ> getZWANGSVERWALTER() {
  if (zWANGSVERWALTER == null) {
    zWANGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Gruendung_Typ>();
  }
  return zWANGSVERWALTER;
}

  public bool isSetZWANGSVERWALTER() {
  return zWANGSVERWALTER != null;
}


  public void unsetZWANGSVERWALTER() {
  this.zWANGSVERWALTER = null;
}

  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Gruendung_Typ> ZWANGSVERWALTER {
  get { 
  if (zWANGSVERWALTER == null) {
    zWANGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Gruendung_Typ>();
  }
  return zWANGSVERWALTER; }
}

  /// <summary>
  /// Eleventh group, particleInfo[10].
  /// </summary>
  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AU_Gruendung_Typ> getAUFSICHTSPERSON() {
  if (aUFSICHTSPERSON == null) {
    aUFSICHTSPERSON = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AU_Gruendung_Typ>();
  }
  return aUFSICHTSPERSON;
}

  public bool isSetAUFSICHTSPERSON() {
  return aUFSICHTSPERSON != null;
}


  public void unsetAUFSICHTSPERSON() {
  this.aUFSICHTSPERSON = null;
}

  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AU_Gruendung_Typ> AUFSICHTSPERSON {
  get { 
  if (aUFSICHTSPERSON == null) {
    aUFSICHTSPERSON = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AU_Gruendung_Typ>();
  }
  return aUFSICHTSPERSON; }
}

  /// <summary>
  /// Twelfth group, particleInfo[11]. The list holds FUN_EV_Gruendung_Typ entries, each of which
  /// decodes and encodes its own element content.
  /// </summary>
  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Gruendung_Typ> getGERICHTLICHERERWACHSENERVERTRETER() {
  if (gERICHTLICHERERWACHSENERVERTRETER == null) {
    gERICHTLICHERERWACHSENERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Gruendung_Typ>();
  }
  return gERICHTLICHERERWACHSENERVERTRETER;
}

  public bool isSetGERICHTLICHERERWACHSENERVERTRETER() {
  return gERICHTLICHERERWACHSENERVERTRETER != null;
}


  public void unsetGERICHTLICHERERWACHSENERVERTRETER() {
  this.gERICHTLICHERERWACHSENERVERTRETER = null;
}

  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Gruendung_Typ> GERICHTLICHERERWACHSENERVERTRETER {
  get { 
  if (gERICHTLICHERERWACHSENERVERTRETER == null) {
    gERICHTLICHERERWACHSENERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Gruendung_Typ>();
  }
  return gERICHTLICHERERWACHSENERVERTRETER; }
}

  /// <summary>
  /// Thirteenth group, particleInfo[12].
  /// </summary>
  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Gruendung_Typ> getREGIERUNGSKOMMISSAER() {
  if (rEGIERUNGSKOMMISSAER == null) {
    rEGIERUNGSKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Gruendung_Typ>();
  }
  return rEGIERUNGSKOMMISSAER;
}

  public bool isSetREGIERUNGSKOMMISSAER() {
  return rEGIERUNGSKOMMISSAER != null;
}


  public void unsetREGIERUNGSKOMMISSAER() {
  this.rEGIERUNGSKOMMISSAER = null;
}

  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Gruendung_Typ> REGIERUNGSKOMMISSAER {
  get { 
  if (rEGIERUNGSKOMMISSAER == null) {
    rEGIERUNGSKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Gruendung_Typ>();
  }
  return rEGIERUNGSKOMMISSAER; }
}

  /// <summary>
  /// Fourteenth group, particleInfo[13].
  /// </summary>
  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Gruendung_Typ> getKAMMERKOMMISSAER() {
  if (kAMMERKOMMISSAER == null) {
    kAMMERKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Gruendung_Typ>();
  }
  return kAMMERKOMMISSAER;
}

  public bool isSetKAMMERKOMMISSAER() {
  return kAMMERKOMMISSAER != null;
}


  public void unsetKAMMERKOMMISSAER() {
  this.kAMMERKOMMISSAER = null;
}

  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Gruendung_Typ> KAMMERKOMMISSAER {
  get { 
  if (kAMMERKOMMISSAER == null) {
    kAMMERKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Gruendung_Typ>();
  }
  return kAMMERKOMMISSAER; }
}

  /// <summary>
  /// Fifteenth group, particleInfo[14].
  /// </summary>
  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GV_Gruendung_Typ> getGESETZLICHERVERTRETER() {
  if (gESETZLICHERVERTRETER == null) {
    gESETZLICHERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GV_Gruendung_Typ>();
  }
  return gESETZLICHERVERTRETER;
}

  public bool isSetGESETZLICHERVERTRETER() {
  return gESETZLICHERVERTRETER != null;
}


  public void unsetGESETZLICHERVERTRETER() {
  this.gESETZLICHERVERTRETER = null;
}

  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GV_Gruendung_Typ> GESETZLICHERVERTRETER {
  get { 
  if (gESETZLICHERVERTRETER == null) {
    gESETZLICHERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GV_Gruendung_Typ>();
  }
  return gESETZLICHERVERTRETER; }
}

  /// <summary>
  /// Sixteenth group, particleInfo[15]. A child list of only PROKURIST elements leaves the fifteen
  /// earlier lists empty and fills this one.
  /// </summary>
  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Gruendung_Typ> getPROKURIST() {
  if (pROKURIST == null) {
    pROKURIST = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Gruendung_Typ>();
  }
  return pROKURIST;
}

  public bool isSetPROKURIST() {
  return pROKURIST != null;
}


  public void unsetPROKURIST() {
  this.pROKURIST = null;
}

  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Gruendung_Typ> PROKURIST {
  get { 
  if (pROKURIST == null) {
    pROKURIST = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Gruendung_Typ>();
  }
  return pROKURIST; }
}

  /// <summary>
  /// Seventeenth group, particleInfo[16].
  /// </summary>
  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GS_Gruendung_Typ> getGESELLSCHAFTER() {
  if (gESELLSCHAFTER == null) {
    gESELLSCHAFTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GS_Gruendung_Typ>();
  }
  return gESELLSCHAFTER;
}

  public bool isSetGESELLSCHAFTER() {
  return gESELLSCHAFTER != null;
}


  public void unsetGESELLSCHAFTER() {
  this.gESELLSCHAFTER = null;
}

  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GS_Gruendung_Typ> GESELLSCHAFTER {
  get { 
  if (gESELLSCHAFTER == null) {
    gESELLSCHAFTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GS_Gruendung_Typ>();
  }
  return gESELLSCHAFTER; }
}

  /// <summary>
  /// Last group, particleInfo[17]. After its loop, any element still pending is rejected when
  /// decodeAllContent is set.
  /// </summary>
  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AM_Gruendung_Typ> getAUFSICHTSRATSMITGLIED() {
  if (aUFSICHTSRATSMITGLIED == null) {
    aUFSICHTSRATSMITGLIED = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AM_Gruendung_Typ>();
  }
  return aUFSICHTSRATSMITGLIED;
}

  public bool isSetAUFSICHTSRATSMITGLIED() {
  return aUFSICHTSRATSMITGLIED != null;
}


  /// <summary>
  /// Clears only this group; the other seventeen lists are unaffected.
  /// </summary>
  public void unsetAUFSICHTSRATSMITGLIED() {
  this.aUFSICHTSRATSMITGLIED = null;
}

  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AM_Gruendung_Typ> AUFSICHTSRATSMITGLIED {
  get { 
  if (aUFSICHTSRATSMITGLIED == null) {
    aUFSICHTSRATSMITGLIED = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AM_Gruendung_Typ>();
  }
  return aUFSICHTSRATSMITGLIED; }
}

  /// <summary>
  /// This type declares no attributes, so nothing is checked. decode passes null for the flags,
  /// which no method here reads. The method is virtual, so a derived type can add checks without
  /// changing decode.
  /// </summary>
  protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
}

  /// <summary>
  /// Returning false reports every attribute as unhandled, and decode ignores the result.
  /// Attributes outside the xsi and xmlns namespaces are therefore dropped without error.
  /// </summary>
  protected virtual bool decodeAttr(String name, String ns, String prefix, String text,
  bool[] _attrPresenceFlags, XBContext xbContext)
  {
    return false;
}

  /// <summary>
  /// Writes no attributes. encode calls it before the content so that a derived type's attributes
  /// would still land on the open element.
  /// </summary>
  protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
  {
}

  /// <summary>
  /// Expected child element names, one per list: index N is the name matched by the Nth while loop
  /// in decodeContent. Reordering or removing an entry shifts every later index, so decode would
  /// fill the wrong list or miss elements. This array, the field order and the encodeContent order
  /// have to change together.
  /// </summary>
  protected static object[] particleInfo = {
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "GESCHAEFTSFUEHRER"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "ABWICKLER"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "BESONDERERVERWALTER"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "EINSTWEILIGERVERWALTER"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "VORLAEUFIGERVERWALTER"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "MASSEVERWALTER"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "INSOLVENZVERWALTER"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "SANIERUNGSVERWALTER"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "TREUHAENDER"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "ZWANGSVERWALTER"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "AUFSICHTSPERSON"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "GERICHTLICHERERWACHSENERVERTRETER"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "REGIERUNGSKOMMISSAER"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "KAMMERKOMMISSAER"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "GESETZLICHERVERTRETER"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "PROKURIST"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "GESELLSCHAFTER"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "AUFSICHTSRATSMITGLIED")};

  /// <summary>
  /// Reads the children as one fixed sequence of eighteen optional, repeatable groups. Each loop
  /// takes matching elements until the current element's name differs, then the next group tests
  /// that same element. Example: children GESCHAEFTSFUEHRER, GESCHAEFTSFUEHRER, PROKURIST give two
  /// entries in the first list, empty lists for indices 1 to 14, one PROKURIST entry, and empty
  /// lists after that. The result tells whether an element is still pending after all groups.
  /// </summary>
  protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext,
  bool decodeAllContent) {
    try {
      bool hasContent;
      // An empty element has no children, so reading is skipped and no list is reassigned.
      if (elementEmpty) {
        hasContent = false;
      }
      else {
        // Advances to the first child element. False means there is none, and the whole block
        // below is skipped, again leaving all lists untouched.
        hasContent = XMLStreamHelper.moveToContentElement(reader);
      }
      if (hasContent) {
        String lName = null;
        String ns = null;
        // Name and namespace of the current child element. Every loop tests this pair and then
        // refreshes both together.
        lName = reader.LocalName;
        ns = reader.NamespaceURI;
        int seqCount = 0;
        //
        // Decode GESCHAEFTSFUEHRER element.
        //
        gESCHAEFTSFUEHRER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GF_Gruendung_Typ>();
        // The list was just replaced, not appended to, so decoding into a reused object discards
        // earlier entries. Once any child exists, every list ends up non-null, even those with no
        // matching element.
        if (hasContent) {
          // Compares the current child against particleInfo[0]. The first child that fails ends
          // this group and is tested next against particleInfo[1].
          while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, lName)) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GF_Gruendung_Typ newvalue = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GF_Gruendung_Typ();
            // Schema-location attributes on the child go into the shared context before the child
            // decodes itself.
            xbContext.decodeSchemaLocationAttrs(reader);
            // isNilled is always passed as false from here, whatever attributes the child carries;
            // the child reads its own attributes and content.
            newvalue.decode(reader, xbContext, false, false);
            this.gESCHAEFTSFUEHRER.Add(newvalue);
            seqCount++;
            // Moves past the decoded child to the next element. False means the children are used
            // up.
            hasContent = XMLStreamHelper.moveToContentElement(reader);
            // On exhaustion the loop stops without updating lName and ns. hasContent stays false,
            // so each later group only gets a new empty list and no more matching happens.
            if (hasContent == false) {
              break;
            }
            lName = reader.LocalName;
            ns = reader.NamespaceURI;
          }
        }
        seqCount = 0;
        //
        // Decode ABWICKLER element.
        //
        aBWICKLER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ>();
        // Entered only while an element is still pending; otherwise ABWICKLER keeps the empty list
        // created just above.
        if (hasContent) {
          // A pending element that did not match particleInfo[0] is tested here. For example, a
          // first child named ABWICKLER fails the first loop at once and is taken by this one.
          while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, lName)) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ newvalue = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            newvalue.decode(reader, xbContext, false, false);
            this.aBWICKLER.Add(newvalue);
            seqCount++;
            hasContent = XMLStreamHelper.moveToContentElement(reader);
            if (hasContent == false) {
              break;
            }
            lName = reader.LocalName;
            ns = reader.NamespaceURI;
          }
        }
        seqCount = 0;
        //
        // Decode BESONDERERVERWALTER element.
        //
        bESONDERERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Gruendung_Typ>();
        if (hasContent) {
          // Same pattern for particleInfo[2]. A pending name belonging to an earlier group no
          // longer matches anything from here on.
          while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, lName)) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Gruendung_Typ newvalue = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Gruendung_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            newvalue.decode(reader, xbContext, false, false);
            this.bESONDERERVERWALTER.Add(newvalue);
            seqCount++;
            hasContent = XMLStreamHelper.moveToContentElement(reader);
            if (hasContent == false) {
              break;
            }
            lName = reader.LocalName;
            ns = reader.NamespaceURI;
          }
        }
        seqCount = 0;
        //
        // Decode EINSTWEILIGERVERWALTER element.
        //
        eINSTWEILIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Gruendung_Typ>();
        if (hasContent) {
          while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], ns, lName)) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Gruendung_Typ newvalue = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Gruendung_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            newvalue.decode(reader, xbContext, false, false);
            this.eINSTWEILIGERVERWALTER.Add(newvalue);
            seqCount++;
            hasContent = XMLStreamHelper.moveToContentElement(reader);
            if (hasContent == false) {
              break;
            }
            lName = reader.LocalName;
            ns = reader.NamespaceURI;
          }
        }
        seqCount = 0;
        //
        // Decode VORLAEUFIGERVERWALTER element.
        //
        vORLAEUFIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Gruendung_Typ>();
        if (hasContent) {
          // Fifth loop. Its entries are added in document order, the same order encodeContent
          // later writes them.
          while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], ns, lName)) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Gruendung_Typ newvalue = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Gruendung_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            newvalue.decode(reader, xbContext, false, false);
            this.vORLAEUFIGERVERWALTER.Add(newvalue);
            seqCount++;
            hasContent = XMLStreamHelper.moveToContentElement(reader);
            if (hasContent == false) {
              break;
            }
            lName = reader.LocalName;
            ns = reader.NamespaceURI;
          }
        }
        seqCount = 0;
        //
        // Decode MASSEVERWALTER element.
        //
        mASSEVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Gruendung_Typ>();
        if (hasContent) {
          while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], ns, lName)) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Gruendung_Typ newvalue = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Gruendung_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            newvalue.decode(reader, xbContext, false, false);
            this.mASSEVERWALTER.Add(newvalue);
            seqCount++;
            hasContent = XMLStreamHelper.moveToContentElement(reader);
            if (hasContent == false) {
              break;
            }
            lName = reader.LocalName;
            ns = reader.NamespaceURI;
          }
        }
        seqCount = 0;
        //
        // Decode INSOLVENZVERWALTER element.
        //
        iNSOLVENZVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Gruendung_Typ>();
        if (hasContent) {
          while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], ns, lName)) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Gruendung_Typ newvalue = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Gruendung_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            newvalue.decode(reader, xbContext, false, false);
            this.iNSOLVENZVERWALTER.Add(newvalue);
            seqCount++;
            hasContent = XMLStreamHelper.moveToContentElement(reader);
            if (hasContent == false) {
              break;
            }
            lName = reader.LocalName;
            ns = reader.NamespaceURI;
          }
        }
        seqCount = 0;
        //
        // Decode SANIERUNGSVERWALTER element.
        //
        sANIERUNGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Gruendung_Typ>();
        if (hasContent) {
          // Eighth loop. Reaching it with hasContent true means the last child read did not belong
          // to any of the first seven groups.
          while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], ns, lName)) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Gruendung_Typ newvalue = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Gruendung_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            newvalue.decode(reader, xbContext, false, false);
            this.sANIERUNGSVERWALTER.Add(newvalue);
            seqCount++;
            hasContent = XMLStreamHelper.moveToContentElement(reader);
            if (hasContent == false) {
              break;
            }
            lName = reader.LocalName;
            ns = reader.NamespaceURI;
          }
        }
        seqCount = 0;
        //
        // Decode TREUHAENDER element.
        //
        tREUHAENDER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Gruendung_Typ>();
        if (hasContent) {
          while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], ns, lName)) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Gruendung_Typ newvalue = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Gruendung_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            newvalue.decode(reader, xbContext, false, false);
            this.tREUHAENDER.Add(newvalue);
            seqCount++;
            hasContent = XMLStreamHelper.moveToContentElement(reader);
            if (hasContent == false) {
              break;
            }
            lName = reader.LocalName;
            ns = reader.NamespaceURI;
          }
        }
        seqCount = 0;
        //
        // Decode ZWANGSVERWALTER element.
        //
        zWANGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Gruendung_Typ>();
        if (hasContent) {
          while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], ns, lName)) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Gruendung_Typ newvalue = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Gruendung_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            newvalue.decode(reader, xbContext, false, false);
            this.zWANGSVERWALTER.Add(newvalue);
            seqCount++;
            hasContent = XMLStreamHelper.moveToContentElement(reader);
            if (hasContent == false) {
              break;
            }
            lName = reader.LocalName;
            ns = reader.NamespaceURI;
          }
        }
        seqCount = 0;
        //
        // Decode AUFSICHTSPERSON element.
        //
        aUFSICHTSPERSON = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AU_Gruendung_Typ>();
        if (hasContent) {
          while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], ns, lName)) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AU_Gruendung_Typ newvalue = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AU_Gruendung_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            newvalue.decode(reader, xbContext, false, false);
            this.aUFSICHTSPERSON.Add(newvalue);
            seqCount++;
            hasContent = XMLStreamHelper.moveToContentElement(reader);
            if (hasContent == false) {
              break;
            }
            lName = reader.LocalName;
            ns = reader.NamespaceURI;
          }
        }
        seqCount = 0;
        //
        // Decode GERICHTLICHERERWACHSENERVERTRETER element.
        //
        gERICHTLICHERERWACHSENERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Gruendung_Typ>();
        if (hasContent) {
          // Twelfth loop, particleInfo[11]. The local names compared are exact, so a name in
          // different letter case is not taken here.
          while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], ns, lName)) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Gruendung_Typ newvalue = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Gruendung_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            newvalue.decode(reader, xbContext, false, false);
            this.gERICHTLICHERERWACHSENERVERTRETER.Add(newvalue);
            seqCount++;
            hasContent = XMLStreamHelper.moveToContentElement(reader);
            if (hasContent == false) {
              break;
            }
            lName = reader.LocalName;
            ns = reader.NamespaceURI;
          }
        }
        seqCount = 0;
        //
        // Decode REGIERUNGSKOMMISSAER element.
        //
        rEGIERUNGSKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Gruendung_Typ>();
        if (hasContent) {
          while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], ns, lName)) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Gruendung_Typ newvalue = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Gruendung_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            newvalue.decode(reader, xbContext, false, false);
            this.rEGIERUNGSKOMMISSAER.Add(newvalue);
            seqCount++;
            hasContent = XMLStreamHelper.moveToContentElement(reader);
            if (hasContent == false) {
              break;
            }
            lName = reader.LocalName;
            ns = reader.NamespaceURI;
          }
        }
        seqCount = 0;
        //
        // Decode KAMMERKOMMISSAER element.
        //
        kAMMERKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Gruendung_Typ>();
        if (hasContent) {
          while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13], ns, lName)) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Gruendung_Typ newvalue = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Gruendung_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            newvalue.decode(reader, xbContext, false, false);
            this.kAMMERKOMMISSAER.Add(newvalue);
            seqCount++;
            hasContent = XMLStreamHelper.moveToContentElement(reader);
            if (hasContent == false) {
              break;
            }
            lName = reader.LocalName;
            ns = reader.NamespaceURI;
          }
        }
        seqCount = 0;
        //
        // Decode GESETZLICHERVERTRETER element.
        //
        gESETZLICHERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GV_Gruendung_Typ>();
        if (hasContent) {
          // Fifteenth loop, particleInfo[14].
          while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[14], ns, lName)) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GV_Gruendung_Typ newvalue = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GV_Gruendung_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            newvalue.decode(reader, xbContext, false, false);
            this.gESETZLICHERVERTRETER.Add(newvalue);
            seqCount++;
            hasContent = XMLStreamHelper.moveToContentElement(reader);
            if (hasContent == false) {
              break;
            }
            lName = reader.LocalName;
            ns = reader.NamespaceURI;
          }
        }
        seqCount = 0;
        //
        // Decode PROKURIST element.
        //
        pROKURIST = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Gruendung_Typ>();
        if (hasContent) {
          while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[15], ns, lName)) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Gruendung_Typ newvalue = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Gruendung_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            newvalue.decode(reader, xbContext, false, false);
            this.pROKURIST.Add(newvalue);
            seqCount++;
            hasContent = XMLStreamHelper.moveToContentElement(reader);
            if (hasContent == false) {
              break;
            }
            lName = reader.LocalName;
            ns = reader.NamespaceURI;
          }
        }
        seqCount = 0;
        //
        // Decode GESELLSCHAFTER element.
        //
        gESELLSCHAFTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GS_Gruendung_Typ>();
        if (hasContent) {
          // Seventeenth loop, particleInfo[16].
          while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[16], ns, lName)) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GS_Gruendung_Typ newvalue = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GS_Gruendung_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            newvalue.decode(reader, xbContext, false, false);
            this.gESELLSCHAFTER.Add(newvalue);
            seqCount++;
            hasContent = XMLStreamHelper.moveToContentElement(reader);
            if (hasContent == false) {
              break;
            }
            lName = reader.LocalName;
            ns = reader.NamespaceURI;
          }
        }
        seqCount = 0;
        //
        // Decode AUFSICHTSRATSMITGLIED element.
        //
        aUFSICHTSRATSMITGLIED = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AM_Gruendung_Typ>();
        if (hasContent) {
          // Last loop. After it, hasContent true means an element matched none of the groups at
          // its position.
          while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[17], ns, lName)) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AM_Gruendung_Typ newvalue = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AM_Gruendung_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            newvalue.decode(reader, xbContext, false, false);
            this.aUFSICHTSRATSMITGLIED.Add(newvalue);
            seqCount++;
            hasContent = XMLStreamHelper.moveToContentElement(reader);
            if (hasContent == false) {
              break;
            }
            lName = reader.LocalName;
            ns = reader.NamespaceURI;
          }
        }
        // With decodeAllContent set, as decode always passes it, any element left after the last
        // group is out of order or unknown and raises an error naming it. Example: GESELLSCHAFTER
        // followed by ABWICKLER leaves ABWICKLER pending after index 17, because the ABWICKLER
        // loop has already passed.
        if (decodeAllContent & hasContent) {
          throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
      }
      // True here means unread elements remain, which only a caller passing decodeAllContent false
      // can see.
      return hasContent;
    }
    catch (System.Xml.XmlException ex) {
      // Only System.Xml.XmlException is caught. It is rethrown as XBException, with the full
      // exception text as the message and the original as the inner exception.
      throw new XBException(ex.ToString(), ex);
    }
}

  /// <summary>
  /// Writes each non-null list's entries as repeated child elements, with the groups in the order
  /// decodeContent expects, so the output decodes back into the same lists. Null and empty lists
  /// both produce nothing. After a round trip, an absent group therefore comes back as an empty,
  /// set list if at least one other group has entries.
  /// </summary>
  protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
    //
    // Encode parts.
    //
    if (gESCHAEFTSFUEHRER != null) {
      // Each entry gets its own element, so three entries give three consecutive GESCHAEFTSFUEHRER
      // elements.
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GF_Gruendung_Typ gESCHAEFTSFUEHRER_elem in this.gESCHAEFTSFUEHRER) {
        // The element is started here, not by the entry's encode, with this schema's namespace URI
        // and prefix.
        encoder.encodeStartElement("GESCHAEFTSFUEHRER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
        // Passes null as the declared type and false for ignoreContent. In this class's encode
        // those values mean no xsi:type marker and full content rather than xsi:nil.
        gESCHAEFTSFUEHRER_elem.encode(encoder, xbContext, null, false);
        // Closes the element only after the entry has written its attributes and content into it.
        encoder.encodeEndElement();
      }
    }
    if (aBWICKLER != null) {
      // Starts only after all GESCHAEFTSFUEHRER entries, matching the order in which decodeContent
      // reads the groups.
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ aBWICKLER_elem in this.aBWICKLER) {
        encoder.encodeStartElement("ABWICKLER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
        aBWICKLER_elem.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
    }
    if (bESONDERERVERWALTER != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Gruendung_Typ bESONDERERVERWALTER_elem in this.bESONDERERVERWALTER) {
        encoder.encodeStartElement("BESONDERERVERWALTER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
        bESONDERERVERWALTER_elem.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
    }
    if (eINSTWEILIGERVERWALTER != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Gruendung_Typ eINSTWEILIGERVERWALTER_elem in this.eINSTWEILIGERVERWALTER) {
        encoder.encodeStartElement("EINSTWEILIGERVERWALTER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
        eINSTWEILIGERVERWALTER_elem.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
    }
    if (vORLAEUFIGERVERWALTER != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Gruendung_Typ vORLAEUFIGERVERWALTER_elem in this.vORLAEUFIGERVERWALTER) {
        encoder.encodeStartElement("VORLAEUFIGERVERWALTER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
        vORLAEUFIGERVERWALTER_elem.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
    }
    if (mASSEVERWALTER != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Gruendung_Typ mASSEVERWALTER_elem in this.mASSEVERWALTER) {
        encoder.encodeStartElement("MASSEVERWALTER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
        mASSEVERWALTER_elem.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
    }
    if (iNSOLVENZVERWALTER != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Gruendung_Typ iNSOLVENZVERWALTER_elem in this.iNSOLVENZVERWALTER) {
        encoder.encodeStartElement("INSOLVENZVERWALTER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
        iNSOLVENZVERWALTER_elem.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
    }
    if (sANIERUNGSVERWALTER != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Gruendung_Typ sANIERUNGSVERWALTER_elem in this.sANIERUNGSVERWALTER) {
        encoder.encodeStartElement("SANIERUNGSVERWALTER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
        sANIERUNGSVERWALTER_elem.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
    }
    if (tREUHAENDER != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Gruendung_Typ tREUHAENDER_elem in this.tREUHAENDER) {
        encoder.encodeStartElement("TREUHAENDER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
        tREUHAENDER_elem.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
    }
    if (zWANGSVERWALTER != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Gruendung_Typ zWANGSVERWALTER_elem in this.zWANGSVERWALTER) {
        encoder.encodeStartElement("ZWANGSVERWALTER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
        zWANGSVERWALTER_elem.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
    }
    if (aUFSICHTSPERSON != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AU_Gruendung_Typ aUFSICHTSPERSON_elem in this.aUFSICHTSPERSON) {
        encoder.encodeStartElement("AUFSICHTSPERSON", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
        aUFSICHTSPERSON_elem.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
    }
    if (gERICHTLICHERERWACHSENERVERTRETER != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Gruendung_Typ gERICHTLICHERERWACHSENERVERTRETER_elem in this.gERICHTLICHERERWACHSENERVERTRETER) {
        encoder.encodeStartElement("GERICHTLICHERERWACHSENERVERTRETER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
        gERICHTLICHERERWACHSENERVERTRETER_elem.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
    }
    if (rEGIERUNGSKOMMISSAER != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Gruendung_Typ rEGIERUNGSKOMMISSAER_elem in this.rEGIERUNGSKOMMISSAER) {
        encoder.encodeStartElement("REGIERUNGSKOMMISSAER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
        rEGIERUNGSKOMMISSAER_elem.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
    }
    if (kAMMERKOMMISSAER != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Gruendung_Typ kAMMERKOMMISSAER_elem in this.kAMMERKOMMISSAER) {
        encoder.encodeStartElement("KAMMERKOMMISSAER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
        kAMMERKOMMISSAER_elem.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
    }
    if (gESETZLICHERVERTRETER != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GV_Gruendung_Typ gESETZLICHERVERTRETER_elem in this.gESETZLICHERVERTRETER) {
        encoder.encodeStartElement("GESETZLICHERVERTRETER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
        gESETZLICHERVERTRETER_elem.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
    }
    if (pROKURIST != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Gruendung_Typ pROKURIST_elem in this.pROKURIST) {
        encoder.encodeStartElement("PROKURIST", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
        pROKURIST_elem.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
    }
    // Seventeenth group, written after PROKURIST. Moving it ahead of earlier groups would make
    // decodeContent reject the output.
    if (gESELLSCHAFTER != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GS_Gruendung_Typ gESELLSCHAFTER_elem in this.gESELLSCHAFTER) {
        encoder.encodeStartElement("GESELLSCHAFTER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
        gESELLSCHAFTER_elem.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
    }
    // Last group. An entry added here on a fresh object appears even if every other list is null.
    if (aUFSICHTSRATSMITGLIED != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AM_Gruendung_Typ aUFSICHTSRATSMITGLIED_elem in this.aUFSICHTSRATSMITGLIED) {
        encoder.encodeStartElement("AUFSICHTSRATSMITGLIED", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
        aUFSICHTSRATSMITGLIED_elem.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }
    }
}

  /// <summary>
  /// Entry point for reading this type from the element the reader is on. It handles namespaces
  /// first, then emptiness, then attributes, then either the nil shortcut or full content decoding,
  /// where leftover elements are an error.
  /// </summary>
  public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext,
  bool isNilled, bool hasDefault) {
    // Called before the attribute loop, which itself skips every attribute in the xmlns namespace.
    decodeNamespaces(reader);
    //
    // Handle empty element/reader/XBString.
    //
    this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

    //
    // Get any element attributes.
    //
    for (bool hasAttr = reader.MoveToFirstAttribute(); hasAttr; hasAttr = reader.MoveToNextAttribute()) {
      // The emptiness check was already made before the reader moved onto attribute nodes. Each
      // attribute's value, namespace, local name and prefix are then read from the current node.
      String text = reader.Value;
      String ns = reader.NamespaceURI;
      String lName = reader.LocalName;
      String prefix = reader.Prefix;
      // Schema-instance attributes and namespace declarations are excluded. Every other attribute
      // goes to decodeAttr, which in this class ignores it, so unknown attributes cause no error.
      if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
      && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
      {
        decodeAttr(lName, ns, prefix, text, null, xbContext);
      }
    }
    // Null flags, since this type tracks no attribute presence.
    validateAttrs(null);
    // isNilled comes from the caller; this method does not derive it from the xsi attributes it
    // skipped.
    if (isNilled) {
      // If isNilled is true ignore mixed data and all element content,
      // just read through to end of element.
      XMLStreamHelper.assertEmptyElement(reader);
      // Returns with every list unchanged, so a nilled element does not clear data already held by
      // a reused object.
      return;
    }

    //
    // Decode element content.
    //
    decodeContent(reader, xbContext, true);
}

  /// <summary>
  /// Writes namespaces, an optional type marker, the attributes and then either xsi:nil or the
  /// child groups, all inside an element the caller has started and will end.
  /// </summary>
  public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
  XBQualifiedName elemDeclType, bool ignoreContent) {
    // Namespaces are written before the type marker and attributes, so prefixes they declare are
    // available to what follows.
    encodeNamespaces(encoder);
    // A null declared type means the caller declared none, as encodeContent does for children, so
    // no marker is written. A declared type equal to XSD_TYPE also writes nothing extra.
    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
      encoder.encodeXsiType(XSD_TYPE);
    }
    // Attributes must come before any child element on the open element, so this runs before
    // content is written.
    encodeAttrs(encoder, xbContext);
    // When set, xsi:nil="true" is written and every list is skipped, even non-empty ones, so
    // entries held in this object are not sent.
    if (ignoreContent) {
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      return;
    }

    //
    // Encode element content.
    //
    encodeContent(encoder, xbContext);
}            

}
}
