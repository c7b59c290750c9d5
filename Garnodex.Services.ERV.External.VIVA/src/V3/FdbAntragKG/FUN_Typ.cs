/*
 * Maps one complex XML element type from the FBAntragKG namespace onto an object that holds
 * nineteen lists, one for each kind of child element, and converts it in both directions using an
 * XmlTextReader and the runtime's encoder. decode handles the element's attributes and the xsi:nil
 * case, then hands over to decodeContent. decodeContent walks the children in the fixed order
 * given by particleInfo and gathers each run of same-named elements into the matching list. encode
 * writes an xsi:type or xsi:nil marker when needed, and encodeContent writes every non-null list
 * back in that same order. The get methods, properties, isSet and unset methods all share the list
 * fields, where null means "not set".
 */
using System;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V3.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragKG {
/// <summary>
/// Each child group may occur any number of times, including zero, and this class enforces no count
/// limit. The group order is fixed in three places that must agree index for index: particleInfo,
/// the loops in decodeContent, and the blocks in encodeContent.
/// </summary>
public class FUN_Typ : XBComplexType
{
    /// <summary>
    /// encode compares this name with the declared element type it is given, and writes it as
    /// xsi:type only when the two differ.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "FUN_Typ");
	
    /// <summary>
    /// Holds the expected child element names, one per list, in the order decodeContent reads them:
    /// index 0 is ABWICKLER and index 18 is ZWANGSVERWALTER. Each loop casts particleInfo[i] for
    /// its own index, so adding, removing or reordering an entry shifts which name every later loop
    /// accepts.
    /// </summary>
    protected static object[] particleInfo = new object[19];

	
	/// <summary>
	/// Runs once before the type is first used, so every entry is filled before any decode can read
	/// it. All entries share the namespace URI of XSD_TYPE.
	/// </summary>
	static 	FUN_Typ ()
	{
		particleInfo[0] = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "ABWICKLER");
		particleInfo[1] = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "BESONDERERVERWALTER");
		particleInfo[2] = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "EINSTWEILIGERVERWALTER");
		particleInfo[3] = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "GERICHTLICHERERWACHSENERVERTRETER");
		particleInfo[4] = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "GESETZLICHERVERTRETER");
		particleInfo[5] = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "INSOLVENZVERWALTER");
		particleInfo[6] = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "KAMMERKOMMISSAER");
		particleInfo[7] = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "KOMMANDITIST");
		particleInfo[8] = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "MASSEVERWALTER");
		particleInfo[9] = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "PROKURIST");
		particleInfo[10] = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "PAECHTER");
		particleInfo[11] = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "REGIERUNGSKOMMISSAER");
		particleInfo[12] = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "SACHWALTER");
		particleInfo[13] = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "SANIERUNGSVERWALTER");
		particleInfo[14] = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "TREUHAENDER");
		particleInfo[15] = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "UNBESCHRAENKTHAFTENDERGESELLSCHAFTER");
		particleInfo[16] = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "VERTRETERDESRUHENDENNACHLASSES");
		particleInfo[17] = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "VORLAEUFIGERVERWALTER");
		particleInfo[18] = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "ZWANGSVERWALTER");
	}

	
	/// <summary>
	/// decode sets this from checkEmptyElement on the start tag. When it is true, decodeContent
	/// does not move the reader and leaves every list untouched. The value persists from the last
	/// decode, so calling decodeContent on its own sees whatever the previous decode left.
	/// </summary>
	protected bool elementEmpty = false;

	/// <summary>
	/// Holds ABWICKLER children (particleInfo[0]) as FUN_AB_Typ items; null means the group was
	/// never set. Whenever the element has child content, decodeContent replaces this with a fresh
	/// list, which drops any items added earlier.
	/// </summary>
	protected IList<FUN_AB_Typ> aBWICKLER = null;
	
	/// <summary>
	/// Holds BESONDERERVERWALTER children (particleInfo[1]) as FUN_BW_Typ items.
	/// </summary>
	protected IList<FUN_BW_Typ> bESONDERERVERWALTER = null;
	
	/// <summary>
	/// Holds EINSTWEILIGERVERWALTER children (particleInfo[2]) as FUN_EW_Typ items.
	/// </summary>
	protected IList<FUN_EW_Typ> eINSTWEILIGERVERWALTER = null;
	
	/// <summary>
	/// Holds GERICHTLICHERERWACHSENERVERTRETER children (particleInfo[3]) as FUN_EV_Typ items.
	/// </summary>
	protected IList<FUN_EV_Typ> gERICHTLICHERERWACHSENERVERTRETER = null;
	
	/// <summary>
	/// Holds GESETZLICHERVERTRETER children (particleInfo[4]) as FUN_GV_Typ items.
	/// </summary>
	protected IList<FUN_GV_Typ> gESETZLICHERVERTRETER = null;
	
	/// <summary>
	/// Holds INSOLVENZVERWALTER children (particleInfo[5]) as FUN_IW_Typ items.
	/// </summary>
	protected IList<FUN_IW_Typ> iNSOLVENZVERWALTER = null;
	
	/// <summary>
	/// Holds KAMMERKOMMISSAER children (particleInfo[6]) as FUN_KK_Typ items.
	/// </summary>
	protected IList<FUN_KK_Typ> kAMMERKOMMISSAER = null;
	
	/// <summary>
	/// Holds KOMMANDITIST children (particleInfo[7]) as FUN_KO_Typ items.
	/// </summary>
	protected IList<FUN_KO_Typ> kOMMANDITIST = null;
	
	/// <summary>
	/// Holds MASSEVERWALTER children (particleInfo[8]) as FUN_MW_Typ items.
	/// </summary>
	protected IList<FUN_MW_Typ> mASSEVERWALTER = null;
	
	/// <summary>
	/// Holds PROKURIST children (particleInfo[9]) as FUN_PR_Typ items.
	/// </summary>
	protected IList<FUN_PR_Typ> pROKURIST = null;
	
	/// <summary>
	/// Holds PAECHTER children (particleInfo[10]) as FUN_PA_Typ items.
	/// </summary>
	protected IList<FUN_PA_Typ> pAECHTER = null;
	
	/// <summary>
	/// Holds REGIERUNGSKOMMISSAER children (particleInfo[11]) as FUN_RK_Typ items.
	/// </summary>
	protected IList<FUN_RK_Typ> rEGIERUNGSKOMMISSAER = null;
	
	/// <summary>
	/// Holds SACHWALTER children (particleInfo[12]) as FUN_SW_Typ items.
	/// </summary>
	protected IList<FUN_SW_Typ> sACHWALTER = null;
	
	/// <summary>
	/// Holds SANIERUNGSVERWALTER children (particleInfo[13]) as FUN_SR_Typ items.
	/// </summary>
	protected IList<FUN_SR_Typ> sANIERUNGSVERWALTER = null;
	
	/// <summary>
	/// Holds TREUHAENDER children (particleInfo[14]) as FUN_TR_Typ items.
	/// </summary>
	protected IList<FUN_TR_Typ> tREUHAENDER = null;
	
	/// <summary>
	/// Holds UNBESCHRAENKTHAFTENDERGESELLSCHAFTER children (particleInfo[15]) as FUN_KP_Typ items;
	/// note that the item type suffix is KP here.
	/// </summary>
	protected IList<FUN_KP_Typ> uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = null;
	
	/// <summary>
	/// Holds VERTRETERDESRUHENDENNACHLASSES children (particleInfo[16]) as FUN_VN_Typ items.
	/// </summary>
	protected IList<FUN_VN_Typ> vERTRETERDESRUHENDENNACHLASSES = null;
	
	/// <summary>
	/// Holds VORLAEUFIGERVERWALTER children (particleInfo[17]) as FUN_VW_Typ items.
	/// </summary>
	protected IList<FUN_VW_Typ> vORLAEUFIGERVERWALTER = null;
	
	/// <summary>
	/// Holds ZWANGSVERWALTER children (particleInfo[18]) as FUN_ZW_Typ items.
	/// </summary>
	protected IList<FUN_ZW_Typ> zWANGSVERWALTER = null;
	
    /// <summary>
    /// Creates the list on first call, so even a call made only to read makes isSetABWICKLER return
    /// true afterwards. Items added to the returned list are the ones encodeContent writes, because
    /// both use the same field.
    /// </summary>
    public IList<FUN_AB_Typ> getABWICKLER()
{
if (this.aBWICKLER == null)
{
this.aBWICKLER = new List<FUN_AB_Typ>();
}
return this.aBWICKLER;
}
/// <summary>
/// Returns true once the list exists, even if it is empty. An empty list and a null list both
/// produce no ABWICKLER element, so this reports whether the group is set, not whether it has
/// items.
/// </summary>
public bool isSetABWICKLER()
{
return (this.aBWICKLER != null);
}
/// <summary>
/// Drops the list reference. A list already handed out keeps its items, but further changes to it
/// no longer reach this object or its encoded output.
/// </summary>
public void unsetABWICKLER()
{
this.aBWICKLER = null;
}
/// <summary>
/// Uses the same lazy creation as getABWICKLER. There is no setter, so callers change the contents
/// through the returned list.
/// </summary>
public IList<FUN_AB_Typ> ABWICKLER
{
get
{
if (this.aBWICKLER == null)
{
this.aBWICKLER = new List<FUN_AB_Typ>();
}
return this.aBWICKLER;
}
}
/// <summary>
/// Follows the same lazy pattern as ABWICKLER; reading this marks BESONDERERVERWALTER as set.
/// </summary>
public IList<FUN_BW_Typ> getBESONDERERVERWALTER()
{
if (this.bESONDERERVERWALTER == null)
{
this.bESONDERERVERWALTER = new List<FUN_BW_Typ>();
}
return this.bESONDERERVERWALTER;
}
public bool isSetBESONDERERVERWALTER()
{
return (this.bESONDERERVERWALTER != null);
}
public void unsetBESONDERERVERWALTER()
{
this.bESONDERERVERWALTER = null;
}
public IList<FUN_BW_Typ> BESONDERERVERWALTER
{
get
{
if (this.bESONDERERVERWALTER == null)
{
this.bESONDERERVERWALTER = new List<FUN_BW_Typ>();
}
return this.bESONDERERVERWALTER;
}
}
public IList<FUN_EW_Typ> getEINSTWEILIGERVERWALTER()
{
if (this.eINSTWEILIGERVERWALTER == null)
{
this.eINSTWEILIGERVERWALTER = new List<FUN_EW_Typ>();
}
return this.eINSTWEILIGERVERWALTER;
}
public bool isSetEINSTWEILIGERVERWALTER()
{
return (this.eINSTWEILIGERVERWALTER != null);
}
public void unsetEINSTWEILIGERVERWALTER()
{
this.eINSTWEILIGERVERWALTER = null;
}
public IList<FUN_EW_Typ> EINSTWEILIGERVERWALTER
{
get
{
if (this.eINSTWEILIGERVERWALTER == null)
{
this.eINSTWEILIGERVERWALTER = new List<FUN_EW_Typ>();
}
return this.eINSTWEILIGERVERWALTER;
}
}
public IList<FUN_EV_Typ> getGERICHTLICHERERWACHSENERVERTRETER()
{
if (this.gERICHTLICHERERWACHSENERVERTRETER == null)
{
this.gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Typ>();
}
return this.gERICHTLICHERERWACHSENERVERTRETER;
}
public bool isSetGERICHTLICHERERWACHSENERVERTRETER()
{
return (this.gERICHTLICHERERWACHSENERVERTRETER != null);
}
public void unsetGERICHTLICHERERWACHSENERVERTRETER()
{
this.gERICHTLICHERERWACHSENERVERTRETER = null;
}
public IList<FUN_EV_Typ> GERICHTLICHERERWACHSENERVERTRETER
{
get
{
if (this.gERICHTLICHERERWACHSENERVERTRETER == null)
{
this.gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Typ>();
}
return this.gERICHTLICHERERWACHSENERVERTRETER;
}
}
/// <summary>
/// Returns the same list object on every call until unsetGESETZLICHERVERTRETER clears the field or
/// a decode with child content replaces it.
/// </summary>
public IList<FUN_GV_Typ> getGESETZLICHERVERTRETER()
{
if (this.gESETZLICHERVERTRETER == null)
{
this.gESETZLICHERVERTRETER = new List<FUN_GV_Typ>();
}
return this.gESETZLICHERVERTRETER;
}
public bool isSetGESETZLICHERVERTRETER()
{
return (this.gESETZLICHERVERTRETER != null);
}
public void unsetGESETZLICHERVERTRETER()
{
this.gESETZLICHERVERTRETER = null;
}
public IList<FUN_GV_Typ> GESETZLICHERVERTRETER
{
get
{
if (this.gESETZLICHERVERTRETER == null)
{
this.gESETZLICHERVERTRETER = new List<FUN_GV_Typ>();
}
return this.gESETZLICHERVERTRETER;
}
}
public IList<FUN_IW_Typ> getINSOLVENZVERWALTER()
{
if (this.iNSOLVENZVERWALTER == null)
{
this.iNSOLVENZVERWALTER = new List<FUN_IW_Typ>();
}
return this.iNSOLVENZVERWALTER;
}
public bool isSetINSOLVENZVERWALTER()
{
return (this.iNSOLVENZVERWALTER != null);
}
public void unsetINSOLVENZVERWALTER()
{
this.iNSOLVENZVERWALTER = null;
}
public IList<FUN_IW_Typ> INSOLVENZVERWALTER
{
get
{
if (this.iNSOLVENZVERWALTER == null)
{
this.iNSOLVENZVERWALTER = new List<FUN_IW_Typ>();
}
return this.iNSOLVENZVERWALTER;
}
}
public IList<FUN_KK_Typ> getKAMMERKOMMISSAER()
{
if (this.kAMMERKOMMISSAER == null)
{
this.kAMMERKOMMISSAER = new List<FUN_KK_Typ>();
}
return this.kAMMERKOMMISSAER;
}
public bool isSetKAMMERKOMMISSAER()
{
return (this.kAMMERKOMMISSAER != null);
}
public void unsetKAMMERKOMMISSAER()
{
this.kAMMERKOMMISSAER = null;
}
public IList<FUN_KK_Typ> KAMMERKOMMISSAER
{
get
{
if (this.kAMMERKOMMISSAER == null)
{
this.kAMMERKOMMISSAER = new List<FUN_KK_Typ>();
}
return this.kAMMERKOMMISSAER;
}
}
/// <summary>
/// Creates an empty KOMMANDITIST list on first access, like the other get methods.
/// </summary>
public IList<FUN_KO_Typ> getKOMMANDITIST()
{
if (this.kOMMANDITIST == null)
{
this.kOMMANDITIST = new List<FUN_KO_Typ>();
}
return this.kOMMANDITIST;
}
public bool isSetKOMMANDITIST()
{
return (this.kOMMANDITIST != null);
}
public void unsetKOMMANDITIST()
{
this.kOMMANDITIST = null;
}
public IList<FUN_KO_Typ> KOMMANDITIST
{
get
{
if (this.kOMMANDITIST == null)
{
this.kOMMANDITIST = new List<FUN_KO_Typ>();
}
return this.kOMMANDITIST;
}
}
public IList<FUN_MW_Typ> getMASSEVERWALTER()
{
if (this.mASSEVERWALTER == null)
{
this.mASSEVERWALTER = new List<FUN_MW_Typ>();
}
return this.mASSEVERWALTER;
}
public bool isSetMASSEVERWALTER()
{
return (this.mASSEVERWALTER != null);
}
public void unsetMASSEVERWALTER()
{
this.mASSEVERWALTER = null;
}
public IList<FUN_MW_Typ> MASSEVERWALTER
{
get
{
if (this.mASSEVERWALTER == null)
{
this.mASSEVERWALTER = new List<FUN_MW_Typ>();
}
return this.mASSEVERWALTER;
}
}
public IList<FUN_PR_Typ> getPROKURIST()
{
if (this.pROKURIST == null)
{
this.pROKURIST = new List<FUN_PR_Typ>();
}
return this.pROKURIST;
}
/// <summary>
/// Returns false only before the first access, after unsetPROKURIST, or after a decode of an
/// element with no child content on an object that never had the list.
/// </summary>
public bool isSetPROKURIST()
{
return (this.pROKURIST != null);
}
public void unsetPROKURIST()
{
this.pROKURIST = null;
}
public IList<FUN_PR_Typ> PROKURIST
{
get
{
if (this.pROKURIST == null)
{
this.pROKURIST = new List<FUN_PR_Typ>();
}
return this.pROKURIST;
}
}
public IList<FUN_PA_Typ> getPAECHTER()
{
if (this.pAECHTER == null)
{
this.pAECHTER = new List<FUN_PA_Typ>();
}
return this.pAECHTER;
}
public bool isSetPAECHTER()
{
return (this.pAECHTER != null);
}
public void unsetPAECHTER()
{
this.pAECHTER = null;
}
public IList<FUN_PA_Typ> PAECHTER
{
get
{
if (this.pAECHTER == null)
{
this.pAECHTER = new List<FUN_PA_Typ>();
}
return this.pAECHTER;
}
}
public IList<FUN_RK_Typ> getREGIERUNGSKOMMISSAER()
{
if (this.rEGIERUNGSKOMMISSAER == null)
{
this.rEGIERUNGSKOMMISSAER = new List<FUN_RK_Typ>();
}
return this.rEGIERUNGSKOMMISSAER;
}
public bool isSetREGIERUNGSKOMMISSAER()
{
return (this.rEGIERUNGSKOMMISSAER != null);
}
public void unsetREGIERUNGSKOMMISSAER()
{
this.rEGIERUNGSKOMMISSAER = null;
}
public IList<FUN_RK_Typ> REGIERUNGSKOMMISSAER
{
get
{
if (this.rEGIERUNGSKOMMISSAER == null)
{
this.rEGIERUNGSKOMMISSAER = new List<FUN_RK_Typ>();
}
return this.rEGIERUNGSKOMMISSAER;
}
}
public IList<FUN_SW_Typ> getSACHWALTER()
{
if (this.sACHWALTER == null)
{
this.sACHWALTER = new List<FUN_SW_Typ>();
}
return this.sACHWALTER;
}
public bool isSetSACHWALTER()
{
return (this.sACHWALTER != null);
}
public void unsetSACHWALTER()
{
this.sACHWALTER = null;
}
public IList<FUN_SW_Typ> SACHWALTER
{
get
{
if (this.sACHWALTER == null)
{
this.sACHWALTER = new List<FUN_SW_Typ>();
}
return this.sACHWALTER;
}
}
public IList<FUN_SR_Typ> getSANIERUNGSVERWALTER()
{
if (this.sANIERUNGSVERWALTER == null)
{
this.sANIERUNGSVERWALTER = new List<FUN_SR_Typ>();
}
return this.sANIERUNGSVERWALTER;
}
public bool isSetSANIERUNGSVERWALTER()
{
return (this.sANIERUNGSVERWALTER != null);
}
public void unsetSANIERUNGSVERWALTER()
{
this.sANIERUNGSVERWALTER = null;
}
public IList<FUN_SR_Typ> SANIERUNGSVERWALTER
{
get
{
if (this.sANIERUNGSVERWALTER == null)
{
this.sANIERUNGSVERWALTER = new List<FUN_SR_Typ>();
}
return this.sANIERUNGSVERWALTER;
}
}
public IList<FUN_TR_Typ> getTREUHAENDER()
{
if (this.tREUHAENDER == null)
{
this.tREUHAENDER = new List<FUN_TR_Typ>();
}
return this.tREUHAENDER;
}
public bool isSetTREUHAENDER()
{
return (this.tREUHAENDER != null);
}
public void unsetTREUHAENDER()
{
this.tREUHAENDER = null;
}
public IList<FUN_TR_Typ> TREUHAENDER
{
get
{
if (this.tREUHAENDER == null)
{
this.tREUHAENDER = new List<FUN_TR_Typ>();
}
return this.tREUHAENDER;
}
}
/// <summary>
/// Follows the same lazy pattern; the element name is UNBESCHRAENKTHAFTENDERGESELLSCHAFTER, while
/// the item type is FUN_KP_Typ.
/// </summary>
public IList<FUN_KP_Typ> getUNBESCHRAENKTHAFTENDERGESELLSCHAFTER()
{
if (this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER == null)
{
this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new List<FUN_KP_Typ>();
}
return this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER;
}
public bool isSetUNBESCHRAENKTHAFTENDERGESELLSCHAFTER()
{
return (this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER != null);
}
public void unsetUNBESCHRAENKTHAFTENDERGESELLSCHAFTER()
{
this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = null;
}
public IList<FUN_KP_Typ> UNBESCHRAENKTHAFTENDERGESELLSCHAFTER
{
get
{
if (this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER == null)
{
this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new List<FUN_KP_Typ>();
}
return this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER;
}
}
public IList<FUN_VN_Typ> getVERTRETERDESRUHENDENNACHLASSES()
{
if (this.vERTRETERDESRUHENDENNACHLASSES == null)
{
this.vERTRETERDESRUHENDENNACHLASSES = new List<FUN_VN_Typ>();
}
return this.vERTRETERDESRUHENDENNACHLASSES;
}
public bool isSetVERTRETERDESRUHENDENNACHLASSES()
{
return (this.vERTRETERDESRUHENDENNACHLASSES != null);
}
public void unsetVERTRETERDESRUHENDENNACHLASSES()
{
this.vERTRETERDESRUHENDENNACHLASSES = null;
}
public IList<FUN_VN_Typ> VERTRETERDESRUHENDENNACHLASSES
{
get
{
if (this.vERTRETERDESRUHENDENNACHLASSES == null)
{
this.vERTRETERDESRUHENDENNACHLASSES = new List<FUN_VN_Typ>();
}
return this.vERTRETERDESRUHENDENNACHLASSES;
}
}
public IList<FUN_VW_Typ> getVORLAEUFIGERVERWALTER()
{
if (this.vORLAEUFIGERVERWALTER == null)
{
this.vORLAEUFIGERVERWALTER = new List<FUN_VW_Typ>();
}
return this.vORLAEUFIGERVERWALTER;
}
public bool isSetVORLAEUFIGERVERWALTER()
{
return (this.vORLAEUFIGERVERWALTER != null);
}
public void unsetVORLAEUFIGERVERWALTER()
{
this.vORLAEUFIGERVERWALTER = null;
}
public IList<FUN_VW_Typ> VORLAEUFIGERVERWALTER
{
get
{
if (this.vORLAEUFIGERVERWALTER == null)
{
this.vORLAEUFIGERVERWALTER = new List<FUN_VW_Typ>();
}
return this.vORLAEUFIGERVERWALTER;
}
}
public IList<FUN_ZW_Typ> getZWANGSVERWALTER()
{
if (this.zWANGSVERWALTER == null)
{
this.zWANGSVERWALTER = new List<FUN_ZW_Typ>();
}
return this.zWANGSVERWALTER;
}
public bool isSetZWANGSVERWALTER()
{
return (this.zWANGSVERWALTER != null);
}
/// <summary>
/// After this call, encodeContent skips ZWANGSVERWALTER entirely until the list is created again.
/// </summary>
public void unsetZWANGSVERWALTER()
{
this.zWANGSVERWALTER = null;
}
public IList<FUN_ZW_Typ> ZWANGSVERWALTER
{
get
{
if (this.zWANGSVERWALTER == null)
{
this.zWANGSVERWALTER = new List<FUN_ZW_Typ>();
}
return this.zWANGSVERWALTER;
}
}

    /// <summary>
    /// decode calls this with null flags after reading all attributes. It is empty, so no attribute
    /// is ever required or checked.
    /// </summary>
    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }
    
    /// <summary>
    /// Returns false for every attribute, so decode ignores, without error, any attribute outside
    /// the xsi and xmlns namespaces. decode discards the return value.
    /// </summary>
    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
    {
        return false;
    }
    
    /// <summary>
    /// Writes nothing, because this type has no attributes of its own; only the xsi markers that
    /// encode adds appear on the element.
    /// </summary>
    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }
    
    /// <summary>
    /// Returns true only when the reader stops on a content element that none of the nineteen loops
    /// accepted. With decodeAllContent true, that case throws instead. Trace: for children
    /// ABWICKLER, ABWICKLER, PROKURIST, loop 0 adds two items, loops 1 to 8 match nothing, loop 9
    /// adds one item, the content runs out, the remaining loops only install empty lists, and the
    /// method returns false.
    /// </summary>
    protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
        try 
        {
            // An empty start tag has no children to look for, so the reader stays put. Otherwise
            // moveToContentElement positions the reader on the first child element and reports
            // whether one exists.
            bool parsedOneContentElement = ((this.elementEmpty == true)?false:XMLStreamHelper.moveToContentElement(reader));
            
            // The lists are reassigned only inside this block. A childless element therefore
            // leaves every field as it was, while any child content makes all nineteen fields
            // non-null, including those for groups that did not appear.
            if (parsedOneContentElement)
            {
                // _localName and _nsURI hold the name of the current child. Each loop's update
                // clause refreshes them after the reader advances, and each loop tests them
                // against its own particleInfo entry.
                String _localName = null;
                String _nsURI = null;
                _localName = reader.LocalName;
                _nsURI = reader.NamespaceURI;
                int maxOccurs = 0;
                // Creates a fresh list even when no ABWICKLER follows, so items from an earlier
                // decode or added through get calls are discarded.
                this.aBWICKLER = new List<FUN_AB_Typ>();
                if (parsedOneContentElement)
                {
// Takes consecutive ABWICKLER elements. The first element with a different name ends the loop and
// leaves the reader on that element for the next group to test. The namespace must match as well
// as the local name.
for (;(parsedOneContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _nsURI, _localName)); _localName = reader.LocalName, _nsURI = reader.NamespaceURI)
{
FUN_AB_Typ peritem = new FUN_AB_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
// The child's subtree is decoded before the reader moves on. This loop never checks the child for
// xsi:nil and always passes isNilled as false.
peritem.decode(reader, xbContext, false, false);
this.aBWICKLER.Add(peritem);
maxOccurs++;
// Moves to the next element sibling after the decoded child; false means this element's content
// has ended.
parsedOneContentElement = XMLStreamHelper.moveToContentElement(reader);
// Leaving here skips the update clause, so the name variables keep the last matched child. Every
// later group then sees parsedOneContentElement as false and only receives an empty list.
if (!parsedOneContentElement)
break;                }
                }
            
                maxOccurs = 0;
                this.bESONDERERVERWALTER = new List<FUN_BW_Typ>();
                if (parsedOneContentElement)
                {
// Handles BESONDERERVERWALTER at index 1 in the same way, starting on whichever element stopped
// the previous loop.
for (;(parsedOneContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _nsURI, _localName)); _localName = reader.LocalName, _nsURI = reader.NamespaceURI)
{
FUN_BW_Typ peritem = new FUN_BW_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
peritem.decode(reader, xbContext, false, false);
this.bESONDERERVERWALTER.Add(peritem);
maxOccurs++;
parsedOneContentElement = XMLStreamHelper.moveToContentElement(reader);
if (!parsedOneContentElement)
break;                }
                }
            
                maxOccurs = 0;
                this.eINSTWEILIGERVERWALTER = new List<FUN_EW_Typ>();
                if (parsedOneContentElement)
                {
// Handles EINSTWEILIGERVERWALTER at index 2. A group that is absent costs only a single name
// comparison before control passes on.
for (;(parsedOneContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], _nsURI, _localName)); _localName = reader.LocalName, _nsURI = reader.NamespaceURI)
{
FUN_EW_Typ peritem = new FUN_EW_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
peritem.decode(reader, xbContext, false, false);
this.eINSTWEILIGERVERWALTER.Add(peritem);
maxOccurs++;
parsedOneContentElement = XMLStreamHelper.moveToContentElement(reader);
if (!parsedOneContentElement)
break;                }
                }
            
                maxOccurs = 0;
                this.gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Typ>();
                if (parsedOneContentElement)
                {
for (;(parsedOneContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], _nsURI, _localName)); _localName = reader.LocalName, _nsURI = reader.NamespaceURI)
{
FUN_EV_Typ peritem = new FUN_EV_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
peritem.decode(reader, xbContext, false, false);
this.gERICHTLICHERERWACHSENERVERTRETER.Add(peritem);
maxOccurs++;
parsedOneContentElement = XMLStreamHelper.moveToContentElement(reader);
if (!parsedOneContentElement)
break;                }
                }
            
                maxOccurs = 0;
                this.gESETZLICHERVERTRETER = new List<FUN_GV_Typ>();
                if (parsedOneContentElement)
                {
// Handles GESETZLICHERVERTRETER at index 4. A GESETZLICHERVERTRETER that appears after any later
// group is not taken here, because this loop has already been passed by then.
for (;(parsedOneContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], _nsURI, _localName)); _localName = reader.LocalName, _nsURI = reader.NamespaceURI)
{
FUN_GV_Typ peritem = new FUN_GV_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
peritem.decode(reader, xbContext, false, false);
this.gESETZLICHERVERTRETER.Add(peritem);
maxOccurs++;
parsedOneContentElement = XMLStreamHelper.moveToContentElement(reader);
if (!parsedOneContentElement)
break;                }
                }
            
                maxOccurs = 0;
                this.iNSOLVENZVERWALTER = new List<FUN_IW_Typ>();
                if (parsedOneContentElement)
                {
for (;(parsedOneContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], _nsURI, _localName)); _localName = reader.LocalName, _nsURI = reader.NamespaceURI)
{
FUN_IW_Typ peritem = new FUN_IW_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
peritem.decode(reader, xbContext, false, false);
this.iNSOLVENZVERWALTER.Add(peritem);
maxOccurs++;
parsedOneContentElement = XMLStreamHelper.moveToContentElement(reader);
if (!parsedOneContentElement)
break;                }
                }
            
                maxOccurs = 0;
                this.kAMMERKOMMISSAER = new List<FUN_KK_Typ>();
                if (parsedOneContentElement)
                {
for (;(parsedOneContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], _nsURI, _localName)); _localName = reader.LocalName, _nsURI = reader.NamespaceURI)
{
FUN_KK_Typ peritem = new FUN_KK_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
peritem.decode(reader, xbContext, false, false);
this.kAMMERKOMMISSAER.Add(peritem);
maxOccurs++;
parsedOneContentElement = XMLStreamHelper.moveToContentElement(reader);
if (!parsedOneContentElement)
break;                }
                }
            
                maxOccurs = 0;
                this.kOMMANDITIST = new List<FUN_KO_Typ>();
                if (parsedOneContentElement)
                {
// Handles KOMMANDITIST at index 7. Like every loop, it accepts only a contiguous run, so
// KOMMANDITIST elements split by another group's element cannot all be collected.
for (;(parsedOneContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], _nsURI, _localName)); _localName = reader.LocalName, _nsURI = reader.NamespaceURI)
{
FUN_KO_Typ peritem = new FUN_KO_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
peritem.decode(reader, xbContext, false, false);
this.kOMMANDITIST.Add(peritem);
maxOccurs++;
parsedOneContentElement = XMLStreamHelper.moveToContentElement(reader);
if (!parsedOneContentElement)
break;                }
                }
            
                maxOccurs = 0;
                this.mASSEVERWALTER = new List<FUN_MW_Typ>();
                if (parsedOneContentElement)
                {
for (;(parsedOneContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], _nsURI, _localName)); _localName = reader.LocalName, _nsURI = reader.NamespaceURI)
{
FUN_MW_Typ peritem = new FUN_MW_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
peritem.decode(reader, xbContext, false, false);
this.mASSEVERWALTER.Add(peritem);
maxOccurs++;
parsedOneContentElement = XMLStreamHelper.moveToContentElement(reader);
if (!parsedOneContentElement)
break;                }
                }
            
                maxOccurs = 0;
                this.pROKURIST = new List<FUN_PR_Typ>();
                if (parsedOneContentElement)
                {
// Handles PROKURIST at index 9, which precedes PAECHTER at index 10 even though the names are not
// alphabetical; the order comes from particleInfo, not from the names.
for (;(parsedOneContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], _nsURI, _localName)); _localName = reader.LocalName, _nsURI = reader.NamespaceURI)
{
FUN_PR_Typ peritem = new FUN_PR_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
peritem.decode(reader, xbContext, false, false);
this.pROKURIST.Add(peritem);
maxOccurs++;
parsedOneContentElement = XMLStreamHelper.moveToContentElement(reader);
if (!parsedOneContentElement)
break;                }
                }
            
                maxOccurs = 0;
                this.pAECHTER = new List<FUN_PA_Typ>();
                if (parsedOneContentElement)
                {
for (;(parsedOneContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], _nsURI, _localName)); _localName = reader.LocalName, _nsURI = reader.NamespaceURI)
{
FUN_PA_Typ peritem = new FUN_PA_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
peritem.decode(reader, xbContext, false, false);
this.pAECHTER.Add(peritem);
maxOccurs++;
parsedOneContentElement = XMLStreamHelper.moveToContentElement(reader);
if (!parsedOneContentElement)
break;                }
                }
            
                maxOccurs = 0;
                this.rEGIERUNGSKOMMISSAER = new List<FUN_RK_Typ>();
                if (parsedOneContentElement)
                {
for (;(parsedOneContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], _nsURI, _localName)); _localName = reader.LocalName, _nsURI = reader.NamespaceURI)
{
FUN_RK_Typ peritem = new FUN_RK_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
peritem.decode(reader, xbContext, false, false);
this.rEGIERUNGSKOMMISSAER.Add(peritem);
maxOccurs++;
parsedOneContentElement = XMLStreamHelper.moveToContentElement(reader);
if (!parsedOneContentElement)
break;                }
                }
            
                maxOccurs = 0;
                this.sACHWALTER = new List<FUN_SW_Typ>();
                if (parsedOneContentElement)
                {
for (;(parsedOneContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], _nsURI, _localName)); _localName = reader.LocalName, _nsURI = reader.NamespaceURI)
{
FUN_SW_Typ peritem = new FUN_SW_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
peritem.decode(reader, xbContext, false, false);
this.sACHWALTER.Add(peritem);
maxOccurs++;
parsedOneContentElement = XMLStreamHelper.moveToContentElement(reader);
if (!parsedOneContentElement)
break;                }
                }
            
                maxOccurs = 0;
                this.sANIERUNGSVERWALTER = new List<FUN_SR_Typ>();
                if (parsedOneContentElement)
                {
for (;(parsedOneContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13], _nsURI, _localName)); _localName = reader.LocalName, _nsURI = reader.NamespaceURI)
{
FUN_SR_Typ peritem = new FUN_SR_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
peritem.decode(reader, xbContext, false, false);
this.sANIERUNGSVERWALTER.Add(peritem);
maxOccurs++;
parsedOneContentElement = XMLStreamHelper.moveToContentElement(reader);
if (!parsedOneContentElement)
break;                }
                }
            
                maxOccurs = 0;
                this.tREUHAENDER = new List<FUN_TR_Typ>();
                if (parsedOneContentElement)
                {
for (;(parsedOneContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[14], _nsURI, _localName)); _localName = reader.LocalName, _nsURI = reader.NamespaceURI)
{
FUN_TR_Typ peritem = new FUN_TR_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
peritem.decode(reader, xbContext, false, false);
this.tREUHAENDER.Add(peritem);
maxOccurs++;
parsedOneContentElement = XMLStreamHelper.moveToContentElement(reader);
if (!parsedOneContentElement)
break;                }
                }
            
                maxOccurs = 0;
                this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new List<FUN_KP_Typ>();
                if (parsedOneContentElement)
                {
// Handles UNBESCHRAENKTHAFTENDERGESELLSCHAFTER at index 15 and builds FUN_KP_Typ items.
for (;(parsedOneContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[15], _nsURI, _localName)); _localName = reader.LocalName, _nsURI = reader.NamespaceURI)
{
FUN_KP_Typ peritem = new FUN_KP_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
peritem.decode(reader, xbContext, false, false);
this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER.Add(peritem);
maxOccurs++;
parsedOneContentElement = XMLStreamHelper.moveToContentElement(reader);
if (!parsedOneContentElement)
break;                }
                }
            
                maxOccurs = 0;
                this.vERTRETERDESRUHENDENNACHLASSES = new List<FUN_VN_Typ>();
                if (parsedOneContentElement)
                {
for (;(parsedOneContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[16], _nsURI, _localName)); _localName = reader.LocalName, _nsURI = reader.NamespaceURI)
{
FUN_VN_Typ peritem = new FUN_VN_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
peritem.decode(reader, xbContext, false, false);
this.vERTRETERDESRUHENDENNACHLASSES.Add(peritem);
maxOccurs++;
parsedOneContentElement = XMLStreamHelper.moveToContentElement(reader);
if (!parsedOneContentElement)
break;                }
                }
            
                maxOccurs = 0;
                this.vORLAEUFIGERVERWALTER = new List<FUN_VW_Typ>();
                if (parsedOneContentElement)
                {
for (;(parsedOneContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[17], _nsURI, _localName)); _localName = reader.LocalName, _nsURI = reader.NamespaceURI)
{
FUN_VW_Typ peritem = new FUN_VW_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
peritem.decode(reader, xbContext, false, false);
this.vORLAEUFIGERVERWALTER.Add(peritem);
maxOccurs++;
parsedOneContentElement = XMLStreamHelper.moveToContentElement(reader);
if (!parsedOneContentElement)
break;                }
                }
            
                maxOccurs = 0;
                this.zWANGSVERWALTER = new List<FUN_ZW_Typ>();
                if (parsedOneContentElement)
                {
// The last group, ZWANGSVERWALTER at index 18. Any element that still remains after this loop is
// handled by the check that follows.
for (;(parsedOneContentElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[18], _nsURI, _localName)); _localName = reader.LocalName, _nsURI = reader.NamespaceURI)
{
FUN_ZW_Typ peritem = new FUN_ZW_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
peritem.decode(reader, xbContext, false, false);
this.zWANGSVERWALTER.Add(peritem);
maxOccurs++;
parsedOneContentElement = XMLStreamHelper.moveToContentElement(reader);
if (!parsedOneContentElement)
break;                }
                }
            
                // An element left over at this point is either out of order or unknown. Trace: for
                // children PROKURIST then ABWICKLER, loop 0 sees PROKURIST and takes nothing, loop
                // 9 takes PROKURIST and moves to ABWICKLER, loops 10 to 18 do not match, and the
                // method throws with ABWICKLER's name.
                if (decodeAllContent && parsedOneContentElement)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            // This returns true only when decodeAllContent is false, which leaves the reader on
            // the unconsumed element for the caller.
            return parsedOneContentElement;
        }
        catch (System.Xml.XmlException e) 
        {
            // Only XmlException is wrapped, with its text and the original exception kept. Other
            // runtime exceptions, such as the unexpected-element exception, propagate unchanged.
            throw new XBException(e.ToString(), e);
        }
    }
    
    /// <summary>
    /// Writes the groups in particleInfo order no matter in which order the lists were filled;
    /// within a group, items keep their list order. Null and empty lists both write nothing, so the
    /// output never distinguishes an unset group from an empty one.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
        if (this.aBWICKLER != null)
        {
            foreach (FUN_AB_Typ item in this.aBWICKLER)
            {
                // Each item gets its own start tag in this type's namespace. The item writes what
                // goes inside the tag, and encodeEndElement closes it, so one list entry becomes
                // exactly one ABWICKLER element.
                encoder.encodeStartElement("ABWICKLER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        // Written only after all ABWICKLER items, matching the order in which decodeContent
        // expects them back.
        if (this.bESONDERERVERWALTER != null)
        {
            foreach (FUN_BW_Typ item in this.bESONDERERVERWALTER)
            {
                encoder.encodeStartElement("BESONDERERVERWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        if (this.eINSTWEILIGERVERWALTER != null)
        {
            foreach (FUN_EW_Typ item in this.eINSTWEILIGERVERWALTER)
            {
                encoder.encodeStartElement("EINSTWEILIGERVERWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        if (this.gERICHTLICHERERWACHSENERVERTRETER != null)
        {
            foreach (FUN_EV_Typ item in this.gERICHTLICHERERWACHSENERVERTRETER)
            {
                encoder.encodeStartElement("GERICHTLICHERERWACHSENERVERTRETER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        if (this.gESETZLICHERVERTRETER != null)
        {
            foreach (FUN_GV_Typ item in this.gESETZLICHERVERTRETER)
            {
                encoder.encodeStartElement("GESETZLICHERVERTRETER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        if (this.iNSOLVENZVERWALTER != null)
        {
            foreach (FUN_IW_Typ item in this.iNSOLVENZVERWALTER)
            {
                encoder.encodeStartElement("INSOLVENZVERWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        if (this.kAMMERKOMMISSAER != null)
        {
            foreach (FUN_KK_Typ item in this.kAMMERKOMMISSAER)
            {
                encoder.encodeStartElement("KAMMERKOMMISSAER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        // A decode of this output reads KOMMANDITIST items back in the same order, because
        // decodeContent's loop 7 sees them as one contiguous run.
        if (this.kOMMANDITIST != null)
        {
            foreach (FUN_KO_Typ item in this.kOMMANDITIST)
            {
                encoder.encodeStartElement("KOMMANDITIST", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        if (this.mASSEVERWALTER != null)
        {
            foreach (FUN_MW_Typ item in this.mASSEVERWALTER)
            {
                encoder.encodeStartElement("MASSEVERWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        if (this.pROKURIST != null)
        {
            foreach (FUN_PR_Typ item in this.pROKURIST)
            {
                encoder.encodeStartElement("PROKURIST", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        if (this.pAECHTER != null)
        {
            foreach (FUN_PA_Typ item in this.pAECHTER)
            {
                encoder.encodeStartElement("PAECHTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        if (this.rEGIERUNGSKOMMISSAER != null)
        {
            foreach (FUN_RK_Typ item in this.rEGIERUNGSKOMMISSAER)
            {
                encoder.encodeStartElement("REGIERUNGSKOMMISSAER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        if (this.sACHWALTER != null)
        {
            foreach (FUN_SW_Typ item in this.sACHWALTER)
            {
                encoder.encodeStartElement("SACHWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        if (this.sANIERUNGSVERWALTER != null)
        {
            foreach (FUN_SR_Typ item in this.sANIERUNGSVERWALTER)
            {
                encoder.encodeStartElement("SANIERUNGSVERWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        if (this.tREUHAENDER != null)
        {
            foreach (FUN_TR_Typ item in this.tREUHAENDER)
            {
                encoder.encodeStartElement("TREUHAENDER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        // The element name written here is UNBESCHRAENKTHAFTENDERGESELLSCHAFTER, while the list
        // holds FUN_KP_Typ items.
        if (this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER != null)
        {
            foreach (FUN_KP_Typ item in this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER)
            {
                encoder.encodeStartElement("UNBESCHRAENKTHAFTENDERGESELLSCHAFTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        if (this.vERTRETERDESRUHENDENNACHLASSES != null)
        {
            foreach (FUN_VN_Typ item in this.vERTRETERDESRUHENDENNACHLASSES)
            {
                encoder.encodeStartElement("VERTRETERDESRUHENDENNACHLASSES", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        if (this.vORLAEUFIGERVERWALTER != null)
        {
            foreach (FUN_VW_Typ item in this.vORLAEUFIGERVERWALTER)
            {
                encoder.encodeStartElement("VORLAEUFIGERVERWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
        // The last group. Nothing follows it, so the caller's end tag closes this element's
        // content.
        if (this.zWANGSVERWALTER != null)
        {
            foreach (FUN_ZW_Typ item in this.zWANGSVERWALTER)
            {
                encoder.encodeStartElement("ZWANGSVERWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX);
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
    }
    
    /// <summary>
    /// Expects the reader on this element's start tag. Namespace declarations and the empty-tag
    /// flag are read before the attribute loop moves the reader onto the attributes. The children
    /// are read with decodeAllContent set to true, so any child that is not accepted throws, and
    /// the boolean result is not used.
    /// </summary>
    public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
    {
        base.decodeNamespaces(reader);
        // decodeContent relies on this flag, so it must be set here before that call.
        this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
        // Visits each attribute once. MoveToNextAttribute returns false after the last one, which
        // ends the loop.
        for (bool attrExists = reader.MoveToFirstAttribute(); attrExists; attrExists = reader.MoveToNextAttribute())
        {
            String value = reader.Value;
            String nsURI = reader.NamespaceURI;
            String localName = reader.LocalName;
            String prefixName = reader.Prefix;
            // Attributes in the XML Schema instance namespace and namespace declarations are not
            // passed on; nil state arrives through isNilled instead.
            if (((nsURI).CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && ((nsURI).CompareTo("http://www.w3.org/2000/xmlns/") != 0))
            {
                decodeAttr(localName, nsURI, prefixName, value, null, xbContext);
            }
        }
        // This is passed null because no presence flags are kept for this type.
        validateAttrs(null);
        // A nilled element must be empty. The method returns before decodeContent, so the lists
        // keep whatever they held before.
        if (isNilled)
        {
            XMLStreamHelper.assertEmptyElement(reader);
            return;
        }
        decodeContent(reader, xbContext, true);
    }

    /// <summary>
    /// Following the pattern encodeContent uses for its items, the caller writes the start tag
    /// before calling encode and the end tag after it. encode itself adds only namespaces,
    /// attributes and content.
    /// </summary>
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
    {
        base.encodeNamespaces(encoder);
        // A null elemDeclType, or one equal to XSD_TYPE, writes no xsi:type. Any other declared
        // type gets an xsi:type that names this type, so a reader can tell which type follows.
        if ((elemDeclType != null) && (XSD_TYPE.equals(elemDeclType) == false))
        {
            encoder.encodeXsiType(XSD_TYPE);
        }
        encodeAttrs(encoder, xbContext);
        // When ignoreContent is true, the element is marked xsi:nil="true" with no children,
        // whatever the lists hold. A later decode with isNilled set leaves the lists untouched.
        if (ignoreContent)
        {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            return;
        }
        // Attributes are written before content, which the encoder needs while the start tag is
        // still open.
        encodeContent(encoder, xbContext);
    }
}
}
