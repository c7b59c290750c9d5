/*
 * Maps one XML complex type to an object with nineteen repeatable child-element lists, and
 * converts it to and from XML through the xbinder runtime. decode reads the namespaces and
 * attributes, records whether the element is empty, and then hands over to decodeContent.
 * decodeContent walks the children in the fixed order of particleInfo and fills each list in turn.
 * encode writes the namespaces and an optional xsi:type or xsi:nil, and then encodeContent emits
 * every non-null list in that same order, so a decoded object writes back in the order it was
 * read. The lists are state shared by the accessors and both directions: null means unset, and the
 * getters create empty lists on first use.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragFlexKapG
{
	/// <summary>
	/// The public decode and encode are the entry points for parent types, as encodeContent shows
	/// for its own children. decode expects the reader to be on this type's start element. encode
	/// expects the caller to have opened that element already, because encode starts by writing
	/// namespaces and attributes into it.
	/// </summary>
	public class FUN_Typ : XBComplexType
	{
		/// <summary>
		/// encode compares this name with the declared element type it is given, and writes
		/// xsi:type only when the two differ.
		/// </summary>
		public	static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "FUN_Typ");
	
		
		/// <summary>
		/// The position of each name is significant: decodeContent checks particleInfo[0] through
		/// particleInfo[18] in this exact order, and encodeContent writes the same names as
		/// literals in the same order. Adding, removing or reordering an element means changing all
		/// three places together, or decoding will put children into the wrong list or reject them.
		/// </summary>
		protected static object[] particleInfo = new object[] {
		new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "GESCHAEFTSFUEHRER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "ABWICKLER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "SACHWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "BESONDERERVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "EINSTWEILIGERVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "VORLAEUFIGERVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "MASSEVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "INSOLVENZVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "SANIERUNGSVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "TREUHAENDER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "ZWANGSVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "AUFSICHTSPERSON"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "GERICHTLICHERERWACHSENERVERTRETER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "REGIERUNGSKOMMISSAER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "KAMMERKOMMISSAER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "GESETZLICHERVERTRETER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "PROKURIST"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "GESELLSCHAFTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG", "AUFSICHTSRATSMITGLIED"), };
		
		
			/// <summary>
			/// Set by decode from the start element before any content is read, and read by
			/// decodeContent to skip the child walk entirely; it keeps its value from the last
			/// decode and is false on a new instance.
			/// </summary>
			protected bool elementEmpty;
			/// <summary>
			/// Each list field uses null to mean unset; encodeContent writes nothing for a null
			/// list and also nothing for an empty one, so the two states differ only for isSet
			/// callers.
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
			/// Creates the list lazily and returns the live instance, so items added through it are
			/// exactly what encodeContent later writes; merely calling it turns
			/// isSetGESCHAEFTSFUEHRER true even if nothing is added.
			/// </summary>
			public IList<FUN_GF_Typ> getGESCHAEFTSFUEHRER() {
				if (gESCHAEFTSFUEHRER == null)
				{
					gESCHAEFTSFUEHRER = new List<FUN_GF_Typ>();
				}
				return gESCHAEFTSFUEHRER;
			}
			
			/// <summary>
			/// True only means the list object exists, not that it holds items; after decodeContent
			/// has read any child content, every list has been replaced, so this returns true even
			/// when no such element was present.
			/// </summary>
			public bool isSetGESCHAEFTSFUEHRER() {
				return (gESCHAEFTSFUEHRER != null);
			}
			
			/// <summary>
			/// Dropping the list leaves any reference a caller took earlier pointing at the old
			/// instance, which then no longer affects what encode writes.
			/// </summary>
			public void unsetGESCHAEFTSFUEHRER() {
				gESCHAEFTSFUEHRER = null;
			}

			/// <summary>
			/// Same lazy creation as getGESCHAEFTSFUEHRER; there is no setter, so the list can only
			/// be replaced by decodeContent or cleared through the unset method.
			/// </summary>
			public IList<FUN_GF_Typ> GESCHAEFTSFUEHRER
			{
				get {
					if (gESCHAEFTSFUEHRER == null)
					{
						gESCHAEFTSFUEHRER = new List<FUN_GF_Typ>();
					}
					return gESCHAEFTSFUEHRER;
				}
			}
			
			/// <summary>
			/// Same lazy pattern; ABWICKLER is the second group decodeContent reads, matched
			/// against particleInfo[1].
			/// </summary>
			public IList<FUN_AB_Typ> getABWICKLER() {
				if (aBWICKLER == null)
				{
					aBWICKLER = new List<FUN_AB_Typ>();
				}
				return aBWICKLER;
			}
			
			public bool isSetABWICKLER() {
				return (aBWICKLER != null);
			}
			
			public void unsetABWICKLER() {
				aBWICKLER = null;
			}

			public IList<FUN_AB_Typ> ABWICKLER
			{
				get {
					if (aBWICKLER == null)
					{
						aBWICKLER = new List<FUN_AB_Typ>();
					}
					return aBWICKLER;
				}
			}
			
			/// <summary>
			/// SACHWALTER is read third, from particleInfo[2]; the getter and property create the
			/// list the same way.
			/// </summary>
			public IList<FUN_SW_Typ> getSACHWALTER() {
				if (sACHWALTER == null)
				{
					sACHWALTER = new List<FUN_SW_Typ>();
				}
				return sACHWALTER;
			}
			
			public bool isSetSACHWALTER() {
				return (sACHWALTER != null);
			}
			
			public void unsetSACHWALTER() {
				sACHWALTER = null;
			}

			public IList<FUN_SW_Typ> SACHWALTER
			{
				get {
					if (sACHWALTER == null)
					{
						sACHWALTER = new List<FUN_SW_Typ>();
					}
					return sACHWALTER;
				}
			}
			
			/// <summary>
			/// BESONDERERVERWALTER is read fourth, from particleInfo[3].
			/// </summary>
			public IList<FUN_BW_Typ> getBESONDERERVERWALTER() {
				if (bESONDERERVERWALTER == null)
				{
					bESONDERERVERWALTER = new List<FUN_BW_Typ>();
				}
				return bESONDERERVERWALTER;
			}
			
			public bool isSetBESONDERERVERWALTER() {
				return (bESONDERERVERWALTER != null);
			}
			
			public void unsetBESONDERERVERWALTER() {
				bESONDERERVERWALTER = null;
			}

			public IList<FUN_BW_Typ> BESONDERERVERWALTER
			{
				get {
					if (bESONDERERVERWALTER == null)
					{
						bESONDERERVERWALTER = new List<FUN_BW_Typ>();
					}
					return bESONDERERVERWALTER;
				}
			}
			
			/// <summary>
			/// EINSTWEILIGERVERWALTER is read fifth, from particleInfo[4].
			/// </summary>
			public IList<FUN_EW_Typ> getEINSTWEILIGERVERWALTER() {
				if (eINSTWEILIGERVERWALTER == null)
				{
					eINSTWEILIGERVERWALTER = new List<FUN_EW_Typ>();
				}
				return eINSTWEILIGERVERWALTER;
			}
			
			public bool isSetEINSTWEILIGERVERWALTER() {
				return (eINSTWEILIGERVERWALTER != null);
			}
			
			public void unsetEINSTWEILIGERVERWALTER() {
				eINSTWEILIGERVERWALTER = null;
			}

			public IList<FUN_EW_Typ> EINSTWEILIGERVERWALTER
			{
				get {
					if (eINSTWEILIGERVERWALTER == null)
					{
						eINSTWEILIGERVERWALTER = new List<FUN_EW_Typ>();
					}
					return eINSTWEILIGERVERWALTER;
				}
			}
			
			/// <summary>
			/// VORLAEUFIGERVERWALTER is read sixth, from particleInfo[5].
			/// </summary>
			public IList<FUN_VW_Typ> getVORLAEUFIGERVERWALTER() {
				if (vORLAEUFIGERVERWALTER == null)
				{
					vORLAEUFIGERVERWALTER = new List<FUN_VW_Typ>();
				}
				return vORLAEUFIGERVERWALTER;
			}
			
			public bool isSetVORLAEUFIGERVERWALTER() {
				return (vORLAEUFIGERVERWALTER != null);
			}
			
			public void unsetVORLAEUFIGERVERWALTER() {
				vORLAEUFIGERVERWALTER = null;
			}

			public IList<FUN_VW_Typ> VORLAEUFIGERVERWALTER
			{
				get {
					if (vORLAEUFIGERVERWALTER == null)
					{
						vORLAEUFIGERVERWALTER = new List<FUN_VW_Typ>();
					}
					return vORLAEUFIGERVERWALTER;
				}
			}
			
			/// <summary>
			/// MASSEVERWALTER is read seventh, from particleInfo[6].
			/// </summary>
			public IList<FUN_MW_Typ> getMASSEVERWALTER() {
				if (mASSEVERWALTER == null)
				{
					mASSEVERWALTER = new List<FUN_MW_Typ>();
				}
				return mASSEVERWALTER;
			}
			
			public bool isSetMASSEVERWALTER() {
				return (mASSEVERWALTER != null);
			}
			
			public void unsetMASSEVERWALTER() {
				mASSEVERWALTER = null;
			}

			public IList<FUN_MW_Typ> MASSEVERWALTER
			{
				get {
					if (mASSEVERWALTER == null)
					{
						mASSEVERWALTER = new List<FUN_MW_Typ>();
					}
					return mASSEVERWALTER;
				}
			}
			
			/// <summary>
			/// INSOLVENZVERWALTER is read eighth, from particleInfo[7].
			/// </summary>
			public IList<FUN_IW_Typ> getINSOLVENZVERWALTER() {
				if (iNSOLVENZVERWALTER == null)
				{
					iNSOLVENZVERWALTER = new List<FUN_IW_Typ>();
				}
				return iNSOLVENZVERWALTER;
			}
			
			public bool isSetINSOLVENZVERWALTER() {
				return (iNSOLVENZVERWALTER != null);
			}
			
			public void unsetINSOLVENZVERWALTER() {
				iNSOLVENZVERWALTER = null;
			}

			public IList<FUN_IW_Typ> INSOLVENZVERWALTER
			{
				get {
					if (iNSOLVENZVERWALTER == null)
					{
						iNSOLVENZVERWALTER = new List<FUN_IW_Typ>();
					}
					return iNSOLVENZVERWALTER;
				}
			}
			
			/// <summary>
			/// SANIERUNGSVERWALTER holds FUN_SR_Typ items and is read ninth, from particleInfo[8].
			/// </summary>
			public IList<FUN_SR_Typ> getSANIERUNGSVERWALTER() {
				if (sANIERUNGSVERWALTER == null)
				{
					sANIERUNGSVERWALTER = new List<FUN_SR_Typ>();
				}
				return sANIERUNGSVERWALTER;
			}
			
			public bool isSetSANIERUNGSVERWALTER() {
				return (sANIERUNGSVERWALTER != null);
			}
			
			public void unsetSANIERUNGSVERWALTER() {
				sANIERUNGSVERWALTER = null;
			}

			public IList<FUN_SR_Typ> SANIERUNGSVERWALTER
			{
				get {
					if (sANIERUNGSVERWALTER == null)
					{
						sANIERUNGSVERWALTER = new List<FUN_SR_Typ>();
					}
					return sANIERUNGSVERWALTER;
				}
			}
			
			/// <summary>
			/// TREUHAENDER is read tenth, from particleInfo[9].
			/// </summary>
			public IList<FUN_TR_Typ> getTREUHAENDER() {
				if (tREUHAENDER == null)
				{
					tREUHAENDER = new List<FUN_TR_Typ>();
				}
				return tREUHAENDER;
			}
			
			public bool isSetTREUHAENDER() {
				return (tREUHAENDER != null);
			}
			
			public void unsetTREUHAENDER() {
				tREUHAENDER = null;
			}

			public IList<FUN_TR_Typ> TREUHAENDER
			{
				get {
					if (tREUHAENDER == null)
					{
						tREUHAENDER = new List<FUN_TR_Typ>();
					}
					return tREUHAENDER;
				}
			}
			
			/// <summary>
			/// ZWANGSVERWALTER is read eleventh, from particleInfo[10].
			/// </summary>
			public IList<FUN_ZW_Typ> getZWANGSVERWALTER() {
				if (zWANGSVERWALTER == null)
				{
					zWANGSVERWALTER = new List<FUN_ZW_Typ>();
				}
				return zWANGSVERWALTER;
			}
			
			public bool isSetZWANGSVERWALTER() {
				return (zWANGSVERWALTER != null);
			}
			
			public void unsetZWANGSVERWALTER() {
				zWANGSVERWALTER = null;
			}

			public IList<FUN_ZW_Typ> ZWANGSVERWALTER
			{
				get {
					if (zWANGSVERWALTER == null)
					{
						zWANGSVERWALTER = new List<FUN_ZW_Typ>();
					}
					return zWANGSVERWALTER;
				}
			}
			
			/// <summary>
			/// AUFSICHTSPERSON is read twelfth, from particleInfo[11].
			/// </summary>
			public IList<FUN_AU_Typ> getAUFSICHTSPERSON() {
				if (aUFSICHTSPERSON == null)
				{
					aUFSICHTSPERSON = new List<FUN_AU_Typ>();
				}
				return aUFSICHTSPERSON;
			}
			
			public bool isSetAUFSICHTSPERSON() {
				return (aUFSICHTSPERSON != null);
			}
			
			public void unsetAUFSICHTSPERSON() {
				aUFSICHTSPERSON = null;
			}

			public IList<FUN_AU_Typ> AUFSICHTSPERSON
			{
				get {
					if (aUFSICHTSPERSON == null)
					{
						aUFSICHTSPERSON = new List<FUN_AU_Typ>();
					}
					return aUFSICHTSPERSON;
				}
			}
			
			/// <summary>
			/// GERICHTLICHERERWACHSENERVERTRETER holds FUN_EV_Typ items and is read thirteenth,
			/// from particleInfo[12].
			/// </summary>
			public IList<FUN_EV_Typ> getGERICHTLICHERERWACHSENERVERTRETER() {
				if (gERICHTLICHERERWACHSENERVERTRETER == null)
				{
					gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Typ>();
				}
				return gERICHTLICHERERWACHSENERVERTRETER;
			}
			
			public bool isSetGERICHTLICHERERWACHSENERVERTRETER() {
				return (gERICHTLICHERERWACHSENERVERTRETER != null);
			}
			
			public void unsetGERICHTLICHERERWACHSENERVERTRETER() {
				gERICHTLICHERERWACHSENERVERTRETER = null;
			}

			public IList<FUN_EV_Typ> GERICHTLICHERERWACHSENERVERTRETER
			{
				get {
					if (gERICHTLICHERERWACHSENERVERTRETER == null)
					{
						gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Typ>();
					}
					return gERICHTLICHERERWACHSENERVERTRETER;
				}
			}
			
			/// <summary>
			/// REGIERUNGSKOMMISSAER is read fourteenth, from particleInfo[13].
			/// </summary>
			public IList<FUN_RK_Typ> getREGIERUNGSKOMMISSAER() {
				if (rEGIERUNGSKOMMISSAER == null)
				{
					rEGIERUNGSKOMMISSAER = new List<FUN_RK_Typ>();
				}
				return rEGIERUNGSKOMMISSAER;
			}
			
			public bool isSetREGIERUNGSKOMMISSAER() {
				return (rEGIERUNGSKOMMISSAER != null);
			}
			
			public void unsetREGIERUNGSKOMMISSAER() {
				rEGIERUNGSKOMMISSAER = null;
			}

			public IList<FUN_RK_Typ> REGIERUNGSKOMMISSAER
			{
				get {
					if (rEGIERUNGSKOMMISSAER == null)
					{
						rEGIERUNGSKOMMISSAER = new List<FUN_RK_Typ>();
					}
					return rEGIERUNGSKOMMISSAER;
				}
			}
			
			/// <summary>
			/// KAMMERKOMMISSAER is read fifteenth, from particleInfo[14].
			/// </summary>
			public IList<FUN_KK_Typ> getKAMMERKOMMISSAER() {
				if (kAMMERKOMMISSAER == null)
				{
					kAMMERKOMMISSAER = new List<FUN_KK_Typ>();
				}
				return kAMMERKOMMISSAER;
			}
			
			public bool isSetKAMMERKOMMISSAER() {
				return (kAMMERKOMMISSAER != null);
			}
			
			public void unsetKAMMERKOMMISSAER() {
				kAMMERKOMMISSAER = null;
			}

			public IList<FUN_KK_Typ> KAMMERKOMMISSAER
			{
				get {
					if (kAMMERKOMMISSAER == null)
					{
						kAMMERKOMMISSAER = new List<FUN_KK_Typ>();
					}
					return kAMMERKOMMISSAER;
				}
			}
			
			/// <summary>
			/// GESETZLICHERVERTRETER is read sixteenth, from particleInfo[15].
			/// </summary>
			public IList<FUN_GV_Typ> getGESETZLICHERVERTRETER() {
				if (gESETZLICHERVERTRETER == null)
				{
					gESETZLICHERVERTRETER = new List<FUN_GV_Typ>();
				}
				return gESETZLICHERVERTRETER;
			}
			
			public bool isSetGESETZLICHERVERTRETER() {
				return (gESETZLICHERVERTRETER != null);
			}
			
			public void unsetGESETZLICHERVERTRETER() {
				gESETZLICHERVERTRETER = null;
			}

			public IList<FUN_GV_Typ> GESETZLICHERVERTRETER
			{
				get {
					if (gESETZLICHERVERTRETER == null)
					{
						gESETZLICHERVERTRETER = new List<FUN_GV_Typ>();
					}
					return gESETZLICHERVERTRETER;
				}
			}
			
			/// <summary>
			/// PROKURIST is read seventeenth, from particleInfo[16].
			/// </summary>
			public IList<FUN_PR_Typ> getPROKURIST() {
				if (pROKURIST == null)
				{
					pROKURIST = new List<FUN_PR_Typ>();
				}
				return pROKURIST;
			}
			
			public bool isSetPROKURIST() {
				return (pROKURIST != null);
			}
			
			public void unsetPROKURIST() {
				pROKURIST = null;
			}

			public IList<FUN_PR_Typ> PROKURIST
			{
				get {
					if (pROKURIST == null)
					{
						pROKURIST = new List<FUN_PR_Typ>();
					}
					return pROKURIST;
				}
			}
			
			/// <summary>
			/// GESELLSCHAFTER is read eighteenth, from particleInfo[17].
			/// </summary>
			public IList<FUN_GS_Typ> getGESELLSCHAFTER() {
				if (gESELLSCHAFTER == null)
				{
					gESELLSCHAFTER = new List<FUN_GS_Typ>();
				}
				return gESELLSCHAFTER;
			}
			
			public bool isSetGESELLSCHAFTER() {
				return (gESELLSCHAFTER != null);
			}
			
			public void unsetGESELLSCHAFTER() {
				gESELLSCHAFTER = null;
			}

			public IList<FUN_GS_Typ> GESELLSCHAFTER
			{
				get {
					if (gESELLSCHAFTER == null)
					{
						gESELLSCHAFTER = new List<FUN_GS_Typ>();
					}
					return gESELLSCHAFTER;
				}
			}
			
			/// <summary>
			/// AUFSICHTSRATSMITGLIED is the last group, read from particleInfo[18]; any child left
			/// after it makes a full decode fail.
			/// </summary>
			public IList<FUN_AM_Typ> getAUFSICHTSRATSMITGLIED() {
				if (aUFSICHTSRATSMITGLIED == null)
				{
					aUFSICHTSRATSMITGLIED = new List<FUN_AM_Typ>();
				}
				return aUFSICHTSRATSMITGLIED;
			}
			
			public bool isSetAUFSICHTSRATSMITGLIED() {
				return (aUFSICHTSRATSMITGLIED != null);
			}
			
			public void unsetAUFSICHTSRATSMITGLIED() {
				aUFSICHTSRATSMITGLIED = null;
			}

			public IList<FUN_AM_Typ> AUFSICHTSRATSMITGLIED
			{
				get {
					if (aUFSICHTSRATSMITGLIED == null)
					{
						aUFSICHTSRATSMITGLIED = new List<FUN_AM_Typ>();
					}
					return aUFSICHTSRATSMITGLIED;
				}
			}

		/// <summary>
		/// Does nothing because the type declares no attributes; decode calls it with a null flag
		/// array, so an override must tolerate null.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}
		

		/// <summary>
		/// Returns false for every attribute, and decode ignores the return value, so any attribute
		/// outside the xsi and xmlns namespaces is passed here and then silently dropped.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text,
				bool[] _attrPresenceFlags, XBContext xbContext) {
			return false;
		}
		

		/// <summary>
		/// Writes nothing; encode still calls it between the xsi:type and the xsi:nil or content
		/// steps, so an override that adds attributes keeps them inside the start tag.
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
		}
		

		/// <summary>
		/// Reads the children as one fixed sequence of groups, each group taking every consecutive
		/// element that matches its name and stopping at the first that does not. The return value
		/// reports whether an unmatched element is still current, which can only happen when
		/// decodeAllContent is false.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
				bool decodeAllContent) {
			try {
			bool moreParticles;
			// An empty element such as <X/> has no children to walk, so the lists are left exactly
			// as they were before the call.
			if (elementEmpty == true)
			{
				moreParticles = false;
			}
			else
			{
				// Its result decides whether there is any child element to read at all; when
				// false, the whole group sequence is skipped.
				moreParticles = XMLStreamHelper.moveToContentElement(reader);
			}
			if (moreParticles == true)
			{
				// The name of the current child is held in these two locals, and every group
				// compares against them until a group consumes that child.
				String localName = null;
				String namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;

				int curMaxOccurs = 0;
				// The list is replaced before matching, so content from an earlier decode is
				// discarded and the field becomes non-null even if no matching element follows.
				gESCHAEFTSFUEHRER = new List<FUN_GF_Typ>();
				// An earlier group may already have reached the end of the content; the check
				// keeps later groups from comparing against a stale name.
				if (moreParticles == true)
				{
					// Example: children GESCHAEFTSFUEHRER, GESCHAEFTSFUEHRER, PROKURIST give two
					// items here, then groups 1 to 15 match nothing, PROKURIST's group takes one
					// item, and groups 17 and 18 get empty lists.
					while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), namespaceURI, localName))
					{
						FUN_GF_Typ obj = new FUN_GF_Typ();
						// Any schema-location attributes on the child are handed to the context
						// before the child decodes itself as neither nil nor defaulted.
						xbContext.decodeSchemaLocationAttrs(reader);
						obj.decode(reader, xbContext, false, false);
						gESCHAEFTSFUEHRER.Add(obj);
						curMaxOccurs++;
						// Advancing after each child is what lets the loop see the next sibling;
						// on the end of content the break leaves the names stale, but
						// moreParticles false makes every later group skip its loop.
						moreParticles = XMLStreamHelper.moveToContentElement(reader);
						if (moreParticles != true) break;
						
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
				}
				curMaxOccurs = 0;
				// Same steps as the first group, now for particleInfo[1]; the current child was
				// left unconsumed if the previous group did not match it.
				aBWICKLER = new List<FUN_AB_Typ>();
				if (moreParticles == true)
				{
					while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[1]), namespaceURI, localName))
					{
						FUN_AB_Typ obj = new FUN_AB_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						obj.decode(reader, xbContext, false, false);
						aBWICKLER.Add(obj);
						curMaxOccurs++;
						moreParticles = XMLStreamHelper.moveToContentElement(reader);
						if (moreParticles != true) break;
						
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
				}
				curMaxOccurs = 0;
				// Same steps for particleInfo[2].
				sACHWALTER = new List<FUN_SW_Typ>();
				if (moreParticles == true)
				{
					while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[2]), namespaceURI, localName))
					{
						FUN_SW_Typ obj = new FUN_SW_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						obj.decode(reader, xbContext, false, false);
						sACHWALTER.Add(obj);
						curMaxOccurs++;
						moreParticles = XMLStreamHelper.moveToContentElement(reader);
						if (moreParticles != true) break;
						
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
				}
				curMaxOccurs = 0;
				// Same steps for particleInfo[3].
				bESONDERERVERWALTER = new List<FUN_BW_Typ>();
				if (moreParticles == true)
				{
					while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[3]), namespaceURI, localName))
					{
						FUN_BW_Typ obj = new FUN_BW_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						obj.decode(reader, xbContext, false, false);
						bESONDERERVERWALTER.Add(obj);
						curMaxOccurs++;
						moreParticles = XMLStreamHelper.moveToContentElement(reader);
						if (moreParticles != true) break;
						
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
				}
				curMaxOccurs = 0;
				// Same steps for particleInfo[4].
				eINSTWEILIGERVERWALTER = new List<FUN_EW_Typ>();
				if (moreParticles == true)
				{
					while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[4]), namespaceURI, localName))
					{
						FUN_EW_Typ obj = new FUN_EW_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						obj.decode(reader, xbContext, false, false);
						eINSTWEILIGERVERWALTER.Add(obj);
						curMaxOccurs++;
						moreParticles = XMLStreamHelper.moveToContentElement(reader);
						if (moreParticles != true) break;
						
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
				}
				curMaxOccurs = 0;
				// Same steps for particleInfo[5].
				vORLAEUFIGERVERWALTER = new List<FUN_VW_Typ>();
				if (moreParticles == true)
				{
					while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[5]), namespaceURI, localName))
					{
						FUN_VW_Typ obj = new FUN_VW_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						obj.decode(reader, xbContext, false, false);
						vORLAEUFIGERVERWALTER.Add(obj);
						curMaxOccurs++;
						moreParticles = XMLStreamHelper.moveToContentElement(reader);
						if (moreParticles != true) break;
						
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
				}
				curMaxOccurs = 0;
				// Same steps for particleInfo[6].
				mASSEVERWALTER = new List<FUN_MW_Typ>();
				if (moreParticles == true)
				{
					while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[6]), namespaceURI, localName))
					{
						FUN_MW_Typ obj = new FUN_MW_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						obj.decode(reader, xbContext, false, false);
						mASSEVERWALTER.Add(obj);
						curMaxOccurs++;
						moreParticles = XMLStreamHelper.moveToContentElement(reader);
						if (moreParticles != true) break;
						
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
				}
				curMaxOccurs = 0;
				// Same steps for particleInfo[7].
				iNSOLVENZVERWALTER = new List<FUN_IW_Typ>();
				if (moreParticles == true)
				{
					while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[7]), namespaceURI, localName))
					{
						FUN_IW_Typ obj = new FUN_IW_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						obj.decode(reader, xbContext, false, false);
						iNSOLVENZVERWALTER.Add(obj);
						curMaxOccurs++;
						moreParticles = XMLStreamHelper.moveToContentElement(reader);
						if (moreParticles != true) break;
						
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
				}
				curMaxOccurs = 0;
				// Same steps for particleInfo[8].
				sANIERUNGSVERWALTER = new List<FUN_SR_Typ>();
				if (moreParticles == true)
				{
					while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[8]), namespaceURI, localName))
					{
						FUN_SR_Typ obj = new FUN_SR_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						obj.decode(reader, xbContext, false, false);
						sANIERUNGSVERWALTER.Add(obj);
						curMaxOccurs++;
						moreParticles = XMLStreamHelper.moveToContentElement(reader);
						if (moreParticles != true) break;
						
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
				}
				curMaxOccurs = 0;
				// Same steps for particleInfo[9].
				tREUHAENDER = new List<FUN_TR_Typ>();
				if (moreParticles == true)
				{
					while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[9]), namespaceURI, localName))
					{
						FUN_TR_Typ obj = new FUN_TR_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						obj.decode(reader, xbContext, false, false);
						tREUHAENDER.Add(obj);
						curMaxOccurs++;
						moreParticles = XMLStreamHelper.moveToContentElement(reader);
						if (moreParticles != true) break;
						
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
				}
				curMaxOccurs = 0;
				// Same steps for particleInfo[10].
				zWANGSVERWALTER = new List<FUN_ZW_Typ>();
				if (moreParticles == true)
				{
					while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[10]), namespaceURI, localName))
					{
						FUN_ZW_Typ obj = new FUN_ZW_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						obj.decode(reader, xbContext, false, false);
						zWANGSVERWALTER.Add(obj);
						curMaxOccurs++;
						moreParticles = XMLStreamHelper.moveToContentElement(reader);
						if (moreParticles != true) break;
						
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
				}
				curMaxOccurs = 0;
				// Same steps for particleInfo[11].
				aUFSICHTSPERSON = new List<FUN_AU_Typ>();
				if (moreParticles == true)
				{
					while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[11]), namespaceURI, localName))
					{
						FUN_AU_Typ obj = new FUN_AU_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						obj.decode(reader, xbContext, false, false);
						aUFSICHTSPERSON.Add(obj);
						curMaxOccurs++;
						moreParticles = XMLStreamHelper.moveToContentElement(reader);
						if (moreParticles != true) break;
						
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
				}
				curMaxOccurs = 0;
				// Same steps for particleInfo[12].
				gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Typ>();
				if (moreParticles == true)
				{
					while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[12]), namespaceURI, localName))
					{
						FUN_EV_Typ obj = new FUN_EV_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						obj.decode(reader, xbContext, false, false);
						gERICHTLICHERERWACHSENERVERTRETER.Add(obj);
						curMaxOccurs++;
						moreParticles = XMLStreamHelper.moveToContentElement(reader);
						if (moreParticles != true) break;
						
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
				}
				curMaxOccurs = 0;
				// Same steps for particleInfo[13].
				rEGIERUNGSKOMMISSAER = new List<FUN_RK_Typ>();
				if (moreParticles == true)
				{
					while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[13]), namespaceURI, localName))
					{
						FUN_RK_Typ obj = new FUN_RK_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						obj.decode(reader, xbContext, false, false);
						rEGIERUNGSKOMMISSAER.Add(obj);
						curMaxOccurs++;
						moreParticles = XMLStreamHelper.moveToContentElement(reader);
						if (moreParticles != true) break;
						
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
				}
				curMaxOccurs = 0;
				// Same steps for particleInfo[14].
				kAMMERKOMMISSAER = new List<FUN_KK_Typ>();
				if (moreParticles == true)
				{
					while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[14]), namespaceURI, localName))
					{
						FUN_KK_Typ obj = new FUN_KK_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						obj.decode(reader, xbContext, false, false);
						kAMMERKOMMISSAER.Add(obj);
						curMaxOccurs++;
						moreParticles = XMLStreamHelper.moveToContentElement(reader);
						if (moreParticles != true) break;
						
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
				}
				curMaxOccurs = 0;
				// Same steps for particleInfo[15].
				gESETZLICHERVERTRETER = new List<FUN_GV_Typ>();
				if (moreParticles == true)
				{
					while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[15]), namespaceURI, localName))
					{
						FUN_GV_Typ obj = new FUN_GV_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						obj.decode(reader, xbContext, false, false);
						gESETZLICHERVERTRETER.Add(obj);
						curMaxOccurs++;
						moreParticles = XMLStreamHelper.moveToContentElement(reader);
						if (moreParticles != true) break;
						
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
				}
				curMaxOccurs = 0;
				// Same steps for particleInfo[16].
				pROKURIST = new List<FUN_PR_Typ>();
				if (moreParticles == true)
				{
					while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[16]), namespaceURI, localName))
					{
						FUN_PR_Typ obj = new FUN_PR_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						obj.decode(reader, xbContext, false, false);
						pROKURIST.Add(obj);
						curMaxOccurs++;
						moreParticles = XMLStreamHelper.moveToContentElement(reader);
						if (moreParticles != true) break;
						
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
				}
				curMaxOccurs = 0;
				// Same steps for particleInfo[17].
				gESELLSCHAFTER = new List<FUN_GS_Typ>();
				if (moreParticles == true)
				{
					while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[17]), namespaceURI, localName))
					{
						FUN_GS_Typ obj = new FUN_GS_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						obj.decode(reader, xbContext, false, false);
						gESELLSCHAFTER.Add(obj);
						curMaxOccurs++;
						moreParticles = XMLStreamHelper.moveToContentElement(reader);
						if (moreParticles != true) break;
						
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
				}
				curMaxOccurs = 0;
				// Same steps for particleInfo[18], the final group; whatever is still current
				// afterwards matched no group.
				aUFSICHTSRATSMITGLIED = new List<FUN_AM_Typ>();
				if (moreParticles == true)
				{
					while (XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[18]), namespaceURI, localName))
					{
						FUN_AM_Typ obj = new FUN_AM_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						obj.decode(reader, xbContext, false, false);
						aUFSICHTSRATSMITGLIED.Add(obj);
						curMaxOccurs++;
						moreParticles = XMLStreamHelper.moveToContentElement(reader);
						if (moreParticles != true) break;
						
						localName = reader.LocalName;
						namespaceURI = reader.NamespaceURI;
					}
				}
				// Reached with moreParticles true only when a child did not fit the fixed order or
				// name. Example: PROKURIST followed by GESCHAEFTSFUEHRER puts PROKURIST into its
				// group, after which GESCHAEFTSFUEHRER is still current, so a full decode throws
				// here.
				if (decodeAllContent & moreParticles) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			// False after a full, successful walk; true only for a partial decode that stopped at
			// an unmatched element, which stays current for the caller.
			return moreParticles;
			} catch (XmlException ex) {
				throw new XBException(ex.ToString(), ex);
			}
		}
		

		/// <summary>
		/// Writes the lists in the same order decodeContent reads them, so output from this method
		/// decodes back into the same lists. Null and empty lists produce no elements.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
			if (this.gESCHAEFTSFUEHRER != null)
			{
				foreach (var curEl in this.gESCHAEFTSFUEHRER)
				{
					// Each item gets its own element in the namespace and prefix defined by
					// _FdbAntragFlexKapG, and the child writes only its inner part.
					encoder.encodeStartElement("GESCHAEFTSFUEHRER",
						_FdbAntragFlexKapG.NS_URI,
						_FdbAntragFlexKapG.NS_PREFIX);
					// The null declared type and false ignoreContent follow this class's own
					// encode, where they mean no xsi:type and full content.
					curEl.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			// Same wrapping for each ABWICKLER item, after all GESCHAEFTSFUEHRER items.
			if (this.aBWICKLER != null)
			{
				foreach (var curEl in this.aBWICKLER)
				{
					encoder.encodeStartElement("ABWICKLER",
						_FdbAntragFlexKapG.NS_URI,
						_FdbAntragFlexKapG.NS_PREFIX);
					curEl.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.sACHWALTER != null)
			{
				foreach (var curEl in this.sACHWALTER)
				{
					encoder.encodeStartElement("SACHWALTER",
						_FdbAntragFlexKapG.NS_URI,
						_FdbAntragFlexKapG.NS_PREFIX);
					curEl.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.bESONDERERVERWALTER != null)
			{
				foreach (var curEl in this.bESONDERERVERWALTER)
				{
					encoder.encodeStartElement("BESONDERERVERWALTER",
						_FdbAntragFlexKapG.NS_URI,
						_FdbAntragFlexKapG.NS_PREFIX);
					curEl.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.eINSTWEILIGERVERWALTER != null)
			{
				foreach (var curEl in this.eINSTWEILIGERVERWALTER)
				{
					encoder.encodeStartElement("EINSTWEILIGERVERWALTER",
						_FdbAntragFlexKapG.NS_URI,
						_FdbAntragFlexKapG.NS_PREFIX);
					curEl.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.vORLAEUFIGERVERWALTER != null)
			{
				foreach (var curEl in this.vORLAEUFIGERVERWALTER)
				{
					encoder.encodeStartElement("VORLAEUFIGERVERWALTER",
						_FdbAntragFlexKapG.NS_URI,
						_FdbAntragFlexKapG.NS_PREFIX);
					curEl.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.mASSEVERWALTER != null)
			{
				foreach (var curEl in this.mASSEVERWALTER)
				{
					encoder.encodeStartElement("MASSEVERWALTER",
						_FdbAntragFlexKapG.NS_URI,
						_FdbAntragFlexKapG.NS_PREFIX);
					curEl.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			// Same wrapping for INSOLVENZVERWALTER items, eighth in the sequence.
			if (this.iNSOLVENZVERWALTER != null)
			{
				foreach (var curEl in this.iNSOLVENZVERWALTER)
				{
					encoder.encodeStartElement("INSOLVENZVERWALTER",
						_FdbAntragFlexKapG.NS_URI,
						_FdbAntragFlexKapG.NS_PREFIX);
					curEl.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.sANIERUNGSVERWALTER != null)
			{
				foreach (var curEl in this.sANIERUNGSVERWALTER)
				{
					encoder.encodeStartElement("SANIERUNGSVERWALTER",
						_FdbAntragFlexKapG.NS_URI,
						_FdbAntragFlexKapG.NS_PREFIX);
					curEl.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.tREUHAENDER != null)
			{
				foreach (var curEl in this.tREUHAENDER)
				{
					encoder.encodeStartElement("TREUHAENDER",
						_FdbAntragFlexKapG.NS_URI,
						_FdbAntragFlexKapG.NS_PREFIX);
					curEl.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.zWANGSVERWALTER != null)
			{
				foreach (var curEl in this.zWANGSVERWALTER)
				{
					encoder.encodeStartElement("ZWANGSVERWALTER",
						_FdbAntragFlexKapG.NS_URI,
						_FdbAntragFlexKapG.NS_PREFIX);
					curEl.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.aUFSICHTSPERSON != null)
			{
				foreach (var curEl in this.aUFSICHTSPERSON)
				{
					encoder.encodeStartElement("AUFSICHTSPERSON",
						_FdbAntragFlexKapG.NS_URI,
						_FdbAntragFlexKapG.NS_PREFIX);
					curEl.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.gERICHTLICHERERWACHSENERVERTRETER != null)
			{
				foreach (var curEl in this.gERICHTLICHERERWACHSENERVERTRETER)
				{
					encoder.encodeStartElement("GERICHTLICHERERWACHSENERVERTRETER",
						_FdbAntragFlexKapG.NS_URI,
						_FdbAntragFlexKapG.NS_PREFIX);
					curEl.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.rEGIERUNGSKOMMISSAER != null)
			{
				foreach (var curEl in this.rEGIERUNGSKOMMISSAER)
				{
					encoder.encodeStartElement("REGIERUNGSKOMMISSAER",
						_FdbAntragFlexKapG.NS_URI,
						_FdbAntragFlexKapG.NS_PREFIX);
					curEl.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.kAMMERKOMMISSAER != null)
			{
				foreach (var curEl in this.kAMMERKOMMISSAER)
				{
					encoder.encodeStartElement("KAMMERKOMMISSAER",
						_FdbAntragFlexKapG.NS_URI,
						_FdbAntragFlexKapG.NS_PREFIX);
					curEl.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.gESETZLICHERVERTRETER != null)
			{
				foreach (var curEl in this.gESETZLICHERVERTRETER)
				{
					encoder.encodeStartElement("GESETZLICHERVERTRETER",
						_FdbAntragFlexKapG.NS_URI,
						_FdbAntragFlexKapG.NS_PREFIX);
					curEl.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			// Same wrapping for PROKURIST items, seventeenth in the sequence.
			if (this.pROKURIST != null)
			{
				foreach (var curEl in this.pROKURIST)
				{
					encoder.encodeStartElement("PROKURIST",
						_FdbAntragFlexKapG.NS_URI,
						_FdbAntragFlexKapG.NS_PREFIX);
					curEl.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if (this.gESELLSCHAFTER != null)
			{
				foreach (var curEl in this.gESELLSCHAFTER)
				{
					encoder.encodeStartElement("GESELLSCHAFTER",
						_FdbAntragFlexKapG.NS_URI,
						_FdbAntragFlexKapG.NS_PREFIX);
					curEl.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			// The last group written, matching particleInfo[18].
			if (this.aUFSICHTSRATSMITGLIED != null)
			{
				foreach (var curEl in this.aUFSICHTSRATSMITGLIED)
				{
					encoder.encodeStartElement("AUFSICHTSRATSMITGLIED",
						_FdbAntragFlexKapG.NS_URI,
						_FdbAntragFlexKapG.NS_PREFIX);
					curEl.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}
		

		/// <summary>
		/// Reads one element into this object: namespaces first, then the empty flag, then
		/// attributes, then either a nil check or the full child walk.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			decodeNamespaces(reader);
			// Must be read while the reader is still on the element node, before attribute
			// navigation moves it; decodeContent depends on this flag.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			bool moreAttrs = reader.MoveToFirstAttribute();
			while (moreAttrs)
			{
				String attrValue = reader.Value;
				String namespaceURI = reader.NamespaceURI;
				String attrName = reader.LocalName;
				String prefix = reader.Prefix;
				// xsi attributes such as type or nil and namespace declarations are skipped here;
				// whether the element is nil comes from the caller through isNilled.
				if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
					namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					// The return value is ignored and no presence flags are tracked, matching the
					// null passed to validateAttrs below.
					decodeAttr(attrName, namespaceURI, prefix, attrValue, null, xbContext);
				}
				moreAttrs = reader.MoveToNextAttribute();
			}
			validateAttrs(null);
			// A nilled element must have no content, and the lists keep their previous values
			// because decodeContent is not called.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
			} else {
				// Passing true makes any leftover child after the last group throw instead of
				// being returned to the caller.
				decodeContent(reader, xbContext, true);
			}
			return;
		}
		

		/// <summary>
		/// Writes namespaces, the type marker and attributes into an already open start element,
		/// then either marks it nil or writes the children.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);
			// Example: a null elemDeclType or one equal to XSD_TYPE writes no xsi:type; any other
			// declared type writes xsi:type naming FUN_Typ.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// With ignoreContent, only xsi:nil="true" is written and all lists are ignored, even
			// non-empty ones.
			if (ignoreContent) {
				encoder.encodeAttr("nil",
						"http://www.w3.org/2001/XMLSchema-instance",
						"xsi",
				  		"true");
			}
			else
			{
				encodeContent(encoder, xbContext);
			}
			return;
		}
		
	}
}
