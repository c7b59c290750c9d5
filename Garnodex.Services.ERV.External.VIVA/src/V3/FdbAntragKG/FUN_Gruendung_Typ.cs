/*
 * Holds one instance of the FUN_Gruendung_Typ schema type as nineteen lists of child objects, one
 * list per child element name, and converts it to and from XML with the binding runtime. decode
 * reads namespaces and attributes, records whether the element is empty, and passes the children
 * to decodeContent. decodeContent walks the reader through the nineteen names in the fixed order
 * held in particleInfo. encode writes namespaces, an optional xsi:type, and then either xsi:nil
 * or, through encodeContent, every list in that same order. Only KOMMANDITIST and
 * UNBESCHRAENKTHAFTENDERGESELLSCHAFTER must hold at least one entry, in both directions.
 */
using System;
using System.Xml;
using System.Collections;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragKG
{
	/// <summary>
	/// Lists stay null until they are first read through a getter or property, or until
	/// decodeContent replaces them. The isSet methods tell null apart from empty, but encodeContent
	/// writes nothing for either. Adding a child element means adding a field, its accessor group,
	/// a particleInfo entry, a decode block and an encode block, all at the same relative position,
	/// because decodeContent finds names by index.
	/// </summary>
	public class FUN_Gruendung_Typ : XBComplexType
	{
		/// <summary>
		/// decode sets this from checkEmptyElement before it calls decodeContent. When it is true,
		/// decodeContent does not move the reader and treats the element as having no children,
		/// which ends in XBOccurrencesException(0). Nothing else resets it, so a direct call to
		/// decodeContent on a reused instance sees the value left by the last decode.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// The nineteen list fields are declared in the same order as particleInfo and as the
		/// blocks in decodeContent and encodeContent. That shared position, not the name, decides
		/// where in the child sequence their elements are read and written. Each item decodes and
		/// encodes its own content.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AB_Gruendung_Typ> aBWICKLER ;
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_BW_Gruendung_Typ> bESONDERERVERWALTER ;
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EW_Gruendung_Typ> eINSTWEILIGERVERWALTER ;
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EV_Gruendung_Typ> gERICHTLICHERERWACHSENERVERTRETER ;
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GV_Gruendung_Typ> gESETZLICHERVERTRETER ;
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IW_Gruendung_Typ> iNSOLVENZVERWALTER ;
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KK_Gruendung_Typ> kAMMERKOMMISSAER ;
		/// <summary>
		/// One of the two required lists: decodeContent throws unless it reads at least one
		/// KOMMANDITIST element, and encodeContent throws if this list is null or empty.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KO_Gruendung_Typ> kOMMANDITIST ;
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_MW_Gruendung_Typ> mASSEVERWALTER ;
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PR_Gruendung_Typ> pROKURIST ;
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PA_Gruendung_Typ> pAECHTER ;
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_RK_Gruendung_Typ> rEGIERUNGSKOMMISSAER ;
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SW_Gruendung_Typ> sACHWALTER ;
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SR_Gruendung_Typ> sANIERUNGSVERWALTER ;
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_TR_Gruendung_Typ> tREUHAENDER ;
		/// <summary>
		/// The second required list, checked the same way as kOMMANDITIST in both decodeContent and
		/// encodeContent.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KP_Gruendung_Typ> uNBESCHRAENKTHAFTENDERGESELLSCHAFTER ;
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VN_Gruendung_Typ> vERTRETERDESRUHENDENNACHLASSES ;
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VW_Gruendung_Typ> vORLAEUFIGERVERWALTER ;
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_ZW_Gruendung_Typ> zWANGSVERWALTER ;
		/// <summary>
		/// The qualified schema type name of this class. encode compares it with the declared
		/// element type and writes xsi:type only when they differ.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "FUN_Gruendung_Typ");

		/// <summary>
		/// Creates an empty list on the first call so the caller can add items to it directly.
		/// Later calls return the same instance, and whatever the caller adds is what encodeContent
		/// writes. As a side effect, isSetABWICKLER becomes true even if nothing is ever added.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AB_Gruendung_Typ> getABWICKLER()
		{
			if ( aBWICKLER == null )
				aBWICKLER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AB_Gruendung_Typ>() ;
			return aBWICKLER ;
		}

		/// <summary>
		/// True as soon as the list exists, whether or not it holds items. decodeContent creates
		/// every list it reaches, so after a successful decode this returns true even when no
		/// ABWICKLER element was present.
		/// </summary>
		public bool isSetABWICKLER()
		{
			return ( aBWICKLER != null ) ;
		}

		/// <summary>
		/// Drops the list, so the next getter or property read starts a fresh empty one. Until then
		/// encodeContent writes no ABWICKLER elements.
		/// </summary>
		public void unsetABWICKLER()
		{
			aBWICKLER = null ;
		}

		/// <summary>
		/// Property form of getABWICKLER with the same lazy creation. Both hand out the same list
		/// instance, so changes through either one are visible to the other.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AB_Gruendung_Typ> ABWICKLER
		{
			get
			{
				if ( aBWICKLER == null )
					aBWICKLER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AB_Gruendung_Typ>() ;
				return aBWICKLER ;
			}
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_BW_Gruendung_Typ> getBESONDERERVERWALTER()
		{
			if ( bESONDERERVERWALTER == null )
				bESONDERERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_BW_Gruendung_Typ>() ;
			return bESONDERERVERWALTER ;
		}

		public bool isSetBESONDERERVERWALTER()
		{
			return ( bESONDERERVERWALTER != null ) ;
		}

		public void unsetBESONDERERVERWALTER()
		{
			bESONDERERVERWALTER = null ;
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_BW_Gruendung_Typ> BESONDERERVERWALTER
		{
			get
			{
				if ( bESONDERERVERWALTER == null )
					bESONDERERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_BW_Gruendung_Typ>() ;
				return bESONDERERVERWALTER ;
			}
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EW_Gruendung_Typ> getEINSTWEILIGERVERWALTER()
		{
			if ( eINSTWEILIGERVERWALTER == null )
				eINSTWEILIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EW_Gruendung_Typ>() ;
			return eINSTWEILIGERVERWALTER ;
		}

		public bool isSetEINSTWEILIGERVERWALTER()
		{
			return ( eINSTWEILIGERVERWALTER != null ) ;
		}

		public void unsetEINSTWEILIGERVERWALTER()
		{
			eINSTWEILIGERVERWALTER = null ;
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EW_Gruendung_Typ> EINSTWEILIGERVERWALTER
		{
			get
			{
				if ( eINSTWEILIGERVERWALTER == null )
					eINSTWEILIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EW_Gruendung_Typ>() ;
				return eINSTWEILIGERVERWALTER ;
			}
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EV_Gruendung_Typ> getGERICHTLICHERERWACHSENERVERTRETER()
		{
			if ( gERICHTLICHERERWACHSENERVERTRETER == null )
				gERICHTLICHERERWACHSENERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EV_Gruendung_Typ>() ;
			return gERICHTLICHERERWACHSENERVERTRETER ;
		}

		public bool isSetGERICHTLICHERERWACHSENERVERTRETER()
		{
			return ( gERICHTLICHERERWACHSENERVERTRETER != null ) ;
		}

		public void unsetGERICHTLICHERERWACHSENERVERTRETER()
		{
			gERICHTLICHERERWACHSENERVERTRETER = null ;
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EV_Gruendung_Typ> GERICHTLICHERERWACHSENERVERTRETER
		{
			get
			{
				if ( gERICHTLICHERERWACHSENERVERTRETER == null )
					gERICHTLICHERERWACHSENERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EV_Gruendung_Typ>() ;
				return gERICHTLICHERERWACHSENERVERTRETER ;
			}
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GV_Gruendung_Typ> getGESETZLICHERVERTRETER()
		{
			if ( gESETZLICHERVERTRETER == null )
				gESETZLICHERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GV_Gruendung_Typ>() ;
			return gESETZLICHERVERTRETER ;
		}

		public bool isSetGESETZLICHERVERTRETER()
		{
			return ( gESETZLICHERVERTRETER != null ) ;
		}

		public void unsetGESETZLICHERVERTRETER()
		{
			gESETZLICHERVERTRETER = null ;
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GV_Gruendung_Typ> GESETZLICHERVERTRETER
		{
			get
			{
				if ( gESETZLICHERVERTRETER == null )
					gESETZLICHERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GV_Gruendung_Typ>() ;
				return gESETZLICHERVERTRETER ;
			}
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IW_Gruendung_Typ> getINSOLVENZVERWALTER()
		{
			if ( iNSOLVENZVERWALTER == null )
				iNSOLVENZVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IW_Gruendung_Typ>() ;
			return iNSOLVENZVERWALTER ;
		}

		public bool isSetINSOLVENZVERWALTER()
		{
			return ( iNSOLVENZVERWALTER != null ) ;
		}

		public void unsetINSOLVENZVERWALTER()
		{
			iNSOLVENZVERWALTER = null ;
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IW_Gruendung_Typ> INSOLVENZVERWALTER
		{
			get
			{
				if ( iNSOLVENZVERWALTER == null )
					iNSOLVENZVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IW_Gruendung_Typ>() ;
				return iNSOLVENZVERWALTER ;
			}
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KK_Gruendung_Typ> getKAMMERKOMMISSAER()
		{
			if ( kAMMERKOMMISSAER == null )
				kAMMERKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KK_Gruendung_Typ>() ;
			return kAMMERKOMMISSAER ;
		}

		public bool isSetKAMMERKOMMISSAER()
		{
			return ( kAMMERKOMMISSAER != null ) ;
		}

		public void unsetKAMMERKOMMISSAER()
		{
			kAMMERKOMMISSAER = null ;
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KK_Gruendung_Typ> KAMMERKOMMISSAER
		{
			get
			{
				if ( kAMMERKOMMISSAER == null )
					kAMMERKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KK_Gruendung_Typ>() ;
				return kAMMERKOMMISSAER ;
			}
		}

		/// <summary>
		/// Same lazy pattern as getABWICKLER. For this required list, the empty list created here
		/// still fails encodeContent's check until at least one item is added.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KO_Gruendung_Typ> getKOMMANDITIST()
		{
			if ( kOMMANDITIST == null )
				kOMMANDITIST = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KO_Gruendung_Typ>() ;
			return kOMMANDITIST ;
		}

		public bool isSetKOMMANDITIST()
		{
			return ( kOMMANDITIST != null ) ;
		}

		public void unsetKOMMANDITIST()
		{
			// After this, any encode call that reaches encodeContent throws
			// XBOccurrencesException, unless the list is refilled through the getter first.
			kOMMANDITIST = null ;
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KO_Gruendung_Typ> KOMMANDITIST
		{
			get
			{
				if ( kOMMANDITIST == null )
					kOMMANDITIST = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KO_Gruendung_Typ>() ;
				return kOMMANDITIST ;
			}
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_MW_Gruendung_Typ> getMASSEVERWALTER()
		{
			if ( mASSEVERWALTER == null )
				mASSEVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_MW_Gruendung_Typ>() ;
			return mASSEVERWALTER ;
		}

		public bool isSetMASSEVERWALTER()
		{
			return ( mASSEVERWALTER != null ) ;
		}

		public void unsetMASSEVERWALTER()
		{
			mASSEVERWALTER = null ;
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_MW_Gruendung_Typ> MASSEVERWALTER
		{
			get
			{
				if ( mASSEVERWALTER == null )
					mASSEVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_MW_Gruendung_Typ>() ;
				return mASSEVERWALTER ;
			}
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PR_Gruendung_Typ> getPROKURIST()
		{
			if ( pROKURIST == null )
				pROKURIST = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PR_Gruendung_Typ>() ;
			return pROKURIST ;
		}

		public bool isSetPROKURIST()
		{
			return ( pROKURIST != null ) ;
		}

		public void unsetPROKURIST()
		{
			pROKURIST = null ;
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PR_Gruendung_Typ> PROKURIST
		{
			get
			{
				if ( pROKURIST == null )
					pROKURIST = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PR_Gruendung_Typ>() ;
				return pROKURIST ;
			}
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PA_Gruendung_Typ> getPAECHTER()
		{
			if ( pAECHTER == null )
				pAECHTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PA_Gruendung_Typ>() ;
			return pAECHTER ;
		}

		public bool isSetPAECHTER()
		{
			return ( pAECHTER != null ) ;
		}

		public void unsetPAECHTER()
		{
			pAECHTER = null ;
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PA_Gruendung_Typ> PAECHTER
		{
			get
			{
				if ( pAECHTER == null )
					pAECHTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PA_Gruendung_Typ>() ;
				return pAECHTER ;
			}
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_RK_Gruendung_Typ> getREGIERUNGSKOMMISSAER()
		{
			if ( rEGIERUNGSKOMMISSAER == null )
				rEGIERUNGSKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_RK_Gruendung_Typ>() ;
			return rEGIERUNGSKOMMISSAER ;
		}

		public bool isSetREGIERUNGSKOMMISSAER()
		{
			return ( rEGIERUNGSKOMMISSAER != null ) ;
		}

		public void unsetREGIERUNGSKOMMISSAER()
		{
			rEGIERUNGSKOMMISSAER = null ;
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_RK_Gruendung_Typ> REGIERUNGSKOMMISSAER
		{
			get
			{
				if ( rEGIERUNGSKOMMISSAER == null )
					rEGIERUNGSKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_RK_Gruendung_Typ>() ;
				return rEGIERUNGSKOMMISSAER ;
			}
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SW_Gruendung_Typ> getSACHWALTER()
		{
			if ( sACHWALTER == null )
				sACHWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SW_Gruendung_Typ>() ;
			return sACHWALTER ;
		}

		public bool isSetSACHWALTER()
		{
			return ( sACHWALTER != null ) ;
		}

		public void unsetSACHWALTER()
		{
			sACHWALTER = null ;
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SW_Gruendung_Typ> SACHWALTER
		{
			get
			{
				if ( sACHWALTER == null )
					sACHWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SW_Gruendung_Typ>() ;
				return sACHWALTER ;
			}
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SR_Gruendung_Typ> getSANIERUNGSVERWALTER()
		{
			if ( sANIERUNGSVERWALTER == null )
				sANIERUNGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SR_Gruendung_Typ>() ;
			return sANIERUNGSVERWALTER ;
		}

		public bool isSetSANIERUNGSVERWALTER()
		{
			return ( sANIERUNGSVERWALTER != null ) ;
		}

		public void unsetSANIERUNGSVERWALTER()
		{
			sANIERUNGSVERWALTER = null ;
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SR_Gruendung_Typ> SANIERUNGSVERWALTER
		{
			get
			{
				if ( sANIERUNGSVERWALTER == null )
					sANIERUNGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SR_Gruendung_Typ>() ;
				return sANIERUNGSVERWALTER ;
			}
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_TR_Gruendung_Typ> getTREUHAENDER()
		{
			if ( tREUHAENDER == null )
				tREUHAENDER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_TR_Gruendung_Typ>() ;
			return tREUHAENDER ;
		}

		public bool isSetTREUHAENDER()
		{
			return ( tREUHAENDER != null ) ;
		}

		public void unsetTREUHAENDER()
		{
			tREUHAENDER = null ;
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_TR_Gruendung_Typ> TREUHAENDER
		{
			get
			{
				if ( tREUHAENDER == null )
					tREUHAENDER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_TR_Gruendung_Typ>() ;
				return tREUHAENDER ;
			}
		}

		/// <summary>
		/// Same lazy pattern. As with KOMMANDITIST, encodeContent rejects this list while it is
		/// empty, so callers must add at least one item before encoding.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KP_Gruendung_Typ> getUNBESCHRAENKTHAFTENDERGESELLSCHAFTER()
		{
			if ( uNBESCHRAENKTHAFTENDERGESELLSCHAFTER == null )
				uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KP_Gruendung_Typ>() ;
			return uNBESCHRAENKTHAFTENDERGESELLSCHAFTER ;
		}

		public bool isSetUNBESCHRAENKTHAFTENDERGESELLSCHAFTER()
		{
			return ( uNBESCHRAENKTHAFTENDERGESELLSCHAFTER != null ) ;
		}

		public void unsetUNBESCHRAENKTHAFTENDERGESELLSCHAFTER()
		{
			// Leaving this unset makes encodeContent throw XBOccurrencesException(0) after it has
			// already written every list that comes before it.
			uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = null ;
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KP_Gruendung_Typ> UNBESCHRAENKTHAFTENDERGESELLSCHAFTER
		{
			get
			{
				if ( uNBESCHRAENKTHAFTENDERGESELLSCHAFTER == null )
					uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KP_Gruendung_Typ>() ;
				return uNBESCHRAENKTHAFTENDERGESELLSCHAFTER ;
			}
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VN_Gruendung_Typ> getVERTRETERDESRUHENDENNACHLASSES()
		{
			if ( vERTRETERDESRUHENDENNACHLASSES == null )
				vERTRETERDESRUHENDENNACHLASSES = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VN_Gruendung_Typ>() ;
			return vERTRETERDESRUHENDENNACHLASSES ;
		}

		public bool isSetVERTRETERDESRUHENDENNACHLASSES()
		{
			return ( vERTRETERDESRUHENDENNACHLASSES != null ) ;
		}

		public void unsetVERTRETERDESRUHENDENNACHLASSES()
		{
			vERTRETERDESRUHENDENNACHLASSES = null ;
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VN_Gruendung_Typ> VERTRETERDESRUHENDENNACHLASSES
		{
			get
			{
				if ( vERTRETERDESRUHENDENNACHLASSES == null )
					vERTRETERDESRUHENDENNACHLASSES = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VN_Gruendung_Typ>() ;
				return vERTRETERDESRUHENDENNACHLASSES ;
			}
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VW_Gruendung_Typ> getVORLAEUFIGERVERWALTER()
		{
			if ( vORLAEUFIGERVERWALTER == null )
				vORLAEUFIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VW_Gruendung_Typ>() ;
			return vORLAEUFIGERVERWALTER ;
		}

		public bool isSetVORLAEUFIGERVERWALTER()
		{
			return ( vORLAEUFIGERVERWALTER != null ) ;
		}

		public void unsetVORLAEUFIGERVERWALTER()
		{
			vORLAEUFIGERVERWALTER = null ;
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VW_Gruendung_Typ> VORLAEUFIGERVERWALTER
		{
			get
			{
				if ( vORLAEUFIGERVERWALTER == null )
					vORLAEUFIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VW_Gruendung_Typ>() ;
				return vORLAEUFIGERVERWALTER ;
			}
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_ZW_Gruendung_Typ> getZWANGSVERWALTER()
		{
			if ( zWANGSVERWALTER == null )
				zWANGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_ZW_Gruendung_Typ>() ;
			return zWANGSVERWALTER ;
		}

		public bool isSetZWANGSVERWALTER()
		{
			return ( zWANGSVERWALTER != null ) ;
		}

		public void unsetZWANGSVERWALTER()
		{
			zWANGSVERWALTER = null ;
		}

		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_ZW_Gruendung_Typ> ZWANGSVERWALTER
		{
			get
			{
				if ( zWANGSVERWALTER == null )
					zWANGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_ZW_Gruendung_Typ>() ;
				return zWANGSVERWALTER ;
			}
		}

		/// <summary>
		/// The type declares no attributes, so there is nothing to check. decode passes a null flag
		/// array, and this empty body never reads it.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		
		/// <summary>
		/// Returns false for every attribute, so no attribute is recognised. decode ignores the
		/// result, which means attributes outside the xsi and xmlns namespaces are read and then
		/// dropped without an error.
		/// </summary>
		protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false ;
		}
		
		/// <summary>
		/// Writes nothing because the type has no attributes. encode still calls it between the
		/// xsi:type output and the content, keeping the usual write order.
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// The expected child element names in sequence order. decodeContent reads them by literal
		/// index 0 to 18. If an entry is inserted or reordered without changing those indexes,
		/// elements land in the wrong list or are rejected as unexpected.
		/// </summary>
		protected static object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "ABWICKLER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "BESONDERERVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "EINSTWEILIGERVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "GERICHTLICHERERWACHSENERVERTRETER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "GESETZLICHERVERTRETER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "INSOLVENZVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "KAMMERKOMMISSAER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "KOMMANDITIST"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "MASSEVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "PROKURIST"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "PAECHTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "REGIERUNGSKOMMISSAER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "SACHWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "SANIERUNGSVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "TREUHAENDER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "UNBESCHRAENKTHAFTENDERGESELLSCHAFTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "VERTRETERDESRUHENDENNACHLASSES"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "VORLAEUFIGERVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragKG", "ZWANGSVERWALTER") };
		/// <summary>
		/// Reads the children as one ordered sequence. For each slot in particleInfo, it loops
		/// while the current element's namespace and local name match, decoding each element into a
		/// new object and appending it. A slot that matches nothing consumes no input. Example:
		/// KOMMANDITIST, KOMMANDITIST, UNBESCHRAENKTHAFTENDERGESELLSCHAFTER gives
		/// count_KOMMANDITIST 2 and the other required count 1, and the method returns false. It
		/// returns true only when an element is left over and decodeAllContent is false.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool gotElement;
				// An element that closed at once has no children, so the reader is left where it
				// is and the content counts as missing.
				if (!elementEmpty)
				{
					gotElement = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					gotElement = false;
				}
				// With no first child at all, control goes to the else branch, which throws
				// XBOccurrencesException(0), because the sequence needs both required elements.
				if (gotElement)
				{
					// uri and localName describe the element currently under the reader. Every
					// slot compares against this pair, and the for loops refresh it only after a
					// successful move.
					System.String localName = null;
					System.String uri = null;
					localName = reader.LocalName;
					uri = reader.NamespaceURI;
					int count_ABWICKLER = 0;
					// Each list is replaced, not appended to, so decoding into an object that
					// already held data discards the old entries. The assignment sits outside the
					// gotElement guard, so every list the method reaches is non-null afterwards,
					// even when it stays empty.
					aBWICKLER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AB_Gruendung_Typ>();
					if (gotElement) 
					{
						// The update clause reads the name again only after the body has run. When
						// moveToContentElement returns false, the break skips that update, so
						// localName and uri keep the last consumed element. gotElement being false
						// then makes every later slot skip its loop.
						for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], uri, localName); localName = reader.LocalName, uri = reader.NamespaceURI) 
						{
							Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AB_Gruendung_Typ tmp;
							tmp = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AB_Gruendung_Typ();
							// Schema-location attributes on each child go to the shared context
							// before the child decodes itself. The child is decoded with isNilled
							// and hasDefault both false.
							xbContext.decodeSchemaLocationAttrs(reader);
							tmp.decode(reader, xbContext, false, false);
							aBWICKLER.Add(tmp);
							count_ABWICKLER++;
							// Moves past the decoded child to the next element. A false result is
							// taken as the end of this element's children.
							gotElement = XMLStreamHelper.moveToContentElement(reader);
							if (!gotElement) 
							{
								break;
							}
						}
					}
					// From here on each slot repeats the same shape: a counter, a fresh list, and
					// a guarded loop keyed to its own particleInfo index, here index 1.
					int count_BESONDERERVERWALTER = 0;
					bESONDERERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_BW_Gruendung_Typ>();
					if (gotElement) 
					{
						for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], uri, localName); localName = reader.LocalName, uri = reader.NamespaceURI) 
						{
							Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_BW_Gruendung_Typ tmp;
							tmp = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_BW_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							tmp.decode(reader, xbContext, false, false);
							bESONDERERVERWALTER.Add(tmp);
							count_BESONDERERVERWALTER++;
							gotElement = XMLStreamHelper.moveToContentElement(reader);
							if (!gotElement) 
							{
								break;
							}
						}
					}
					int count_EINSTWEILIGERVERWALTER = 0;
					eINSTWEILIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EW_Gruendung_Typ>();
					if (gotElement) 
					{
						for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], uri, localName); localName = reader.LocalName, uri = reader.NamespaceURI) 
						{
							Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EW_Gruendung_Typ tmp;
							tmp = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EW_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							tmp.decode(reader, xbContext, false, false);
							eINSTWEILIGERVERWALTER.Add(tmp);
							count_EINSTWEILIGERVERWALTER++;
							gotElement = XMLStreamHelper.moveToContentElement(reader);
							if (!gotElement) 
							{
								break;
							}
						}
					}
					int count_GERICHTLICHERERWACHSENERVERTRETER = 0;
					gERICHTLICHERERWACHSENERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EV_Gruendung_Typ>();
					if (gotElement) 
					{
						for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], uri, localName); localName = reader.LocalName, uri = reader.NamespaceURI) 
						{
							Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EV_Gruendung_Typ tmp;
							tmp = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EV_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							tmp.decode(reader, xbContext, false, false);
							gERICHTLICHERERWACHSENERVERTRETER.Add(tmp);
							count_GERICHTLICHERERWACHSENERVERTRETER++;
							gotElement = XMLStreamHelper.moveToContentElement(reader);
							if (!gotElement) 
							{
								break;
							}
						}
					}
					int count_GESETZLICHERVERTRETER = 0;
					gESETZLICHERVERTRETER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GV_Gruendung_Typ>();
					if (gotElement) 
					{
						for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], uri, localName); localName = reader.LocalName, uri = reader.NamespaceURI) 
						{
							Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GV_Gruendung_Typ tmp;
							tmp = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GV_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							tmp.decode(reader, xbContext, false, false);
							gESETZLICHERVERTRETER.Add(tmp);
							count_GESETZLICHERVERTRETER++;
							gotElement = XMLStreamHelper.moveToContentElement(reader);
							if (!gotElement) 
							{
								break;
							}
						}
					}
					int count_INSOLVENZVERWALTER = 0;
					iNSOLVENZVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IW_Gruendung_Typ>();
					if (gotElement) 
					{
						for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], uri, localName); localName = reader.LocalName, uri = reader.NamespaceURI) 
						{
							Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IW_Gruendung_Typ tmp;
							tmp = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IW_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							tmp.decode(reader, xbContext, false, false);
							iNSOLVENZVERWALTER.Add(tmp);
							count_INSOLVENZVERWALTER++;
							gotElement = XMLStreamHelper.moveToContentElement(reader);
							if (!gotElement) 
							{
								break;
							}
						}
					}
					int count_KAMMERKOMMISSAER = 0;
					kAMMERKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KK_Gruendung_Typ>();
					if (gotElement) 
					{
						for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], uri, localName); localName = reader.LocalName, uri = reader.NamespaceURI) 
						{
							Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KK_Gruendung_Typ tmp;
							tmp = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KK_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							tmp.decode(reader, xbContext, false, false);
							kAMMERKOMMISSAER.Add(tmp);
							count_KAMMERKOMMISSAER++;
							gotElement = XMLStreamHelper.moveToContentElement(reader);
							if (!gotElement) 
							{
								break;
							}
						}
					}
					int count_KOMMANDITIST = 0;
					kOMMANDITIST = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KO_Gruendung_Typ>();
					if (gotElement) 
					{
						for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], uri, localName); localName = reader.LocalName, uri = reader.NamespaceURI) 
						{
							Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KO_Gruendung_Typ tmp;
							tmp = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KO_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							tmp.decode(reader, xbContext, false, false);
							kOMMANDITIST.Add(tmp);
							count_KOMMANDITIST++;
							gotElement = XMLStreamHelper.moveToContentElement(reader);
							if (!gotElement) 
							{
								break;
							}
						}
					}
					// First required check. No KOMMANDITIST was read and the children ran out.
					// Example: a sequence holding only ABWICKLER elements ends here with
					// XBOccurrencesException(0, "kOMMANDITIST").
					if (count_KOMMANDITIST < 1 && !gotElement) 
					{
						throw new XBOccurrencesException(count_KOMMANDITIST, "kOMMANDITIST");
					}
					// Second case: children remain, but the current element is not KOMMANDITIST.
					// Slots 0 to 6 did not match it either. Example: a PROKURIST before any
					// KOMMANDITIST is reported as unexpected, using its own namespace and name.
					// The non-short-circuit & evaluates both bools, which gives the same result as
					// &&.
					if (count_KOMMANDITIST == 0 & gotElement) 
					{
						throw new XBUnexpectedElementException(uri, localName);
					}
					// An element that belongs to an earlier slot and turns up here matches none of
					// the later slots. decodeContent catches it only at the final decodeAllContent
					// check.
					int count_MASSEVERWALTER = 0;
					mASSEVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_MW_Gruendung_Typ>();
					if (gotElement) 
					{
						for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], uri, localName); localName = reader.LocalName, uri = reader.NamespaceURI) 
						{
							Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_MW_Gruendung_Typ tmp;
							tmp = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_MW_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							tmp.decode(reader, xbContext, false, false);
							mASSEVERWALTER.Add(tmp);
							count_MASSEVERWALTER++;
							gotElement = XMLStreamHelper.moveToContentElement(reader);
							if (!gotElement) 
							{
								break;
							}
						}
					}
					int count_PROKURIST = 0;
					pROKURIST = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PR_Gruendung_Typ>();
					if (gotElement) 
					{
						for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], uri, localName); localName = reader.LocalName, uri = reader.NamespaceURI) 
						{
							Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PR_Gruendung_Typ tmp;
							tmp = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PR_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							tmp.decode(reader, xbContext, false, false);
							pROKURIST.Add(tmp);
							count_PROKURIST++;
							gotElement = XMLStreamHelper.moveToContentElement(reader);
							if (!gotElement) 
							{
								break;
							}
						}
					}
					int count_PAECHTER = 0;
					pAECHTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PA_Gruendung_Typ>();
					if (gotElement) 
					{
						for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], uri, localName); localName = reader.LocalName, uri = reader.NamespaceURI) 
						{
							Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PA_Gruendung_Typ tmp;
							tmp = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PA_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							tmp.decode(reader, xbContext, false, false);
							pAECHTER.Add(tmp);
							count_PAECHTER++;
							gotElement = XMLStreamHelper.moveToContentElement(reader);
							if (!gotElement) 
							{
								break;
							}
						}
					}
					int count_REGIERUNGSKOMMISSAER = 0;
					rEGIERUNGSKOMMISSAER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_RK_Gruendung_Typ>();
					if (gotElement) 
					{
						for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], uri, localName); localName = reader.LocalName, uri = reader.NamespaceURI) 
						{
							Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_RK_Gruendung_Typ tmp;
							tmp = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_RK_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							tmp.decode(reader, xbContext, false, false);
							rEGIERUNGSKOMMISSAER.Add(tmp);
							count_REGIERUNGSKOMMISSAER++;
							gotElement = XMLStreamHelper.moveToContentElement(reader);
							if (!gotElement) 
							{
								break;
							}
						}
					}
					int count_SACHWALTER = 0;
					sACHWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SW_Gruendung_Typ>();
					if (gotElement) 
					{
						for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], uri, localName); localName = reader.LocalName, uri = reader.NamespaceURI) 
						{
							Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SW_Gruendung_Typ tmp;
							tmp = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SW_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							tmp.decode(reader, xbContext, false, false);
							sACHWALTER.Add(tmp);
							count_SACHWALTER++;
							gotElement = XMLStreamHelper.moveToContentElement(reader);
							if (!gotElement) 
							{
								break;
							}
						}
					}
					int count_SANIERUNGSVERWALTER = 0;
					sANIERUNGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SR_Gruendung_Typ>();
					if (gotElement) 
					{
						for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13], uri, localName); localName = reader.LocalName, uri = reader.NamespaceURI) 
						{
							Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SR_Gruendung_Typ tmp;
							tmp = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SR_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							tmp.decode(reader, xbContext, false, false);
							sANIERUNGSVERWALTER.Add(tmp);
							count_SANIERUNGSVERWALTER++;
							gotElement = XMLStreamHelper.moveToContentElement(reader);
							if (!gotElement) 
							{
								break;
							}
						}
					}
					int count_TREUHAENDER = 0;
					tREUHAENDER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_TR_Gruendung_Typ>();
					if (gotElement) 
					{
						for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[14], uri, localName); localName = reader.LocalName, uri = reader.NamespaceURI) 
						{
							Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_TR_Gruendung_Typ tmp;
							tmp = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_TR_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							tmp.decode(reader, xbContext, false, false);
							tREUHAENDER.Add(tmp);
							count_TREUHAENDER++;
							gotElement = XMLStreamHelper.moveToContentElement(reader);
							if (!gotElement) 
							{
								break;
							}
						}
					}
					int count_UNBESCHRAENKTHAFTENDERGESELLSCHAFTER = 0;
					uNBESCHRAENKTHAFTENDERGESELLSCHAFTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KP_Gruendung_Typ>();
					if (gotElement) 
					{
						for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[15], uri, localName); localName = reader.LocalName, uri = reader.NamespaceURI) 
						{
							Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KP_Gruendung_Typ tmp;
							tmp = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KP_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							tmp.decode(reader, xbContext, false, false);
							uNBESCHRAENKTHAFTENDERGESELLSCHAFTER.Add(tmp);
							count_UNBESCHRAENKTHAFTENDERGESELLSCHAFTER++;
							gotElement = XMLStreamHelper.moveToContentElement(reader);
							if (!gotElement) 
							{
								break;
							}
						}
					}
					// Same two checks for the second required element. Example: a lone
					// KOMMANDITIST leaves count 0 here with gotElement false, so this throws
					// XBOccurrencesException(0, "uNBESCHRAENKTHAFTENDERGESELLSCHAFTER").
					if (count_UNBESCHRAENKTHAFTENDERGESELLSCHAFTER < 1 && !gotElement) 
					{
						throw new XBOccurrencesException(count_UNBESCHRAENKTHAFTENDERGESELLSCHAFTER, "uNBESCHRAENKTHAFTENDERGESELLSCHAFTER");
					}
					// Example: KOMMANDITIST, then SACHWALTER, then ABWICKLER. Slot 7 consumes
					// KOMMANDITIST and slot 12 consumes SACHWALTER. ABWICKLER then fails slots 13
					// to 15, so the count is 0 with gotElement true, and ABWICKLER is reported as
					// unexpected.
					if (count_UNBESCHRAENKTHAFTENDERGESELLSCHAFTER == 0 & gotElement) 
					{
						throw new XBUnexpectedElementException(uri, localName);
					}
					int count_VERTRETERDESRUHENDENNACHLASSES = 0;
					vERTRETERDESRUHENDENNACHLASSES = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VN_Gruendung_Typ>();
					if (gotElement) 
					{
						for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[16], uri, localName); localName = reader.LocalName, uri = reader.NamespaceURI) 
						{
							Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VN_Gruendung_Typ tmp;
							tmp = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VN_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							tmp.decode(reader, xbContext, false, false);
							vERTRETERDESRUHENDENNACHLASSES.Add(tmp);
							count_VERTRETERDESRUHENDENNACHLASSES++;
							gotElement = XMLStreamHelper.moveToContentElement(reader);
							if (!gotElement) 
							{
								break;
							}
						}
					}
					int count_VORLAEUFIGERVERWALTER = 0;
					vORLAEUFIGERVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VW_Gruendung_Typ>();
					if (gotElement) 
					{
						for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[17], uri, localName); localName = reader.LocalName, uri = reader.NamespaceURI) 
						{
							Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VW_Gruendung_Typ tmp;
							tmp = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VW_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							tmp.decode(reader, xbContext, false, false);
							vORLAEUFIGERVERWALTER.Add(tmp);
							count_VORLAEUFIGERVERWALTER++;
							gotElement = XMLStreamHelper.moveToContentElement(reader);
							if (!gotElement) 
							{
								break;
							}
						}
					}
					// Last slot, index 18. After it, gotElement is true only if some element still
					// sits under the reader without fitting anywhere in the sequence.
					int count_ZWANGSVERWALTER = 0;
					zWANGSVERWALTER = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_ZW_Gruendung_Typ>();
					if (gotElement) 
					{
						for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[18], uri, localName); localName = reader.LocalName, uri = reader.NamespaceURI) 
						{
							Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_ZW_Gruendung_Typ tmp;
							tmp = new Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_ZW_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							tmp.decode(reader, xbContext, false, false);
							zWANGSVERWALTER.Add(tmp);
							count_ZWANGSVERWALTER++;
							gotElement = XMLStreamHelper.moveToContentElement(reader);
							if (!gotElement) 
							{
								break;
							}
						}
					}
					// A leftover element is an error when the caller asked for all content, as
					// decode does. Otherwise it is left in place for the caller, and the method
					// signals it by returning true.
					if (decodeAllContent & gotElement)
					{
						throw new XBUnexpectedElementException(
							reader.NamespaceURI,
							reader.LocalName);
					}
				}
				else
				{
					throw new XBOccurrencesException(0);
				}

				return gotElement ;
			}
			catch (XmlException xmle)
			{
				// An XmlException raised while reading is rethrown as XBException, carrying its
				// text and keeping the original as the inner exception.
				throw new XBException(xmle.ToString(), xmle);
			}
		}
		
		/// <summary>
		/// Writes each list's items in particleInfo order. Each item is wrapped in a start and end
		/// element named after its list, in the _FdbAntragKG namespace and prefix, and writes its
		/// own content with no declared type and content not ignored. Null and empty lists both
		/// produce no output. Output is written as it goes, so a failed required check leaves the
		/// earlier elements already in the encoder.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if ( aBWICKLER != null )
			{
				foreach( Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_AB_Gruendung_Typ tmp in aBWICKLER ) 
				{
					encoder.encodeStartElement("ABWICKLER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX );
					tmp.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			if ( bESONDERERVERWALTER != null )
			{
				foreach( Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_BW_Gruendung_Typ tmp in bESONDERERVERWALTER ) 
				{
					encoder.encodeStartElement("BESONDERERVERWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX );
					tmp.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			if ( eINSTWEILIGERVERWALTER != null )
			{
				foreach( Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EW_Gruendung_Typ tmp in eINSTWEILIGERVERWALTER ) 
				{
					encoder.encodeStartElement("EINSTWEILIGERVERWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX );
					tmp.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			if ( gERICHTLICHERERWACHSENERVERTRETER != null )
			{
				foreach( Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_EV_Gruendung_Typ tmp in gERICHTLICHERERWACHSENERVERTRETER ) 
				{
					encoder.encodeStartElement("GERICHTLICHERERWACHSENERVERTRETER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX );
					tmp.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			if ( gESETZLICHERVERTRETER != null )
			{
				foreach( Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_GV_Gruendung_Typ tmp in gESETZLICHERVERTRETER ) 
				{
					encoder.encodeStartElement("GESETZLICHERVERTRETER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX );
					tmp.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			if ( iNSOLVENZVERWALTER != null )
			{
				foreach( Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_IW_Gruendung_Typ tmp in iNSOLVENZVERWALTER ) 
				{
					encoder.encodeStartElement("INSOLVENZVERWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX );
					tmp.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			if ( kAMMERKOMMISSAER != null )
			{
				foreach( Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KK_Gruendung_Typ tmp in kAMMERKOMMISSAER ) 
				{
					encoder.encodeStartElement("KAMMERKOMMISSAER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX );
					tmp.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}

			// KOMMANDITIST must hold at least one item. The exception carries the actual count,
			// with 0 for null. ABWICKLER through KAMMERKOMMISSAER have already been written when
			// this throws.
			if ( kOMMANDITIST == null  ||  kOMMANDITIST.Count < 1 )
			{
				throw new XBOccurrencesException(kOMMANDITIST == null ? 0 : kOMMANDITIST.Count);
			}
			if ( kOMMANDITIST != null )
			{
				foreach( Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KO_Gruendung_Typ tmp in kOMMANDITIST ) 
				{
					encoder.encodeStartElement("KOMMANDITIST", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX );
					tmp.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			if ( mASSEVERWALTER != null )
			{
				foreach( Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_MW_Gruendung_Typ tmp in mASSEVERWALTER ) 
				{
					encoder.encodeStartElement("MASSEVERWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX );
					tmp.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			if ( pROKURIST != null )
			{
				foreach( Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PR_Gruendung_Typ tmp in pROKURIST ) 
				{
					encoder.encodeStartElement("PROKURIST", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX );
					tmp.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			if ( pAECHTER != null )
			{
				foreach( Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_PA_Gruendung_Typ tmp in pAECHTER ) 
				{
					encoder.encodeStartElement("PAECHTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX );
					tmp.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			if ( rEGIERUNGSKOMMISSAER != null )
			{
				foreach( Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_RK_Gruendung_Typ tmp in rEGIERUNGSKOMMISSAER ) 
				{
					encoder.encodeStartElement("REGIERUNGSKOMMISSAER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX );
					tmp.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			if ( sACHWALTER != null )
			{
				foreach( Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SW_Gruendung_Typ tmp in sACHWALTER ) 
				{
					encoder.encodeStartElement("SACHWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX );
					tmp.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			if ( sANIERUNGSVERWALTER != null )
			{
				foreach( Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_SR_Gruendung_Typ tmp in sANIERUNGSVERWALTER ) 
				{
					encoder.encodeStartElement("SANIERUNGSVERWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX );
					tmp.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			if ( tREUHAENDER != null )
			{
				foreach( Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_TR_Gruendung_Typ tmp in tREUHAENDER ) 
				{
					encoder.encodeStartElement("TREUHAENDER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX );
					tmp.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}

			// The same rule applies to the second required list. Everything from ABWICKLER to
			// TREUHAENDER, including KOMMANDITIST, has already been written when this throws.
			if ( uNBESCHRAENKTHAFTENDERGESELLSCHAFTER == null  ||  uNBESCHRAENKTHAFTENDERGESELLSCHAFTER.Count < 1 )
			{
				throw new XBOccurrencesException(uNBESCHRAENKTHAFTENDERGESELLSCHAFTER == null ? 0 : uNBESCHRAENKTHAFTENDERGESELLSCHAFTER.Count);
			}
			if ( uNBESCHRAENKTHAFTENDERGESELLSCHAFTER != null )
			{
				foreach( Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_KP_Gruendung_Typ tmp in uNBESCHRAENKTHAFTENDERGESELLSCHAFTER ) 
				{
					encoder.encodeStartElement("UNBESCHRAENKTHAFTENDERGESELLSCHAFTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX );
					tmp.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			if ( vERTRETERDESRUHENDENNACHLASSES != null )
			{
				foreach( Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VN_Gruendung_Typ tmp in vERTRETERDESRUHENDENNACHLASSES ) 
				{
					encoder.encodeStartElement("VERTRETERDESRUHENDENNACHLASSES", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX );
					tmp.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			if ( vORLAEUFIGERVERWALTER != null )
			{
				foreach( Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_VW_Gruendung_Typ tmp in vORLAEUFIGERVERWALTER ) 
				{
					encoder.encodeStartElement("VORLAEUFIGERVERWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX );
					tmp.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			// The last list in the sequence. Nothing follows it, so encodeContent ends without
			// writing any closing element of its own.
			if ( zWANGSVERWALTER != null )
			{
				foreach( Garnodex.Services.ERV.External.VIVA.V3.FdbTypen.FUN_ZW_Gruendung_Typ tmp in zWANGSVERWALTER ) 
				{
					encoder.encodeStartElement("ZWANGSVERWALTER", _FdbAntragKG.NS_URI, _FdbAntragKG.NS_PREFIX );
					tmp.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Decodes one element of this type from the reader. It reads namespace declarations, notes
		/// whether the element is empty, and walks the attributes. Then it either checks that a
		/// nilled element is empty or decodes all children with decodeAllContent set to true, so
		/// stray trailing children are rejected.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) 
		{
			base.decodeNamespaces(reader);
            
			/* Check for END_ELEMENT event */
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			// Attributes in the XML Schema instance namespace, such as xsi:type or xsi:nil, are
			// skipped, and so are namespace declarations. Every other attribute goes to
			// decodeAttr. CompareTo returns 0 on equality, so the condition holds only when the
			// namespace is neither of the two.
			for (bool bAttr = reader.MoveToFirstAttribute(); bAttr == true; 
				bAttr = reader.MoveToNextAttribute())
			{
				System.String sValue = reader.Value;
				// Despite its name, sPrefix holds the attribute's namespace URI, and sPrefix2
				// holds its prefix. decodeAttr receives them as ns and prefix.
				System.String sPrefix = reader.NamespaceURI;
				System.String sLocalName = reader.LocalName;
				System.String sPrefix2 = reader.Prefix;
				if (0 != sPrefix.CompareTo("http://www.w3.org/2001/XMLSchema-instance") 
					&& 0 != sPrefix.CompareTo("http://www.w3.org/2000/xmlns/"))
				{
					decodeAttr(sLocalName, sPrefix, sPrefix2, sValue, null, xbContext);
				}
			}
			// Called with null because this type tracks no attribute presence.
			validateAttrs(null);

			// For a nilled element no children are read, and the lists keep whatever they held
			// before. The element is only asserted to be empty.
			if (isNilled) 
			{
				XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				// The result is ignored because, with decodeAllContent true, an unconsumed child
				// has already caused a throw.
				decodeContent(reader, xbContext, true);
			}
		}
		
		/// <summary>
		/// Writes namespaces, type information and then either xsi:nil or the content.
		/// encodeContent calls the same method on each child between encodeStartElement and
		/// encodeEndElement, so this method writes only into an element its caller has opened and
		/// will close.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			// xsi:type is added only when a declared type is given and it differs from XSD_TYPE.
			// With null, which encodeContent passes for every child, nothing is added.
			if ( elemDeclType != null  &&  !XSD_TYPE.equals(elemDeclType) )
				encoder.encodeXsiType(XSD_TYPE) ;

			encodeAttrs(encoder, xbContext);

			// With ignoreContent true, the method writes xsi:nil="true" and no children, so
			// encodeContent's required-list checks do not run in that case.
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
		}
	}
}
