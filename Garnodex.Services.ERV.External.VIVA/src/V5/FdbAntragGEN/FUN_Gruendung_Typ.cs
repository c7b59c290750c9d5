/*
 * Maps an XML element that holds eighteen optional, repeatable child elements in a fixed sequence
 * onto eighteen typed lists, and back, on top of the XBinder runtime base XBComplexType. decode
 * reads the namespaces, records whether the element is empty and passes each attribute outside the
 * xsi and xmlns namespaces to decodeAttr. It then lets decodeContent walk the children in
 * particleInfo order, filling one list per entry. encode writes the namespaces, an xsi:type when
 * the declared type differs, and then either xsi:nil or the lists through encodeContent in that
 * same order. A null list means the role is unset and is skipped on output, but each getter and
 * property creates an empty list on first access, so reading one turns its isSet method true.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragGEN {
public class FUN_Gruendung_Typ : XBComplexType {

  /// <summary>
  /// Schema type name of this class. encode compares the caller's declared element type with it to
  /// decide whether an xsi:type attribute must be written.
  /// </summary>
  public static readonly XBQualifiedName XSD_TYPE =
    new XBQualifiedName
      ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN",
       "FUN_Gruendung_Typ");

  /// <summary>
  /// Set by decode before the attributes are read and consulted by decodeContent. It describes the
  /// last element decoded into this object, so it has no meaning until decode has run.
  /// </summary>
  protected bool elementEmpty;
  /// <summary>
  /// Expected child names in sequence order, indexed 0 to 17. decodeContent tests group i only
  /// against entry i, so this array's order is the accepted element order. It must stay aligned
  /// with the list types used in each decodeContent group and with the block order and name
  /// literals in encodeContent. Entries are stored as Object and cast back to XBQualifiedName where
  /// they are used.
  /// </summary>
  protected static Object[] particleInfo = {
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "ABWICKLER"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "AUFSICHTSRATSMITGLIED"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "AUFSICHTSPERSON"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "BESONDERERVERWALTER"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "GERICHTLICHERERWACHSENERVERTRETER"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "EINSTWEILIGERVERWALTER"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "GESCHAEFTSLEITER"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "INSOLVENZVERWALTER"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "KAMMERKOMMISSAER"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "MASSEVERWALTER"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "PROKURIST"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "REGIERUNGSKOMMISSAER"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "REVISIONSVERBAND"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "SANIERUNGSVERWALTER"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "TREUHAENDER"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "VORSTAND"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "VORLAEUFIGERVERWALTER"),
    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragGEN", "ZWANGSVERWALTER")
  };
  /// <summary>
  /// Holds ABWICKLER children in document order. Its particleInfo index is 0, so these elements
  /// must come before every other child. Null means unset, and nothing is encoded for the role.
  /// </summary>
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ> aBWICKLER;
  /// <summary>
  /// AUFSICHTSRATSMITGLIED children, particleInfo index 1. They are accepted only after every
  /// ABWICKLER element.
  /// </summary>
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AM_Gruendung_Typ> aUFSICHTSRATSMITGLIED;
  /// <summary>
  /// AUFSICHTSPERSON children, index 2. This role follows AUFSICHTSRATSMITGLIED in both decoding
  /// and encoding.
  /// </summary>
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AU_Gruendung_Typ> aUFSICHTSPERSON;
  /// <summary>
  /// BESONDERERVERWALTER children, index 3, written as the fourth block by encodeContent.
  /// </summary>
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Gruendung_Typ> bESONDERERVERWALTER;
  /// <summary>
  /// GERICHTLICHERERWACHSENERVERTRETER children, index 4. The element name literal in encodeContent
  /// must stay equal to this particleInfo entry.
  /// </summary>
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Gruendung_Typ> gERICHTLICHERERWACHSENERVERTRETER;
  /// <summary>
  /// EINSTWEILIGERVERWALTER children, index 5. They are decoded only after the index 4 group has
  /// consumed all of its matches.
  /// </summary>
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Gruendung_Typ> eINSTWEILIGERVERWALTER;
  /// <summary>
  /// GESCHAEFTSLEITER children, index 6, the seventh role in the sequence.
  /// </summary>
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GL_Gruendung_Typ> gESCHAEFTSLEITER;
  /// <summary>
  /// INSOLVENZVERWALTER children, index 7.
  /// </summary>
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Gruendung_Typ> iNSOLVENZVERWALTER;
  /// <summary>
  /// KAMMERKOMMISSAER children, index 8.
  /// </summary>
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Gruendung_Typ> kAMMERKOMMISSAER;
  /// <summary>
  /// MASSEVERWALTER children, index 9, written just before the PROKURIST block.
  /// </summary>
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Gruendung_Typ> mASSEVERWALTER;
  /// <summary>
  /// PROKURIST children, index 10.
  /// </summary>
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Gruendung_Typ> pROKURIST;
  /// <summary>
  /// REGIERUNGSKOMMISSAER children, index 11.
  /// </summary>
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Gruendung_Typ> rEGIERUNGSKOMMISSAER;
  /// <summary>
  /// REVISIONSVERBAND children, index 12.
  /// </summary>
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RV_Gruendung_Typ> rEVISIONSVERBAND;
  /// <summary>
  /// SANIERUNGSVERWALTER children, index 13.
  /// </summary>
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Gruendung_Typ> sANIERUNGSVERWALTER;
  /// <summary>
  /// TREUHAENDER children, index 14.
  /// </summary>
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Gruendung_Typ> tREUHAENDER;
  /// <summary>
  /// VORSTAND children, index 15.
  /// </summary>
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VM_Gruendung_Typ> vORSTAND;
  /// <summary>
  /// VORLAEUFIGERVERWALTER children, index 16.
  /// </summary>
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Gruendung_Typ> vORLAEUFIGERVERWALTER;
  /// <summary>
  /// ZWANGSVERWALTER children, index 17, the last group. Any child left over after it makes a full
  /// decode throw.
  /// </summary>
  protected IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Gruendung_Typ> zWANGSVERWALTER;

  /// <summary>
  /// Creates an empty list on first call so callers can add entries directly. It returns the stored
  /// field itself, so additions show up in encodeContent output. The call turns isSetABWICKLER true
  /// even if nothing is added, although an empty list still encodes to no elements.
  /// </summary>
  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ> getABWICKLER() {
    if (aBWICKLER == null) {
      aBWICKLER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ>();
    }
    return aBWICKLER;
  }
  /// <summary>
  /// Reports whether the list exists, not whether it has entries. After getABWICKLER, or after
  /// decoding a parent with at least one child, this is true even with zero items.
  /// </summary>
  public bool isSetABWICKLER() {
    return aBWICKLER != null;
  }
  /// <summary>
  /// Dropping the list makes encodeContent skip ABWICKLER. A later getter call starts a fresh empty
  /// list rather than restoring the old one.
  /// </summary>
  public void unsetABWICKLER() {
    aBWICKLER = null;
  }

  /// <summary>
  /// Uses the same lazy creation as getABWICKLER on the same field. The property and the method
  /// return one list instance until unsetABWICKLER or a decode replaces it.
  /// </summary>
  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ> ABWICKLER {
    get {
      if (aBWICKLER == null) {
        aBWICKLER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ>();
      }
      return aBWICKLER;
    }
  }

  /// <summary>
  /// Decoding a parent that has children assigns a new list to this field. A list obtained here
  /// before decoding keeps its old entries and is no longer the one that gets encoded.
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
  public void unsetAUFSICHTSRATSMITGLIED() {
    aUFSICHTSRATSMITGLIED = null;
  }

  /// <summary>
  /// There is no setter. The list is replaced only by decodeContent or dropped by
  /// unsetAUFSICHTSRATSMITGLIED.
  /// </summary>
  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AM_Gruendung_Typ> AUFSICHTSRATSMITGLIED {
    get {
      if (aUFSICHTSRATSMITGLIED == null) {
        aUFSICHTSRATSMITGLIED = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AM_Gruendung_Typ>();
      }
      return aUFSICHTSRATSMITGLIED;
    }
  }

  /// <summary>
  /// If decode meets an empty parent element, this list is not touched, so entries added earlier
  /// survive the decode.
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
    aUFSICHTSPERSON = null;
  }

  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AU_Gruendung_Typ> AUFSICHTSPERSON {
    get {
      if (aUFSICHTSPERSON == null) {
        aUFSICHTSPERSON = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AU_Gruendung_Typ>();
      }
      return aUFSICHTSPERSON;
    }
  }

  /// <summary>
  /// Entries keep insertion order. encodeContent writes them in list order and decodeContent
  /// appends them in document order, so their order survives a round trip.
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
    bESONDERERVERWALTER = null;
  }

  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Gruendung_Typ> BESONDERERVERWALTER {
    get {
      if (bESONDERERVERWALTER == null) {
        bESONDERERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Gruendung_Typ>();
      }
      return bESONDERERVERWALTER;
    }
  }

  /// <summary>
  /// Creating the list here, even with no additions, makes isSetGERICHTLICHERERWACHSENERVERTRETER
  /// true. The encoded output stays the same, because an empty list writes no elements.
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
    gERICHTLICHERERWACHSENERVERTRETER = null;
  }

  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Gruendung_Typ> GERICHTLICHERERWACHSENERVERTRETER {
    get {
      if (gERICHTLICHERERWACHSENERVERTRETER == null) {
        gERICHTLICHERERWACHSENERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Gruendung_Typ>();
      }
      return gERICHTLICHERERWACHSENERVERTRETER;
    }
  }

  /// <summary>
  /// Any number of entries is allowed. decodeContent sets no upper limit per role and encodeContent
  /// writes every entry, so three entries give three consecutive EINSTWEILIGERVERWALTER elements.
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
    eINSTWEILIGERVERWALTER = null;
  }

  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Gruendung_Typ> EINSTWEILIGERVERWALTER {
    get {
      if (eINSTWEILIGERVERWALTER == null) {
        eINSTWEILIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Gruendung_Typ>();
      }
      return eINSTWEILIGERVERWALTER;
    }
  }

  /// <summary>
  /// GESCHAEFTSLEITER is seventh in the sequence. During decode, these children must come after
  /// every role with a lower particleInfo index and before any INSOLVENZVERWALTER.
  /// </summary>
  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GL_Gruendung_Typ> getGESCHAEFTSLEITER() {
    if (gESCHAEFTSLEITER == null) {
      gESCHAEFTSLEITER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GL_Gruendung_Typ>();
    }
    return gESCHAEFTSLEITER;
  }
  public bool isSetGESCHAEFTSLEITER() {
    return gESCHAEFTSLEITER != null;
  }
  public void unsetGESCHAEFTSLEITER() {
    gESCHAEFTSLEITER = null;
  }

  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GL_Gruendung_Typ> GESCHAEFTSLEITER {
    get {
      if (gESCHAEFTSLEITER == null) {
        gESCHAEFTSLEITER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GL_Gruendung_Typ>();
      }
      return gESCHAEFTSLEITER;
    }
  }

  /// <summary>
  /// Returns the field itself, so removing or clearing entries through the returned list directly
  /// changes what encodeContent writes.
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
    iNSOLVENZVERWALTER = null;
  }

  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Gruendung_Typ> INSOLVENZVERWALTER {
    get {
      if (iNSOLVENZVERWALTER == null) {
        iNSOLVENZVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Gruendung_Typ>();
      }
      return iNSOLVENZVERWALTER;
    }
  }

  /// <summary>
  /// Clearing this list leaves it non-null, so isSetKAMMERKOMMISSAER stays true. Only
  /// unsetKAMMERKOMMISSAER returns the role to the unset state.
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
    kAMMERKOMMISSAER = null;
  }

  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Gruendung_Typ> KAMMERKOMMISSAER {
    get {
      if (kAMMERKOMMISSAER == null) {
        kAMMERKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Gruendung_Typ>();
      }
      return kAMMERKOMMISSAER;
    }
  }

  /// <summary>
  /// This getter never returns null, so callers need no null check. Code inside this class still
  /// reads the field, which can be null, and encodeContent guards it.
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
    mASSEVERWALTER = null;
  }

  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Gruendung_Typ> MASSEVERWALTER {
    get {
      if (mASSEVERWALTER == null) {
        mASSEVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Gruendung_Typ>();
      }
      return mASSEVERWALTER;
    }
  }

  /// <summary>
  /// PROKURIST entries decode against particleInfo[10] and are encoded after MASSEVERWALTER and
  /// before REGIERUNGSKOMMISSAER.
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
    pROKURIST = null;
  }

  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Gruendung_Typ> PROKURIST {
    get {
      if (pROKURIST == null) {
        pROKURIST = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Gruendung_Typ>();
      }
      return pROKURIST;
    }
  }

  /// <summary>
  /// This method and the REGIERUNGSKOMMISSAER property both create the list on first use. Whichever
  /// runs first allocates it, and the other returns that same instance.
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
    rEGIERUNGSKOMMISSAER = null;
  }

  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Gruendung_Typ> REGIERUNGSKOMMISSAER {
    get {
      if (rEGIERUNGSKOMMISSAER == null) {
        rEGIERUNGSKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Gruendung_Typ>();
      }
      return rEGIERUNGSKOMMISSAER;
    }
  }

  /// <summary>
  /// Each entry is a FUN_RV_Gruendung_Typ. decodeContent builds one such object per matching child
  /// and lets it decode its own content.
  /// </summary>
  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RV_Gruendung_Typ> getREVISIONSVERBAND() {
    if (rEVISIONSVERBAND == null) {
      rEVISIONSVERBAND = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RV_Gruendung_Typ>();
    }
    return rEVISIONSVERBAND;
  }
  public bool isSetREVISIONSVERBAND() {
    return rEVISIONSVERBAND != null;
  }
  public void unsetREVISIONSVERBAND() {
    rEVISIONSVERBAND = null;
  }

  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RV_Gruendung_Typ> REVISIONSVERBAND {
    get {
      if (rEVISIONSVERBAND == null) {
        rEVISIONSVERBAND = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RV_Gruendung_Typ>();
      }
      return rEVISIONSVERBAND;
    }
  }

  /// <summary>
  /// After unsetSANIERUNGSVERWALTER, this getter allocates a new empty list. The entries of the
  /// dropped list are not brought back.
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
    sANIERUNGSVERWALTER = null;
  }

  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Gruendung_Typ> SANIERUNGSVERWALTER {
    get {
      if (sANIERUNGSVERWALTER == null) {
        sANIERUNGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Gruendung_Typ>();
      }
      return sANIERUNGSVERWALTER;
    }
  }

  /// <summary>
  /// TREUHAENDER sits at index 14. Children ordered [TREUHAENDER, PROKURIST] fail to decode: group
  /// 10 misses TREUHAENDER, group 14 takes it, and the PROKURIST that follows is left over and
  /// rejected.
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
    tREUHAENDER = null;
  }

  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Gruendung_Typ> TREUHAENDER {
    get {
      if (tREUHAENDER == null) {
        tREUHAENDER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Gruendung_Typ>();
      }
      return tREUHAENDER;
    }
  }

  /// <summary>
  /// VORSTAND is decoded by group 15. Entries added here appear in the output after every
  /// TREUHAENDER element and before any VORLAEUFIGERVERWALTER element.
  /// </summary>
  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VM_Gruendung_Typ> getVORSTAND() {
    if (vORSTAND == null) {
      vORSTAND = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VM_Gruendung_Typ>();
    }
    return vORSTAND;
  }
  public bool isSetVORSTAND() {
    return vORSTAND != null;
  }
  public void unsetVORSTAND() {
    vORSTAND = null;
  }

  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VM_Gruendung_Typ> VORSTAND {
    get {
      if (vORSTAND == null) {
        vORSTAND = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VM_Gruendung_Typ>();
      }
      return vORSTAND;
    }
  }

  /// <summary>
  /// Decoding a parent with at least one child makes this list non-null even when no
  /// VORLAEUFIGERVERWALTER child exists, so isSetVORLAEUFIGERVERWALTER is then true with zero
  /// entries.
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
  public void unsetVORLAEUFIGERVERWALTER() {
    vORLAEUFIGERVERWALTER = null;
  }

  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Gruendung_Typ> VORLAEUFIGERVERWALTER {
    get {
      if (vORLAEUFIGERVERWALTER == null) {
        vORLAEUFIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Gruendung_Typ>();
      }
      return vORLAEUFIGERVERWALTER;
    }
  }

  /// <summary>
  /// ZWANGSVERWALTER is the last group. Because decode asks decodeContent for all content, any
  /// child still unread after this group makes it throw.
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
    zWANGSVERWALTER = null;
  }

  public IList<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Gruendung_Typ> ZWANGSVERWALTER {
    get {
      if (zWANGSVERWALTER == null) {
        zWANGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Gruendung_Typ>();
      }
      return zWANGSVERWALTER;
    }
  }

  /// <summary>
  /// Empty, so this type requires no attributes. decode calls it with a null flag array, so an
  /// override must accept null.
  /// </summary>
  protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
  }
  /// <summary>
  /// Returns false and stores nothing, so every attribute that reaches it is ignored unless a
  /// subclass overrides it.
  /// </summary>
  protected virtual bool decodeAttr(String name, string ns, String prefix,
    String text, bool[] _attrPresenceFlags, XBContext xbContext) {
    return false;
  }
  /// <summary>
  /// Writes nothing here. encode calls it after the namespaces and xsi:type and before any child
  /// element.
  /// </summary>
  protected virtual void encodeAttrs(XBXmlEncoder encoder,
    XBContext xbContext) {
  }
  /// <summary>
  /// Reads the child sequence. For each particleInfo entry in turn, it consumes every consecutive
  /// child whose qualified name matches, then moves on and never goes back, so a child out of order
  /// ends the walk. It returns true when a content element is left unread; with decodeAllContent
  /// set, that case throws instead. Example: children [VORSTAND, ABWICKLER]. Groups 0 to 14 match
  /// nothing, group 15 takes VORSTAND, groups 16 and 17 miss ABWICKLER, and
  /// XBUnexpectedElementException is thrown for ABWICKLER.
  /// </summary>
  protected virtual bool decodeContent(XmlTextReader reader,
    XBContext xbContext, bool decodeAllContent) {
    try {
      // An element recorded as empty by decode is not searched for children. Otherwise the reader
      // moves to the first child element, and the result decides whether any group has input to
      // match.
      bool elemFound = elementEmpty ? false :
        XMLStreamHelper.moveToContentElement(reader);
      // When no child is found, all eighteen lists keep their previous values, so decoding an
      // empty element into a reused object leaves old entries in place.
      if (elemFound) {
        String name = null;
        String nsUri = null;
        // The current child's qualified name is cached here. Each group's loop condition compares
        // against these two variables rather than the reader.
        name = reader.LocalName;
        nsUri = reader.NamespaceURI;
        int count;
        count = 0;
        // Every group assigns a new list before matching. After a decode with at least one child,
        // every isSet method therefore returns true, even for roles with zero entries.
        aBWICKLER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ>();
        if (elemFound) {
          // The condition compares the cached child name with particleInfo[0]. The increment
          // clause reloads name and nsUri after the body has moved the reader, so each pass tests
          // the next sibling. With zero matches the list stays empty.
          for (;XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], nsUri, name);
              name = reader.LocalName, nsUri = reader.NamespaceURI) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ inst7 = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ ();
            // Schema location attributes on the child go to the shared context before the child
            // decodes its own attributes and content.
            xbContext.decodeSchemaLocationAttrs (reader);
            // Passes false for isNilled, so the child's content is decoded rather than only
            // checked for emptiness.
            inst7.decode(reader, xbContext, false, false);
            aBWICKLER.Add (inst7);
            count++;
            // Moves past the decoded child to the next sibling element. false means the parent has
            // no further child elements, and the break then leaves the loop before the increment
            // clause reads the reader again.
            elemFound = XMLStreamHelper.moveToContentElement (reader);
            if (! elemFound) {
              break;
            }
          }
        }
        // Once elemFound is false, every later group only allocates its empty list and skips
        // matching, so the remaining roles decode as empty.
        count = 0;
        aUFSICHTSRATSMITGLIED = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AM_Gruendung_Typ>();
        if (elemFound) {
          for (;XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], nsUri, name);
              name = reader.LocalName, nsUri = reader.NamespaceURI) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AM_Gruendung_Typ inst8 = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AM_Gruendung_Typ ();
            xbContext.decodeSchemaLocationAttrs (reader);
            inst8.decode(reader, xbContext, false, false);
            aUFSICHTSRATSMITGLIED.Add (inst8);
            count++;
            elemFound = XMLStreamHelper.moveToContentElement (reader);
            if (! elemFound) {
              break;
            }
          }
        }
        // A role in the middle may be absent. If the current child is, say, BESONDERERVERWALTER,
        // this condition fails at once and AUFSICHTSPERSON stays an empty list while the reader
        // stays put.
        count = 0;
        aUFSICHTSPERSON = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AU_Gruendung_Typ>();
        if (elemFound) {
          for (;XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[2], nsUri, name);
              name = reader.LocalName, nsUri = reader.NamespaceURI) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AU_Gruendung_Typ inst9 = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AU_Gruendung_Typ ();
            xbContext.decodeSchemaLocationAttrs (reader);
            inst9.decode(reader, xbContext, false, false);
            aUFSICHTSPERSON.Add (inst9);
            count++;
            elemFound = XMLStreamHelper.moveToContentElement (reader);
            if (! elemFound) {
              break;
            }
          }
        }
        count = 0;
        bESONDERERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Gruendung_Typ>();
        if (elemFound) {
          for (;XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[3], nsUri, name);
              name = reader.LocalName, nsUri = reader.NamespaceURI) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Gruendung_Typ instA = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Gruendung_Typ ();
            xbContext.decodeSchemaLocationAttrs (reader);
            instA.decode(reader, xbContext, false, false);
            bESONDERERVERWALTER.Add (instA);
            count++;
            elemFound = XMLStreamHelper.moveToContentElement (reader);
            if (! elemFound) {
              break;
            }
          }
        }
        // The same child is offered to each following group until one matches. Skipped groups cost
        // one name comparison each and consume nothing.
        count = 0;
        gERICHTLICHERERWACHSENERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Gruendung_Typ>();
        if (elemFound) {
          for (;XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[4], nsUri, name);
              name = reader.LocalName, nsUri = reader.NamespaceURI) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Gruendung_Typ instB = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Gruendung_Typ ();
            xbContext.decodeSchemaLocationAttrs (reader);
            instB.decode(reader, xbContext, false, false);
            gERICHTLICHERERWACHSENERVERTRETER.Add (instB);
            count++;
            elemFound = XMLStreamHelper.moveToContentElement (reader);
            if (! elemFound) {
              break;
            }
          }
        }
        count = 0;
        eINSTWEILIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Gruendung_Typ>();
        if (elemFound) {
          for (;XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[5], nsUri, name);
              name = reader.LocalName, nsUri = reader.NamespaceURI) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Gruendung_Typ instC = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Gruendung_Typ ();
            xbContext.decodeSchemaLocationAttrs (reader);
            instC.decode(reader, xbContext, false, false);
            eINSTWEILIGERVERWALTER.Add (instC);
            count++;
            elemFound = XMLStreamHelper.moveToContentElement (reader);
            if (! elemFound) {
              break;
            }
          }
        }
        count = 0;
        gESCHAEFTSLEITER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GL_Gruendung_Typ>();
        if (elemFound) {
          for (;XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[6], nsUri, name);
              name = reader.LocalName, nsUri = reader.NamespaceURI) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GL_Gruendung_Typ instD = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GL_Gruendung_Typ ();
            xbContext.decodeSchemaLocationAttrs (reader);
            instD.decode(reader, xbContext, false, false);
            gESCHAEFTSLEITER.Add (instD);
            count++;
            elemFound = XMLStreamHelper.moveToContentElement (reader);
            if (! elemFound) {
              break;
            }
          }
        }
        count = 0;
        iNSOLVENZVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Gruendung_Typ>();
        if (elemFound) {
          for (;XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[7], nsUri, name);
              name = reader.LocalName, nsUri = reader.NamespaceURI) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Gruendung_Typ instE = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Gruendung_Typ ();
            xbContext.decodeSchemaLocationAttrs (reader);
            instE.decode(reader, xbContext, false, false);
            iNSOLVENZVERWALTER.Add (instE);
            count++;
            elemFound = XMLStreamHelper.moveToContentElement (reader);
            if (! elemFound) {
              break;
            }
          }
        }
        // Index 8 must stay paired with the KAMMERKOMMISSAER list type. Swapping particleInfo
        // entries would route elements into the wrong role's decode.
        count = 0;
        kAMMERKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Gruendung_Typ>();
        if (elemFound) {
          for (;XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[8], nsUri, name);
              name = reader.LocalName, nsUri = reader.NamespaceURI) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Gruendung_Typ instF = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Gruendung_Typ ();
            xbContext.decodeSchemaLocationAttrs (reader);
            instF.decode(reader, xbContext, false, false);
            kAMMERKOMMISSAER.Add (instF);
            count++;
            elemFound = XMLStreamHelper.moveToContentElement (reader);
            if (! elemFound) {
              break;
            }
          }
        }
        count = 0;
        mASSEVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Gruendung_Typ>();
        if (elemFound) {
          for (;XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[9], nsUri, name);
              name = reader.LocalName, nsUri = reader.NamespaceURI) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Gruendung_Typ instG = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Gruendung_Typ ();
            xbContext.decodeSchemaLocationAttrs (reader);
            instG.decode(reader, xbContext, false, false);
            mASSEVERWALTER.Add (instG);
            count++;
            elemFound = XMLStreamHelper.moveToContentElement (reader);
            if (! elemFound) {
              break;
            }
          }
        }
        // PROKURIST children that follow REGIERUNGSKOMMISSAER or any later role are not matched
        // here, because this group has already run by the time the reader reaches them.
        count = 0;
        pROKURIST = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Gruendung_Typ>();
        if (elemFound) {
          for (;XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[10], nsUri, name);
              name = reader.LocalName, nsUri = reader.NamespaceURI) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Gruendung_Typ instH = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Gruendung_Typ ();
            xbContext.decodeSchemaLocationAttrs (reader);
            instH.decode(reader, xbContext, false, false);
            pROKURIST.Add (instH);
            count++;
            elemFound = XMLStreamHelper.moveToContentElement (reader);
            if (! elemFound) {
              break;
            }
          }
        }
        count = 0;
        rEGIERUNGSKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Gruendung_Typ>();
        if (elemFound) {
          for (;XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[11], nsUri, name);
              name = reader.LocalName, nsUri = reader.NamespaceURI) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Gruendung_Typ instI = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Gruendung_Typ ();
            xbContext.decodeSchemaLocationAttrs (reader);
            instI.decode(reader, xbContext, false, false);
            rEGIERUNGSKOMMISSAER.Add (instI);
            count++;
            elemFound = XMLStreamHelper.moveToContentElement (reader);
            if (! elemFound) {
              break;
            }
          }
        }
        count = 0;
        rEVISIONSVERBAND = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RV_Gruendung_Typ>();
        if (elemFound) {
          for (;XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[12], nsUri, name);
              name = reader.LocalName, nsUri = reader.NamespaceURI) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RV_Gruendung_Typ instJ = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RV_Gruendung_Typ ();
            xbContext.decodeSchemaLocationAttrs (reader);
            instJ.decode(reader, xbContext, false, false);
            rEVISIONSVERBAND.Add (instJ);
            count++;
            elemFound = XMLStreamHelper.moveToContentElement (reader);
            if (! elemFound) {
              break;
            }
          }
        }
        count = 0;
        sANIERUNGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Gruendung_Typ>();
        if (elemFound) {
          for (;XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[13], nsUri, name);
              name = reader.LocalName, nsUri = reader.NamespaceURI) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Gruendung_Typ instK = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Gruendung_Typ ();
            xbContext.decodeSchemaLocationAttrs (reader);
            instK.decode(reader, xbContext, false, false);
            sANIERUNGSVERWALTER.Add (instK);
            count++;
            elemFound = XMLStreamHelper.moveToContentElement (reader);
            if (! elemFound) {
              break;
            }
          }
        }
        count = 0;
        tREUHAENDER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Gruendung_Typ>();
        if (elemFound) {
          for (;XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[14], nsUri, name);
              name = reader.LocalName, nsUri = reader.NamespaceURI) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Gruendung_Typ instL = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Gruendung_Typ ();
            xbContext.decodeSchemaLocationAttrs (reader);
            instL.decode(reader, xbContext, false, false);
            tREUHAENDER.Add (instL);
            count++;
            elemFound = XMLStreamHelper.moveToContentElement (reader);
            if (! elemFound) {
              break;
            }
          }
        }
        count = 0;
        vORSTAND = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VM_Gruendung_Typ>();
        if (elemFound) {
          for (;XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[15], nsUri, name);
              name = reader.LocalName, nsUri = reader.NamespaceURI) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VM_Gruendung_Typ instM = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VM_Gruendung_Typ ();
            xbContext.decodeSchemaLocationAttrs (reader);
            instM.decode(reader, xbContext, false, false);
            vORSTAND.Add (instM);
            count++;
            elemFound = XMLStreamHelper.moveToContentElement (reader);
            if (! elemFound) {
              break;
            }
          }
        }
        count = 0;
        vORLAEUFIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Gruendung_Typ>();
        if (elemFound) {
          for (;XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[16], nsUri, name);
              name = reader.LocalName, nsUri = reader.NamespaceURI) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Gruendung_Typ instN = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Gruendung_Typ ();
            xbContext.decodeSchemaLocationAttrs (reader);
            instN.decode(reader, xbContext, false, false);
            vORLAEUFIGERVERWALTER.Add (instN);
            count++;
            elemFound = XMLStreamHelper.moveToContentElement (reader);
            if (! elemFound) {
              break;
            }
          }
        }
        // Last group. Whatever child remains after it is handled by the decodeAllContent check
        // below.
        count = 0;
        zWANGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Gruendung_Typ>();
        if (elemFound) {
          for (;XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[17], nsUri, name);
              name = reader.LocalName, nsUri = reader.NamespaceURI) {
            Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Gruendung_Typ instO = new Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Gruendung_Typ ();
            xbContext.decodeSchemaLocationAttrs (reader);
            instO.decode(reader, xbContext, false, false);
            zWANGSVERWALTER.Add (instO);
            count++;
            elemFound = XMLStreamHelper.moveToContentElement (reader);
            if (! elemFound) {
              break;
            }
          }
        }
        // With decodeAllContent set, any child still pending after the last group is out of
        // sequence order, repeats a role after a later one, or has a name outside particleInfo. It
        // is reported by its namespace and local name.
        if (decodeAllContent && elemFound) {
          throw new XBUnexpectedElementException
            (reader.NamespaceURI, reader.LocalName);
        }
      }
      // decode always passes true, so through decode this returns only false or throws. A direct
      // caller passing false gets true back when a child is left for it to handle.
      return elemFound;
    }
    catch (XmlException exc) {
      // Reader errors are rethrown as XBException with the original XmlException kept as the inner
      // exception.
      throw new XBException (exc.ToString(), exc);
    }
  }
  /// <summary>
  /// Writes each non-null list as a run of elements, role by role, in particleInfo order, which is
  /// the order decodeContent requires. Example: one VORSTAND and two PROKURIST entries encode as
  /// PROKURIST, PROKURIST, VORSTAND, whatever order they were added in.
  /// </summary>
  protected virtual void encodeContent(XBXmlEncoder encoder,
    XBContext xbContext) {
    // Null and empty lists both write nothing, so the output cannot show whether a role was set
    // but empty.
    if (aBWICKLER != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ inst in aBWICKLER) {
        // Each entry gets its own start and end element. The name literal must match the local
        // name in particleInfo[0] for the output to decode back.
        encoder.encodeStartElement ("ABWICKLER",
          _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
        // Passes null as declared type and false for ignoreContent. The child writes its own
        // attributes and content between the surrounding start and end calls.
        inst.encode (encoder, xbContext, null, false);
        encoder.encodeEndElement ();
      }
    }
    if (aUFSICHTSRATSMITGLIED != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AM_Gruendung_Typ inst in aUFSICHTSRATSMITGLIED) {
        encoder.encodeStartElement ("AUFSICHTSRATSMITGLIED",
          _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
        inst.encode (encoder, xbContext, null, false);
        encoder.encodeEndElement ();
      }
    }
    if (aUFSICHTSPERSON != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AU_Gruendung_Typ inst in aUFSICHTSPERSON) {
        encoder.encodeStartElement ("AUFSICHTSPERSON",
          _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
        inst.encode (encoder, xbContext, null, false);
        encoder.encodeEndElement ();
      }
    }
    if (bESONDERERVERWALTER != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Gruendung_Typ inst in bESONDERERVERWALTER) {
        encoder.encodeStartElement ("BESONDERERVERWALTER",
          _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
        inst.encode (encoder, xbContext, null, false);
        encoder.encodeEndElement ();
      }
    }
    if (gERICHTLICHERERWACHSENERVERTRETER != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Gruendung_Typ inst in gERICHTLICHERERWACHSENERVERTRETER) {
        encoder.encodeStartElement ("GERICHTLICHERERWACHSENERVERTRETER",
          _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
        inst.encode (encoder, xbContext, null, false);
        encoder.encodeEndElement ();
      }
    }
    if (eINSTWEILIGERVERWALTER != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Gruendung_Typ inst in eINSTWEILIGERVERWALTER) {
        encoder.encodeStartElement ("EINSTWEILIGERVERWALTER",
          _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
        inst.encode (encoder, xbContext, null, false);
        encoder.encodeEndElement ();
      }
    }
    if (gESCHAEFTSLEITER != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_GL_Gruendung_Typ inst in gESCHAEFTSLEITER) {
        encoder.encodeStartElement ("GESCHAEFTSLEITER",
          _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
        inst.encode (encoder, xbContext, null, false);
        encoder.encodeEndElement ();
      }
    }
    if (iNSOLVENZVERWALTER != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Gruendung_Typ inst in iNSOLVENZVERWALTER) {
        encoder.encodeStartElement ("INSOLVENZVERWALTER",
          _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
        inst.encode (encoder, xbContext, null, false);
        encoder.encodeEndElement ();
      }
    }
    if (kAMMERKOMMISSAER != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Gruendung_Typ inst in kAMMERKOMMISSAER) {
        encoder.encodeStartElement ("KAMMERKOMMISSAER",
          _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
        inst.encode (encoder, xbContext, null, false);
        encoder.encodeEndElement ();
      }
    }
    if (mASSEVERWALTER != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Gruendung_Typ inst in mASSEVERWALTER) {
        encoder.encodeStartElement ("MASSEVERWALTER",
          _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
        inst.encode (encoder, xbContext, null, false);
        encoder.encodeEndElement ();
      }
    }
    // Eleventh block, matching particleInfo[10]. Moving it would put PROKURIST elements where
    // decodeContent no longer accepts them.
    if (pROKURIST != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_PR_Gruendung_Typ inst in pROKURIST) {
        encoder.encodeStartElement ("PROKURIST",
          _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
        inst.encode (encoder, xbContext, null, false);
        encoder.encodeEndElement ();
      }
    }
    if (rEGIERUNGSKOMMISSAER != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Gruendung_Typ inst in rEGIERUNGSKOMMISSAER) {
        encoder.encodeStartElement ("REGIERUNGSKOMMISSAER",
          _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
        inst.encode (encoder, xbContext, null, false);
        encoder.encodeEndElement ();
      }
    }
    if (rEVISIONSVERBAND != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RV_Gruendung_Typ inst in rEVISIONSVERBAND) {
        encoder.encodeStartElement ("REVISIONSVERBAND",
          _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
        inst.encode (encoder, xbContext, null, false);
        encoder.encodeEndElement ();
      }
    }
    if (sANIERUNGSVERWALTER != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Gruendung_Typ inst in sANIERUNGSVERWALTER) {
        encoder.encodeStartElement ("SANIERUNGSVERWALTER",
          _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
        inst.encode (encoder, xbContext, null, false);
        encoder.encodeEndElement ();
      }
    }
    if (tREUHAENDER != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Gruendung_Typ inst in tREUHAENDER) {
        encoder.encodeStartElement ("TREUHAENDER",
          _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
        inst.encode (encoder, xbContext, null, false);
        encoder.encodeEndElement ();
      }
    }
    if (vORSTAND != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VM_Gruendung_Typ inst in vORSTAND) {
        encoder.encodeStartElement ("VORSTAND",
          _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
        inst.encode (encoder, xbContext, null, false);
        encoder.encodeEndElement ();
      }
    }
    if (vORLAEUFIGERVERWALTER != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Gruendung_Typ inst in vORLAEUFIGERVERWALTER) {
        encoder.encodeStartElement ("VORLAEUFIGERVERWALTER",
          _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
        inst.encode (encoder, xbContext, null, false);
        encoder.encodeEndElement ();
      }
    }
    // The final block. The caller writes this element's end tag after encode returns.
    if (zWANGSVERWALTER != null) {
      foreach (Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Gruendung_Typ inst in zWANGSVERWALTER) {
        encoder.encodeStartElement ("ZWANGSVERWALTER",
          _FdbAntragGEN.NS_URI, _FdbAntragGEN.NS_PREFIX);
        inst.encode (encoder, xbContext, null, false);
        encoder.encodeEndElement ();
      }
    }
  }
  /// <summary>
  /// Entry point for one element, with the reader on the element's start tag, because the empty
  /// check and the attribute walk read from that position. Namespaces come first, then attributes,
  /// then either the nil check or the child sequence.
  /// </summary>
  public virtual void decode(XmlTextReader reader,
    XBContext xbContext, bool isNilled, bool hasDefault) {
    decodeNamespaces (reader);
    // Recorded while the reader is still on the element itself, before it moves to the attributes.
    // decodeContent later reads it to skip the child search when the element is empty.
    elementEmpty =
      XMLStreamHelper.checkEmptyElement (reader);
    // Visits every attribute of the element with MoveToFirstAttribute and MoveToNextAttribute.
    for (bool attrFound = reader.MoveToFirstAttribute ();
      attrFound;
      attrFound = reader.MoveToNextAttribute ()) {
      String value = reader.Value;
      String ns = reader.NamespaceURI;
      String name = reader.LocalName;
      string prefix = reader.Prefix;
      // Attributes in the XML Schema instance namespace and namespace declarations are not passed
      // to decodeAttr.
      if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0)
        && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
        // Passes null as the presence-flag array. In this class the call records nothing.
        decodeAttr (name, ns, prefix, value, null, xbContext);
      }
    }
    // Runs after the whole attribute loop, so an override sees every attribute that decodeAttr
    // accepted before it judges which are missing.
    validateAttrs (null);
    // A nilled element must have no content, which assertEmptyElement checks. The lists are then
    // left as they were.
    if (isNilled) {
      XMLStreamHelper.assertEmptyElement (reader);
    }
    else {
      // Passes true, so any child left over raises XBUnexpectedElementException. The boolean
      // result is not used.
      decodeContent (reader, xbContext, true);
    }
  }
  /// <summary>
  /// Writes this element's namespaces, attributes and content after the caller has written the
  /// start tag. The caller writes the end tag, as encodeContent does for each child.
  /// </summary>
  public virtual void encode(XBXmlEncoder encoder,
    XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
    encodeNamespaces(encoder);
    // xsi:type is written only when a declared type is given and differs from XSD_TYPE. With null,
    // as encodeContent passes for its children, or with XSD_TYPE itself, none is written.
    if ((elemDeclType != null) && (!XSD_TYPE.equals(elemDeclType))) {
      encoder.encodeXsiType(XSD_TYPE);
    }
    // Attributes must be out before any child element, so encodeAttrs runs ahead of both the nil
    // marker and encodeContent.
    encodeAttrs(encoder, xbContext);
    // With ignoreContent true, only xsi:nil="true" is written and no children, even if the lists
    // hold entries. The lists themselves are not cleared.
    if (ignoreContent) {
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
      "xsi", "true");
    }
    else {
      encodeContent(encoder, xbContext);
    }
  }
}
}
