/*
 * Holds eighteen optional, repeatable child-element lists of one XML complex type and converts
 * them to and from XML through the xbinder runtime. decode reads namespaces, records whether the
 * element is empty, filters attributes and then hands off to decodeContent, which walks the child
 * elements in the fixed order listed in particleInfo and fills one list per element name. encode
 * writes namespaces, an optional xsi:type or xsi:nil attribute, and then calls encodeContent,
 * which emits every item of each list in that same order. The elementEmpty flag is the state
 * shared between decode and decodeContent, so decode has to run first. Each list is created lazily
 * by its getter or property and set back to null by its unset method; whether a field is null or
 * merely empty is what its isSet method reports.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;

using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;
namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragAG
{
	using _FdbAntragAG = Garnodex.Services.ERV.External.VIVA.V5.FdbAntragAG._FdbAntragAG;

	/// <summary>
	/// A new instance has every list null, so every isSet method returns false and encoding writes
	/// no child elements until a list is fetched and filled.
	/// </summary>
	public class FUN_Gruendung_Typ : XBComplexType
	{
		/// <summary>
		/// Qualified type name that encode compares with the declared element type, so it can
		/// decide whether an xsi:type attribute is needed.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "FUN_Gruendung_Typ");

		/// <summary>
		/// Set by decode from the reader before content is read. decodeContent reads it, and when
		/// it is true no child element is examined at all.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// Each list field follows the same rule: null means unset, while any non-null list, even
		/// an empty one, counts as set. Getters and properties create the list on first access, and
		/// decodeContent replaces it whenever the element has content.
		/// </summary>
		protected IList<FUN_AB_Gruendung_Typ> aBWICKLER;
		protected IList<FUN_AK_Gruendung_Typ> aLLEINAKTIONAER;
		protected IList<FUN_AM_Gruendung_Typ> aUFSICHTSRATSMITGLIED;
		protected IList<FUN_AU_Gruendung_Typ> aUFSICHTSPERSON;
		protected IList<FUN_BW_Gruendung_Typ> bESONDERERVERWALTER;
		protected IList<FUN_EV_Gruendung_Typ> gERICHTLICHERERWACHSENERVERTRETER;
		protected IList<FUN_EW_Gruendung_Typ> eINSTWEILIGERVERWALTER;
		protected IList<FUN_GL_Gruendung_Typ> gESCHAEFTSLEITER;
		protected IList<FUN_IW_Gruendung_Typ> iNSOLVENZVERWALTER;
		protected IList<FUN_KK_Gruendung_Typ> kAMMERKOMMISSAER;
		protected IList<FUN_MW_Gruendung_Typ> mASSEVERWALTER;
		protected IList<FUN_PR_Gruendung_Typ> pROKURIST;
		protected IList<FUN_RK_Gruendung_Typ> rEGIERUNGSKOMMISSAER;
		protected IList<FUN_SR_Gruendung_Typ> sANIERUNGSVERWALTER;
		protected IList<FUN_TR_Gruendung_Typ> tREUHAENDER;
		protected IList<FUN_VM_Gruendung_Typ> vORSTAND;
		protected IList<FUN_VW_Gruendung_Typ> vORLAEUFIGERVERWALTER;
		protected IList<FUN_ZW_Gruendung_Typ> zWANGSVERWALTER;

		/// <summary>
		/// Returns the stored list and creates an empty one first if none exists, so callers add
		/// items straight into this object's state. Calling it on an unset list makes
		/// isSetABWICKLER return true even if nothing is added.
		/// </summary>
		public IList<FUN_AB_Gruendung_Typ> getABWICKLER()
		{
			if (aBWICKLER == null)
			{
				aBWICKLER = new List<FUN_AB_Gruendung_Typ>();
			}
			return aBWICKLER;
		}

		/// <summary>
		/// Only tests for null. After a decode of a non-empty element this is true even when no
		/// ABWICKLER element was present, because decodeContent assigns a new list regardless.
		/// </summary>
		public bool isSetABWICKLER()
		{
			return (aBWICKLER != null);
		}

		/// <summary>
		/// Dropping the reference makes encodeContent skip this group. A list obtained earlier from
		/// the getter stays usable but is no longer attached to this object.
		/// </summary>
		public void unsetABWICKLER()
		{
			aBWICKLER = null;
		}

		/// <summary>
		/// Read-only property over the same field as getABWICKLER, so both return the identical
		/// list instance. Without a setter, the only way to swap the list is to unset it and fetch
		/// a fresh one.
		/// </summary>
		public IList<FUN_AB_Gruendung_Typ> ABWICKLER
		{
			get
			{
				if (aBWICKLER == null)
				{
					aBWICKLER = new List<FUN_AB_Gruendung_Typ>();
				}
				return aBWICKLER;
			}
		}

		/// <summary>
		/// ALLEINAKTIONAER items sit second in decode order: they are read only if they follow any
		/// ABWICKLER elements and come before any AUFSICHTSRATSMITGLIED elements.
		/// </summary>
		public IList<FUN_AK_Gruendung_Typ> getALLEINAKTIONAER()
		{
			if (aLLEINAKTIONAER == null)
			{
				aLLEINAKTIONAER = new List<FUN_AK_Gruendung_Typ>();
			}
			return aLLEINAKTIONAER;
		}

		/// <summary>
		/// Reports false only before first access, after unsetALLEINAKTIONAER, or after a decode
		/// that skipped content because the element was empty or nilled.
		/// </summary>
		public bool isSetALLEINAKTIONAER()
		{
			return (aLLEINAKTIONAER != null);
		}

		public void unsetALLEINAKTIONAER()
		{
			aLLEINAKTIONAER = null;
		}

		public IList<FUN_AK_Gruendung_Typ> ALLEINAKTIONAER
		{
			get
			{
				if (aLLEINAKTIONAER == null)
				{
					aLLEINAKTIONAER = new List<FUN_AK_Gruendung_Typ>();
				}
				return aLLEINAKTIONAER;
			}
		}

		/// <summary>
		/// Third group in particleInfo; its list is filled by the loop that matches index 2 in
		/// decodeContent.
		/// </summary>
		public IList<FUN_AM_Gruendung_Typ> getAUFSICHTSRATSMITGLIED()
		{
			if (aUFSICHTSRATSMITGLIED == null)
			{
				aUFSICHTSRATSMITGLIED = new List<FUN_AM_Gruendung_Typ>();
			}
			return aUFSICHTSRATSMITGLIED;
		}

		public bool isSetAUFSICHTSRATSMITGLIED()
		{
			return (aUFSICHTSRATSMITGLIED != null);
		}

		public void unsetAUFSICHTSRATSMITGLIED()
		{
			aUFSICHTSRATSMITGLIED = null;
		}

		public IList<FUN_AM_Gruendung_Typ> AUFSICHTSRATSMITGLIED
		{
			get
			{
				if (aUFSICHTSRATSMITGLIED == null)
				{
					aUFSICHTSRATSMITGLIED = new List<FUN_AM_Gruendung_Typ>();
				}
				return aUFSICHTSRATSMITGLIED;
			}
		}

		/// <summary>
		/// Fourth group; AUFSICHTSPERSON elements must come after the AUFSICHTSRATSMITGLIED
		/// elements to be decoded into this list.
		/// </summary>
		public IList<FUN_AU_Gruendung_Typ> getAUFSICHTSPERSON()
		{
			if (aUFSICHTSPERSON == null)
			{
				aUFSICHTSPERSON = new List<FUN_AU_Gruendung_Typ>();
			}
			return aUFSICHTSPERSON;
		}

		public bool isSetAUFSICHTSPERSON()
		{
			return (aUFSICHTSPERSON != null);
		}

		public void unsetAUFSICHTSPERSON()
		{
			aUFSICHTSPERSON = null;
		}

		public IList<FUN_AU_Gruendung_Typ> AUFSICHTSPERSON
		{
			get
			{
				if (aUFSICHTSPERSON == null)
				{
					aUFSICHTSPERSON = new List<FUN_AU_Gruendung_Typ>();
				}
				return aUFSICHTSPERSON;
			}
		}

		/// <summary>
		/// Fifth group in decode and encode order, at particleInfo index 4.
		/// </summary>
		public IList<FUN_BW_Gruendung_Typ> getBESONDERERVERWALTER()
		{
			if (bESONDERERVERWALTER == null)
			{
				bESONDERERVERWALTER = new List<FUN_BW_Gruendung_Typ>();
			}
			return bESONDERERVERWALTER;
		}

		public bool isSetBESONDERERVERWALTER()
		{
			return (bESONDERERVERWALTER != null);
		}

		public void unsetBESONDERERVERWALTER()
		{
			bESONDERERVERWALTER = null;
		}

		public IList<FUN_BW_Gruendung_Typ> BESONDERERVERWALTER
		{
			get
			{
				if (bESONDERERVERWALTER == null)
				{
					bESONDERERVERWALTER = new List<FUN_BW_Gruendung_Typ>();
				}
				return bESONDERERVERWALTER;
			}
		}

		/// <summary>
		/// Sixth group, at particleInfo index 5. Like every other getter, it hands out the live
		/// list rather than a copy.
		/// </summary>
		public IList<FUN_EV_Gruendung_Typ> getGERICHTLICHERERWACHSENERVERTRETER()
		{
			if (gERICHTLICHERERWACHSENERVERTRETER == null)
			{
				gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Gruendung_Typ>();
			}
			return gERICHTLICHERERWACHSENERVERTRETER;
		}

		public bool isSetGERICHTLICHERERWACHSENERVERTRETER()
		{
			return (gERICHTLICHERERWACHSENERVERTRETER != null);
		}

		public void unsetGERICHTLICHERERWACHSENERVERTRETER()
		{
			gERICHTLICHERERWACHSENERVERTRETER = null;
		}

		public IList<FUN_EV_Gruendung_Typ> GERICHTLICHERERWACHSENERVERTRETER
		{
			get
			{
				if (gERICHTLICHERERWACHSENERVERTRETER == null)
				{
					gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Gruendung_Typ>();
				}
				return gERICHTLICHERERWACHSENERVERTRETER;
			}
		}

		public IList<FUN_EW_Gruendung_Typ> getEINSTWEILIGERVERWALTER()
		{
			if (eINSTWEILIGERVERWALTER == null)
			{
				eINSTWEILIGERVERWALTER = new List<FUN_EW_Gruendung_Typ>();
			}
			return eINSTWEILIGERVERWALTER;
		}

		public bool isSetEINSTWEILIGERVERWALTER()
		{
			return (eINSTWEILIGERVERWALTER != null);
		}

		public void unsetEINSTWEILIGERVERWALTER()
		{
			eINSTWEILIGERVERWALTER = null;
		}

		public IList<FUN_EW_Gruendung_Typ> EINSTWEILIGERVERWALTER
		{
			get
			{
				if (eINSTWEILIGERVERWALTER == null)
				{
					eINSTWEILIGERVERWALTER = new List<FUN_EW_Gruendung_Typ>();
				}
				return eINSTWEILIGERVERWALTER;
			}
		}

		/// <summary>
		/// Eighth group, at particleInfo index 7; a GESCHAEFTSLEITER element that appears after,
		/// say, PROKURIST is not picked up here and causes an unexpected-element error.
		/// </summary>
		public IList<FUN_GL_Gruendung_Typ> getGESCHAEFTSLEITER()
		{
			if (gESCHAEFTSLEITER == null)
			{
				gESCHAEFTSLEITER = new List<FUN_GL_Gruendung_Typ>();
			}
			return gESCHAEFTSLEITER;
		}

		public bool isSetGESCHAEFTSLEITER()
		{
			return (gESCHAEFTSLEITER != null);
		}

		public void unsetGESCHAEFTSLEITER()
		{
			gESCHAEFTSLEITER = null;
		}

		public IList<FUN_GL_Gruendung_Typ> GESCHAEFTSLEITER
		{
			get
			{
				if (gESCHAEFTSLEITER == null)
				{
					gESCHAEFTSLEITER = new List<FUN_GL_Gruendung_Typ>();
				}
				return gESCHAEFTSLEITER;
			}
		}

		/// <summary>
		/// Ninth group, at particleInfo index 8.
		/// </summary>
		public IList<FUN_IW_Gruendung_Typ> getINSOLVENZVERWALTER()
		{
			if (iNSOLVENZVERWALTER == null)
			{
				iNSOLVENZVERWALTER = new List<FUN_IW_Gruendung_Typ>();
			}
			return iNSOLVENZVERWALTER;
		}

		public bool isSetINSOLVENZVERWALTER()
		{
			return (iNSOLVENZVERWALTER != null);
		}

		public void unsetINSOLVENZVERWALTER()
		{
			iNSOLVENZVERWALTER = null;
		}

		public IList<FUN_IW_Gruendung_Typ> INSOLVENZVERWALTER
		{
			get
			{
				if (iNSOLVENZVERWALTER == null)
				{
					iNSOLVENZVERWALTER = new List<FUN_IW_Gruendung_Typ>();
				}
				return iNSOLVENZVERWALTER;
			}
		}

		public IList<FUN_KK_Gruendung_Typ> getKAMMERKOMMISSAER()
		{
			if (kAMMERKOMMISSAER == null)
			{
				kAMMERKOMMISSAER = new List<FUN_KK_Gruendung_Typ>();
			}
			return kAMMERKOMMISSAER;
		}

		public bool isSetKAMMERKOMMISSAER()
		{
			return (kAMMERKOMMISSAER != null);
		}

		public void unsetKAMMERKOMMISSAER()
		{
			kAMMERKOMMISSAER = null;
		}

		public IList<FUN_KK_Gruendung_Typ> KAMMERKOMMISSAER
		{
			get
			{
				if (kAMMERKOMMISSAER == null)
				{
					kAMMERKOMMISSAER = new List<FUN_KK_Gruendung_Typ>();
				}
				return kAMMERKOMMISSAER;
			}
		}

		/// <summary>
		/// Eleventh group, at particleInfo index 10.
		/// </summary>
		public IList<FUN_MW_Gruendung_Typ> getMASSEVERWALTER()
		{
			if (mASSEVERWALTER == null)
			{
				mASSEVERWALTER = new List<FUN_MW_Gruendung_Typ>();
			}
			return mASSEVERWALTER;
		}

		public bool isSetMASSEVERWALTER()
		{
			return (mASSEVERWALTER != null);
		}

		public void unsetMASSEVERWALTER()
		{
			mASSEVERWALTER = null;
		}

		public IList<FUN_MW_Gruendung_Typ> MASSEVERWALTER
		{
			get
			{
				if (mASSEVERWALTER == null)
				{
					mASSEVERWALTER = new List<FUN_MW_Gruendung_Typ>();
				}
				return mASSEVERWALTER;
			}
		}

		/// <summary>
		/// Twelfth group, at particleInfo index 11; PROKURIST elements are matched after the
		/// MASSEVERWALTER loop has ended.
		/// </summary>
		public IList<FUN_PR_Gruendung_Typ> getPROKURIST()
		{
			if (pROKURIST == null)
			{
				pROKURIST = new List<FUN_PR_Gruendung_Typ>();
			}
			return pROKURIST;
		}

		public bool isSetPROKURIST()
		{
			return (pROKURIST != null);
		}

		public void unsetPROKURIST()
		{
			pROKURIST = null;
		}

		public IList<FUN_PR_Gruendung_Typ> PROKURIST
		{
			get
			{
				if (pROKURIST == null)
				{
					pROKURIST = new List<FUN_PR_Gruendung_Typ>();
				}
				return pROKURIST;
			}
		}

		/// <summary>
		/// Thirteenth group, at particleInfo index 12.
		/// </summary>
		public IList<FUN_RK_Gruendung_Typ> getREGIERUNGSKOMMISSAER()
		{
			if (rEGIERUNGSKOMMISSAER == null)
			{
				rEGIERUNGSKOMMISSAER = new List<FUN_RK_Gruendung_Typ>();
			}
			return rEGIERUNGSKOMMISSAER;
		}

		public bool isSetREGIERUNGSKOMMISSAER()
		{
			return (rEGIERUNGSKOMMISSAER != null);
		}

		public void unsetREGIERUNGSKOMMISSAER()
		{
			rEGIERUNGSKOMMISSAER = null;
		}

		public IList<FUN_RK_Gruendung_Typ> REGIERUNGSKOMMISSAER
		{
			get
			{
				if (rEGIERUNGSKOMMISSAER == null)
				{
					rEGIERUNGSKOMMISSAER = new List<FUN_RK_Gruendung_Typ>();
				}
				return rEGIERUNGSKOMMISSAER;
			}
		}

		public IList<FUN_SR_Gruendung_Typ> getSANIERUNGSVERWALTER()
		{
			if (sANIERUNGSVERWALTER == null)
			{
				sANIERUNGSVERWALTER = new List<FUN_SR_Gruendung_Typ>();
			}
			return sANIERUNGSVERWALTER;
		}

		public bool isSetSANIERUNGSVERWALTER()
		{
			return (sANIERUNGSVERWALTER != null);
		}

		public void unsetSANIERUNGSVERWALTER()
		{
			sANIERUNGSVERWALTER = null;
		}

		public IList<FUN_SR_Gruendung_Typ> SANIERUNGSVERWALTER
		{
			get
			{
				if (sANIERUNGSVERWALTER == null)
				{
					sANIERUNGSVERWALTER = new List<FUN_SR_Gruendung_Typ>();
				}
				return sANIERUNGSVERWALTER;
			}
		}

		/// <summary>
		/// Fifteenth group, at particleInfo index 14.
		/// </summary>
		public IList<FUN_TR_Gruendung_Typ> getTREUHAENDER()
		{
			if (tREUHAENDER == null)
			{
				tREUHAENDER = new List<FUN_TR_Gruendung_Typ>();
			}
			return tREUHAENDER;
		}

		public bool isSetTREUHAENDER()
		{
			return (tREUHAENDER != null);
		}

		public void unsetTREUHAENDER()
		{
			tREUHAENDER = null;
		}

		public IList<FUN_TR_Gruendung_Typ> TREUHAENDER
		{
			get
			{
				if (tREUHAENDER == null)
				{
					tREUHAENDER = new List<FUN_TR_Gruendung_Typ>();
				}
				return tREUHAENDER;
			}
		}

		/// <summary>
		/// Sixteenth group, at particleInfo index 15. VORSTAND items are decoded only after every
		/// earlier group has been passed.
		/// </summary>
		public IList<FUN_VM_Gruendung_Typ> getVORSTAND()
		{
			if (vORSTAND == null)
			{
				vORSTAND = new List<FUN_VM_Gruendung_Typ>();
			}
			return vORSTAND;
		}

		public bool isSetVORSTAND()
		{
			return (vORSTAND != null);
		}

		public void unsetVORSTAND()
		{
			vORSTAND = null;
		}

		public IList<FUN_VM_Gruendung_Typ> VORSTAND
		{
			get
			{
				if (vORSTAND == null)
				{
					vORSTAND = new List<FUN_VM_Gruendung_Typ>();
				}
				return vORSTAND;
			}
		}

		/// <summary>
		/// Seventeenth group, at particleInfo index 16.
		/// </summary>
		public IList<FUN_VW_Gruendung_Typ> getVORLAEUFIGERVERWALTER()
		{
			if (vORLAEUFIGERVERWALTER == null)
			{
				vORLAEUFIGERVERWALTER = new List<FUN_VW_Gruendung_Typ>();
			}
			return vORLAEUFIGERVERWALTER;
		}

		public bool isSetVORLAEUFIGERVERWALTER()
		{
			return (vORLAEUFIGERVERWALTER != null);
		}

		public void unsetVORLAEUFIGERVERWALTER()
		{
			vORLAEUFIGERVERWALTER = null;
		}

		public IList<FUN_VW_Gruendung_Typ> VORLAEUFIGERVERWALTER
		{
			get
			{
				if (vORLAEUFIGERVERWALTER == null)
				{
					vORLAEUFIGERVERWALTER = new List<FUN_VW_Gruendung_Typ>();
				}
				return vORLAEUFIGERVERWALTER;
			}
		}

		/// <summary>
		/// Last group, at particleInfo index 17. Any child element still left after its loop makes
		/// a full decode throw.
		/// </summary>
		public IList<FUN_ZW_Gruendung_Typ> getZWANGSVERWALTER()
		{
			if (zWANGSVERWALTER == null)
			{
				zWANGSVERWALTER = new List<FUN_ZW_Gruendung_Typ>();
			}
			return zWANGSVERWALTER;
		}

		public bool isSetZWANGSVERWALTER()
		{
			return (zWANGSVERWALTER != null);
		}

		public void unsetZWANGSVERWALTER()
		{
			zWANGSVERWALTER = null;
		}

		/// <summary>
		/// Same lazy creation as getZWANGSVERWALTER, sharing one field; reading the property is
		/// enough to make isSetZWANGSVERWALTER true.
		/// </summary>
		public IList<FUN_ZW_Gruendung_Typ> ZWANGSVERWALTER
		{
			get
			{
				if (zWANGSVERWALTER == null)
				{
					zWANGSVERWALTER = new List<FUN_ZW_Gruendung_Typ>();
				}
				return zWANGSVERWALTER;
			}
		}

		/// <summary>
		/// Element names in the exact sequence decodeContent expects: entry i is matched by the
		/// loop that fills the i-th list, and the loops use the indices 0 to 17 as literals.
		/// Reordering or inserting an entry shifts every later match. encodeContent writes the
		/// names as literals in the same order, so both places have to change together.
		/// </summary>
		protected static object[] particleInfo = new object[]{new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "ABWICKLER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "ALLEINAKTIONAER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "AUFSICHTSRATSMITGLIED"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "AUFSICHTSPERSON"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "BESONDERERVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "GERICHTLICHERERWACHSENERVERTRETER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "EINSTWEILIGERVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "GESCHAEFTSLEITER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "INSOLVENZVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "KAMMERKOMMISSAER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "MASSEVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "PROKURIST"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "REGIERUNGSKOMMISSAER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "SANIERUNGSVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "TREUHAENDER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "VORSTAND"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "VORLAEUFIGERVERWALTER"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragAG", "ZWANGSVERWALTER")}; 

		/// <summary>
		/// No attributes are declared, so there is nothing to validate. decode calls this with a
		/// null flag array.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Returns false for every attribute, meaning none is consumed. decode ignores the result,
		/// so attributes outside the xsi and xmlns namespaces are dropped without error.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		/// <summary>
		/// Writes nothing. encode still calls it between the xsi:type and xsi:nil steps so that an
		/// override can add attributes while the start tag is open.
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// Consumes the child elements group by group in particleInfo order, and returns whether
		/// the reader is still on a child element it did not consume. With decodeAllContent true,
		/// any such leftover element raises XBUnexpectedElementException instead. Example: two
		/// ABWICKLER elements followed by one PROKURIST element produce an aBWICKLER list of 2
		/// items, a pROKURIST list of 1 item and empty lists for the other sixteen groups.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool readerMoved;
				// For an empty element no content is read, the lists are not reassigned and keep
				// whatever they held before, and the method returns false.
				if ((elementEmpty == true))
				{
					readerMoved = false;
				}
				else
				{
					// A true result means the reader is on a child element to examine; false means
					// the content ended before any child element was found.
					readerMoved = XMLStreamHelper.moveToContentElement(reader);
				}
				if ((readerMoved == true))
				{
					string _currentName = null;
					string _currentNS = null;
					// The local name and namespace are captured once and refreshed after each
					// consumed child, and every loop condition compares against them.
					_currentName = reader.LocalName;
					_currentNS = reader.NamespaceURI;
					// Counts items in the current group and is reset before the next group begins.
					int _count = 0;
					// Assigned even when no ABWICKLER element follows, so a decode into a reused
					// instance discards earlier items and leaves isSetABWICKLER true.
					aBWICKLER = new List<FUN_AB_Gruendung_Typ>();
					if ((readerMoved == true))
					{
						// Consumes consecutive elements whose name matches entry 0. The first
						// element that does not match leaves the reader where it is for the next
						// group's test.
						while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[(0)])), _currentNS, _currentName))
						{
							FUN_AB_Gruendung_Typ _elm0 = new FUN_AB_Gruendung_Typ();
							// Lets the context pick up schema-location attributes on this child
							// before the child decodes itself.
							xbContext.decodeSchemaLocationAttrs(reader);
							// The child decodes its own element with isNilled and hasDefault both
							// false and leaves the reader after that element.
							_elm0.decode(reader, xbContext, false, false);
							aBWICKLER.Add(_elm0);
							_count++;
							// Moves on to the next child element. When this returns false the
							// content is finished, and the break stops this loop.
							readerMoved = XMLStreamHelper.moveToContentElement(reader);
							if ((readerMoved == false))
							{
								break;
							}
							// Refreshes the name pair so the next test of the while condition sees
							// the new element.
							_currentName = reader.LocalName;
							_currentNS = reader.NamespaceURI;
						}
					}
					_count = 0;
					aLLEINAKTIONAER = new List<FUN_AK_Gruendung_Typ>();
					// Once readerMoved is false this guard skips the loop, but the list has
					// already been reset to empty, so every later group still ends up non-null.
					if ((readerMoved == true))
					{
						// Index 1 has to stay aligned with ALLEINAKTIONAER in particleInfo; a
						// mismatch would route elements into the wrong list or leave them
						// unconsumed.
						while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[(1)])), _currentNS, _currentName))
						{
							FUN_AK_Gruendung_Typ _elm1 = new FUN_AK_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							_elm1.decode(reader, xbContext, false, false);
							aLLEINAKTIONAER.Add(_elm1);
							_count++;
							readerMoved = XMLStreamHelper.moveToContentElement(reader);
							if ((readerMoved == false))
							{
								break;
							}
							_currentName = reader.LocalName;
							_currentNS = reader.NamespaceURI;
						}
					}
					_count = 0;
					aUFSICHTSRATSMITGLIED = new List<FUN_AM_Gruendung_Typ>();
					if ((readerMoved == true))
					{
						// Matches entry 2. An AUFSICHTSRATSMITGLIED element placed before
						// ALLEINAKTIONAER is consumed here, and the later ALLEINAKTIONAER then
						// matches no remaining loop.
						while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[(2)])), _currentNS, _currentName))
						{
							FUN_AM_Gruendung_Typ _elm2 = new FUN_AM_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							_elm2.decode(reader, xbContext, false, false);
							aUFSICHTSRATSMITGLIED.Add(_elm2);
							_count++;
							readerMoved = XMLStreamHelper.moveToContentElement(reader);
							if ((readerMoved == false))
							{
								break;
							}
							_currentName = reader.LocalName;
							_currentNS = reader.NamespaceURI;
						}
					}
					_count = 0;
					aUFSICHTSPERSON = new List<FUN_AU_Gruendung_Typ>();
					if ((readerMoved == true))
					{
						while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[(3)])), _currentNS, _currentName))
						{
							FUN_AU_Gruendung_Typ _elm3 = new FUN_AU_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							_elm3.decode(reader, xbContext, false, false);
							aUFSICHTSPERSON.Add(_elm3);
							_count++;
							readerMoved = XMLStreamHelper.moveToContentElement(reader);
							if ((readerMoved == false))
							{
								break;
							}
							_currentName = reader.LocalName;
							_currentNS = reader.NamespaceURI;
						}
					}
					_count = 0;
					bESONDERERVERWALTER = new List<FUN_BW_Gruendung_Typ>();
					if ((readerMoved == true))
					{
						while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[(4)])), _currentNS, _currentName))
						{
							FUN_BW_Gruendung_Typ _elm4 = new FUN_BW_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							_elm4.decode(reader, xbContext, false, false);
							bESONDERERVERWALTER.Add(_elm4);
							_count++;
							readerMoved = XMLStreamHelper.moveToContentElement(reader);
							if ((readerMoved == false))
							{
								break;
							}
							_currentName = reader.LocalName;
							_currentNS = reader.NamespaceURI;
						}
					}
					_count = 0;
					gERICHTLICHERERWACHSENERVERTRETER = new List<FUN_EV_Gruendung_Typ>();
					if ((readerMoved == true))
					{
						// Matches entry 5. Each loop only ever compares against its own single
						// name, so interleaved element kinds are not regrouped.
						while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[(5)])), _currentNS, _currentName))
						{
							FUN_EV_Gruendung_Typ _elm5 = new FUN_EV_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							_elm5.decode(reader, xbContext, false, false);
							gERICHTLICHERERWACHSENERVERTRETER.Add(_elm5);
							_count++;
							readerMoved = XMLStreamHelper.moveToContentElement(reader);
							if ((readerMoved == false))
							{
								break;
							}
							_currentName = reader.LocalName;
							_currentNS = reader.NamespaceURI;
						}
					}
					_count = 0;
					eINSTWEILIGERVERWALTER = new List<FUN_EW_Gruendung_Typ>();
					if ((readerMoved == true))
					{
						while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[(6)])), _currentNS, _currentName))
						{
							FUN_EW_Gruendung_Typ _elm6 = new FUN_EW_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							_elm6.decode(reader, xbContext, false, false);
							eINSTWEILIGERVERWALTER.Add(_elm6);
							_count++;
							readerMoved = XMLStreamHelper.moveToContentElement(reader);
							if ((readerMoved == false))
							{
								break;
							}
							_currentName = reader.LocalName;
							_currentNS = reader.NamespaceURI;
						}
					}
					_count = 0;
					gESCHAEFTSLEITER = new List<FUN_GL_Gruendung_Typ>();
					if ((readerMoved == true))
					{
						while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[(7)])), _currentNS, _currentName))
						{
							FUN_GL_Gruendung_Typ _elm7 = new FUN_GL_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							_elm7.decode(reader, xbContext, false, false);
							gESCHAEFTSLEITER.Add(_elm7);
							_count++;
							readerMoved = XMLStreamHelper.moveToContentElement(reader);
							if ((readerMoved == false))
							{
								break;
							}
							_currentName = reader.LocalName;
							_currentNS = reader.NamespaceURI;
						}
					}
					_count = 0;
					iNSOLVENZVERWALTER = new List<FUN_IW_Gruendung_Typ>();
					if ((readerMoved == true))
					{
						// Index 8 ties this loop to INSOLVENZVERWALTER and to the FUN_IW list;
						// changing it would decode the wrong elements into this list.
						while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[(8)])), _currentNS, _currentName))
						{
							FUN_IW_Gruendung_Typ _elm8 = new FUN_IW_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							_elm8.decode(reader, xbContext, false, false);
							iNSOLVENZVERWALTER.Add(_elm8);
							_count++;
							readerMoved = XMLStreamHelper.moveToContentElement(reader);
							if ((readerMoved == false))
							{
								break;
							}
							_currentName = reader.LocalName;
							_currentNS = reader.NamespaceURI;
						}
					}
					_count = 0;
					kAMMERKOMMISSAER = new List<FUN_KK_Gruendung_Typ>();
					if ((readerMoved == true))
					{
						while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[(9)])), _currentNS, _currentName))
						{
							FUN_KK_Gruendung_Typ _elm9 = new FUN_KK_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							_elm9.decode(reader, xbContext, false, false);
							kAMMERKOMMISSAER.Add(_elm9);
							_count++;
							readerMoved = XMLStreamHelper.moveToContentElement(reader);
							if ((readerMoved == false))
							{
								break;
							}
							_currentName = reader.LocalName;
							_currentNS = reader.NamespaceURI;
						}
					}
					_count = 0;
					mASSEVERWALTER = new List<FUN_MW_Gruendung_Typ>();
					if ((readerMoved == true))
					{
						while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[(10)])), _currentNS, _currentName))
						{
							FUN_MW_Gruendung_Typ _elm10 = new FUN_MW_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							_elm10.decode(reader, xbContext, false, false);
							mASSEVERWALTER.Add(_elm10);
							_count++;
							readerMoved = XMLStreamHelper.moveToContentElement(reader);
							if ((readerMoved == false))
							{
								break;
							}
							_currentName = reader.LocalName;
							_currentNS = reader.NamespaceURI;
						}
					}
					_count = 0;
					pROKURIST = new List<FUN_PR_Gruendung_Typ>();
					if ((readerMoved == true))
					{
						// Matches entry 11; PROKURIST elements are collected here only after every
						// earlier group has stopped matching.
						while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[(11)])), _currentNS, _currentName))
						{
							FUN_PR_Gruendung_Typ _elm11 = new FUN_PR_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							_elm11.decode(reader, xbContext, false, false);
							pROKURIST.Add(_elm11);
							_count++;
							readerMoved = XMLStreamHelper.moveToContentElement(reader);
							if ((readerMoved == false))
							{
								break;
							}
							_currentName = reader.LocalName;
							_currentNS = reader.NamespaceURI;
						}
					}
					_count = 0;
					rEGIERUNGSKOMMISSAER = new List<FUN_RK_Gruendung_Typ>();
					if ((readerMoved == true))
					{
						while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[(12)])), _currentNS, _currentName))
						{
							FUN_RK_Gruendung_Typ _elm12 = new FUN_RK_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							_elm12.decode(reader, xbContext, false, false);
							rEGIERUNGSKOMMISSAER.Add(_elm12);
							_count++;
							readerMoved = XMLStreamHelper.moveToContentElement(reader);
							if ((readerMoved == false))
							{
								break;
							}
							_currentName = reader.LocalName;
							_currentNS = reader.NamespaceURI;
						}
					}
					_count = 0;
					sANIERUNGSVERWALTER = new List<FUN_SR_Gruendung_Typ>();
					if ((readerMoved == true))
					{
						while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[(13)])), _currentNS, _currentName))
						{
							FUN_SR_Gruendung_Typ _elm13 = new FUN_SR_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							_elm13.decode(reader, xbContext, false, false);
							sANIERUNGSVERWALTER.Add(_elm13);
							_count++;
							readerMoved = XMLStreamHelper.moveToContentElement(reader);
							if ((readerMoved == false))
							{
								break;
							}
							_currentName = reader.LocalName;
							_currentNS = reader.NamespaceURI;
						}
					}
					_count = 0;
					tREUHAENDER = new List<FUN_TR_Gruendung_Typ>();
					if ((readerMoved == true))
					{
						// Matches entry 14, the TREUHAENDER group.
						while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[(14)])), _currentNS, _currentName))
						{
							FUN_TR_Gruendung_Typ _elm14 = new FUN_TR_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							_elm14.decode(reader, xbContext, false, false);
							tREUHAENDER.Add(_elm14);
							_count++;
							readerMoved = XMLStreamHelper.moveToContentElement(reader);
							if ((readerMoved == false))
							{
								break;
							}
							_currentName = reader.LocalName;
							_currentNS = reader.NamespaceURI;
						}
					}
					_count = 0;
					vORSTAND = new List<FUN_VM_Gruendung_Typ>();
					if ((readerMoved == true))
					{
						while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[(15)])), _currentNS, _currentName))
						{
							FUN_VM_Gruendung_Typ _elm15 = new FUN_VM_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							_elm15.decode(reader, xbContext, false, false);
							vORSTAND.Add(_elm15);
							_count++;
							readerMoved = XMLStreamHelper.moveToContentElement(reader);
							if ((readerMoved == false))
							{
								break;
							}
							_currentName = reader.LocalName;
							_currentNS = reader.NamespaceURI;
						}
					}
					_count = 0;
					vORLAEUFIGERVERWALTER = new List<FUN_VW_Gruendung_Typ>();
					if ((readerMoved == true))
					{
						while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[(16)])), _currentNS, _currentName))
						{
							FUN_VW_Gruendung_Typ _elm16 = new FUN_VW_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							_elm16.decode(reader, xbContext, false, false);
							vORLAEUFIGERVERWALTER.Add(_elm16);
							_count++;
							readerMoved = XMLStreamHelper.moveToContentElement(reader);
							if ((readerMoved == false))
							{
								break;
							}
							_currentName = reader.LocalName;
							_currentNS = reader.NamespaceURI;
						}
					}
					_count = 0;
					zWANGSVERWALTER = new List<FUN_ZW_Gruendung_Typ>();
					if ((readerMoved == true))
					{
						// Final group at entry 17. After it, any element the reader is still
						// positioned on belongs to no group.
						while (XBQualifiedName.namesMatch(((XBQualifiedName)(particleInfo[(17)])), _currentNS, _currentName))
						{
							FUN_ZW_Gruendung_Typ _elm17 = new FUN_ZW_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							_elm17.decode(reader, xbContext, false, false);
							zWANGSVERWALTER.Add(_elm17);
							_count++;
							readerMoved = XMLStreamHelper.moveToContentElement(reader);
							if ((readerMoved == false))
							{
								break;
							}
							_currentName = reader.LocalName;
							_currentNS = reader.NamespaceURI;
						}
					}
					// A still-positioned reader after all eighteen groups means the child element
					// is out of order or unknown. Example: VORSTAND followed by ABWICKLER, where
					// VORSTAND fills index 15, ABWICKLER matches neither 16 nor 17, and a full
					// decode throws with its name.
					if (((decodeAllContent == true) 
								&& (readerMoved == true)))
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				// When decodeAllContent is true this can only be false, because a true value would
				// have thrown above. When it is false, a true result tells the caller that the
				// reader rests on an element this method did not consume.
				return readerMoved;
			}
			catch (XmlException x)
			{
				// Reader-level XML errors are rethrown as XBException with the original kept as
				// the inner exception. XBUnexpectedElementException and the exceptions from child
				// decoders are not caught here.
				throw new XBException(x.ToString(), x);
			}
		}

		/// <summary>
		/// Writes the groups in particleInfo order so that output decodes back through
		/// decodeContent. Null lists are skipped, and empty lists write nothing, so an unset list
		/// and an empty one produce the same XML.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			if ((aBWICKLER != null))
			{
				foreach (FUN_AB_Gruendung_Typ _impAbwickler in aBWICKLER)
				{
					// Each item is wrapped in its own element named for the group, using the
					// namespace URI and prefix from _FdbAntragAG.
					encoder.encodeStartElement("ABWICKLER", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					// A null elemDeclType and ignoreContent false are passed, so the child writes
					// its attributes and content inside the start tag opened above.
					_impAbwickler.encode(encoder, xbContext, null, false);
					// Closes the wrapper after the child has written everything, keeping one
					// element per list item.
					encoder.encodeEndElement();
				}
			}
			if ((aLLEINAKTIONAER != null))
			{
				foreach (FUN_AK_Gruendung_Typ _impAlleinaktionaer in aLLEINAKTIONAER)
				{
					encoder.encodeStartElement("ALLEINAKTIONAER", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					_impAlleinaktionaer.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if ((aUFSICHTSRATSMITGLIED != null))
			{
				foreach (FUN_AM_Gruendung_Typ _impAufsichtsratsmitglied in aUFSICHTSRATSMITGLIED)
				{
					encoder.encodeStartElement("AUFSICHTSRATSMITGLIED", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					_impAufsichtsratsmitglied.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if ((aUFSICHTSPERSON != null))
			{
				foreach (FUN_AU_Gruendung_Typ _impAufsichtsperson in aUFSICHTSPERSON)
				{
					encoder.encodeStartElement("AUFSICHTSPERSON", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					_impAufsichtsperson.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if ((bESONDERERVERWALTER != null))
			{
				foreach (FUN_BW_Gruendung_Typ _impBesondererverwalter in bESONDERERVERWALTER)
				{
					encoder.encodeStartElement("BESONDERERVERWALTER", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					_impBesondererverwalter.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if ((gERICHTLICHERERWACHSENERVERTRETER != null))
			{
				foreach (FUN_EV_Gruendung_Typ _impGerichtlichererwachsenervertreter in gERICHTLICHERERWACHSENERVERTRETER)
				{
					encoder.encodeStartElement("GERICHTLICHERERWACHSENERVERTRETER", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					_impGerichtlichererwachsenervertreter.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if ((eINSTWEILIGERVERWALTER != null))
			{
				foreach (FUN_EW_Gruendung_Typ _impEinstweiligerverwalter in eINSTWEILIGERVERWALTER)
				{
					encoder.encodeStartElement("EINSTWEILIGERVERWALTER", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					_impEinstweiligerverwalter.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			// GESCHAEFTSLEITER items are written after all EINSTWEILIGERVERWALTER items, matching
			// the read order.
			if ((gESCHAEFTSLEITER != null))
			{
				foreach (FUN_GL_Gruendung_Typ _impGeschaeftsleiter in gESCHAEFTSLEITER)
				{
					encoder.encodeStartElement("GESCHAEFTSLEITER", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					_impGeschaeftsleiter.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if ((iNSOLVENZVERWALTER != null))
			{
				foreach (FUN_IW_Gruendung_Typ _impInsolvenzverwalter in iNSOLVENZVERWALTER)
				{
					encoder.encodeStartElement("INSOLVENZVERWALTER", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					_impInsolvenzverwalter.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if ((kAMMERKOMMISSAER != null))
			{
				foreach (FUN_KK_Gruendung_Typ _impKammerkommissaer in kAMMERKOMMISSAER)
				{
					encoder.encodeStartElement("KAMMERKOMMISSAER", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					_impKammerkommissaer.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if ((mASSEVERWALTER != null))
			{
				foreach (FUN_MW_Gruendung_Typ _impMasseverwalter in mASSEVERWALTER)
				{
					encoder.encodeStartElement("MASSEVERWALTER", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					_impMasseverwalter.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			// PROKURIST items follow MASSEVERWALTER, the same position that particleInfo index 11
			// expects on decode.
			if ((pROKURIST != null))
			{
				foreach (FUN_PR_Gruendung_Typ _impProkurist in pROKURIST)
				{
					encoder.encodeStartElement("PROKURIST", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					_impProkurist.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if ((rEGIERUNGSKOMMISSAER != null))
			{
				foreach (FUN_RK_Gruendung_Typ _impRegierungskommissaer in rEGIERUNGSKOMMISSAER)
				{
					encoder.encodeStartElement("REGIERUNGSKOMMISSAER", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					_impRegierungskommissaer.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if ((sANIERUNGSVERWALTER != null))
			{
				foreach (FUN_SR_Gruendung_Typ _impSanierungsverwalter in sANIERUNGSVERWALTER)
				{
					encoder.encodeStartElement("SANIERUNGSVERWALTER", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					_impSanierungsverwalter.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if ((tREUHAENDER != null))
			{
				foreach (FUN_TR_Gruendung_Typ _impTreuhaender in tREUHAENDER)
				{
					encoder.encodeStartElement("TREUHAENDER", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					_impTreuhaender.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			// VORSTAND items are written sixteenth; moving this block would produce XML that
			// decodeContent rejects as unexpected.
			if ((vORSTAND != null))
			{
				foreach (FUN_VM_Gruendung_Typ _impVorstand in vORSTAND)
				{
					encoder.encodeStartElement("VORSTAND", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					_impVorstand.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			if ((vORLAEUFIGERVERWALTER != null))
			{
				foreach (FUN_VW_Gruendung_Typ _impVorlaeufigerverwalter in vORLAEUFIGERVERWALTER)
				{
					encoder.encodeStartElement("VORLAEUFIGERVERWALTER", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					_impVorlaeufigerverwalter.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			// Last group written, mirroring the last loop in decodeContent.
			if ((zWANGSVERWALTER != null))
			{
				foreach (FUN_ZW_Gruendung_Typ _impZwangsverwalter in zWANGSVERWALTER)
				{
					encoder.encodeStartElement("ZWANGSVERWALTER", _FdbAntragAG.NS_URI, _FdbAntragAG.NS_PREFIX);
					_impZwangsverwalter.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Reads one element of this type whose start tag the reader is on. It processes
		/// namespaces, then attributes, then either confirms a nil element or decodes all children
		/// strictly. Lists are changed only along the content path.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			// Captured while the reader is still on the element node, before the attribute loop
			// moves it, because decodeContent relies on this flag later.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool hasAttrs = reader.MoveToFirstAttribute(); hasAttrs; hasAttrs = reader.MoveToNextAttribute())
			{
				string text = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
				// Attributes in the XML Schema instance and xmlns namespaces are skipped; for
				// example, xsi:type or an xmlns:p declaration never reaches decodeAttr.
				if (((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) 
							&& (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)))
				{
					// The return value is ignored, so an attribute that decodeAttr does not
					// recognise is simply dropped.
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
			}
			// Called with a null flag array, matching the null passed to decodeAttr above.
			validateAttrs(null);
			// A nilled element must be empty. The method returns before decodeContent, so every
			// list keeps its previous value.
			if ((isNilled == true))
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			// Passing true makes any leftover child element an error rather than something handed
			// back to the caller.
			decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// Writes the content of one element of this type into a start tag that the caller has
		/// already opened. Namespaces and attributes come first, and then either an xsi:nil marker
		/// or the child elements.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is given and differs from XSD_TYPE. A
			// null declared type, or one equal to XSD_TYPE, writes none.
			if (((elemDeclType != null) 
						&& (XSD_TYPE.equals(elemDeclType) == false)))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if ((ignoreContent == true))
			{
				// With ignoreContent set, the element is marked xsi:nil="true" and no lists are
				// written, whatever they contain.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			// Runs only when content is not ignored, after all attributes, so the child elements
			// follow the completed start tag.
			encodeContent(encoder, xbContext);
		}

		/// <summary>
		/// Leaves every list null. Fields become populated only through the getters, the properties
		/// or decode.
		/// </summary>
		public FUN_Gruendung_Typ()
		{
		}
	}
}
