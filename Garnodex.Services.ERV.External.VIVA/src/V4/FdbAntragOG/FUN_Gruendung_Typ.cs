/*
 * Maps one XML complex type, named by XSD_TYPE, to an object holding eighteen lists of child
 * objects, one list per element name in particleInfo, and converts between that object and XML
 * through the xbinder runtime. Reading starts at decode. It records whether the element is empty,
 * passes over attributes in the schema-instance and xmlns namespaces, and hands the reader to
 * decodeContent. decodeContent walks the child elements strictly in particleInfo order, fills each
 * list, and requires at least one UNBESCHRAENKTHAFTENDERGESELLSCHAFTER entry. Writing starts at
 * encode, which may add xsi:type or xsi:nil and then lets encodeContent emit the lists in the same
 * order. Callers fill and read the lists through the get methods or properties, which create them
 * on first use; the isSet and unset methods test or clear them.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragOG
{
	
	/// <summary>
	/// Each list field stays null until its get method, its property or decodeContent assigns a
	/// list, and null is what the isSet methods report as unset. The attribute hooks further down
	/// are empty virtual methods, so this type reads and writes no attributes of its own.
	/// </summary>
	public class FUN_Gruendung_Typ : com.objsys.xbinder.runtime.XBComplexType
	{

		/// <summary>
		/// Qualified name of the schema type this class binds. encode compares it with the declared
		/// element type it is given and writes it as xsi:type only when that declared type is
		/// non-null and different.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName(
"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "FUN_Gruendung_Typ");

		/// <summary>
		/// Expected child element names, in the order decodeContent reads them. decodeContent
		/// matches the current element against index 0 (ABWICKLER) through index 17
		/// (ZWANGSVERWALTER), one loop per index, and encodeContent writes the lists in the same
		/// order. Inserting or reordering an entry shifts every hard-coded index used in
		/// decodeContent, so both must change together.
		/// </summary>
		protected static Object[] particleInfo = { new XBQualifiedName(
"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "ABWICKLER"), new XBQualifiedName(
"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "BESONDERERVERWALTER"), new XBQualifiedName(
"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "EINSTWEILIGERVERWALTER"), new XBQualifiedName(
"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "GERICHTLICHERERWACHSENERVERTRETER"), new XBQualifiedName(
"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "GESETZLICHERVERTRETER"), new XBQualifiedName(
"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "INSOLVENZVERWALTER"), new XBQualifiedName(
"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "KAMMERKOMMISSAER"), new XBQualifiedName(
"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "MASSEVERWALTER"), new XBQualifiedName(
"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "PROKURIST"), new XBQualifiedName(
"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "PAECHTER"), new XBQualifiedName(
"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "REGIERUNGSKOMMISSAER"), new XBQualifiedName(
"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "SACHWALTER"), new XBQualifiedName(
"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "SANIERUNGSVERWALTER"), new XBQualifiedName(
"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "TREUHAENDER"), new XBQualifiedName(
"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "UNBESCHRAENKTHAFTENDERGESELLSCHAFTER"), new XBQualifiedName(
"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "VERTRETERDESRUHENDENNACHLASSES"), new XBQualifiedName(
"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "VORLAEUFIGERVERWALTER"), new XBQualifiedName(
"ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragOG", "ZWANGSVERWALTER") };

		/// <summary>
		/// Set by decode from XMLStreamHelper.checkEmptyElement before any content is read. When it
		/// is true, decodeContent treats the element as having no children and at once throws
		/// XBOccurrencesException with count 0, because the UNBESCHRAENKTHAFTENDERGESELLSCHAFTER
		/// list needs at least one entry.
		/// </summary>
		protected bool elementEmpty = false;

		/// <summary>
		/// ABWICKLER children, read against particleInfo index 0, zero or more entries. Null means
		/// unset, which encodeContent treats like an empty list: it writes nothing.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Gruendung_Typ> aBWICKLER = null;

		/// <summary>
		/// Creates an empty list on the first call and returns that same instance afterwards.
		/// Entries added to the returned list are what encodeContent writes. The call alone makes
		/// isSetABWICKLER return true, even if nothing is added.
		/// </summary>
		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Gruendung_Typ> getABWICKLER()
		{
			if (this.aBWICKLER == null)
				this.aBWICKLER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Gruendung_Typ>();

			return this.aBWICKLER;
		}

		/// <summary>
		/// True once the list exists, whatever its count. After decodeContent runs, this and every
		/// other isSet method return true, because decodeContent assigns a new list to each field.
		/// </summary>
		public bool isSetABWICKLER()
		{
			return (this.aBWICKLER != null);
		}

		/// <summary>
		/// Drops the list so the field reads as unset. A list obtained earlier from getABWICKLER is
		/// no longer linked to this object, and the next getter call creates a fresh empty one.
		/// </summary>
		public void unsetABWICKLER()
		{
			this.aBWICKLER = null;
		}

		/// <summary>
		/// Applies the same lazy creation as getABWICKLER to the same field. The method and the
		/// property therefore return one shared list until unset or decode replaces it.
		/// </summary>
		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Gruendung_Typ> ABWICKLER
		{
			get
			{
				if (this.aBWICKLER == null)
					this.aBWICKLER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Gruendung_Typ>();

				return this.aBWICKLER;
			}
		}


		/// <summary>
		/// BESONDERERVERWALTER children of type FUN_BW_Gruendung_Typ, particleInfo index 1. The
		/// null-as-unset and lazy-creation rules of the ABWICKLER list apply here too.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Gruendung_Typ> bESONDERERVERWALTER = null;

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Gruendung_Typ> getBESONDERERVERWALTER()
		{
			if (this.bESONDERERVERWALTER == null)
				this.bESONDERERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Gruendung_Typ>();

			return this.bESONDERERVERWALTER;
		}

		public bool isSetBESONDERERVERWALTER()
		{
			return (this.bESONDERERVERWALTER != null);
		}

		/// <summary>
		/// After this call encodeContent writes no BESONDERERVERWALTER element, exactly as for an
		/// empty list.
		/// </summary>
		public void unsetBESONDERERVERWALTER()
		{
			this.bESONDERERVERWALTER = null;
		}

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Gruendung_Typ> BESONDERERVERWALTER
		{
			get
			{
				if (this.bESONDERERVERWALTER == null)
					this.bESONDERERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Gruendung_Typ>();

				return this.bESONDERERVERWALTER;
			}
		}


		/// <summary>
		/// EINSTWEILIGERVERWALTER children of type FUN_EW_Gruendung_Typ, particleInfo index 2. The
		/// list is optional in both decode and encode.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Gruendung_Typ> eINSTWEILIGERVERWALTER = null;

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Gruendung_Typ> getEINSTWEILIGERVERWALTER()
		{
			if (this.eINSTWEILIGERVERWALTER == null)
				this.eINSTWEILIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Gruendung_Typ>();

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

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Gruendung_Typ> EINSTWEILIGERVERWALTER
		{
			get
			{
				if (this.eINSTWEILIGERVERWALTER == null)
					this.eINSTWEILIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Gruendung_Typ>();

				return this.eINSTWEILIGERVERWALTER;
			}
		}


		/// <summary>
		/// GERICHTLICHERERWACHSENERVERTRETER children of type FUN_EV_Gruendung_Typ, particleInfo
		/// index 3. The list is optional and is written fourth by encodeContent.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Gruendung_Typ> gERICHTLICHERERWACHSENERVERTRETER = null;

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Gruendung_Typ> getGERICHTLICHERERWACHSENERVERTRETER()
		{
			if (this.gERICHTLICHERERWACHSENERVERTRETER == null)
				this.gERICHTLICHERERWACHSENERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Gruendung_Typ>();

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

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Gruendung_Typ> GERICHTLICHERERWACHSENERVERTRETER
		{
			get
			{
				if (this.gERICHTLICHERERWACHSENERVERTRETER == null)
					this.gERICHTLICHERERWACHSENERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Gruendung_Typ>();

				return this.gERICHTLICHERERWACHSENERVERTRETER;
			}
		}


		/// <summary>
		/// GESETZLICHERVERTRETER children of type FUN_GV_Gruendung_Typ, particleInfo index 4. The
		/// list is optional.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Gruendung_Typ> gESETZLICHERVERTRETER = null;

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Gruendung_Typ> getGESETZLICHERVERTRETER()
		{
			if (this.gESETZLICHERVERTRETER == null)
				this.gESETZLICHERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Gruendung_Typ>();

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

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Gruendung_Typ> GESETZLICHERVERTRETER
		{
			get
			{
				if (this.gESETZLICHERVERTRETER == null)
					this.gESETZLICHERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Gruendung_Typ>();

				return this.gESETZLICHERVERTRETER;
			}
		}


		/// <summary>
		/// INSOLVENZVERWALTER children of type FUN_IW_Gruendung_Typ, particleInfo index 5. The list
		/// is optional.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Gruendung_Typ> iNSOLVENZVERWALTER = null;

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Gruendung_Typ> getINSOLVENZVERWALTER()
		{
			if (this.iNSOLVENZVERWALTER == null)
				this.iNSOLVENZVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Gruendung_Typ>();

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

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Gruendung_Typ> INSOLVENZVERWALTER
		{
			get
			{
				if (this.iNSOLVENZVERWALTER == null)
					this.iNSOLVENZVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Gruendung_Typ>();

				return this.iNSOLVENZVERWALTER;
			}
		}


		/// <summary>
		/// KAMMERKOMMISSAER children of type FUN_KK_Gruendung_Typ, particleInfo index 6. The list
		/// is optional.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Gruendung_Typ> kAMMERKOMMISSAER = null;

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Gruendung_Typ> getKAMMERKOMMISSAER()
		{
			if (this.kAMMERKOMMISSAER == null)
				this.kAMMERKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Gruendung_Typ>();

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

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Gruendung_Typ> KAMMERKOMMISSAER
		{
			get
			{
				if (this.kAMMERKOMMISSAER == null)
					this.kAMMERKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Gruendung_Typ>();

				return this.kAMMERKOMMISSAER;
			}
		}


		/// <summary>
		/// MASSEVERWALTER children of type FUN_MW_Gruendung_Typ, particleInfo index 7. The list is
		/// optional.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Gruendung_Typ> mASSEVERWALTER = null;

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Gruendung_Typ> getMASSEVERWALTER()
		{
			if (this.mASSEVERWALTER == null)
				this.mASSEVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Gruendung_Typ>();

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

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Gruendung_Typ> MASSEVERWALTER
		{
			get
			{
				if (this.mASSEVERWALTER == null)
					this.mASSEVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Gruendung_Typ>();

				return this.mASSEVERWALTER;
			}
		}


		/// <summary>
		/// PROKURIST children of type FUN_PR_Gruendung_Typ, particleInfo index 8. The list is
		/// optional, and any number of consecutive PROKURIST elements are collected into it in
		/// document order.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Gruendung_Typ> pROKURIST = null;

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Gruendung_Typ> getPROKURIST()
		{
			if (this.pROKURIST == null)
				this.pROKURIST = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Gruendung_Typ>();

			return this.pROKURIST;
		}

		public bool isSetPROKURIST()
		{
			return (this.pROKURIST != null);
		}

		public void unsetPROKURIST()
		{
			this.pROKURIST = null;
		}

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Gruendung_Typ> PROKURIST
		{
			get
			{
				if (this.pROKURIST == null)
					this.pROKURIST = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Gruendung_Typ>();

				return this.pROKURIST;
			}
		}


		/// <summary>
		/// PAECHTER children of type FUN_PA_Gruendung_Typ, particleInfo index 9. The list is
		/// optional.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PA_Gruendung_Typ> pAECHTER = null;

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PA_Gruendung_Typ> getPAECHTER()
		{
			if (this.pAECHTER == null)
				this.pAECHTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PA_Gruendung_Typ>();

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

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PA_Gruendung_Typ> PAECHTER
		{
			get
			{
				if (this.pAECHTER == null)
					this.pAECHTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PA_Gruendung_Typ>();

				return this.pAECHTER;
			}
		}


		/// <summary>
		/// REGIERUNGSKOMMISSAER children of type FUN_RK_Gruendung_Typ, particleInfo index 10. The
		/// list is optional.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Gruendung_Typ> rEGIERUNGSKOMMISSAER = null;

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Gruendung_Typ> getREGIERUNGSKOMMISSAER()
		{
			if (this.rEGIERUNGSKOMMISSAER == null)
				this.rEGIERUNGSKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Gruendung_Typ>();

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

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Gruendung_Typ> REGIERUNGSKOMMISSAER
		{
			get
			{
				if (this.rEGIERUNGSKOMMISSAER == null)
					this.rEGIERUNGSKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Gruendung_Typ>();

				return this.rEGIERUNGSKOMMISSAER;
			}
		}


		/// <summary>
		/// SACHWALTER children of type FUN_SW_Gruendung_Typ, particleInfo index 11. The list is
		/// optional.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Gruendung_Typ> sACHWALTER = null;

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Gruendung_Typ> getSACHWALTER()
		{
			if (this.sACHWALTER == null)
				this.sACHWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Gruendung_Typ>();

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

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Gruendung_Typ> SACHWALTER
		{
			get
			{
				if (this.sACHWALTER == null)
					this.sACHWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Gruendung_Typ>();

				return this.sACHWALTER;
			}
		}


		/// <summary>
		/// SANIERUNGSVERWALTER children of type FUN_SR_Gruendung_Typ, particleInfo index 12. The
		/// list is optional.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Gruendung_Typ> sANIERUNGSVERWALTER = null;

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Gruendung_Typ> getSANIERUNGSVERWALTER()
		{
			if (this.sANIERUNGSVERWALTER == null)
				this.sANIERUNGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Gruendung_Typ>();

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

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Gruendung_Typ> SANIERUNGSVERWALTER
		{
			get
			{
				if (this.sANIERUNGSVERWALTER == null)
					this.sANIERUNGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Gruendung_Typ>();

				return this.sANIERUNGSVERWALTER;
			}
		}


		/// <summary>
		/// TREUHAENDER children of type FUN_TR_Gruendung_Typ, particleInfo index 13. It is the last
		/// optional list written before the required one.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Gruendung_Typ> tREUHAENDER = null;

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Gruendung_Typ> getTREUHAENDER()
		{
			if (this.tREUHAENDER == null)
				this.tREUHAENDER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Gruendung_Typ>();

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

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Gruendung_Typ> TREUHAENDER
		{
			get
			{
				if (this.tREUHAENDER == null)
					this.tREUHAENDER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Gruendung_Typ>();

				return this.tREUHAENDER;
			}
		}


		/// <summary>
		/// UNBESCHRAENKTHAFTENDERGESELLSCHAFTER children of type FUN_KP_Gruendung_Typ, particleInfo
		/// index 14, and the only list this type requires to be non-empty. decodeContent throws if
		/// no such child is read, and encodeContent throws if this list is null or empty. A newly
		/// built object therefore needs at least one entry added here before it can be encoded
		/// without ignoreContent.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KP_Gruendung_Typ> uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = null;

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KP_Gruendung_Typ> getUNBESCHRAENKTHAFTENDERGESELLSCHAFTER()
		{
			if (this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER == null)
				this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KP_Gruendung_Typ>();

			return this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER;
		}

		/// <summary>
		/// True once the list exists, even when it is empty. isSet alone does not show that
		/// encodeContent will accept the object, since encodeContent also checks Count.
		/// </summary>
		public bool isSetUNBESCHRAENKTHAFTENDERGESELLSCHAFTER()
		{
			return (this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER != null);
		}

		/// <summary>
		/// After this call encodeContent throws XBOccurrencesException with count 0 until the list
		/// is filled again.
		/// </summary>
		public void unsetUNBESCHRAENKTHAFTENDERGESELLSCHAFTER()
		{
			this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = null;
		}

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KP_Gruendung_Typ> UNBESCHRAENKTHAFTENDERGESELLSCHAFTER
		{
			get
			{
				if (this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER == null)
					this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KP_Gruendung_Typ>();

				return this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER;
			}
		}


		/// <summary>
		/// VERTRETERDESRUHENDENNACHLASSES children of type FUN_VN_Gruendung_Typ, particleInfo index
		/// 15. The list is optional and is read only after the required list.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VN_Gruendung_Typ> vERTRETERDESRUHENDENNACHLASSES = null;

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VN_Gruendung_Typ> getVERTRETERDESRUHENDENNACHLASSES()
		{
			if (this.vERTRETERDESRUHENDENNACHLASSES == null)
				this.vERTRETERDESRUHENDENNACHLASSES = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VN_Gruendung_Typ>();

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

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VN_Gruendung_Typ> VERTRETERDESRUHENDENNACHLASSES
		{
			get
			{
				if (this.vERTRETERDESRUHENDENNACHLASSES == null)
					this.vERTRETERDESRUHENDENNACHLASSES = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VN_Gruendung_Typ>();

				return this.vERTRETERDESRUHENDENNACHLASSES;
			}
		}


		/// <summary>
		/// VORLAEUFIGERVERWALTER children of type FUN_VW_Gruendung_Typ, particleInfo index 16. The
		/// list is optional.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Gruendung_Typ> vORLAEUFIGERVERWALTER = null;

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Gruendung_Typ> getVORLAEUFIGERVERWALTER()
		{
			if (this.vORLAEUFIGERVERWALTER == null)
				this.vORLAEUFIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Gruendung_Typ>();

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

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Gruendung_Typ> VORLAEUFIGERVERWALTER
		{
			get
			{
				if (this.vORLAEUFIGERVERWALTER == null)
					this.vORLAEUFIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Gruendung_Typ>();

				return this.vORLAEUFIGERVERWALTER;
			}
		}


		/// <summary>
		/// ZWANGSVERWALTER children of type FUN_ZW_Gruendung_Typ, particleInfo index 17. It is the
		/// last list in the sequence, so any element after it counts as leftover content in
		/// decodeContent.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Gruendung_Typ> zWANGSVERWALTER = null;

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Gruendung_Typ> getZWANGSVERWALTER()
		{
			if (this.zWANGSVERWALTER == null)
				this.zWANGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Gruendung_Typ>();

			return this.zWANGSVERWALTER;
		}

		public bool isSetZWANGSVERWALTER()
		{
			return (this.zWANGSVERWALTER != null);
		}

		public void unsetZWANGSVERWALTER()
		{
			this.zWANGSVERWALTER = null;
		}

		public IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Gruendung_Typ> ZWANGSVERWALTER
		{
			get
			{
				if (this.zWANGSVERWALTER == null)
					this.zWANGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Gruendung_Typ>();

				return this.zWANGSVERWALTER;
			}
		}

		/// <summary>
		/// Hook called by decode once, after all attributes, always with null flags here. This type
		/// declares no attributes, so there is nothing to check.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Returns false for every attribute, meaning none is recognised. decode ignores the return
		/// value, so such attributes are passed over without error.
		/// </summary>
		protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		/// <summary>
		/// Writes nothing because the type has no attributes. encode still calls it between the
		/// xsi:type decision and the content.
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// Reads the child elements as one fixed sequence. The cursor of hasContent, name and ns
		/// holds the current element. Each of the eighteen blocks resets its list, consumes every
		/// consecutive element that matches its particleInfo entry, and leaves the first
		/// non-matching element for the next block. Returns true when an element remains unread,
		/// which only happens with decodeAllContent false; with it true, that element raises
		/// XBUnexpectedElementException.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader,
			XBContext xbContext, bool decodeAllContent) 
		{
			try
			{
				bool hasContent;
				// An element that decode recorded as empty has no children, so the reader is not
				// moved at all.
				if (this.elementEmpty == true)
				{
					hasContent = false;
				}
				else
				{
					// Positions the reader on the first child element. False means there is no
					// child element to read.
					hasContent = XMLStreamHelper.moveToContentElement(reader);
				}
				String name = null, ns = null;
				// With no child at all, the required UNBESCHRAENKTHAFTENDERGESELLSCHAFTER entry is
				// missing, so the else branch throws XBOccurrencesException(0) before any list is
				// touched. In that case the lists keep whatever they held before the call.
				if (hasContent)
				{
					name = reader.LocalName;
					ns = reader.NamespaceURI;
				}
				else
					throw new XBOccurrencesException(0);
				// occurs counts the matches of the current block. It is reset before each block
				// but checked only after the UNBESCHRAENKTHAFTENDERGESELLSCHAFTER block.
				int occurs;
				occurs = 0;
				// Each block replaces its list with a new one, so decoding into a reused object
				// discards earlier entries. Blocks reached after the content ran out still leave
				// an empty, non-null list.
				this.aBWICKLER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Gruendung_Typ>();
				if (hasContent)
				{
					// Consumes ABWICKLER elements while the current one matches particleInfo[0] by
					// namespace and local name. The first non-matching element ends the loop and
					// stays current for the next block.
					while (XBQualifiedName.namesMatch(((XBQualifiedName)FUN_Gruendung_Typ.particleInfo[0]), ns, name))
					{
						Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Gruendung_Typ p_ABWICKLER = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Gruendung_Typ ();
						// Schema-location attributes on the child go to the context before the
						// child object decodes the element itself, with isNilled and hasDefault
						// both false.
						xbContext.decodeSchemaLocationAttrs(reader);
						p_ABWICKLER.decode(reader, xbContext, false, false);
						this.aBWICKLER.Add(p_ABWICKLER);
						occurs++;
						// Moves on to the next child element after the one just decoded. name and
						// ns are refreshed only when there is one.
						hasContent = XMLStreamHelper.moveToContentElement(reader);
						// No further child element: every later block is skipped by its hasContent
						// test, yet still resets its list to an empty one.
						if (!hasContent)
							break;
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				// BESONDERERVERWALTER block, matching particleInfo[1], with the same
				// consume-while-matching pattern as the ABWICKLER block.
				occurs = 0;
				this.bESONDERERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Gruendung_Typ>();
				if (hasContent)
				{
					while (XBQualifiedName.namesMatch(((XBQualifiedName)FUN_Gruendung_Typ.particleInfo[1]), ns, name))
					{
						Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Gruendung_Typ p_BESONDERERVERWALTER = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Gruendung_Typ ();
						xbContext.decodeSchemaLocationAttrs(reader);
						p_BESONDERERVERWALTER.decode(reader, xbContext, false, false);
						this.bESONDERERVERWALTER.Add(p_BESONDERERVERWALTER);
						occurs++;
						hasContent = XMLStreamHelper.moveToContentElement(reader);
						if (!hasContent)
							break;
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				// EINSTWEILIGERVERWALTER block, matching particleInfo[2].
				occurs = 0;
				this.eINSTWEILIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Gruendung_Typ>();
				if (hasContent)
				{
					while (XBQualifiedName.namesMatch(((XBQualifiedName)FUN_Gruendung_Typ.particleInfo[2]), ns, name))
					{
						Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Gruendung_Typ p_EINSTWEILIGERVERWALTER = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Gruendung_Typ ();
						xbContext.decodeSchemaLocationAttrs(reader);
						p_EINSTWEILIGERVERWALTER.decode(reader, xbContext, false, false);
						this.eINSTWEILIGERVERWALTER.Add(p_EINSTWEILIGERVERWALTER);
						occurs++;
						hasContent = XMLStreamHelper.moveToContentElement(reader);
						if (!hasContent)
							break;
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				// GERICHTLICHERERWACHSENERVERTRETER block, matching particleInfo[3].
				occurs = 0;
				this.gERICHTLICHERERWACHSENERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Gruendung_Typ>();
				if (hasContent)
				{
					while (XBQualifiedName.namesMatch(((XBQualifiedName)FUN_Gruendung_Typ.particleInfo[3]), ns, name))
					{
						Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Gruendung_Typ p_GERICHTLICHERERWACHSENERVERTRETER = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Gruendung_Typ ();
						xbContext.decodeSchemaLocationAttrs(reader);
						p_GERICHTLICHERERWACHSENERVERTRETER.decode(reader, xbContext, false, false);
						this.gERICHTLICHERERWACHSENERVERTRETER.Add(p_GERICHTLICHERERWACHSENERVERTRETER);
						occurs++;
						hasContent = XMLStreamHelper.moveToContentElement(reader);
						if (!hasContent)
							break;
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				// GESETZLICHERVERTRETER block, matching particleInfo[4].
				occurs = 0;
				this.gESETZLICHERVERTRETER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Gruendung_Typ>();
				if (hasContent)
				{
					while (XBQualifiedName.namesMatch(((XBQualifiedName)FUN_Gruendung_Typ.particleInfo[4]), ns, name))
					{
						Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Gruendung_Typ p_GESETZLICHERVERTRETER = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Gruendung_Typ ();
						xbContext.decodeSchemaLocationAttrs(reader);
						p_GESETZLICHERVERTRETER.decode(reader, xbContext, false, false);
						this.gESETZLICHERVERTRETER.Add(p_GESETZLICHERVERTRETER);
						occurs++;
						hasContent = XMLStreamHelper.moveToContentElement(reader);
						if (!hasContent)
							break;
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				// INSOLVENZVERWALTER block, matching particleInfo[5].
				occurs = 0;
				this.iNSOLVENZVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Gruendung_Typ>();
				if (hasContent)
				{
					while (XBQualifiedName.namesMatch(((XBQualifiedName)FUN_Gruendung_Typ.particleInfo[5]), ns, name))
					{
						Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Gruendung_Typ p_INSOLVENZVERWALTER = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Gruendung_Typ ();
						xbContext.decodeSchemaLocationAttrs(reader);
						p_INSOLVENZVERWALTER.decode(reader, xbContext, false, false);
						this.iNSOLVENZVERWALTER.Add(p_INSOLVENZVERWALTER);
						occurs++;
						hasContent = XMLStreamHelper.moveToContentElement(reader);
						if (!hasContent)
							break;
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				// KAMMERKOMMISSAER block, matching particleInfo[6].
				occurs = 0;
				this.kAMMERKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Gruendung_Typ>();
				if (hasContent)
				{
					while (XBQualifiedName.namesMatch(((XBQualifiedName)FUN_Gruendung_Typ.particleInfo[6]), ns, name))
					{
						Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Gruendung_Typ p_KAMMERKOMMISSAER = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Gruendung_Typ ();
						xbContext.decodeSchemaLocationAttrs(reader);
						p_KAMMERKOMMISSAER.decode(reader, xbContext, false, false);
						this.kAMMERKOMMISSAER.Add(p_KAMMERKOMMISSAER);
						occurs++;
						hasContent = XMLStreamHelper.moveToContentElement(reader);
						if (!hasContent)
							break;
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				// MASSEVERWALTER block, matching particleInfo[7].
				occurs = 0;
				this.mASSEVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Gruendung_Typ>();
				if (hasContent)
				{
					while (XBQualifiedName.namesMatch(((XBQualifiedName)FUN_Gruendung_Typ.particleInfo[7]), ns, name))
					{
						Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Gruendung_Typ p_MASSEVERWALTER = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Gruendung_Typ ();
						xbContext.decodeSchemaLocationAttrs(reader);
						p_MASSEVERWALTER.decode(reader, xbContext, false, false);
						this.mASSEVERWALTER.Add(p_MASSEVERWALTER);
						occurs++;
						hasContent = XMLStreamHelper.moveToContentElement(reader);
						if (!hasContent)
							break;
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				// PROKURIST block, matching particleInfo[8]. Two consecutive PROKURIST elements
				// leave occurs at 2 and two entries in the list; the count is not checked.
				occurs = 0;
				this.pROKURIST = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Gruendung_Typ>();
				if (hasContent)
				{
					while (XBQualifiedName.namesMatch(((XBQualifiedName)FUN_Gruendung_Typ.particleInfo[8]), ns, name))
					{
						Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Gruendung_Typ p_PROKURIST = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Gruendung_Typ ();
						xbContext.decodeSchemaLocationAttrs(reader);
						p_PROKURIST.decode(reader, xbContext, false, false);
						this.pROKURIST.Add(p_PROKURIST);
						occurs++;
						hasContent = XMLStreamHelper.moveToContentElement(reader);
						if (!hasContent)
							break;
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				// PAECHTER block, matching particleInfo[9].
				occurs = 0;
				this.pAECHTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PA_Gruendung_Typ>();
				if (hasContent)
				{
					while (XBQualifiedName.namesMatch(((XBQualifiedName)FUN_Gruendung_Typ.particleInfo[9]), ns, name))
					{
						Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PA_Gruendung_Typ p_PAECHTER = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PA_Gruendung_Typ ();
						xbContext.decodeSchemaLocationAttrs(reader);
						p_PAECHTER.decode(reader, xbContext, false, false);
						this.pAECHTER.Add(p_PAECHTER);
						occurs++;
						hasContent = XMLStreamHelper.moveToContentElement(reader);
						if (!hasContent)
							break;
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				// REGIERUNGSKOMMISSAER block, matching particleInfo[10].
				occurs = 0;
				this.rEGIERUNGSKOMMISSAER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Gruendung_Typ>();
				if (hasContent)
				{
					while (XBQualifiedName.namesMatch(((XBQualifiedName)FUN_Gruendung_Typ.particleInfo[10]), ns, name))
					{
						Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Gruendung_Typ p_REGIERUNGSKOMMISSAER = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Gruendung_Typ ();
						xbContext.decodeSchemaLocationAttrs(reader);
						p_REGIERUNGSKOMMISSAER.decode(reader, xbContext, false, false);
						this.rEGIERUNGSKOMMISSAER.Add(p_REGIERUNGSKOMMISSAER);
						occurs++;
						hasContent = XMLStreamHelper.moveToContentElement(reader);
						if (!hasContent)
							break;
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				// SACHWALTER block, matching particleInfo[11].
				occurs = 0;
				this.sACHWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Gruendung_Typ>();
				if (hasContent)
				{
					while (XBQualifiedName.namesMatch(((XBQualifiedName)FUN_Gruendung_Typ.particleInfo[11]), ns, name))
					{
						Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Gruendung_Typ p_SACHWALTER = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Gruendung_Typ ();
						xbContext.decodeSchemaLocationAttrs(reader);
						p_SACHWALTER.decode(reader, xbContext, false, false);
						this.sACHWALTER.Add(p_SACHWALTER);
						occurs++;
						hasContent = XMLStreamHelper.moveToContentElement(reader);
						if (!hasContent)
							break;
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				// SANIERUNGSVERWALTER block, matching particleInfo[12].
				occurs = 0;
				this.sANIERUNGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Gruendung_Typ>();
				if (hasContent)
				{
					while (XBQualifiedName.namesMatch(((XBQualifiedName)FUN_Gruendung_Typ.particleInfo[12]), ns, name))
					{
						Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Gruendung_Typ p_SANIERUNGSVERWALTER = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Gruendung_Typ ();
						xbContext.decodeSchemaLocationAttrs(reader);
						p_SANIERUNGSVERWALTER.decode(reader, xbContext, false, false);
						this.sANIERUNGSVERWALTER.Add(p_SANIERUNGSVERWALTER);
						occurs++;
						hasContent = XMLStreamHelper.moveToContentElement(reader);
						if (!hasContent)
							break;
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				// TREUHAENDER block, matching particleInfo[13].
				occurs = 0;
				this.tREUHAENDER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Gruendung_Typ>();
				if (hasContent)
				{
					while (XBQualifiedName.namesMatch(((XBQualifiedName)FUN_Gruendung_Typ.particleInfo[13]), ns, name))
					{
						Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Gruendung_Typ p_TREUHAENDER = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Gruendung_Typ ();
						xbContext.decodeSchemaLocationAttrs(reader);
						p_TREUHAENDER.decode(reader, xbContext, false, false);
						this.tREUHAENDER.Add(p_TREUHAENDER);
						occurs++;
						hasContent = XMLStreamHelper.moveToContentElement(reader);
						if (!hasContent)
							break;
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				// UNBESCHRAENKTHAFTENDERGESELLSCHAFTER block, matching particleInfo[14]. Unlike
				// the earlier blocks, its count is checked right after the loop.
				occurs = 0;
				this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KP_Gruendung_Typ>();
				if (hasContent)
				{
					while (XBQualifiedName.namesMatch(((XBQualifiedName)FUN_Gruendung_Typ.particleInfo[14]), ns, name))
					{
						Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KP_Gruendung_Typ p_UNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KP_Gruendung_Typ ();
						xbContext.decodeSchemaLocationAttrs(reader);
						p_UNBESCHRAENKTHAFTENDERGESELLSCHAFTER.decode(reader, xbContext, false, false);
						this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER.Add(p_UNBESCHRAENKTHAFTENDERGESELLSCHAFTER);
						occurs++;
						hasContent = XMLStreamHelper.moveToContentElement(reader);
						if (!hasContent)
							break;
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				// No match and no content left means the required element is missing; the error
				// carries count 0 and the field name. Example: a body holding only a PROKURIST
				// element fills pROKURIST in block 8 and runs out of content. Blocks 9 to 14 are
				// then skipped with occurs 0, and the method ends here.
				if (occurs < 1 && hasContent == false)
					throw new XBOccurrencesException(occurs, "uNBESCHRAENKTHAFTENDERGESELLSCHAFTER");
				// No match while an element is still current means that element belongs to no
				// block or appears out of order. Example: SACHWALTER followed by PROKURIST
				// consumes SACHWALTER in block 11. PROKURIST then matches none of blocks 12 to 14
				// and is reported here, because block 8 was already passed.
				if (occurs == 0 && hasContent == true)
					throw new XBUnexpectedElementException(ns, name);
				// VERTRETERDESRUHENDENNACHLASSES block, matching particleInfo[15]. From here on
				// occurs is no longer checked.
				occurs = 0;
				this.vERTRETERDESRUHENDENNACHLASSES = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VN_Gruendung_Typ>();
				if (hasContent)
				{
					while (XBQualifiedName.namesMatch(((XBQualifiedName)FUN_Gruendung_Typ.particleInfo[15]), ns, name))
					{
						Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VN_Gruendung_Typ p_VERTRETERDESRUHENDENNACHLASSES = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VN_Gruendung_Typ ();
						xbContext.decodeSchemaLocationAttrs(reader);
						p_VERTRETERDESRUHENDENNACHLASSES.decode(reader, xbContext, false, false);
						this.vERTRETERDESRUHENDENNACHLASSES.Add(p_VERTRETERDESRUHENDENNACHLASSES);
						occurs++;
						hasContent = XMLStreamHelper.moveToContentElement(reader);
						if (!hasContent)
							break;
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				// VORLAEUFIGERVERWALTER block, matching particleInfo[16].
				occurs = 0;
				this.vORLAEUFIGERVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Gruendung_Typ>();
				if (hasContent)
				{
					while (XBQualifiedName.namesMatch(((XBQualifiedName)FUN_Gruendung_Typ.particleInfo[16]), ns, name))
					{
						Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Gruendung_Typ p_VORLAEUFIGERVERWALTER = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Gruendung_Typ ();
						xbContext.decodeSchemaLocationAttrs(reader);
						p_VORLAEUFIGERVERWALTER.decode(reader, xbContext, false, false);
						this.vORLAEUFIGERVERWALTER.Add(p_VORLAEUFIGERVERWALTER);
						occurs++;
						hasContent = XMLStreamHelper.moveToContentElement(reader);
						if (!hasContent)
							break;
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				// ZWANGSVERWALTER block, matching particleInfo[17], the last one in the sequence.
				occurs = 0;
				this.zWANGSVERWALTER = new List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Gruendung_Typ>();
				if (hasContent)
				{
					while (XBQualifiedName.namesMatch(((XBQualifiedName)FUN_Gruendung_Typ.particleInfo[17]), ns, name))
					{
						Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Gruendung_Typ p_ZWANGSVERWALTER = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Gruendung_Typ ();
						xbContext.decodeSchemaLocationAttrs(reader);
						p_ZWANGSVERWALTER.decode(reader, xbContext, false, false);
						this.zWANGSVERWALTER.Add(p_ZWANGSVERWALTER);
						occurs++;
						hasContent = XMLStreamHelper.moveToContentElement(reader);
						if (!hasContent)
							break;
						name = reader.LocalName;
						ns = reader.NamespaceURI;
					}
				}
				// When the whole element must be consumed, any element still current is rejected.
				// Example: the required element followed by ABWICKLER passes block 14. ABWICKLER
				// then matches none of blocks 15 to 17 and is thrown here.
				if (decodeAllContent && hasContent)
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				// With decodeAllContent false, true tells the caller that the reader sits on an
				// element this type did not consume.
				return hasContent;
			}
			catch (XmlException e)
			{
				// Only XmlException from the reader is caught; it is wrapped in XBException with
				// the original as the inner exception.
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Writes the lists as child elements in particleInfo order, the only order decodeContent
		/// accepts when reading them back. Each entry becomes a start element in the _FdbAntragOG
		/// namespace and prefix, then the entry's own content, then an end element. Null and empty
		/// lists produce no output.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder,
			XBContext xbContext) 
		{
			if (this.aBWICKLER != null)
			foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_AB_Gruendung_Typ p_ABWICKLER in this.aBWICKLER)
			{
				encoder.encodeStartElement("ABWICKLER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				// The child gets a null declared type and ignoreContent false, so with this encode
				// pattern it writes no xsi:type and no xsi:nil.
				p_ABWICKLER.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (this.bESONDERERVERWALTER != null)
			foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_BW_Gruendung_Typ p_BESONDERERVERWALTER in this.bESONDERERVERWALTER)
			{
				encoder.encodeStartElement("BESONDERERVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				p_BESONDERERVERWALTER.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (this.eINSTWEILIGERVERWALTER != null)
			foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EW_Gruendung_Typ p_EINSTWEILIGERVERWALTER in this.eINSTWEILIGERVERWALTER)
			{
				encoder.encodeStartElement("EINSTWEILIGERVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				p_EINSTWEILIGERVERWALTER.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (this.gERICHTLICHERERWACHSENERVERTRETER != null)
			foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_EV_Gruendung_Typ p_GERICHTLICHERERWACHSENERVERTRETER in this.gERICHTLICHERERWACHSENERVERTRETER)
			{
				encoder.encodeStartElement("GERICHTLICHERERWACHSENERVERTRETER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				p_GERICHTLICHERERWACHSENERVERTRETER.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (this.gESETZLICHERVERTRETER != null)
			foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_GV_Gruendung_Typ p_GESETZLICHERVERTRETER in this.gESETZLICHERVERTRETER)
			{
				encoder.encodeStartElement("GESETZLICHERVERTRETER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				p_GESETZLICHERVERTRETER.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (this.iNSOLVENZVERWALTER != null)
			foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_IW_Gruendung_Typ p_INSOLVENZVERWALTER in this.iNSOLVENZVERWALTER)
			{
				encoder.encodeStartElement("INSOLVENZVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				p_INSOLVENZVERWALTER.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (this.kAMMERKOMMISSAER != null)
			foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KK_Gruendung_Typ p_KAMMERKOMMISSAER in this.kAMMERKOMMISSAER)
			{
				encoder.encodeStartElement("KAMMERKOMMISSAER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				p_KAMMERKOMMISSAER.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (this.mASSEVERWALTER != null)
			foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_MW_Gruendung_Typ p_MASSEVERWALTER in this.mASSEVERWALTER)
			{
				encoder.encodeStartElement("MASSEVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				p_MASSEVERWALTER.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (this.pROKURIST != null)
			foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PR_Gruendung_Typ p_PROKURIST in this.pROKURIST)
			{
				encoder.encodeStartElement("PROKURIST", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				p_PROKURIST.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (this.pAECHTER != null)
			foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_PA_Gruendung_Typ p_PAECHTER in this.pAECHTER)
			{
				encoder.encodeStartElement("PAECHTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				p_PAECHTER.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (this.rEGIERUNGSKOMMISSAER != null)
			foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_RK_Gruendung_Typ p_REGIERUNGSKOMMISSAER in this.rEGIERUNGSKOMMISSAER)
			{
				encoder.encodeStartElement("REGIERUNGSKOMMISSAER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				p_REGIERUNGSKOMMISSAER.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (this.sACHWALTER != null)
			foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SW_Gruendung_Typ p_SACHWALTER in this.sACHWALTER)
			{
				encoder.encodeStartElement("SACHWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				p_SACHWALTER.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (this.sANIERUNGSVERWALTER != null)
			foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_SR_Gruendung_Typ p_SANIERUNGSVERWALTER in this.sANIERUNGSVERWALTER)
			{
				encoder.encodeStartElement("SANIERUNGSVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				p_SANIERUNGSVERWALTER.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (this.tREUHAENDER != null)
			foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_TR_Gruendung_Typ p_TREUHAENDER in this.tREUHAENDER)
			{
				encoder.encodeStartElement("TREUHAENDER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				p_TREUHAENDER.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			// Required-element check: a null or empty list throws XBOccurrencesException carrying
			// count 0. By then ABWICKLER through TREUHAENDER have already been passed to the
			// encoder.
			if (this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER == null || (this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER.Count < 1))
				throw new XBOccurrencesException(this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER == null ? 0 : this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER.Count);
			// Always true at this point because of the check above.
			if (this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER != null)
			foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_KP_Gruendung_Typ p_UNBESCHRAENKTHAFTENDERGESELLSCHAFTER in this.uNBESCHRAENKTHAFTENDERGESELLSCHAFTER)
			{
				encoder.encodeStartElement("UNBESCHRAENKTHAFTENDERGESELLSCHAFTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				p_UNBESCHRAENKTHAFTENDERGESELLSCHAFTER.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			// VERTRETERDESRUHENDENNACHLASSES and the two lists after it follow the required
			// element, matching blocks 15 to 17 of decodeContent.
			if (this.vERTRETERDESRUHENDENNACHLASSES != null)
			foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VN_Gruendung_Typ p_VERTRETERDESRUHENDENNACHLASSES in this.vERTRETERDESRUHENDENNACHLASSES)
			{
				encoder.encodeStartElement("VERTRETERDESRUHENDENNACHLASSES", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				p_VERTRETERDESRUHENDENNACHLASSES.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (this.vORLAEUFIGERVERWALTER != null)
			foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_VW_Gruendung_Typ p_VORLAEUFIGERVERWALTER in this.vORLAEUFIGERVERWALTER)
			{
				encoder.encodeStartElement("VORLAEUFIGERVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				p_VORLAEUFIGERVERWALTER.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			// ZWANGSVERWALTER entries come last, so nothing this method writes can follow them.
			if (this.zWANGSVERWALTER != null)
			foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FUN_ZW_Gruendung_Typ p_ZWANGSVERWALTER in this.zWANGSVERWALTER)
			{
				encoder.encodeStartElement("ZWANGSVERWALTER", _FdbAntragOG.NS_URI, _FdbAntragOG.NS_PREFIX);
				p_ZWANGSVERWALTER.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
		}

		/// <summary>
		/// Reads this type from the element the reader is on. It records emptiness and processes
		/// attributes. A nilled element must then be empty; otherwise the children are read with
		/// decodeAllContent true, so any leftover child raises an error.
		/// </summary>
		public virtual void decode(XmlTextReader reader,
			XBContext xbContext, bool isNilled, bool hasDefault) 
		{
			// Namespace declarations go through the inherited decodeNamespaces before the reader
			// moves onto the attributes.
			decodeNamespaces(reader);
			// Checked while the reader is still on the element itself; decodeContent relies on
			// this flag when deciding whether to look for children.
			this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			/* decode attributes */
			for (bool hasAttr = reader.MoveToFirstAttribute(); hasAttr; hasAttr = reader.MoveToNextAttribute())
			{
				String text = reader.Value;
				String ns = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;
				// Attributes in the XML Schema instance namespace, such as xsi:type or xsi:nil,
				// and namespace declarations are not passed on. The nil state reaches this method
				// through isNilled instead.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
				{
					continue;
				}
				else
				{
					// Any other attribute goes to decodeAttr with null presence flags. In this
					// class decodeAttr returns false, and the result is not used.
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
			}
			// Called once after the loop, with null flags like the decodeAttr calls.
			validateAttrs(null);

			// A nilled element must have no content, and the method returns before decodeContent.
			// The lists keep their previous values, which are null on a new object.
			if (isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			//dispatch to child elements
			this.decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// Writes this object's namespaces, optional xsi:type, attributes and content into an
		/// element the caller has already started. The caller then writes the end element, as
		/// encodeContent does for each child.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder,
			XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) 
		{
			encodeNamespaces(encoder);
			// Example: with elemDeclType equal to XSD_TYPE, or null as encodeContent passes to
			// children, no xsi:type is written. Any other type name makes xsi:type name this one.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
				encoder.encodeXsiType(XSD_TYPE);

			encodeAttrs(encoder, xbContext);

			// ignoreContent marks the element xsi:nil="true" and skips encodeContent, including
			// its required-element check. A nilled object with an empty
			// UNBESCHRAENKTHAFTENDERGESELLSCHAFTER list therefore encodes without error.
			if (ignoreContent)
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			else
				encodeContent(encoder, xbContext);

		}

	}
}
