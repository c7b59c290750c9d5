/*
 * Maps one XML complex type from the FBAntragEU namespace onto an object holding seventeen
 * independent lists of child records, one per element name in particleInfo, and converts it to and
 * from XML through the xbinder runtime. Reading enters at decode, which records whether the
 * element is empty and filters its attributes. decode then lets decodeContent walk the children in
 * the fixed particleInfo order, filling each list with records that decode themselves. Writing
 * enters at encode, which may add xsi:type or xsi:nil and otherwise lets encodeContent emit every
 * non-null list in that same order. Each list is created lazily by its getter or property, so a
 * null field means not set, and an empty list is set but writes nothing.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbAntragEU
{
	using System;
	using System.Xml;
	using com.objsys.xbinder.runtime;
	
	using System.Collections.Generic;

	using Garnodex.Services.ERV.External.VIVA.V2;
	using Garnodex.Services.ERV.External.VIVA.V2.FdbTypen;

	
	
	/// <summary>
	/// Derives from XBComplexType, whose decodeNamespaces and encodeNamespaces are called at the
	/// start of decode and encode. The class declares no attributes of its own, so its whole state
	/// is the elementEmpty flag plus the seventeen list fields.
	/// </summary>
	public  class FUN_Typ : XBComplexType
	{
		/// <summary>
		/// Qualified type name that encode compares with the declared type of the surrounding
		/// element; when the two differ it is written out as xsi:type so the reader of the XML can
		/// tell which type the element holds.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FUN_Typ");
		/// <summary>
		/// Element names in the exact order decodeContent tries them: index 0 is checked first and
		/// index 16 last, and each entry is cast back to XBQualifiedName there. Reordering or
		/// inserting an entry here would make a loop match the wrong element and put its record
		/// into the wrong list.
		/// </summary>
		protected static Object[] particleInfo = {new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "BESONDERERVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "GERICHTLICHERERWACHSENERVERTRETER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "EINSTWEILIGERVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "GESETZLICHERVERTRETER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "INHABER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "INSOLVENZVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "KAMMERKOMMISSAER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "MASSEVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "PAECHTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "PROKURIST"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "REGIERUNGSKOMMISSAER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "SANIERUNGSVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "SACHWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "TREUHAENDER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "VERTRETERDESRUHENDENNACHLASSES"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "VORLAEUFIGERVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "ZWANGSVERWALTER")};
		/// <summary>
		/// Set by decode from the reader before any content is read, and consulted by
		/// decodeContent; when true, decodeContent returns false without touching the reader or any
		/// list. Because it is an instance field, decodeContent relies on decode, or an override,
		/// having set it for the element currently being read.
		/// </summary>
		protected bool elementEmpty;
		
		/// <summary>
		/// Null until first touched; the get method and the property below both create an empty
		/// list on demand, so null is the only state isSet reports as absent. decodeContent
		/// replaces this reference with a new list, so a list obtained before decoding is no longer
		/// the one the object holds afterwards.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_BW_Typ> bESONDERERVERWALTER;	
		/// <summary>
		/// Returns the live list, not a copy: adding or removing items through it changes what
		/// encodeContent writes. Calling it on a fresh object turns isSetBESONDERERVERWALTER from
		/// false to true even if nothing is added.
		/// </summary>
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_BW_Typ> getBESONDERERVERWALTER () 
		{
			if ((this.bESONDERERVERWALTER == null)) {
				this.bESONDERERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_BW_Typ>();
			}
			return this.bESONDERERVERWALTER;
		}
		
		/// <summary>
		/// True once the list exists, whether or not it has items; for example after a single read
		/// of the property this returns true, while encodeContent still writes no
		/// BESONDERERVERWALTER element because the list is empty.
		/// </summary>
		public bool isSetBESONDERERVERWALTER () {
			return (this.bESONDERERVERWALTER != null);
		}
		
		/// <summary>
		/// Drops the reference so the list counts as absent; a later get call or property read
		/// starts over with a new empty list rather than bringing back the old items.
		/// </summary>
		public void unsetBESONDERERVERWALTER () {
			this.bESONDERERVERWALTER = null;
		}
		
		/// <summary>
		/// Same lazy creation as getBESONDERERVERWALTER over the same field, so the two can be
		/// mixed freely; there is no setter, so callers change the content only through the
		/// returned list.
		/// </summary>
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_BW_Typ> BESONDERERVERWALTER {
			get {
				if ((this.bESONDERERVERWALTER == null)) {
					this.bESONDERERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_BW_Typ>();
				}
				return this.bESONDERERVERWALTER;
				
			}
		}
		
		
		
		/// <summary>
		/// Second list, matched by particleInfo[1] during decoding and written second by
		/// encodeContent; its get method, property, isSet and unset behave like the
		/// BESONDERERVERWALTER group above.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EV_Typ> gERICHTLICHERERWACHSENERVERTRETER;	
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EV_Typ> getGERICHTLICHERERWACHSENERVERTRETER () 
		{
			if ((this.gERICHTLICHERERWACHSENERVERTRETER == null)) {
				this.gERICHTLICHERERWACHSENERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EV_Typ>();
			}
			return this.gERICHTLICHERERWACHSENERVERTRETER;
		}
		
		public bool isSetGERICHTLICHERERWACHSENERVERTRETER () {
			return (this.gERICHTLICHERERWACHSENERVERTRETER != null);
		}
		
		public void unsetGERICHTLICHERERWACHSENERVERTRETER () {
			this.gERICHTLICHERERWACHSENERVERTRETER = null;
		}
		
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EV_Typ> GERICHTLICHERERWACHSENERVERTRETER {
			get {
				if ((this.gERICHTLICHERERWACHSENERVERTRETER == null)) {
					this.gERICHTLICHERERWACHSENERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EV_Typ>();
				}
				return this.gERICHTLICHERERWACHSENERVERTRETER;
				
			}
		}
		
		
		
		/// <summary>
		/// Third list, matched by particleInfo[2] and holding FUN_EW_Typ records; created on demand
		/// and reset by unset exactly like the groups above.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EW_Typ> eINSTWEILIGERVERWALTER;	
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EW_Typ> getEINSTWEILIGERVERWALTER () 
		{
			if ((this.eINSTWEILIGERVERWALTER == null)) {
				this.eINSTWEILIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EW_Typ>();
			}
			return this.eINSTWEILIGERVERWALTER;
		}
		
		public bool isSetEINSTWEILIGERVERWALTER () {
			return (this.eINSTWEILIGERVERWALTER != null);
		}
		
		public void unsetEINSTWEILIGERVERWALTER () {
			this.eINSTWEILIGERVERWALTER = null;
		}
		
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EW_Typ> EINSTWEILIGERVERWALTER {
			get {
				if ((this.eINSTWEILIGERVERWALTER == null)) {
					this.eINSTWEILIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EW_Typ>();
				}
				return this.eINSTWEILIGERVERWALTER;
				
			}
		}
		
		
		
		/// <summary>
		/// Fourth list, matched by particleInfo[3], with the same rule that only a null field
		/// counts as unset.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_GV_Typ> gESETZLICHERVERTRETER;	
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_GV_Typ> getGESETZLICHERVERTRETER () 
		{
			if ((this.gESETZLICHERVERTRETER == null)) {
				this.gESETZLICHERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_GV_Typ>();
			}
			return this.gESETZLICHERVERTRETER;
		}
		
		public bool isSetGESETZLICHERVERTRETER () {
			return (this.gESETZLICHERVERTRETER != null);
		}
		
		public void unsetGESETZLICHERVERTRETER () {
			this.gESETZLICHERVERTRETER = null;
		}
		
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_GV_Typ> GESETZLICHERVERTRETER {
			get {
				if ((this.gESETZLICHERVERTRETER == null)) {
					this.gESETZLICHERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_GV_Typ>();
				}
				return this.gESETZLICHERVERTRETER;
				
			}
		}
		
		
		
		/// <summary>
		/// Fifth list, matched by particleInfo[4]; reading INHABER or calling getINHABER is enough
		/// to make isSetINHABER true.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IN_Typ> iNHABER;	
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IN_Typ> getINHABER () 
		{
			if ((this.iNHABER == null)) {
				this.iNHABER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IN_Typ>();
			}
			return this.iNHABER;
		}
		
		public bool isSetINHABER () {
			return (this.iNHABER != null);
		}
		
		public void unsetINHABER () {
			this.iNHABER = null;
		}
		
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IN_Typ> INHABER {
			get {
				if ((this.iNHABER == null)) {
					this.iNHABER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IN_Typ>();
				}
				return this.iNHABER;
				
			}
		}
		
		
		
		/// <summary>
		/// Sixth list, matched by particleInfo[5]; unsetINSOLVENZVERWALTER discards its records,
		/// and the next access yields a new empty list.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IW_Typ> iNSOLVENZVERWALTER;	
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IW_Typ> getINSOLVENZVERWALTER () 
		{
			if ((this.iNSOLVENZVERWALTER == null)) {
				this.iNSOLVENZVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IW_Typ>();
			}
			return this.iNSOLVENZVERWALTER;
		}
		
		public bool isSetINSOLVENZVERWALTER () {
			return (this.iNSOLVENZVERWALTER != null);
		}
		
		public void unsetINSOLVENZVERWALTER () {
			this.iNSOLVENZVERWALTER = null;
		}
		
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IW_Typ> INSOLVENZVERWALTER {
			get {
				if ((this.iNSOLVENZVERWALTER == null)) {
					this.iNSOLVENZVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IW_Typ>();
				}
				return this.iNSOLVENZVERWALTER;
				
			}
		}
		
		
		
		/// <summary>
		/// Seventh list, matched by particleInfo[6], following the same lazy pattern.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_KK_Typ> kAMMERKOMMISSAER;	
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_KK_Typ> getKAMMERKOMMISSAER () 
		{
			if ((this.kAMMERKOMMISSAER == null)) {
				this.kAMMERKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_KK_Typ>();
			}
			return this.kAMMERKOMMISSAER;
		}
		
		public bool isSetKAMMERKOMMISSAER () {
			return (this.kAMMERKOMMISSAER != null);
		}
		
		public void unsetKAMMERKOMMISSAER () {
			this.kAMMERKOMMISSAER = null;
		}
		
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_KK_Typ> KAMMERKOMMISSAER {
			get {
				if ((this.kAMMERKOMMISSAER == null)) {
					this.kAMMERKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_KK_Typ>();
				}
				return this.kAMMERKOMMISSAER;
				
			}
		}
		
		
		
		/// <summary>
		/// Eighth list, matched by particleInfo[7]; its get method and property share this one
		/// field.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_MW_Typ> mASSEVERWALTER;	
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_MW_Typ> getMASSEVERWALTER () 
		{
			if ((this.mASSEVERWALTER == null)) {
				this.mASSEVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_MW_Typ>();
			}
			return this.mASSEVERWALTER;
		}
		
		public bool isSetMASSEVERWALTER () {
			return (this.mASSEVERWALTER != null);
		}
		
		public void unsetMASSEVERWALTER () {
			this.mASSEVERWALTER = null;
		}
		
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_MW_Typ> MASSEVERWALTER {
			get {
				if ((this.mASSEVERWALTER == null)) {
					this.mASSEVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_MW_Typ>();
				}
				return this.mASSEVERWALTER;
				
			}
		}
		
		
		
		/// <summary>
		/// Ninth list, matched by particleInfo[8], following the same lazy pattern.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PA_Typ> pAECHTER;	
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PA_Typ> getPAECHTER () 
		{
			if ((this.pAECHTER == null)) {
				this.pAECHTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PA_Typ>();
			}
			return this.pAECHTER;
		}
		
		public bool isSetPAECHTER () {
			return (this.pAECHTER != null);
		}
		
		public void unsetPAECHTER () {
			this.pAECHTER = null;
		}
		
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PA_Typ> PAECHTER {
			get {
				if ((this.pAECHTER == null)) {
					this.pAECHTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PA_Typ>();
				}
				return this.pAECHTER;
				
			}
		}
		
		
		
		/// <summary>
		/// Tenth list, matched by particleInfo[9]; it is written after the PAECHTER records and
		/// before the REGIERUNGSKOMMISSAER records.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PR_Typ> pROKURIST;	
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PR_Typ> getPROKURIST () 
		{
			if ((this.pROKURIST == null)) {
				this.pROKURIST = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PR_Typ>();
			}
			return this.pROKURIST;
		}
		
		public bool isSetPROKURIST () {
			return (this.pROKURIST != null);
		}
		
		public void unsetPROKURIST () {
			this.pROKURIST = null;
		}
		
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PR_Typ> PROKURIST {
			get {
				if ((this.pROKURIST == null)) {
					this.pROKURIST = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PR_Typ>();
				}
				return this.pROKURIST;
				
			}
		}
		
		
		
		/// <summary>
		/// Eleventh list, matched by particleInfo[10], following the same lazy pattern.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_RK_Typ> rEGIERUNGSKOMMISSAER;	
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_RK_Typ> getREGIERUNGSKOMMISSAER () 
		{
			if ((this.rEGIERUNGSKOMMISSAER == null)) {
				this.rEGIERUNGSKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_RK_Typ>();
			}
			return this.rEGIERUNGSKOMMISSAER;
		}
		
		public bool isSetREGIERUNGSKOMMISSAER () {
			return (this.rEGIERUNGSKOMMISSAER != null);
		}
		
		public void unsetREGIERUNGSKOMMISSAER () {
			this.rEGIERUNGSKOMMISSAER = null;
		}
		
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_RK_Typ> REGIERUNGSKOMMISSAER {
			get {
				if ((this.rEGIERUNGSKOMMISSAER == null)) {
					this.rEGIERUNGSKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_RK_Typ>();
				}
				return this.rEGIERUNGSKOMMISSAER;
				
			}
		}
		
		
		
		/// <summary>
		/// Twelfth list, matched by particleInfo[11]; in both reading and writing,
		/// SANIERUNGSVERWALTER comes before SACHWALTER, so the input must use that order too.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SR_Typ> sANIERUNGSVERWALTER;	
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SR_Typ> getSANIERUNGSVERWALTER () 
		{
			if ((this.sANIERUNGSVERWALTER == null)) {
				this.sANIERUNGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SR_Typ>();
			}
			return this.sANIERUNGSVERWALTER;
		}
		
		public bool isSetSANIERUNGSVERWALTER () {
			return (this.sANIERUNGSVERWALTER != null);
		}
		
		public void unsetSANIERUNGSVERWALTER () {
			this.sANIERUNGSVERWALTER = null;
		}
		
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SR_Typ> SANIERUNGSVERWALTER {
			get {
				if ((this.sANIERUNGSVERWALTER == null)) {
					this.sANIERUNGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SR_Typ>();
				}
				return this.sANIERUNGSVERWALTER;
				
			}
		}
		
		
		
		/// <summary>
		/// Thirteenth list, matched by particleInfo[12], following the same lazy pattern.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SW_Typ> sACHWALTER;	
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SW_Typ> getSACHWALTER () 
		{
			if ((this.sACHWALTER == null)) {
				this.sACHWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SW_Typ>();
			}
			return this.sACHWALTER;
		}
		
		public bool isSetSACHWALTER () {
			return (this.sACHWALTER != null);
		}
		
		public void unsetSACHWALTER () {
			this.sACHWALTER = null;
		}
		
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SW_Typ> SACHWALTER {
			get {
				if ((this.sACHWALTER == null)) {
					this.sACHWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SW_Typ>();
				}
				return this.sACHWALTER;
				
			}
		}
		
		
		
		/// <summary>
		/// Fourteenth list, matched by particleInfo[13], following the same lazy pattern.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_TR_Typ> tREUHAENDER;	
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_TR_Typ> getTREUHAENDER () 
		{
			if ((this.tREUHAENDER == null)) {
				this.tREUHAENDER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_TR_Typ>();
			}
			return this.tREUHAENDER;
		}
		
		public bool isSetTREUHAENDER () {
			return (this.tREUHAENDER != null);
		}
		
		public void unsetTREUHAENDER () {
			this.tREUHAENDER = null;
		}
		
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_TR_Typ> TREUHAENDER {
			get {
				if ((this.tREUHAENDER == null)) {
					this.tREUHAENDER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_TR_Typ>();
				}
				return this.tREUHAENDER;
				
			}
		}
		
		
		
		/// <summary>
		/// Fifteenth list, matched by particleInfo[14]; its record type is FUN_VN_Typ.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VN_Typ> vERTRETERDESRUHENDENNACHLASSES;	
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VN_Typ> getVERTRETERDESRUHENDENNACHLASSES () 
		{
			if ((this.vERTRETERDESRUHENDENNACHLASSES == null)) {
				this.vERTRETERDESRUHENDENNACHLASSES = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VN_Typ>();
			}
			return this.vERTRETERDESRUHENDENNACHLASSES;
		}
		
		public bool isSetVERTRETERDESRUHENDENNACHLASSES () {
			return (this.vERTRETERDESRUHENDENNACHLASSES != null);
		}
		
		public void unsetVERTRETERDESRUHENDENNACHLASSES () {
			this.vERTRETERDESRUHENDENNACHLASSES = null;
		}
		
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VN_Typ> VERTRETERDESRUHENDENNACHLASSES {
			get {
				if ((this.vERTRETERDESRUHENDENNACHLASSES == null)) {
					this.vERTRETERDESRUHENDENNACHLASSES = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VN_Typ>();
				}
				return this.vERTRETERDESRUHENDENNACHLASSES;
				
			}
		}
		
		
		
		/// <summary>
		/// Sixteenth list, matched by particleInfo[15], following the same lazy pattern.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VW_Typ> vORLAEUFIGERVERWALTER;	
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VW_Typ> getVORLAEUFIGERVERWALTER () 
		{
			if ((this.vORLAEUFIGERVERWALTER == null)) {
				this.vORLAEUFIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VW_Typ>();
			}
			return this.vORLAEUFIGERVERWALTER;
		}
		
		public bool isSetVORLAEUFIGERVERWALTER () {
			return (this.vORLAEUFIGERVERWALTER != null);
		}
		
		public void unsetVORLAEUFIGERVERWALTER () {
			this.vORLAEUFIGERVERWALTER = null;
		}
		
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VW_Typ> VORLAEUFIGERVERWALTER {
			get {
				if ((this.vORLAEUFIGERVERWALTER == null)) {
					this.vORLAEUFIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VW_Typ>();
				}
				return this.vORLAEUFIGERVERWALTER;
				
			}
		}
		
		
		
		/// <summary>
		/// Last list, matched by particleInfo[16]; any element still unread after these records
		/// ends decoding with an exception.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_ZW_Typ> zWANGSVERWALTER;	
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_ZW_Typ> getZWANGSVERWALTER () 
		{
			if ((this.zWANGSVERWALTER == null)) {
				this.zWANGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_ZW_Typ>();
			}
			return this.zWANGSVERWALTER;
		}
		
		public bool isSetZWANGSVERWALTER () {
			return (this.zWANGSVERWALTER != null);
		}
		
		public void unsetZWANGSVERWALTER () {
			this.zWANGSVERWALTER = null;
		}
		
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_ZW_Typ> ZWANGSVERWALTER {
			get {
				if ((this.zWANGSVERWALTER == null)) {
					this.zWANGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_ZW_Typ>();
				}
				return this.zWANGSVERWALTER;
				
			}
		}
		
		

		
		/// <summary>
		/// This type declares no attributes, so there is nothing to check. decode calls it with
		/// null flags after the attribute loop, and a derived type that adds attributes would
		/// override it together with decodeAttr.
		/// </summary>
		protected virtual void  validateAttrs ( bool[] _attrPresenceFlags) {
			
			
		}
		
		
		
		/// <summary>
		/// Returns false for every attribute, meaning none is recognised; decode ignores the return
		/// value, so an unknown attribute on the element is neither stored nor rejected here.
		/// </summary>
		protected virtual bool decodeAttr (String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) 
		{
			
			return false;
		}
		
		
		
		/// <summary>
		/// Writes nothing. encode calls it after any xsi:type and before xsi:nil or the content,
		/// which is the only point where attributes can still be added to the open element.
		/// </summary>
		protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) 
		{
			
			
		}
		
		
		
		/// <summary>
		/// Reads the children in one forward pass made of seventeen consecutive loops, one per
		/// particleInfo entry. Each loop consumes a run of adjacent elements with its name, so an
		/// element is matched only if every element before it belongs to the same or an earlier
		/// entry. Returns true when an element remains that no loop accepted and false when the
		/// content ended; with decodeAllContent true, that leftover element raises
		/// XBUnexpectedElementException instead.
		/// </summary>
		protected virtual bool decodeContent (System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) 
		{
			
			try {
				
				
				bool hasContent;
				
				
				// An empty element such as <X/> has no children to move to, so the reader is not
				// advanced and every list keeps the value it had before the call.
				if (elementEmpty) {
					hasContent = false;
				}
				else {
					// Positions the reader on the first child element; a false result means the
					// content ended without one, and the whole block of loops is skipped.
					hasContent = XMLStreamHelper.moveToContentElement (reader);
				}
				
				
				
				if (hasContent) {
					
					
					String elemName = null;
					
					
					String elemNS = null;
					
					
					// Name and namespace of the current element are read once here and refreshed
					// at the end of each iteration, so every loop condition tests the element the
					// reader is on now.
					elemName = reader.LocalName;
					elemNS = reader.NamespaceURI;
					
					
					int count = 0;
					// Replaces any existing list even when no BESONDERERVERWALTER element follows.
					// Once non-empty content has been read without an exception, every isSet
					// method returns true, because each of the seventeen lists is assigned afresh
					// here and in the loops below.
					this.bESONDERERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_BW_Typ>();
					// Keeps going while the current element matches particleInfo[0]; for content
					// <BESONDERERVERWALTER/><BESONDERERVERWALTER/><INHABER/>, this loop adds two
					// records and leaves the reader on INHABER for the later loops.
					while (hasContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], elemNS, elemName)) {
						
						
						
						
						Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_BW_Typ val = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_BW_Typ ();
						
						// Lets the context pick up any schema location attributes on the child
						// before the record reads it.
						xbContext.decodeSchemaLocationAttrs(reader);
						
						// The child record decodes its own attributes and content; the false
						// arguments mean it is neither nilled nor defaulted, and the next
						// moveToContentElement call continues from where the record leaves the
						// reader.
						val.decode (reader, xbContext, false, false);
						
						this.bESONDERERVERWALTER.Add(val);
						
						count++;
						
						
						
						// Advances to the next sibling element; once this returns false, the
						// remaining loops see hasContent false and only assign their empty lists.
						hasContent = XMLStreamHelper.moveToContentElement (reader);
						
						
						// Leaving here avoids reading LocalName and NamespaceURI when there is no
						// element left to describe; the break exits only this loop, so the list
						// assignments below still run.
						if (!hasContent) {
							break;
						}
						elemName = reader.LocalName;
						
						elemNS = reader.NamespaceURI;
						
					}
					
					
					
					
					// Continues from the element where the previous loop stopped, so
					// GERICHTLICHERERWACHSENERVERTRETER elements are taken only when they come
					// after all BESONDERERVERWALTER elements.
					count = 0;
					this.gERICHTLICHERERWACHSENERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EV_Typ>();
					while (hasContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[1], elemNS, elemName)) {
						
						
						
						
						Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EV_Typ val = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EV_Typ ();
						
						xbContext.decodeSchemaLocationAttrs(reader);
						
						val.decode (reader, xbContext, false, false);
						
						this.gERICHTLICHERERWACHSENERVERTRETER.Add(val);
						
						count++;
						
						
						
						hasContent = XMLStreamHelper.moveToContentElement (reader);
						
						
						if (!hasContent) {
							break;
						}
						elemName = reader.LocalName;
						
						elemNS = reader.NamespaceURI;
						
					}
					
					
					
					
					count = 0;
					this.eINSTWEILIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EW_Typ>();
					// Run of EINSTWEILIGERVERWALTER elements (particleInfo[2]), using the same
					// decode, add and advance steps.
					while (hasContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[2], elemNS, elemName)) {
						
						
						
						
						Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EW_Typ val = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EW_Typ ();
						
						xbContext.decodeSchemaLocationAttrs(reader);
						
						val.decode (reader, xbContext, false, false);
						
						this.eINSTWEILIGERVERWALTER.Add(val);
						
						count++;
						
						
						
						hasContent = XMLStreamHelper.moveToContentElement (reader);
						
						
						if (!hasContent) {
							break;
						}
						elemName = reader.LocalName;
						
						elemNS = reader.NamespaceURI;
						
					}
					
					
					
					
					count = 0;
					this.gESETZLICHERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_GV_Typ>();
					// Run of GESETZLICHERVERTRETER elements (particleInfo[3]); a zero-length run
					// leaves the list empty but set.
					while (hasContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[3], elemNS, elemName)) {
						
						
						
						
						Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_GV_Typ val = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_GV_Typ ();
						
						xbContext.decodeSchemaLocationAttrs(reader);
						
						val.decode (reader, xbContext, false, false);
						
						this.gESETZLICHERVERTRETER.Add(val);
						
						count++;
						
						
						
						hasContent = XMLStreamHelper.moveToContentElement (reader);
						
						
						if (!hasContent) {
							break;
						}
						elemName = reader.LocalName;
						
						elemNS = reader.NamespaceURI;
						
					}
					
					
					
					
					count = 0;
					this.iNHABER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IN_Typ>();
					// For content <PROKURIST/><INHABER/>, this loop sees PROKURIST and takes
					// nothing; PROKURIST is consumed later at index 9, and the INHABER that
					// follows arrives after this loop has passed, so no loop matches it.
					while (hasContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[4], elemNS, elemName)) {
						
						
						
						
						Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IN_Typ val = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IN_Typ ();
						
						xbContext.decodeSchemaLocationAttrs(reader);
						
						val.decode (reader, xbContext, false, false);
						
						this.iNHABER.Add(val);
						
						count++;
						
						
						
						hasContent = XMLStreamHelper.moveToContentElement (reader);
						
						
						if (!hasContent) {
							break;
						}
						elemName = reader.LocalName;
						
						elemNS = reader.NamespaceURI;
						
					}
					
					
					
					
					count = 0;
					this.iNSOLVENZVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IW_Typ>();
					// Run of INSOLVENZVERWALTER elements (particleInfo[5]).
					while (hasContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[5], elemNS, elemName)) {
						
						
						
						
						Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IW_Typ val = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IW_Typ ();
						
						xbContext.decodeSchemaLocationAttrs(reader);
						
						val.decode (reader, xbContext, false, false);
						
						this.iNSOLVENZVERWALTER.Add(val);
						
						count++;
						
						
						
						hasContent = XMLStreamHelper.moveToContentElement (reader);
						
						
						if (!hasContent) {
							break;
						}
						elemName = reader.LocalName;
						
						elemNS = reader.NamespaceURI;
						
					}
					
					
					
					
					count = 0;
					this.kAMMERKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_KK_Typ>();
					// Run of KAMMERKOMMISSAER elements (particleInfo[6]).
					while (hasContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[6], elemNS, elemName)) {
						
						
						
						
						Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_KK_Typ val = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_KK_Typ ();
						
						xbContext.decodeSchemaLocationAttrs(reader);
						
						val.decode (reader, xbContext, false, false);
						
						this.kAMMERKOMMISSAER.Add(val);
						
						count++;
						
						
						
						hasContent = XMLStreamHelper.moveToContentElement (reader);
						
						
						if (!hasContent) {
							break;
						}
						elemName = reader.LocalName;
						
						elemNS = reader.NamespaceURI;
						
					}
					
					
					
					
					count = 0;
					this.mASSEVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_MW_Typ>();
					// Run of MASSEVERWALTER elements (particleInfo[7]).
					while (hasContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[7], elemNS, elemName)) {
						
						
						
						
						Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_MW_Typ val = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_MW_Typ ();
						
						xbContext.decodeSchemaLocationAttrs(reader);
						
						val.decode (reader, xbContext, false, false);
						
						this.mASSEVERWALTER.Add(val);
						
						count++;
						
						
						
						hasContent = XMLStreamHelper.moveToContentElement (reader);
						
						
						if (!hasContent) {
							break;
						}
						elemName = reader.LocalName;
						
						elemNS = reader.NamespaceURI;
						
					}
					
					
					
					
					count = 0;
					this.pAECHTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PA_Typ>();
					// Run of PAECHTER elements (particleInfo[8]).
					while (hasContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[8], elemNS, elemName)) {
						
						
						
						
						Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PA_Typ val = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PA_Typ ();
						
						xbContext.decodeSchemaLocationAttrs(reader);
						
						val.decode (reader, xbContext, false, false);
						
						this.pAECHTER.Add(val);
						
						count++;
						
						
						
						hasContent = XMLStreamHelper.moveToContentElement (reader);
						
						
						if (!hasContent) {
							break;
						}
						elemName = reader.LocalName;
						
						elemNS = reader.NamespaceURI;
						
					}
					
					
					
					
					count = 0;
					this.pROKURIST = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PR_Typ>();
					// Run of PROKURIST elements (particleInfo[9]); several adjacent ones are all
					// collected into this list in document order.
					while (hasContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[9], elemNS, elemName)) {
						
						
						
						
						Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PR_Typ val = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PR_Typ ();
						
						xbContext.decodeSchemaLocationAttrs(reader);
						
						val.decode (reader, xbContext, false, false);
						
						this.pROKURIST.Add(val);
						
						count++;
						
						
						
						hasContent = XMLStreamHelper.moveToContentElement (reader);
						
						
						if (!hasContent) {
							break;
						}
						elemName = reader.LocalName;
						
						elemNS = reader.NamespaceURI;
						
					}
					
					
					
					
					count = 0;
					this.rEGIERUNGSKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_RK_Typ>();
					// Run of REGIERUNGSKOMMISSAER elements (particleInfo[10]).
					while (hasContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[10], elemNS, elemName)) {
						
						
						
						
						Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_RK_Typ val = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_RK_Typ ();
						
						xbContext.decodeSchemaLocationAttrs(reader);
						
						val.decode (reader, xbContext, false, false);
						
						this.rEGIERUNGSKOMMISSAER.Add(val);
						
						count++;
						
						
						
						hasContent = XMLStreamHelper.moveToContentElement (reader);
						
						
						if (!hasContent) {
							break;
						}
						elemName = reader.LocalName;
						
						elemNS = reader.NamespaceURI;
						
					}
					
					
					
					
					count = 0;
					this.sANIERUNGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SR_Typ>();
					// Run of SANIERUNGSVERWALTER elements (particleInfo[11]).
					while (hasContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[11], elemNS, elemName)) {
						
						
						
						
						Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SR_Typ val = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SR_Typ ();
						
						xbContext.decodeSchemaLocationAttrs(reader);
						
						val.decode (reader, xbContext, false, false);
						
						this.sANIERUNGSVERWALTER.Add(val);
						
						count++;
						
						
						
						hasContent = XMLStreamHelper.moveToContentElement (reader);
						
						
						if (!hasContent) {
							break;
						}
						elemName = reader.LocalName;
						
						elemNS = reader.NamespaceURI;
						
					}
					
					
					
					
					count = 0;
					this.sACHWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SW_Typ>();
					// Run of SACHWALTER elements (particleInfo[12]); a SACHWALTER placed before a
					// SANIERUNGSVERWALTER would leave the SANIERUNGSVERWALTER unmatched.
					while (hasContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[12], elemNS, elemName)) {
						
						
						
						
						Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SW_Typ val = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SW_Typ ();
						
						xbContext.decodeSchemaLocationAttrs(reader);
						
						val.decode (reader, xbContext, false, false);
						
						this.sACHWALTER.Add(val);
						
						count++;
						
						
						
						hasContent = XMLStreamHelper.moveToContentElement (reader);
						
						
						if (!hasContent) {
							break;
						}
						elemName = reader.LocalName;
						
						elemNS = reader.NamespaceURI;
						
					}
					
					
					
					
					count = 0;
					this.tREUHAENDER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_TR_Typ>();
					// Run of TREUHAENDER elements (particleInfo[13]).
					while (hasContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[13], elemNS, elemName)) {
						
						
						
						
						Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_TR_Typ val = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_TR_Typ ();
						
						xbContext.decodeSchemaLocationAttrs(reader);
						
						val.decode (reader, xbContext, false, false);
						
						this.tREUHAENDER.Add(val);
						
						count++;
						
						
						
						hasContent = XMLStreamHelper.moveToContentElement (reader);
						
						
						if (!hasContent) {
							break;
						}
						elemName = reader.LocalName;
						
						elemNS = reader.NamespaceURI;
						
					}
					
					
					
					
					count = 0;
					this.vERTRETERDESRUHENDENNACHLASSES = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VN_Typ>();
					// Run of VERTRETERDESRUHENDENNACHLASSES elements (particleInfo[14]).
					while (hasContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[14], elemNS, elemName)) {
						
						
						
						
						Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VN_Typ val = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VN_Typ ();
						
						xbContext.decodeSchemaLocationAttrs(reader);
						
						val.decode (reader, xbContext, false, false);
						
						this.vERTRETERDESRUHENDENNACHLASSES.Add(val);
						
						count++;
						
						
						
						hasContent = XMLStreamHelper.moveToContentElement (reader);
						
						
						if (!hasContent) {
							break;
						}
						elemName = reader.LocalName;
						
						elemNS = reader.NamespaceURI;
						
					}
					
					
					
					
					count = 0;
					this.vORLAEUFIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VW_Typ>();
					// Run of VORLAEUFIGERVERWALTER elements (particleInfo[15]).
					while (hasContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[15], elemNS, elemName)) {
						
						
						
						
						Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VW_Typ val = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VW_Typ ();
						
						xbContext.decodeSchemaLocationAttrs(reader);
						
						val.decode (reader, xbContext, false, false);
						
						this.vORLAEUFIGERVERWALTER.Add(val);
						
						count++;
						
						
						
						hasContent = XMLStreamHelper.moveToContentElement (reader);
						
						
						if (!hasContent) {
							break;
						}
						elemName = reader.LocalName;
						
						elemNS = reader.NamespaceURI;
						
					}
					
					
					
					
					count = 0;
					this.zWANGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_ZW_Typ>();
					// Final run, of ZWANGSVERWALTER elements (particleInfo[16]); whatever element
					// follows it can no longer be matched by this method.
					while (hasContent && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[16], elemNS, elemName)) {
						
						
						
						
						Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_ZW_Typ val = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_ZW_Typ ();
						
						xbContext.decodeSchemaLocationAttrs(reader);
						
						val.decode (reader, xbContext, false, false);
						
						this.zWANGSVERWALTER.Add(val);
						
						count++;
						
						
						
						hasContent = XMLStreamHelper.moveToContentElement (reader);
						
						
						if (!hasContent) {
							break;
						}
						elemName = reader.LocalName;
						
						elemNS = reader.NamespaceURI;
						
					}
					// Reached with hasContent true only when the current element matched none of
					// the seventeen names at its position, for example an unknown name or one out
					// of order. decode always passes true, so on that path the leftover element is
					// reported with its namespace and local name.
					if (decodeAllContent && hasContent) {
						throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
					}
				}
				// False after the content ended normally or when the element was empty; true only
				// if decodeAllContent was false and an unmatched element is left for the caller to
				// handle.
				return hasContent;
			}
			catch (System.Xml.XmlException e) {
				// Reader-level XML errors are rethrown as XBException with the original kept as
				// the inner exception, so callers of decode see the binding library's exception
				// type.
				throw new XBException(e.ToString(), e);
			}
			
		}
		
		
		
		/// <summary>
		/// Writes the lists in the same order decodeContent reads them, so the output decodes back
		/// into the same lists. Each record gets its own start and end element in the _FdbAntragEU
		/// namespace and prefix, and the record writes only what goes between them.
		/// </summary>
		protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) 
		{
			
			
			// A null list is skipped, and an empty one produces no element either, so unset and
			// empty both give no output for this name.
			if (this.bESONDERERVERWALTER != null) {
				foreach ( Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_BW_Typ  val in this.bESONDERERVERWALTER) {
					encoder.encodeStartElement ("BESONDERERVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					// Passing null as the declared type means the record adds no xsi:type, and
					// false means its content is written rather than marked nil.
					val.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement ();
				}
			}
			
			
			if (this.gERICHTLICHERERWACHSENERVERTRETER != null) {
				foreach ( Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EV_Typ  val in this.gERICHTLICHERERWACHSENERVERTRETER) {
					encoder.encodeStartElement ("GERICHTLICHERERWACHSENERVERTRETER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					val.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement ();
				}
			}
			
			
			if (this.eINSTWEILIGERVERWALTER != null) {
				foreach ( Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_EW_Typ  val in this.eINSTWEILIGERVERWALTER) {
					encoder.encodeStartElement ("EINSTWEILIGERVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					val.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement ();
				}
			}
			
			
			if (this.gESETZLICHERVERTRETER != null) {
				foreach ( Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_GV_Typ  val in this.gESETZLICHERVERTRETER) {
					encoder.encodeStartElement ("GESETZLICHERVERTRETER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					val.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement ();
				}
			}
			
			
			// INHABER records are written after every GESETZLICHERVERTRETER record, matching index
			// 4 in particleInfo.
			if (this.iNHABER != null) {
				foreach ( Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IN_Typ  val in this.iNHABER) {
					encoder.encodeStartElement ("INHABER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					val.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement ();
				}
			}
			
			
			if (this.iNSOLVENZVERWALTER != null) {
				foreach ( Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_IW_Typ  val in this.iNSOLVENZVERWALTER) {
					encoder.encodeStartElement ("INSOLVENZVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					val.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement ();
				}
			}
			
			
			if (this.kAMMERKOMMISSAER != null) {
				foreach ( Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_KK_Typ  val in this.kAMMERKOMMISSAER) {
					encoder.encodeStartElement ("KAMMERKOMMISSAER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					val.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement ();
				}
			}
			
			
			if (this.mASSEVERWALTER != null) {
				foreach ( Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_MW_Typ  val in this.mASSEVERWALTER) {
					encoder.encodeStartElement ("MASSEVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					val.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement ();
				}
			}
			
			
			if (this.pAECHTER != null) {
				foreach ( Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PA_Typ  val in this.pAECHTER) {
					encoder.encodeStartElement ("PAECHTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					val.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement ();
				}
			}
			
			
			// PROKURIST records follow the PAECHTER records, as index 9 follows index 8 when
			// reading.
			if (this.pROKURIST != null) {
				foreach ( Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_PR_Typ  val in this.pROKURIST) {
					encoder.encodeStartElement ("PROKURIST", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					val.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement ();
				}
			}
			
			
			if (this.rEGIERUNGSKOMMISSAER != null) {
				foreach ( Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_RK_Typ  val in this.rEGIERUNGSKOMMISSAER) {
					encoder.encodeStartElement ("REGIERUNGSKOMMISSAER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					val.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement ();
				}
			}
			
			
			if (this.sANIERUNGSVERWALTER != null) {
				foreach ( Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SR_Typ  val in this.sANIERUNGSVERWALTER) {
					encoder.encodeStartElement ("SANIERUNGSVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					val.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement ();
				}
			}
			
			
			if (this.sACHWALTER != null) {
				foreach ( Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_SW_Typ  val in this.sACHWALTER) {
					encoder.encodeStartElement ("SACHWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					val.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement ();
				}
			}
			
			
			if (this.tREUHAENDER != null) {
				foreach ( Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_TR_Typ  val in this.tREUHAENDER) {
					encoder.encodeStartElement ("TREUHAENDER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					val.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement ();
				}
			}
			
			
			if (this.vERTRETERDESRUHENDENNACHLASSES != null) {
				foreach ( Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VN_Typ  val in this.vERTRETERDESRUHENDENNACHLASSES) {
					encoder.encodeStartElement ("VERTRETERDESRUHENDENNACHLASSES", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					val.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement ();
				}
			}
			
			
			if (this.vORLAEUFIGERVERWALTER != null) {
				foreach ( Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_VW_Typ  val in this.vORLAEUFIGERVERWALTER) {
					encoder.encodeStartElement ("VORLAEUFIGERVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					val.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement ();
				}
			}
			
			
			// ZWANGSVERWALTER records come last, matching the last decoding loop.
			if (this.zWANGSVERWALTER != null) {
				foreach ( Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FUN_ZW_Typ  val in this.zWANGSVERWALTER) {
					encoder.encodeStartElement ("ZWANGSVERWALTER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					val.encode (encoder, xbContext, null, false);
					encoder.encodeEndElement ();
				}
			}
			
			
							
		}
		
		
		
		/// <summary>
		/// Entry point for reading; the reader is expected to be on this type's start element.
		/// Namespace declarations are handled first, then the empty check, then attributes, then
		/// either the nil check or the children.
		/// </summary>
		public virtual void  decode (System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) 
		{
			// Reads the namespace declarations on the start element into the base type before the
			// attributes are walked.
			base.decodeNamespaces (reader);
			
			// Taken while the reader is still on the element itself, before the attribute loop
			// moves it onto attribute nodes; decodeContent reads the flag afterwards.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			
			for (bool hasAttribute = reader.MoveToFirstAttribute(); hasAttribute; hasAttribute = reader.MoveToNextAttribute()) {
				String text = reader.Value;
				String ns = reader.NamespaceURI;
				String localName = reader.LocalName;
				String prefix = reader.Prefix;
				// Attributes in the XML Schema instance namespace and namespace declarations are
				// left out, since nil status arrives as isNilled and namespaces were read by
				// decodeNamespaces; everything else goes to decodeAttr, which accepts nothing
				// here.
				if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					this.decodeAttr (localName, ns, prefix, text, null, xbContext);
				}
			}
			// Null is passed because no attribute presence flags are kept for this type.
			this.validateAttrs (null);
			
			// An element marked nil must have no content, which assertEmptyElement checks; the
			// lists stay as they were.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else {
				// decodeAllContent is true, so an unmatched child throws; the boolean result is
				// not needed because it can only be false here.
				this.decodeContent (reader, xbContext, true);
			}
			
		}
		
		
		
		/// <summary>
		/// Entry point for writing; as encodeContent shows for the child records, the caller opens
		/// the element before this call and closes it after. In between, this method adds
		/// namespaces, an optional xsi:type, the attributes, and then either xsi:nil or the
		/// children.
		/// </summary>
		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) 
		{
			// Emits the namespace declarations held by the base type before any attribute is
			// written.
			base.encodeNamespaces(encoder);
			
			
			// xsi:type is written only when a declared type is given and differs from this one;
			// with null, as encodeContent passes for child records, nothing is added. For example,
			// a declared type equal to XSD_TYPE writes nothing, while any other qualified name
			// writes FUN_Typ as xsi:type.
			if ((elemDeclType != null) && !(XSD_TYPE.equals(elemDeclType))) {
				encoder.encodeXsiType (XSD_TYPE);
			}
			
			encodeAttrs (encoder, xbContext);
			// ignoreContent writes xsi:nil as true and skips all seventeen lists, even if they
			// hold records.
			if (ignoreContent) {
				encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else {
				encodeContent (encoder, xbContext);
			}
			
		}
		
		
	}
}
