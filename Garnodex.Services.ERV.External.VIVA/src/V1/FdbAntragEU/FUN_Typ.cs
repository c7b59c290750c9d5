/*
 * Maps one XML complex type of the FBAntragEU namespace onto seventeen optional, repeatable child
 * lists, each list holding objects of its own element class, and converts between that XML and
 * those objects. decode reads the namespace declarations and notes whether the element is empty.
 * It hands every attribute outside the xsi and xmlns namespaces to decodeAttr, then calls
 * decodeContent, which walks the children once in a fixed sequence and fills the lists in that
 * order. encode writes the namespaces, an optional xsi:type, and then either xsi:nil or, through
 * encodeContent, every non-null list in the same sequence. The lists and the elementEmpty flag are
 * the shared state, and decode must set elementEmpty before decodeContent reads it.
 */
using System;
using System.Collections;
using System.Xml;
using com.objsys.xbinder.runtime;

using System.Collections.Generic;
using Garnodex.Services.ERV.External.VIVA.V1.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbAntragEU {
	/// <summary>
	/// Extends XBComplexType, which supplies the decodeNamespaces and encodeNamespaces calls used
	/// below. Each child list stays null until a getter, its property or decodeContent creates it,
	/// so null means unset and an empty list means set but empty.
	/// </summary>
	public class FUN_Typ : XBComplexType
	{

/// <summary>
/// Qualified name of this schema type. encode compares it with the declared element type and writes
/// xsi:type only when a different, non-null type is passed.
/// </summary>
public static readonly XBQualifiedName XSD_TYPE
	= new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FUN_Typ");

// Element declarations and index mappings used in decoding/encoding
	protected static object[] particleInfo = {
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "BESONDERERVERWALTER"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "GERICHTLICHERERWACHSENERVERTRETER"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "EINSTWEILIGERVERWALTER"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "GESETZLICHERVERTRETER"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "INHABER"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "INSOLVENZVERWALTER"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "KAMMERKOMMISSAER"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "MASSEVERWALTER"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "PAECHTER"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "PROKURIST"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "REGIERUNGSKOMMISSAER"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "SANIERUNGSVERWALTER"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "SACHWALTER"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "TREUHAENDER"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "VERTRETERDESRUHENDENNACHLASSES"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "VORLAEUFIGERVERWALTER"),
		new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "ZWANGSVERWALTER"),
	};

		/// <summary>
		/// Written by decode from checkEmptyElement before decodeContent runs. When true,
		/// decodeContent does not look for children at all and leaves every list as it was. The
		/// flag keeps the value from the last decode, so calling decodeContent directly uses that
		/// value, which is false on a new instance.
		/// </summary>
		protected bool elementEmpty;

	/// <summary>
	/// BESONDERERVERWALTER children in document order. decodeContent fills this list first,
	/// matching it against particleInfo[0].
	/// </summary>
	protected IList<FUN_BW_Typ> bESONDERERVERWALTER;
	
	/// <summary>
	/// Creates the list on first call, so callers can add to the returned list directly and those
	/// entries are encoded. After this call isSetBESONDERERVERWALTER returns true even if nothing
	/// is added.
	/// </summary>
	public IList<FUN_BW_Typ> getBESONDERERVERWALTER ()
	{
		if (bESONDERERVERWALTER == null)
		{
		    bESONDERERVERWALTER = new List<FUN_BW_Typ>();
		}
		return bESONDERERVERWALTER;
	}

	/// <summary>
	/// True once the list object exists, whatever its count; an empty list still counts as set.
	/// </summary>
	public bool isSetBESONDERERVERWALTER()
	{
		return bESONDERERVERWALTER != null;
	}

	/// <summary>
	/// Dropping the list makes encodeContent write no BESONDERERVERWALTER elements; a later getter
	/// call starts a fresh empty list.
	/// </summary>
	public void unsetBESONDERERVERWALTER()
	{
		bESONDERERVERWALTER = null;
	}

	/// <summary>
	/// Same lazy creation as the get method above; both hand out the one list instance held in the
	/// field, so changes through either are shared.
	/// </summary>
	public IList<FUN_BW_Typ> BESONDERERVERWALTER {
		get {
		    if (bESONDERERVERWALTER == null)
		    {
			bESONDERERVERWALTER = new List<FUN_BW_Typ>();
		    }
		    return bESONDERERVERWALTER;
		}
	}

	/// <summary>
	/// Second run of decodeContent, matched against particleInfo[1]; creation, isSet and unset work
	/// as for BESONDERERVERWALTER.
	/// </summary>
	protected IList<FUN_EV_Typ> gERICHTLICHERERWACHSENERVERTRETER;
	
	public IList<FUN_EV_Typ> getGERICHTLICHERERWACHSENERVERTRETER ()
	{
		if (gERICHTLICHERERWACHSENERVERTRETER == null)
		{
		    gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Typ>();
		}
		return gERICHTLICHERERWACHSENERVERTRETER;
	}

	public bool isSetGERICHTLICHERERWACHSENERVERTRETER()
	{
		return gERICHTLICHERERWACHSENERVERTRETER != null;
	}

	public void unsetGERICHTLICHERERWACHSENERVERTRETER()
	{
		gERICHTLICHERERWACHSENERVERTRETER = null;
	}

	public IList<FUN_EV_Typ> GERICHTLICHERERWACHSENERVERTRETER {
		get {
		    if (gERICHTLICHERERWACHSENERVERTRETER == null)
		    {
			gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Typ>();
		    }
		    return gERICHTLICHERERWACHSENERVERTRETER;
		}
	}

	/// <summary>
	/// Third run, particleInfo[2]; same null-means-unset and lazy-creation rules as the lists
	/// above.
	/// </summary>
	protected IList<FUN_EW_Typ> eINSTWEILIGERVERWALTER;
	
	public IList<FUN_EW_Typ> getEINSTWEILIGERVERWALTER ()
	{
		if (eINSTWEILIGERVERWALTER == null)
		{
		    eINSTWEILIGERVERWALTER = new List<FUN_EW_Typ>();
		}
		return eINSTWEILIGERVERWALTER;
	}

	public bool isSetEINSTWEILIGERVERWALTER()
	{
		return eINSTWEILIGERVERWALTER != null;
	}

	public void unsetEINSTWEILIGERVERWALTER()
	{
		eINSTWEILIGERVERWALTER = null;
	}

	public IList<FUN_EW_Typ> EINSTWEILIGERVERWALTER {
		get {
		    if (eINSTWEILIGERVERWALTER == null)
		    {
			eINSTWEILIGERVERWALTER = new List<FUN_EW_Typ>();
		    }
		    return eINSTWEILIGERVERWALTER;
		}
	}

	/// <summary>
	/// Fourth run, particleInfo[3]; an element of this name met after a later-indexed name has been
	/// passed is not matched, because no run goes back.
	/// </summary>
	protected IList<FUN_GV_Typ> gESETZLICHERVERTRETER;
	
	public IList<FUN_GV_Typ> getGESETZLICHERVERTRETER ()
	{
		if (gESETZLICHERVERTRETER == null)
		{
		    gESETZLICHERVERTRETER = new List<FUN_GV_Typ>();
		}
		return gESETZLICHERVERTRETER;
	}

	public bool isSetGESETZLICHERVERTRETER()
	{
		return gESETZLICHERVERTRETER != null;
	}

	public void unsetGESETZLICHERVERTRETER()
	{
		gESETZLICHERVERTRETER = null;
	}

	public IList<FUN_GV_Typ> GESETZLICHERVERTRETER {
		get {
		    if (gESETZLICHERVERTRETER == null)
		    {
			gESETZLICHERVERTRETER = new List<FUN_GV_Typ>();
		    }
		    return gESETZLICHERVERTRETER;
		}
	}

	/// <summary>
	/// Fifth run, particleInfo[4]; encoded fifth, after the four lists above.
	/// </summary>
	protected IList<FUN_IN_Typ> iNHABER;
	
	public IList<FUN_IN_Typ> getINHABER ()
	{
		if (iNHABER == null)
		{
		    iNHABER = new List<FUN_IN_Typ>();
		}
		return iNHABER;
	}

	public bool isSetINHABER()
	{
		return iNHABER != null;
	}

	public void unsetINHABER()
	{
		iNHABER = null;
	}

	public IList<FUN_IN_Typ> INHABER {
		get {
		    if (iNHABER == null)
		    {
			iNHABER = new List<FUN_IN_Typ>();
		    }
		    return iNHABER;
		}
	}

	/// <summary>
	/// Sixth run, particleInfo[5]; same accessor pattern as the lists above.
	/// </summary>
	protected IList<FUN_IW_Typ> iNSOLVENZVERWALTER;
	
	public IList<FUN_IW_Typ> getINSOLVENZVERWALTER ()
	{
		if (iNSOLVENZVERWALTER == null)
		{
		    iNSOLVENZVERWALTER = new List<FUN_IW_Typ>();
		}
		return iNSOLVENZVERWALTER;
	}

	public bool isSetINSOLVENZVERWALTER()
	{
		return iNSOLVENZVERWALTER != null;
	}

	public void unsetINSOLVENZVERWALTER()
	{
		iNSOLVENZVERWALTER = null;
	}

	public IList<FUN_IW_Typ> INSOLVENZVERWALTER {
		get {
		    if (iNSOLVENZVERWALTER == null)
		    {
			iNSOLVENZVERWALTER = new List<FUN_IW_Typ>();
		    }
		    return iNSOLVENZVERWALTER;
		}
	}

	/// <summary>
	/// Seventh run, particleInfo[6].
	/// </summary>
	protected IList<FUN_KK_Typ> kAMMERKOMMISSAER;
	
	public IList<FUN_KK_Typ> getKAMMERKOMMISSAER ()
	{
		if (kAMMERKOMMISSAER == null)
		{
		    kAMMERKOMMISSAER = new List<FUN_KK_Typ>();
		}
		return kAMMERKOMMISSAER;
	}

	public bool isSetKAMMERKOMMISSAER()
	{
		return kAMMERKOMMISSAER != null;
	}

	public void unsetKAMMERKOMMISSAER()
	{
		kAMMERKOMMISSAER = null;
	}

	public IList<FUN_KK_Typ> KAMMERKOMMISSAER {
		get {
		    if (kAMMERKOMMISSAER == null)
		    {
			kAMMERKOMMISSAER = new List<FUN_KK_Typ>();
		    }
		    return kAMMERKOMMISSAER;
		}
	}

	/// <summary>
	/// Eighth run, particleInfo[7]; unset here removes only this list from the output.
	/// </summary>
	protected IList<FUN_MW_Typ> mASSEVERWALTER;
	
	public IList<FUN_MW_Typ> getMASSEVERWALTER ()
	{
		if (mASSEVERWALTER == null)
		{
		    mASSEVERWALTER = new List<FUN_MW_Typ>();
		}
		return mASSEVERWALTER;
	}

	public bool isSetMASSEVERWALTER()
	{
		return mASSEVERWALTER != null;
	}

	public void unsetMASSEVERWALTER()
	{
		mASSEVERWALTER = null;
	}

	public IList<FUN_MW_Typ> MASSEVERWALTER {
		get {
		    if (mASSEVERWALTER == null)
		    {
			mASSEVERWALTER = new List<FUN_MW_Typ>();
		    }
		    return mASSEVERWALTER;
		}
	}

	/// <summary>
	/// Ninth run, particleInfo[8].
	/// </summary>
	protected IList<FUN_PA_Typ> pAECHTER;
	
	public IList<FUN_PA_Typ> getPAECHTER ()
	{
		if (pAECHTER == null)
		{
		    pAECHTER = new List<FUN_PA_Typ>();
		}
		return pAECHTER;
	}

	public bool isSetPAECHTER()
	{
		return pAECHTER != null;
	}

	public void unsetPAECHTER()
	{
		pAECHTER = null;
	}

	public IList<FUN_PA_Typ> PAECHTER {
		get {
		    if (pAECHTER == null)
		    {
			pAECHTER = new List<FUN_PA_Typ>();
		    }
		    return pAECHTER;
		}
	}

	/// <summary>
	/// Tenth run, particleInfo[9]; same accessor pattern as the lists above.
	/// </summary>
	protected IList<FUN_PR_Typ> pROKURIST;
	
	public IList<FUN_PR_Typ> getPROKURIST ()
	{
		if (pROKURIST == null)
		{
		    pROKURIST = new List<FUN_PR_Typ>();
		}
		return pROKURIST;
	}

	public bool isSetPROKURIST()
	{
		return pROKURIST != null;
	}

	public void unsetPROKURIST()
	{
		pROKURIST = null;
	}

	public IList<FUN_PR_Typ> PROKURIST {
		get {
		    if (pROKURIST == null)
		    {
			pROKURIST = new List<FUN_PR_Typ>();
		    }
		    return pROKURIST;
		}
	}

	/// <summary>
	/// Eleventh run, particleInfo[10].
	/// </summary>
	protected IList<FUN_RK_Typ> rEGIERUNGSKOMMISSAER;
	
	public IList<FUN_RK_Typ> getREGIERUNGSKOMMISSAER ()
	{
		if (rEGIERUNGSKOMMISSAER == null)
		{
		    rEGIERUNGSKOMMISSAER = new List<FUN_RK_Typ>();
		}
		return rEGIERUNGSKOMMISSAER;
	}

	public bool isSetREGIERUNGSKOMMISSAER()
	{
		return rEGIERUNGSKOMMISSAER != null;
	}

	public void unsetREGIERUNGSKOMMISSAER()
	{
		rEGIERUNGSKOMMISSAER = null;
	}

	public IList<FUN_RK_Typ> REGIERUNGSKOMMISSAER {
		get {
		    if (rEGIERUNGSKOMMISSAER == null)
		    {
			rEGIERUNGSKOMMISSAER = new List<FUN_RK_Typ>();
		    }
		    return rEGIERUNGSKOMMISSAER;
		}
	}

	/// <summary>
	/// Twelfth run, particleInfo[11]; it precedes the SACHWALTER list in both decoding and
	/// encoding.
	/// </summary>
	protected IList<FUN_SR_Typ> sANIERUNGSVERWALTER;
	
	public IList<FUN_SR_Typ> getSANIERUNGSVERWALTER ()
	{
		if (sANIERUNGSVERWALTER == null)
		{
		    sANIERUNGSVERWALTER = new List<FUN_SR_Typ>();
		}
		return sANIERUNGSVERWALTER;
	}

	public bool isSetSANIERUNGSVERWALTER()
	{
		return sANIERUNGSVERWALTER != null;
	}

	public void unsetSANIERUNGSVERWALTER()
	{
		sANIERUNGSVERWALTER = null;
	}

	public IList<FUN_SR_Typ> SANIERUNGSVERWALTER {
		get {
		    if (sANIERUNGSVERWALTER == null)
		    {
			sANIERUNGSVERWALTER = new List<FUN_SR_Typ>();
		    }
		    return sANIERUNGSVERWALTER;
		}
	}

	/// <summary>
	/// Thirteenth run, particleInfo[12].
	/// </summary>
	protected IList<FUN_SW_Typ> sACHWALTER;
	
	public IList<FUN_SW_Typ> getSACHWALTER ()
	{
		if (sACHWALTER == null)
		{
		    sACHWALTER = new List<FUN_SW_Typ>();
		}
		return sACHWALTER;
	}

	public bool isSetSACHWALTER()
	{
		return sACHWALTER != null;
	}

	public void unsetSACHWALTER()
	{
		sACHWALTER = null;
	}

	public IList<FUN_SW_Typ> SACHWALTER {
		get {
		    if (sACHWALTER == null)
		    {
			sACHWALTER = new List<FUN_SW_Typ>();
		    }
		    return sACHWALTER;
		}
	}

	/// <summary>
	/// Fourteenth run, particleInfo[13].
	/// </summary>
	protected IList<FUN_TR_Typ> tREUHAENDER;
	
	public IList<FUN_TR_Typ> getTREUHAENDER ()
	{
		if (tREUHAENDER == null)
		{
		    tREUHAENDER = new List<FUN_TR_Typ>();
		}
		return tREUHAENDER;
	}

	public bool isSetTREUHAENDER()
	{
		return tREUHAENDER != null;
	}

	public void unsetTREUHAENDER()
	{
		tREUHAENDER = null;
	}

	public IList<FUN_TR_Typ> TREUHAENDER {
		get {
		    if (tREUHAENDER == null)
		    {
			tREUHAENDER = new List<FUN_TR_Typ>();
		    }
		    return tREUHAENDER;
		}
	}

	/// <summary>
	/// Fifteenth run, particleInfo[14]; same accessor pattern as the lists above.
	/// </summary>
	protected IList<FUN_VN_Typ> vERTRETERDESRUHENDENNACHLASSES;
	
	public IList<FUN_VN_Typ> getVERTRETERDESRUHENDENNACHLASSES ()
	{
		if (vERTRETERDESRUHENDENNACHLASSES == null)
		{
		    vERTRETERDESRUHENDENNACHLASSES = new List<FUN_VN_Typ>();
		}
		return vERTRETERDESRUHENDENNACHLASSES;
	}

	public bool isSetVERTRETERDESRUHENDENNACHLASSES()
	{
		return vERTRETERDESRUHENDENNACHLASSES != null;
	}

	public void unsetVERTRETERDESRUHENDENNACHLASSES()
	{
		vERTRETERDESRUHENDENNACHLASSES = null;
	}

	public IList<FUN_VN_Typ> VERTRETERDESRUHENDENNACHLASSES {
		get {
		    if (vERTRETERDESRUHENDENNACHLASSES == null)
		    {
			vERTRETERDESRUHENDENNACHLASSES = new List<FUN_VN_Typ>();
		    }
		    return vERTRETERDESRUHENDENNACHLASSES;
		}
	}

	/// <summary>
	/// Sixteenth run, particleInfo[15].
	/// </summary>
	protected IList<FUN_VW_Typ> vORLAEUFIGERVERWALTER;
	
	public IList<FUN_VW_Typ> getVORLAEUFIGERVERWALTER ()
	{
		if (vORLAEUFIGERVERWALTER == null)
		{
		    vORLAEUFIGERVERWALTER = new List<FUN_VW_Typ>();
		}
		return vORLAEUFIGERVERWALTER;
	}

	public bool isSetVORLAEUFIGERVERWALTER()
	{
		return vORLAEUFIGERVERWALTER != null;
	}

	public void unsetVORLAEUFIGERVERWALTER()
	{
		vORLAEUFIGERVERWALTER = null;
	}

	public IList<FUN_VW_Typ> VORLAEUFIGERVERWALTER {
		get {
		    if (vORLAEUFIGERVERWALTER == null)
		    {
			vORLAEUFIGERVERWALTER = new List<FUN_VW_Typ>();
		    }
		    return vORLAEUFIGERVERWALTER;
		}
	}

	/// <summary>
	/// Seventeenth and last run, particleInfo[16]; any child still unmatched after this run ends
	/// decoding.
	/// </summary>
	protected IList<FUN_ZW_Typ> zWANGSVERWALTER;
	
	public IList<FUN_ZW_Typ> getZWANGSVERWALTER ()
	{
		if (zWANGSVERWALTER == null)
		{
		    zWANGSVERWALTER = new List<FUN_ZW_Typ>();
		}
		return zWANGSVERWALTER;
	}

	public bool isSetZWANGSVERWALTER()
	{
		return zWANGSVERWALTER != null;
	}

	public void unsetZWANGSVERWALTER()
	{
		zWANGSVERWALTER = null;
	}

	public IList<FUN_ZW_Typ> ZWANGSVERWALTER {
		get {
		    if (zWANGSVERWALTER == null)
		    {
			zWANGSVERWALTER = new List<FUN_ZW_Typ>();
		    }
		    return zWANGSVERWALTER;
		}
	}


		//*** attribute
		protected virtual void validateAttrs (bool[] _attrPresenceFlags) {

		}

		//*** attribute
		protected virtual bool decodeAttr (
			string name, string ns, string prefix, string text, bool[] _attrPresenceFlags,
			XBContext xbContext)
		{
			// Reports every attribute as unhandled because this type declares none; being virtual,
			// a subclass can override it to take its own attributes.
			return false;

		}

		//*** attribute
		protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext)
		{

		}

	
	/// <summary>
	/// Reads the children of the current element into the seventeen lists. It returns whether the
	/// reader still rests on a child element that no run consumed; with decodeAllContent true, such
	/// a leftover element raises an exception instead.
	/// </summary>
	protected virtual bool
	decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
	{
		// Only XmlException is caught here; XB exceptions raised by child decoders or by the
		// unexpected-element check propagate unchanged.
		try {
			//*** sequence

			//*** sequence particle                                                                *** elements ***
		    bool _lastChild;
		    // An element that decode found empty has no children to look for, so the reader is not
		    // moved.
		    if (elementEmpty)
		    {
		        _lastChild = false;
		    }
		    else
		    {
		        // Advances to the first child element. The result serves as the flag that a child
		        // is available to match, and it is refreshed after every decoded child.
		        _lastChild = XMLStreamHelper.moveToContentElement(reader);
		    }	

		    // When no child is available, this block is skipped and no list is replaced, so on a
		    // new object all lists stay null and every isSet method returns false.
		    if (_lastChild) {

		    // Need to save these local names and namespace URI values
		    // since they may be altered by decode methods of lower level 
		    // types
		    string _localName = null;
		    // The child's name is cached here and refreshed by each for-loop increment, because
		    // decoding a child moves the reader on to later nodes.
		    string _namespaceURI = null;

		    _localName = reader.LocalName;
		    _namespaceURI = reader.NamespaceURI;

		    int numSiblings;

		    //*** OC created here for list: BESONDERERVERWALTER
		    numSiblings = 0;
		    // Each run replaces its list with a new one before matching, which discards entries
		    // from an earlier decode or entries added by a caller. Once this block is entered, all
		    // seventeen lists end up non-null, even those with no matching element. Run n compares
		    // against particleInfo[n], so that array must stay in the same order as these runs.
		    bESONDERERVERWALTER = new List<FUN_BW_Typ>();

		    // The loop consumes consecutive BESONDERERVERWALTER siblings and stops at the first
		    // child with another name, which falls through to the next run. Example: for the
		    // children BESONDERERVERWALTER, BESONDERERVERWALTER, INHABER, this list gets two
		    // entries, the runs for indexes 1 to 3 match nothing, and the index 4 run takes
		    // INHABER.
		    if (_lastChild) {
		        //*** OC loop here for list: BESONDERERVERWALTER
		        for (; XBQualifiedName.namesMatch ((XBQualifiedName)FUN_Typ.particleInfo [0], _namespaceURI, _localName); 
		                _localName = reader.LocalName, _namespaceURI = reader.NamespaceURI) {

		            //*** element
            		FUN_BW_Typ bESONDERERVERWALTER_i = new FUN_BW_Typ();
		            // Called while the reader is still on the child's start tag, before the
		            // child's own decode moves it past that tag.
		            xbContext.decodeSchemaLocationAttrs(reader);

		            // Passes isNilled and hasDefault as false, then appends the decoded child in
		            // document order.
		            bESONDERERVERWALTER_i.decode(reader, xbContext, false, false);
		            bESONDERERVERWALTER.Add (bESONDERERVERWALTER_i);

		            numSiblings++;
		            // Moves to the next child element. When none is left the flag turns false and
		            // break ends this run; every later run then only creates its empty list,
		            // because its if test fails.
		            _lastChild = XMLStreamHelper.moveToContentElement(reader);
		            if (!_lastChild) break;
		        }
		    }
		    
		    //*** OC created here for list: GERICHTLICHERERWACHSENERVERTRETER
		    numSiblings = 0;
		    // Second run; it sees whatever child the first run stopped on.
		    gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Typ>();

		    if (_lastChild) {
		        //*** OC loop here for list: GERICHTLICHERERWACHSENERVERTRETER
		        for (; XBQualifiedName.namesMatch ((XBQualifiedName)FUN_Typ.particleInfo [1], _namespaceURI, _localName); 
		                _localName = reader.LocalName, _namespaceURI = reader.NamespaceURI) {

		            //*** element
            		FUN_EV_Typ gERICHTLICHERERWACHSENERVERTRETER_i = new FUN_EV_Typ();
		            xbContext.decodeSchemaLocationAttrs(reader);

		            gERICHTLICHERERWACHSENERVERTRETER_i.decode(reader, xbContext, false, false);
		            gERICHTLICHERERWACHSENERVERTRETER.Add (gERICHTLICHERERWACHSENERVERTRETER_i);

		            numSiblings++;
		            _lastChild = XMLStreamHelper.moveToContentElement(reader);
		            if (!_lastChild) break;
		        }
		    }
		    
		    //*** OC created here for list: EINSTWEILIGERVERWALTER
		    numSiblings = 0;
		    eINSTWEILIGERVERWALTER = new List<FUN_EW_Typ>();

		    if (_lastChild) {
		        //*** OC loop here for list: EINSTWEILIGERVERWALTER
		        for (; XBQualifiedName.namesMatch ((XBQualifiedName)FUN_Typ.particleInfo [2], _namespaceURI, _localName); 
		                _localName = reader.LocalName, _namespaceURI = reader.NamespaceURI) {

		            //*** element
            		FUN_EW_Typ eINSTWEILIGERVERWALTER_i = new FUN_EW_Typ();
		            xbContext.decodeSchemaLocationAttrs(reader);

		            eINSTWEILIGERVERWALTER_i.decode(reader, xbContext, false, false);
		            eINSTWEILIGERVERWALTER.Add (eINSTWEILIGERVERWALTER_i);

		            numSiblings++;
		            _lastChild = XMLStreamHelper.moveToContentElement(reader);
		            if (!_lastChild) break;
		        }
		    }
		    
		    //*** OC created here for list: GESETZLICHERVERTRETER
		    numSiblings = 0;
		    // Fourth run; it starts from the child left by the third run, or creates only an empty
		    // list once the children are used up.
		    gESETZLICHERVERTRETER = new List<FUN_GV_Typ>();

		    if (_lastChild) {
		        //*** OC loop here for list: GESETZLICHERVERTRETER
		        for (; XBQualifiedName.namesMatch ((XBQualifiedName)FUN_Typ.particleInfo [3], _namespaceURI, _localName); 
		                _localName = reader.LocalName, _namespaceURI = reader.NamespaceURI) {

		            //*** element
            		FUN_GV_Typ gESETZLICHERVERTRETER_i = new FUN_GV_Typ();
		            xbContext.decodeSchemaLocationAttrs(reader);

		            gESETZLICHERVERTRETER_i.decode(reader, xbContext, false, false);
		            gESETZLICHERVERTRETER.Add (gESETZLICHERVERTRETER_i);

		            numSiblings++;
		            _lastChild = XMLStreamHelper.moveToContentElement(reader);
		            if (!_lastChild) break;
		        }
		    }
		    
		    //*** OC created here for list: INHABER
		    numSiblings = 0;
		    // Fifth run; in the example above this run takes the INHABER child.
		    iNHABER = new List<FUN_IN_Typ>();

		    if (_lastChild) {
		        //*** OC loop here for list: INHABER
		        for (; XBQualifiedName.namesMatch ((XBQualifiedName)FUN_Typ.particleInfo [4], _namespaceURI, _localName); 
		                _localName = reader.LocalName, _namespaceURI = reader.NamespaceURI) {

		            //*** element
            		FUN_IN_Typ iNHABER_i = new FUN_IN_Typ();
		            xbContext.decodeSchemaLocationAttrs(reader);

		            iNHABER_i.decode(reader, xbContext, false, false);
		            iNHABER.Add (iNHABER_i);

		            numSiblings++;
		            _lastChild = XMLStreamHelper.moveToContentElement(reader);
		            if (!_lastChild) break;
		        }
		    }
		    
		    //*** OC created here for list: INSOLVENZVERWALTER
		    numSiblings = 0;
		    iNSOLVENZVERWALTER = new List<FUN_IW_Typ>();

		    if (_lastChild) {
		        //*** OC loop here for list: INSOLVENZVERWALTER
		        for (; XBQualifiedName.namesMatch ((XBQualifiedName)FUN_Typ.particleInfo [5], _namespaceURI, _localName); 
		                _localName = reader.LocalName, _namespaceURI = reader.NamespaceURI) {

		            //*** element
            		FUN_IW_Typ iNSOLVENZVERWALTER_i = new FUN_IW_Typ();
		            xbContext.decodeSchemaLocationAttrs(reader);

		            iNSOLVENZVERWALTER_i.decode(reader, xbContext, false, false);
		            iNSOLVENZVERWALTER.Add (iNSOLVENZVERWALTER_i);

		            numSiblings++;
		            _lastChild = XMLStreamHelper.moveToContentElement(reader);
		            if (!_lastChild) break;
		        }
		    }
		    
		    //*** OC created here for list: KAMMERKOMMISSAER
		    numSiblings = 0;
		    kAMMERKOMMISSAER = new List<FUN_KK_Typ>();

		    if (_lastChild) {
		        //*** OC loop here for list: KAMMERKOMMISSAER
		        for (; XBQualifiedName.namesMatch ((XBQualifiedName)FUN_Typ.particleInfo [6], _namespaceURI, _localName); 
		                _localName = reader.LocalName, _namespaceURI = reader.NamespaceURI) {

		            //*** element
            		FUN_KK_Typ kAMMERKOMMISSAER_i = new FUN_KK_Typ();
		            xbContext.decodeSchemaLocationAttrs(reader);

		            kAMMERKOMMISSAER_i.decode(reader, xbContext, false, false);
		            kAMMERKOMMISSAER.Add (kAMMERKOMMISSAER_i);

		            numSiblings++;
		            _lastChild = XMLStreamHelper.moveToContentElement(reader);
		            if (!_lastChild) break;
		        }
		    }
		    
		    //*** OC created here for list: MASSEVERWALTER
		    numSiblings = 0;
		    mASSEVERWALTER = new List<FUN_MW_Typ>();

		    if (_lastChild) {
		        //*** OC loop here for list: MASSEVERWALTER
		        for (; XBQualifiedName.namesMatch ((XBQualifiedName)FUN_Typ.particleInfo [7], _namespaceURI, _localName); 
		                _localName = reader.LocalName, _namespaceURI = reader.NamespaceURI) {

		            //*** element
            		FUN_MW_Typ mASSEVERWALTER_i = new FUN_MW_Typ();
		            xbContext.decodeSchemaLocationAttrs(reader);

		            mASSEVERWALTER_i.decode(reader, xbContext, false, false);
		            mASSEVERWALTER.Add (mASSEVERWALTER_i);

		            numSiblings++;
		            _lastChild = XMLStreamHelper.moveToContentElement(reader);
		            if (!_lastChild) break;
		        }
		    }
		    
		    //*** OC created here for list: PAECHTER
		    numSiblings = 0;
		    // Ninth run; its list is rebuilt even when no PAECHTER element is present.
		    pAECHTER = new List<FUN_PA_Typ>();

		    if (_lastChild) {
		        //*** OC loop here for list: PAECHTER
		        for (; XBQualifiedName.namesMatch ((XBQualifiedName)FUN_Typ.particleInfo [8], _namespaceURI, _localName); 
		                _localName = reader.LocalName, _namespaceURI = reader.NamespaceURI) {

		            //*** element
            		FUN_PA_Typ pAECHTER_i = new FUN_PA_Typ();
		            xbContext.decodeSchemaLocationAttrs(reader);

		            pAECHTER_i.decode(reader, xbContext, false, false);
		            pAECHTER.Add (pAECHTER_i);

		            numSiblings++;
		            _lastChild = XMLStreamHelper.moveToContentElement(reader);
		            if (!_lastChild) break;
		        }
		    }
		    
		    //*** OC created here for list: PROKURIST
		    numSiblings = 0;
		    pROKURIST = new List<FUN_PR_Typ>();

		    if (_lastChild) {
		        //*** OC loop here for list: PROKURIST
		        for (; XBQualifiedName.namesMatch ((XBQualifiedName)FUN_Typ.particleInfo [9], _namespaceURI, _localName); 
		                _localName = reader.LocalName, _namespaceURI = reader.NamespaceURI) {

		            //*** element
            		FUN_PR_Typ pROKURIST_i = new FUN_PR_Typ();
		            xbContext.decodeSchemaLocationAttrs(reader);

		            pROKURIST_i.decode(reader, xbContext, false, false);
		            pROKURIST.Add (pROKURIST_i);

		            numSiblings++;
		            _lastChild = XMLStreamHelper.moveToContentElement(reader);
		            if (!_lastChild) break;
		        }
		    }
		    
		    //*** OC created here for list: REGIERUNGSKOMMISSAER
		    numSiblings = 0;
		    rEGIERUNGSKOMMISSAER = new List<FUN_RK_Typ>();

		    if (_lastChild) {
		        //*** OC loop here for list: REGIERUNGSKOMMISSAER
		        for (; XBQualifiedName.namesMatch ((XBQualifiedName)FUN_Typ.particleInfo [10], _namespaceURI, _localName); 
		                _localName = reader.LocalName, _namespaceURI = reader.NamespaceURI) {

		            //*** element
            		FUN_RK_Typ rEGIERUNGSKOMMISSAER_i = new FUN_RK_Typ();
		            xbContext.decodeSchemaLocationAttrs(reader);

		            rEGIERUNGSKOMMISSAER_i.decode(reader, xbContext, false, false);
		            rEGIERUNGSKOMMISSAER.Add (rEGIERUNGSKOMMISSAER_i);

		            numSiblings++;
		            _lastChild = XMLStreamHelper.moveToContentElement(reader);
		            if (!_lastChild) break;
		        }
		    }
		    
		    //*** OC created here for list: SANIERUNGSVERWALTER
		    numSiblings = 0;
		    sANIERUNGSVERWALTER = new List<FUN_SR_Typ>();

		    if (_lastChild) {
		        //*** OC loop here for list: SANIERUNGSVERWALTER
		        for (; XBQualifiedName.namesMatch ((XBQualifiedName)FUN_Typ.particleInfo [11], _namespaceURI, _localName); 
		                _localName = reader.LocalName, _namespaceURI = reader.NamespaceURI) {

		            //*** element
            		FUN_SR_Typ sANIERUNGSVERWALTER_i = new FUN_SR_Typ();
		            xbContext.decodeSchemaLocationAttrs(reader);

		            sANIERUNGSVERWALTER_i.decode(reader, xbContext, false, false);
		            sANIERUNGSVERWALTER.Add (sANIERUNGSVERWALTER_i);

		            numSiblings++;
		            _lastChild = XMLStreamHelper.moveToContentElement(reader);
		            if (!_lastChild) break;
		        }
		    }
		    
		    //*** OC created here for list: SACHWALTER
		    numSiblings = 0;
		    sACHWALTER = new List<FUN_SW_Typ>();

		    if (_lastChild) {
		        //*** OC loop here for list: SACHWALTER
		        for (; XBQualifiedName.namesMatch ((XBQualifiedName)FUN_Typ.particleInfo [12], _namespaceURI, _localName); 
		                _localName = reader.LocalName, _namespaceURI = reader.NamespaceURI) {

		            //*** element
            		FUN_SW_Typ sACHWALTER_i = new FUN_SW_Typ();
		            xbContext.decodeSchemaLocationAttrs(reader);

		            sACHWALTER_i.decode(reader, xbContext, false, false);
		            sACHWALTER.Add (sACHWALTER_i);

		            numSiblings++;
		            _lastChild = XMLStreamHelper.moveToContentElement(reader);
		            if (!_lastChild) break;
		        }
		    }
		    
		    //*** OC created here for list: TREUHAENDER
		    numSiblings = 0;
		    // Fourteenth run; same consume-while-matching loop as the runs before it.
		    tREUHAENDER = new List<FUN_TR_Typ>();

		    if (_lastChild) {
		        //*** OC loop here for list: TREUHAENDER
		        for (; XBQualifiedName.namesMatch ((XBQualifiedName)FUN_Typ.particleInfo [13], _namespaceURI, _localName); 
		                _localName = reader.LocalName, _namespaceURI = reader.NamespaceURI) {

		            //*** element
            		FUN_TR_Typ tREUHAENDER_i = new FUN_TR_Typ();
		            xbContext.decodeSchemaLocationAttrs(reader);

		            tREUHAENDER_i.decode(reader, xbContext, false, false);
		            tREUHAENDER.Add (tREUHAENDER_i);

		            numSiblings++;
		            _lastChild = XMLStreamHelper.moveToContentElement(reader);
		            if (!_lastChild) break;
		        }
		    }
		    
		    //*** OC created here for list: VERTRETERDESRUHENDENNACHLASSES
		    numSiblings = 0;
		    vERTRETERDESRUHENDENNACHLASSES = new List<FUN_VN_Typ>();

		    if (_lastChild) {
		        //*** OC loop here for list: VERTRETERDESRUHENDENNACHLASSES
		        for (; XBQualifiedName.namesMatch ((XBQualifiedName)FUN_Typ.particleInfo [14], _namespaceURI, _localName); 
		                _localName = reader.LocalName, _namespaceURI = reader.NamespaceURI) {

		            //*** element
            		FUN_VN_Typ vERTRETERDESRUHENDENNACHLASSES_i = new FUN_VN_Typ();
		            xbContext.decodeSchemaLocationAttrs(reader);

		            vERTRETERDESRUHENDENNACHLASSES_i.decode(reader, xbContext, false, false);
		            vERTRETERDESRUHENDENNACHLASSES.Add (vERTRETERDESRUHENDENNACHLASSES_i);

		            numSiblings++;
		            _lastChild = XMLStreamHelper.moveToContentElement(reader);
		            if (!_lastChild) break;
		        }
		    }
		    
		    //*** OC created here for list: VORLAEUFIGERVERWALTER
		    numSiblings = 0;
		    vORLAEUFIGERVERWALTER = new List<FUN_VW_Typ>();

		    if (_lastChild) {
		        //*** OC loop here for list: VORLAEUFIGERVERWALTER
		        for (; XBQualifiedName.namesMatch ((XBQualifiedName)FUN_Typ.particleInfo [15], _namespaceURI, _localName); 
		                _localName = reader.LocalName, _namespaceURI = reader.NamespaceURI) {

		            //*** element
            		FUN_VW_Typ vORLAEUFIGERVERWALTER_i = new FUN_VW_Typ();
		            xbContext.decodeSchemaLocationAttrs(reader);

		            vORLAEUFIGERVERWALTER_i.decode(reader, xbContext, false, false);
		            vORLAEUFIGERVERWALTER.Add (vORLAEUFIGERVERWALTER_i);

		            numSiblings++;
		            _lastChild = XMLStreamHelper.moveToContentElement(reader);
		            if (!_lastChild) break;
		        }
		    }
		    
		    //*** OC created here for list: ZWANGSVERWALTER
		    numSiblings = 0;
		    // Last run; any child still current after it matched none of the seventeen names at
		    // its position.
		    zWANGSVERWALTER = new List<FUN_ZW_Typ>();

		    if (_lastChild) {
		        //*** OC loop here for list: ZWANGSVERWALTER
		        for (; XBQualifiedName.namesMatch ((XBQualifiedName)FUN_Typ.particleInfo [16], _namespaceURI, _localName); 
		                _localName = reader.LocalName, _namespaceURI = reader.NamespaceURI) {

		            //*** element
            		FUN_ZW_Typ zWANGSVERWALTER_i = new FUN_ZW_Typ();
		            xbContext.decodeSchemaLocationAttrs(reader);

		            zWANGSVERWALTER_i.decode(reader, xbContext, false, false);
		            zWANGSVERWALTER.Add (zWANGSVERWALTER_i);

		            numSiblings++;
		            _lastChild = XMLStreamHelper.moveToContentElement(reader);
		            if (!_lastChild) break;
		        }
		    }

			// Reached with the flag still true only when a child fits no run at its position, such
			// as an out-of-order element. Example: INHABER followed by BESONDERERVERWALTER decodes
			// INHABER at index 4; BESONDERERVERWALTER then fails indexes 5 to 16, and this throws
			// XBUnexpectedElementException when decodeAllContent is set.
			if (decodeAllContent & _lastChild) {
				throw new XBUnexpectedElementException (
					reader.NamespaceURI, reader.LocalName);
			}
		    }
			// With decodeAllContent false, true here tells the caller that an element this method
			// did not consume remains at the reader position.
			return _lastChild;
		}
		catch (XmlException xmlEx) {
			// An XmlException from the reader is rewrapped as XBException, carrying its full
			// ToString text as the message and the original as the inner exception.
			throw new XBException (xmlEx.ToString (), xmlEx);
		}
	}	//*** decodeContent

	/// <summary>
	/// Writes each non-null list in particleInfo order, as one start element, the child's content
	/// and one end element per entry. This is the order decodeContent expects, so reordering these
	/// blocks could produce XML that decode, which passes decodeAllContent true, rejects.
	/// </summary>
	protected virtual void
	encodeContent(XBXmlEncoder encoder, XBContext xbContext)
	{
		//*** sequence
	
   		//*** sequence particle                                                                *** elements ***
        if (bESONDERERVERWALTER != null)
        {
            // A null list writes nothing and neither does an empty one, so an unset list and an
            // untouched list give the same output.
            foreach (FUN_BW_Typ element in bESONDERERVERWALTER) {
                // The element name is written as a literal here, apart from the matching
                // particleInfo entry, so renaming only one of the two would stop encoded output
                // from decoding back into this list.
                encoder.encodeStartElement("BESONDERERVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                // Passes null for the declared type and false for ignoreContent; the child writes
                // its namespaces, attributes and content between the tags written around it.
                element.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }

        if (gERICHTLICHERERWACHSENERVERTRETER != null)
        {
            // Written second, after all BESONDERERVERWALTER entries, matching the second decode
            // run.
            foreach (FUN_EV_Typ element in gERICHTLICHERERWACHSENERVERTRETER) {
                encoder.encodeStartElement("GERICHTLICHERERWACHSENERVERTRETER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                element.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }

        if (eINSTWEILIGERVERWALTER != null)
        {
            foreach (FUN_EW_Typ element in eINSTWEILIGERVERWALTER) {
                encoder.encodeStartElement("EINSTWEILIGERVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                element.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }

        if (gESETZLICHERVERTRETER != null)
        {
            foreach (FUN_GV_Typ element in gESETZLICHERVERTRETER) {
                encoder.encodeStartElement("GESETZLICHERVERTRETER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                element.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }

        if (iNHABER != null)
        {
            // Written fifth, matching the fifth decode run.
            foreach (FUN_IN_Typ element in iNHABER) {
                encoder.encodeStartElement("INHABER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                element.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }

        if (iNSOLVENZVERWALTER != null)
        {
            foreach (FUN_IW_Typ element in iNSOLVENZVERWALTER) {
                encoder.encodeStartElement("INSOLVENZVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                element.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }

        if (kAMMERKOMMISSAER != null)
        {
            foreach (FUN_KK_Typ element in kAMMERKOMMISSAER) {
                encoder.encodeStartElement("KAMMERKOMMISSAER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                element.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }

        if (mASSEVERWALTER != null)
        {
            foreach (FUN_MW_Typ element in mASSEVERWALTER) {
                encoder.encodeStartElement("MASSEVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                element.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }

        if (pAECHTER != null)
        {
            foreach (FUN_PA_Typ element in pAECHTER) {
                encoder.encodeStartElement("PAECHTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                element.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }

        if (pROKURIST != null)
        {
            // Written tenth, matching the tenth decode run.
            foreach (FUN_PR_Typ element in pROKURIST) {
                encoder.encodeStartElement("PROKURIST", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                element.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }

        if (rEGIERUNGSKOMMISSAER != null)
        {
            foreach (FUN_RK_Typ element in rEGIERUNGSKOMMISSAER) {
                encoder.encodeStartElement("REGIERUNGSKOMMISSAER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                element.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }

        if (sANIERUNGSVERWALTER != null)
        {
            foreach (FUN_SR_Typ element in sANIERUNGSVERWALTER) {
                encoder.encodeStartElement("SANIERUNGSVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                element.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }

        if (sACHWALTER != null)
        {
            foreach (FUN_SW_Typ element in sACHWALTER) {
                encoder.encodeStartElement("SACHWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                element.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }

        if (tREUHAENDER != null)
        {
            foreach (FUN_TR_Typ element in tREUHAENDER) {
                encoder.encodeStartElement("TREUHAENDER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                element.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }

        if (vERTRETERDESRUHENDENNACHLASSES != null)
        {
            foreach (FUN_VN_Typ element in vERTRETERDESRUHENDENNACHLASSES) {
                encoder.encodeStartElement("VERTRETERDESRUHENDENNACHLASSES", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                element.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }

        if (vORLAEUFIGERVERWALTER != null)
        {
            foreach (FUN_VW_Typ element in vORLAEUFIGERVERWALTER) {
                encoder.encodeStartElement("VORLAEUFIGERVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                element.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }

        if (zWANGSVERWALTER != null)
        {
            // Written last; nothing follows the ZWANGSVERWALTER entries inside this element.
            foreach (FUN_ZW_Typ element in zWANGSVERWALTER) {
                encoder.encodeStartElement("ZWANGSVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
                element.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
		
	}	// *** encodeContent

	/// <summary>
	/// Expects the reader on this element's start tag. isNilled chooses an emptiness check instead
	/// of decoding content.
	/// </summary>
	public virtual void
	decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
	{
		//*** complextype
		base.decodeNamespaces(reader);
		// Recorded while the reader is still on the start tag and before the attributes are
		// walked, because decodeContent reads this flag to decide whether to look for children.
		elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
		//*** handle attributes
		for (bool _attrFlag = reader.MoveToFirstAttribute(); 
				_attrFlag; 
				_attrFlag = reader.MoveToNextAttribute()) {
			// The checks below skip every attribute in the XML Schema instance namespace, such as
			// xsi:type, xsi:nil and schemaLocation, and every namespace declaration in the xmlns
			// namespace.
			string attrValue = reader.Value;
			string attrURI = reader.NamespaceURI;
			string attrName = reader.LocalName;
			string attrPrefix = reader.Prefix;
			// Protect against attempts to call decodeAttr with schemaLocation
			// or any xsi attributes. These should be ignored.
			if (attrURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
				attrURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
			{
				// Null is passed for the presence flags, and this class's decodeAttr returns false
				// for every name, so any other attribute is read and dropped unless a subclass
				// overrides decodeAttr.
				decodeAttr(attrName, attrURI, attrPrefix, attrValue, null, xbContext);
			}
		}
		// Empty in this class; an override here receives null rather than a flag array.
		validateAttrs (null);
		// A nilled element must have no content, so no children are decoded and the lists keep
		// their previous values.
		if (isNilled) {
			XMLStreamHelper.assertEmptyElement (reader);
		} else {
			//*** complextype attributes

			//*** complextype elements

			decodeContent (reader, xbContext, true);
		}
	}	//*** decode

	/// <summary>
	/// Writes this element's namespaces, attributes and content only. The enclosing start and end
	/// tags come from the caller, as encodeContent does for each child.
	/// </summary>
	public virtual void
	encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
	{
		//*** complextype
		base.encodeNamespaces(encoder);
		// Example: encodeContent-style callers pass null here, so no xsi:type is written; passing
		// some other type's name writes xsi:type naming FUN_Typ.
		if (elemDeclType != null &&
		    ! XSD_TYPE.equals (elemDeclType)) {
			encoder.encodeXsiType (XSD_TYPE);
		}

		//*** complextype attributes
		encodeAttrs (encoder, xbContext);

		// With ignoreContent true, the element gets xsi:nil set to true and no children, even if
		// the lists hold entries.
		if (ignoreContent) {
			encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
		} else {
			//*** complextype elements

			encodeContent(encoder, xbContext);
        }
	}	//*** encode


        /// <summary>
        /// A new instance has every list null and elementEmpty false, so all isSet methods return
        /// false until a list is touched or filled by decode.
        /// </summary>
        public FUN_Typ() : base() {
	}




	}

}//end of namespace
