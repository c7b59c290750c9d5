/*
 * Binds one XML complex type whose content is a sequence of fourteen optional, repeatable child
 * elements, each kept as a list of a matching FdbTypen type. decode reads namespaces, records
 * whether the element is empty, hands non-reserved attributes to decodeAttr, and then lets
 * decodeContent walk the children in the fixed particleInfo order, one list per group. encode
 * writes namespaces, an xsi:type when needed and attributes, then either xsi:nil or every list in
 * that same order. A null list means the group is unset and is skipped on output. The getters
 * create lists lazily, and decoding any content replaces all fourteen lists.
 */
using System;
namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST
{
	using com.objsys.xbinder.runtime;
	
	/// <summary>
	/// Lists are handed out directly, so callers add or remove items in place. Neither the getters
	/// nor encode copy them.
	/// </summary>
	public class FUN_Gruendung_Typ : XBComplexType
	{
		/// <summary>
		/// Leaves every list null, so a fresh instance reports all fourteen groups as unset and
		/// encodes no children until a getter or decode creates lists.
		/// </summary>
		public FUN_Gruendung_Typ()
		{
		}
		
		// Default XML schema type for this class
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST","FUN_Gruendung_Typ");

		/// <summary>
		/// Set by decode from the start tag before any attribute is read. decodeContent checks it
		/// first, so an empty element causes no child lookup at all. It only reflects the element
		/// decoded most recently.
		/// </summary>
		protected bool elementEmpty; 
		
		/// <summary>
		/// First group of the sequence, matched through particleInfo[0]. Null means unset:
		/// encodeContent emits nothing for it and isSetABWICKLER returns false. An empty list also
		/// emits nothing, but it counts as set.
		/// </summary>
		protected global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ> aBWICKLER;
		
		/// <summary>
		/// Creates the list on first call, so merely reading marks the group as set; call
		/// isSetABWICKLER beforehand if that difference matters. The list returned is the field
		/// itself, so items added through it are what encode writes later.
		/// </summary>
		public global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ> getABWICKLER()
		{
			if (this.aBWICKLER == null)
			{
				this.aBWICKLER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ>();
			}
			return this.aBWICKLER;
		}
		
		/// <summary>
		/// True once a getter, the property or decodeContent has assigned a list, even if it holds
		/// no items. Example: after decoding an element whose only child is VORSTAND, this returns
		/// true while the list's Count is 0.
		/// </summary>
		public bool isSetABWICKLER()
		{
			return (this.aBWICKLER != null);
		}
		
		/// <summary>
		/// Drops the list so encode skips the group. A reference a caller kept to the old list is
		/// no longer tied to this object.
		/// </summary>
		public void unsetABWICKLER()
		{
			this.aBWICKLER = null;
		}
		/// <summary>
		/// Same lazy creation as getABWICKLER, so reading it also marks the group as set. Callers
		/// get an obsolete-member warning because of the attribute.
		/// </summary>
		[global::System.ObsoleteAttribute()]
		public global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ> ABWICKLER
		{
			get
			{
				if (this.aBWICKLER == null)
				{
					this.aBWICKLER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ>();
				}
				return this.aBWICKLER;
			}
		}
		
		/// <summary>
		/// Second group, matched through particleInfo[1]. decodeContent fills it only from children
		/// that follow any ABWICKLER elements.
		/// </summary>
		protected global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AM_Gruendung_Typ> aUFSICHTSRATSMITGLIED;
		
		/// <summary>
		/// Lazily creates the list like the other getters. Edits through the returned list go
		/// straight into what encodeContent writes.
		/// </summary>
		public global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AM_Gruendung_Typ> getAUFSICHTSRATSMITGLIED()
		{
			if (this.aUFSICHTSRATSMITGLIED == null)
			{
				this.aUFSICHTSRATSMITGLIED = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AM_Gruendung_Typ>();
			}
			return this.aUFSICHTSRATSMITGLIED;
		}
		
		/// <summary>
		/// Reports whether a list exists, not whether it has items.
		/// </summary>
		public bool isSetAUFSICHTSRATSMITGLIED()
		{
			return (this.aUFSICHTSRATSMITGLIED != null);
		}
		
		/// <summary>
		/// After this, encode writes no AUFSICHTSRATSMITGLIED elements until a getter recreates the
		/// list.
		/// </summary>
		public void unsetAUFSICHTSRATSMITGLIED()
		{
			this.aUFSICHTSRATSMITGLIED = null;
		}
		/// <summary>
		/// Obsolete alias of getAUFSICHTSRATSMITGLIED with identical lazy creation.
		/// </summary>
		[global::System.ObsoleteAttribute()]
		public global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AM_Gruendung_Typ> AUFSICHTSRATSMITGLIED
		{
			get
			{
				if (this.aUFSICHTSRATSMITGLIED == null)
				{
					this.aUFSICHTSRATSMITGLIED = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AM_Gruendung_Typ>();
				}
				return this.aUFSICHTSRATSMITGLIED;
			}
		}
		
		/// <summary>
		/// Third group, matched through particleInfo[2]. In both decode and encode it comes after
		/// AUFSICHTSRATSMITGLIED and before GERICHTLICHERERWACHSENERVERTRETER.
		/// </summary>
		protected global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Gruendung_Typ> bESONDERERVERWALTER;
		
		/// <summary>
		/// The first call creates an empty list and thereby makes isSetBESONDERERVERWALTER true.
		/// </summary>
		public global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Gruendung_Typ> getBESONDERERVERWALTER()
		{
			if (this.bESONDERERVERWALTER == null)
			{
				this.bESONDERERVERWALTER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Gruendung_Typ>();
			}
			return this.bESONDERERVERWALTER;
		}
		
		/// <summary>
		/// False only while the field is null, before any getter or decoded content has assigned
		/// it.
		/// </summary>
		public bool isSetBESONDERERVERWALTER()
		{
			return (this.bESONDERERVERWALTER != null);
		}
		
		/// <summary>
		/// Returns the group to the unset state. The next getter call starts again with a new,
		/// empty list.
		/// </summary>
		public void unsetBESONDERERVERWALTER()
		{
			this.bESONDERERVERWALTER = null;
		}
		/// <summary>
		/// Obsolete duplicate of getBESONDERERVERWALTER.
		/// </summary>
		[global::System.ObsoleteAttribute()]
		public global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Gruendung_Typ> BESONDERERVERWALTER
		{
			get
			{
				if (this.bESONDERERVERWALTER == null)
				{
					this.bESONDERERVERWALTER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Gruendung_Typ>();
				}
				return this.bESONDERERVERWALTER;
			}
		}
		
		/// <summary>
		/// Fourth group, matched through particleInfo[3]. Its field precedes
		/// eINSTWEILIGERVERWALTER, and particleInfo, decodeContent and encodeContent keep that same
		/// order, which is the order these children must appear in.
		/// </summary>
		protected global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Gruendung_Typ> gERICHTLICHERERWACHSENERVERTRETER;
		
		/// <summary>
		/// Returns the live list, creating it if needed. Adding to it is the way to emit
		/// GERICHTLICHERERWACHSENERVERTRETER children.
		/// </summary>
		public global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Gruendung_Typ> getGERICHTLICHERERWACHSENERVERTRETER()
		{
			if (this.gERICHTLICHERERWACHSENERVERTRETER == null)
			{
				this.gERICHTLICHERERWACHSENERVERTRETER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Gruendung_Typ>();
			}
			return this.gERICHTLICHERERWACHSENERVERTRETER;
		}
		
		/// <summary>
		/// An empty but assigned list still yields true here.
		/// </summary>
		public bool isSetGERICHTLICHERERWACHSENERVERTRETER()
		{
			return (this.gERICHTLICHERERWACHSENERVERTRETER != null);
		}
		
		/// <summary>
		/// Setting null makes encodeContent skip this group entirely.
		/// </summary>
		public void unsetGERICHTLICHERERWACHSENERVERTRETER()
		{
			this.gERICHTLICHERERWACHSENERVERTRETER = null;
		}
		/// <summary>
		/// Obsolete property with the same lazy behavior as the getter.
		/// </summary>
		[global::System.ObsoleteAttribute()]
		public global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Gruendung_Typ> GERICHTLICHERERWACHSENERVERTRETER
		{
			get
			{
				if (this.gERICHTLICHERERWACHSENERVERTRETER == null)
				{
					this.gERICHTLICHERERWACHSENERVERTRETER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Gruendung_Typ>();
				}
				return this.gERICHTLICHERERWACHSENERVERTRETER;
			}
		}
		
		/// <summary>
		/// Fifth group, matched through particleInfo[4], the fifth place of the sequence.
		/// </summary>
		protected global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Gruendung_Typ> eINSTWEILIGERVERWALTER;
		
		/// <summary>
		/// Lazy creation as in the other getters. Repeated calls return the same list until an
		/// unset or a decode replaces it.
		/// </summary>
		public global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Gruendung_Typ> getEINSTWEILIGERVERWALTER()
		{
			if (this.eINSTWEILIGERVERWALTER == null)
			{
				this.eINSTWEILIGERVERWALTER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Gruendung_Typ>();
			}
			return this.eINSTWEILIGERVERWALTER;
		}
		
		/// <summary>
		/// After any decode that saw a child element, this is true whether or not
		/// EINSTWEILIGERVERWALTER children were present.
		/// </summary>
		public bool isSetEINSTWEILIGERVERWALTER()
		{
			return (this.eINSTWEILIGERVERWALTER != null);
		}
		
		/// <summary>
		/// Unset groups are left out of encoding and are not recreated by encode.
		/// </summary>
		public void unsetEINSTWEILIGERVERWALTER()
		{
			this.eINSTWEILIGERVERWALTER = null;
		}
		/// <summary>
		/// Obsolete alias of getEINSTWEILIGERVERWALTER.
		/// </summary>
		[global::System.ObsoleteAttribute()]
		public global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Gruendung_Typ> EINSTWEILIGERVERWALTER
		{
			get
			{
				if (this.eINSTWEILIGERVERWALTER == null)
				{
					this.eINSTWEILIGERVERWALTER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Gruendung_Typ>();
				}
				return this.eINSTWEILIGERVERWALTER;
			}
		}
		
		/// <summary>
		/// Sixth group, matched through particleInfo[5].
		/// </summary>
		protected global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Gruendung_Typ> iNSOLVENZVERWALTER;
		
		/// <summary>
		/// Returns the stored list, creating an empty one on first access.
		/// </summary>
		public global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Gruendung_Typ> getINSOLVENZVERWALTER()
		{
			if (this.iNSOLVENZVERWALTER == null)
			{
				this.iNSOLVENZVERWALTER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Gruendung_Typ>();
			}
			return this.iNSOLVENZVERWALTER;
		}
		
		/// <summary>
		/// Tests only for a null field.
		/// </summary>
		public bool isSetINSOLVENZVERWALTER()
		{
			return (this.iNSOLVENZVERWALTER != null);
		}
		
		/// <summary>
		/// Clears the reference without touching the items of the old list.
		/// </summary>
		public void unsetINSOLVENZVERWALTER()
		{
			this.iNSOLVENZVERWALTER = null;
		}
		/// <summary>
		/// Obsolete accessor that also creates the list on first read.
		/// </summary>
		[global::System.ObsoleteAttribute()]
		public global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Gruendung_Typ> INSOLVENZVERWALTER
		{
			get
			{
				if (this.iNSOLVENZVERWALTER == null)
				{
					this.iNSOLVENZVERWALTER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Gruendung_Typ>();
				}
				return this.iNSOLVENZVERWALTER;
			}
		}
		
		/// <summary>
		/// Seventh group, matched through particleInfo[6]. It sits in the middle of the sequence,
		/// so a KAMMERKOMMISSAER child placed after a later group, such as MASSEVERWALTER, cannot
		/// be matched by decodeContent.
		/// </summary>
		protected global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Gruendung_Typ> kAMMERKOMMISSAER;
		
		/// <summary>
		/// Lazily creates and returns the list held by this instance.
		/// </summary>
		public global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Gruendung_Typ> getKAMMERKOMMISSAER()
		{
			if (this.kAMMERKOMMISSAER == null)
			{
				this.kAMMERKOMMISSAER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Gruendung_Typ>();
			}
			return this.kAMMERKOMMISSAER;
		}
		
		/// <summary>
		/// True after a getter call even if nothing was added.
		/// </summary>
		public bool isSetKAMMERKOMMISSAER()
		{
			return (this.kAMMERKOMMISSAER != null);
		}
		
		/// <summary>
		/// Makes the group absent from the next encode.
		/// </summary>
		public void unsetKAMMERKOMMISSAER()
		{
			this.kAMMERKOMMISSAER = null;
		}
		/// <summary>
		/// Obsolete counterpart of getKAMMERKOMMISSAER.
		/// </summary>
		[global::System.ObsoleteAttribute()]
		public global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Gruendung_Typ> KAMMERKOMMISSAER
		{
			get
			{
				if (this.kAMMERKOMMISSAER == null)
				{
					this.kAMMERKOMMISSAER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Gruendung_Typ>();
				}
				return this.kAMMERKOMMISSAER;
			}
		}
		
		/// <summary>
		/// Eighth group, matched through particleInfo[7].
		/// </summary>
		protected global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Gruendung_Typ> mASSEVERWALTER;
		
		/// <summary>
		/// The returned list is the same object that encodeContent iterates.
		/// </summary>
		public global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Gruendung_Typ> getMASSEVERWALTER()
		{
			if (this.mASSEVERWALTER == null)
			{
				this.mASSEVERWALTER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Gruendung_Typ>();
			}
			return this.mASSEVERWALTER;
		}
		
		/// <summary>
		/// Null check only; Count is not consulted.
		/// </summary>
		public bool isSetMASSEVERWALTER()
		{
			return (this.mASSEVERWALTER != null);
		}
		
		/// <summary>
		/// Resets the group to unset until a getter or decode assigns it again.
		/// </summary>
		public void unsetMASSEVERWALTER()
		{
			this.mASSEVERWALTER = null;
		}
		/// <summary>
		/// Obsolete accessor with the same lazy creation.
		/// </summary>
		[global::System.ObsoleteAttribute()]
		public global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Gruendung_Typ> MASSEVERWALTER
		{
			get
			{
				if (this.mASSEVERWALTER == null)
				{
					this.mASSEVERWALTER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Gruendung_Typ>();
				}
				return this.mASSEVERWALTER;
			}
		}
		
		/// <summary>
		/// Ninth group, matched through particleInfo[8].
		/// </summary>
		protected global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Gruendung_Typ> rEGIERUNGSKOMMISSAER;
		
		/// <summary>
		/// First access creates an empty list and later calls reuse it.
		/// </summary>
		public global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Gruendung_Typ> getREGIERUNGSKOMMISSAER()
		{
			if (this.rEGIERUNGSKOMMISSAER == null)
			{
				this.rEGIERUNGSKOMMISSAER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Gruendung_Typ>();
			}
			return this.rEGIERUNGSKOMMISSAER;
		}
		
		/// <summary>
		/// Distinguishes never assigned (false) from assigned but possibly empty (true).
		/// </summary>
		public bool isSetREGIERUNGSKOMMISSAER()
		{
			return (this.rEGIERUNGSKOMMISSAER != null);
		}
		
		/// <summary>
		/// After this, isSetREGIERUNGSKOMMISSAER is false and encode writes no REGIERUNGSKOMMISSAER
		/// elements.
		/// </summary>
		public void unsetREGIERUNGSKOMMISSAER()
		{
			this.rEGIERUNGSKOMMISSAER = null;
		}
		/// <summary>
		/// Obsolete alias; reading it has the same side effect as the getter.
		/// </summary>
		[global::System.ObsoleteAttribute()]
		public global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Gruendung_Typ> REGIERUNGSKOMMISSAER
		{
			get
			{
				if (this.rEGIERUNGSKOMMISSAER == null)
				{
					this.rEGIERUNGSKOMMISSAER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Gruendung_Typ>();
				}
				return this.rEGIERUNGSKOMMISSAER;
			}
		}
		
		/// <summary>
		/// Tenth group, matched through particleInfo[9].
		/// </summary>
		protected global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Gruendung_Typ> sANIERUNGSVERWALTER;
		
		/// <summary>
		/// Lazily creates the list; callers append items to have them encoded.
		/// </summary>
		public global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Gruendung_Typ> getSANIERUNGSVERWALTER()
		{
			if (this.sANIERUNGSVERWALTER == null)
			{
				this.sANIERUNGSVERWALTER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Gruendung_Typ>();
			}
			return this.sANIERUNGSVERWALTER;
		}
		
		/// <summary>
		/// Only a null field counts as not set.
		/// </summary>
		public bool isSetSANIERUNGSVERWALTER()
		{
			return (this.sANIERUNGSVERWALTER != null);
		}
		
		/// <summary>
		/// Discards the list reference so this group is skipped on output.
		/// </summary>
		public void unsetSANIERUNGSVERWALTER()
		{
			this.sANIERUNGSVERWALTER = null;
		}
		/// <summary>
		/// Obsolete duplicate of getSANIERUNGSVERWALTER.
		/// </summary>
		[global::System.ObsoleteAttribute()]
		public global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Gruendung_Typ> SANIERUNGSVERWALTER
		{
			get
			{
				if (this.sANIERUNGSVERWALTER == null)
				{
					this.sANIERUNGSVERWALTER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Gruendung_Typ>();
				}
				return this.sANIERUNGSVERWALTER;
			}
		}
		
		/// <summary>
		/// Eleventh group, matched through particleInfo[10].
		/// </summary>
		protected global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Gruendung_Typ> tREUHAENDER;
		
		/// <summary>
		/// Returns the live list, creating it on first use.
		/// </summary>
		public global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Gruendung_Typ> getTREUHAENDER()
		{
			if (this.tREUHAENDER == null)
			{
				this.tREUHAENDER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Gruendung_Typ>();
			}
			return this.tREUHAENDER;
		}
		
		/// <summary>
		/// Returns true for an empty list as well.
		/// </summary>
		public bool isSetTREUHAENDER()
		{
			return (this.tREUHAENDER != null);
		}
		
		/// <summary>
		/// Encode omits the group until a list is assigned again.
		/// </summary>
		public void unsetTREUHAENDER()
		{
			this.tREUHAENDER = null;
		}
		/// <summary>
		/// Obsolete property that creates the list just like the getter.
		/// </summary>
		[global::System.ObsoleteAttribute()]
		public global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Gruendung_Typ> TREUHAENDER
		{
			get
			{
				if (this.tREUHAENDER == null)
				{
					this.tREUHAENDER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Gruendung_Typ>();
				}
				return this.tREUHAENDER;
			}
		}
		
		/// <summary>
		/// Twelfth group, matched through particleInfo[11]. In decodeContent only the three groups
		/// after it can still pick up children once a VORSTAND element has been read.
		/// </summary>
		protected global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VM_Gruendung_Typ> vORSTAND;
		
		/// <summary>
		/// First call assigns an empty list; afterwards the same list is returned.
		/// </summary>
		public global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VM_Gruendung_Typ> getVORSTAND()
		{
			if (this.vORSTAND == null)
			{
				this.vORSTAND = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VM_Gruendung_Typ>();
			}
			return this.vORSTAND;
		}
		
		/// <summary>
		/// True whenever a list is assigned, regardless of its size.
		/// </summary>
		public bool isSetVORSTAND()
		{
			return (this.vORSTAND != null);
		}
		
		/// <summary>
		/// Nulling the field makes encodeContent skip VORSTAND.
		/// </summary>
		public void unsetVORSTAND()
		{
			this.vORSTAND = null;
		}
		/// <summary>
		/// Obsolete alias of getVORSTAND with the same creation side effect.
		/// </summary>
		[global::System.ObsoleteAttribute()]
		public global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VM_Gruendung_Typ> VORSTAND
		{
			get
			{
				if (this.vORSTAND == null)
				{
					this.vORSTAND = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VM_Gruendung_Typ>();
				}
				return this.vORSTAND;
			}
		}
		
		/// <summary>
		/// Thirteenth group, matched through particleInfo[12].
		/// </summary>
		protected global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Gruendung_Typ> vORLAEUFIGERVERWALTER;
		
		/// <summary>
		/// Lazily creates and returns the instance's list.
		/// </summary>
		public global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Gruendung_Typ> getVORLAEUFIGERVERWALTER()
		{
			if (this.vORLAEUFIGERVERWALTER == null)
			{
				this.vORLAEUFIGERVERWALTER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Gruendung_Typ>();
			}
			return this.vORLAEUFIGERVERWALTER;
		}
		
		/// <summary>
		/// Null test only.
		/// </summary>
		public bool isSetVORLAEUFIGERVERWALTER()
		{
			return (this.vORLAEUFIGERVERWALTER != null);
		}
		
		/// <summary>
		/// Returns the group to unset; the next getter call makes a new list.
		/// </summary>
		public void unsetVORLAEUFIGERVERWALTER()
		{
			this.vORLAEUFIGERVERWALTER = null;
		}
		/// <summary>
		/// Obsolete accessor, identical in effect to the getter.
		/// </summary>
		[global::System.ObsoleteAttribute()]
		public global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Gruendung_Typ> VORLAEUFIGERVERWALTER
		{
			get
			{
				if (this.vORLAEUFIGERVERWALTER == null)
				{
					this.vORLAEUFIGERVERWALTER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Gruendung_Typ>();
				}
				return this.vORLAEUFIGERVERWALTER;
			}
		}
		
		/// <summary>
		/// Last group of the sequence, matched through particleInfo[13]. It is the final place
		/// where decodeContent can consume a child before leftover children are rejected.
		/// </summary>
		protected global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Gruendung_Typ> zWANGSVERWALTER;
		
		/// <summary>
		/// Creates the list on first call and returns the field itself.
		/// </summary>
		public global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Gruendung_Typ> getZWANGSVERWALTER()
		{
			if (this.zWANGSVERWALTER == null)
			{
				this.zWANGSVERWALTER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Gruendung_Typ>();
			}
			return this.zWANGSVERWALTER;
		}
		
		/// <summary>
		/// True once any list is assigned, including the empty one that decodeContent creates.
		/// </summary>
		public bool isSetZWANGSVERWALTER()
		{
			return (this.zWANGSVERWALTER != null);
		}
		
		/// <summary>
		/// Makes encode skip ZWANGSVERWALTER.
		/// </summary>
		public void unsetZWANGSVERWALTER()
		{
			this.zWANGSVERWALTER = null;
		}
		/// <summary>
		/// Obsolete alias with the same lazy creation.
		/// </summary>
		[global::System.ObsoleteAttribute()]
		public global::System.Collections.Generic.IList<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Gruendung_Typ> ZWANGSVERWALTER
		{
			get
			{
				if (this.zWANGSVERWALTER == null)
				{
					this.zWANGSVERWALTER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Gruendung_Typ>();
				}
				return this.zWANGSVERWALTER;
			}
		}
		
		/// <summary>
		/// Names of the fourteen child elements in sequence order. decodeContent indexes it from 0
		/// to 13, one index per group, so inserting or reordering an entry shifts every index used
		/// below.
		/// </summary>
		protected static object[] particleInfo = {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST","ABWICKLER"), 
            
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST","AUFSICHTSRATSMITGLIED"), 
            
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST","BESONDERERVERWALTER"), 
            
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST","GERICHTLICHERERWACHSENERVERTRETER"), 
            
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST","EINSTWEILIGERVERWALTER"), 
            
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST","INSOLVENZVERWALTER"), 
            
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST","KAMMERKOMMISSAER"), 
            
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST","MASSEVERWALTER"), 
            
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST","REGIERUNGSKOMMISSAER"), 
            
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST","SANIERUNGSVERWALTER"), 
            
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST","TREUHAENDER"), 
            
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST","VORSTAND"), 
            
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST","VORLAEUFIGERVERWALTER"), 
            
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST","ZWANGSVERWALTER")};
		
		// This method validates contained attribute wildcards.
		protected virtual void  validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		
		
		/// <summary>
		/// Returning false marks the attribute as not handled. decode does not look at the result,
		/// so attributes this type does not handle leave no trace; a subclass can override to keep
		/// them.
		/// </summary>
		protected virtual bool  decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}
		
		/// <summary>
		/// Writes no attributes. encode calls it before any child element, which is where an
		/// override would add attributes.
		/// </summary>
		protected virtual void  encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}
		
		/// <summary>
		/// Reads the children as one ordered sequence: each of the fourteen loops consumes
		/// consecutive children matching its particleInfo name and stops at the first one that does
		/// not, leaving that child for the next loop. It returns whether a child element is still
		/// current afterwards. Example: children ABWICKLER, ABWICKLER, VORSTAND give two ABWICKLER
		/// items, empty lists for the ten groups in between, one VORSTAND item, and a false result
		/// once no child follows.
		/// </summary>
		protected virtual bool  decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool morecontent;
				// An empty element has no children to visit, so the reader is not advanced.
				if (elementEmpty)
					morecontent = false;
				else
					morecontent = XMLStreamHelper.moveToContentElement(reader);
				// reader.getLocalName() and reader.getNamespaceURI() hold current child element information.
				string childElement = null;
				string childURI = null; 
				// Without any child element none of the fourteen lists is touched, so on a fresh
				// instance they all stay null and report unset.
				if (morecontent)
				{
					// The name and namespace of the current child drive every namesMatch test
					// below. They are refreshed only after a matched child has been decoded.
					childElement = reader.LocalName;
					childURI = reader.NamespaceURI;
					
					int count = 0;
					// Assigned before the loop, so the group becomes set even when no ABWICKLER
					// child is present. Items from any earlier decode are discarded.
					this.aBWICKLER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ>();
					// morecontent can be false here only in later blocks, once a loop has used up
					// the children. The remaining groups then still get empty lists, but nothing
					// more is read.
					if (morecontent)
					{
						
						// Matches both local name and namespace against particleInfo[0]. An
						// element with the right name in another namespace does not match and
						// falls through to the later groups.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], childURI, childElement))
						{
							global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ item = new global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ();
							// Called while the reader is on the child's start tag, before
							// item.decode consumes that element.
							xbContext.decodeSchemaLocationAttrs(reader);
							// Passed as neither nilled nor defaulted; the child type decodes its
							// own attributes and content from the current position.
							item.decode(reader, xbContext, false, false);
							this.aBWICKLER.Add(item);
							++count;
							
							// No more content
							morecontent = XMLStreamHelper.moveToContentElement(reader);
							// At the end of the content the loop exits without refreshing
							// childElement, and every later block skips its loop because
							// morecontent is false.
							if (!morecontent)
								break;
							
							// reader.getLocalName() and reader.getNamespaceURI() hold current child element information.
							childElement = reader.LocalName;
							// These values now describe the next child, which either repeats this
							// group or is tested by the next block.
							childURI = reader.NamespaceURI; 
						}
					}
					
					count = 0;
					// Second group; it is reached with the first non-ABWICKLER child still
					// current.
					this.aUFSICHTSRATSMITGLIED = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AM_Gruendung_Typ>();
					if (morecontent)
					{
						
						// Example: after two ABWICKLER children, an AUFSICHTSRATSMITGLIED child
						// matches here. A third ABWICKLER appearing after it matches no remaining
						// loop and ends up as unexpected content.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], childURI, childElement))
						{
							global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AM_Gruendung_Typ item = new global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AM_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							item.decode(reader, xbContext, false, false);
							this.aUFSICHTSRATSMITGLIED.Add(item);
							++count;
							
							// No more content
							morecontent = XMLStreamHelper.moveToContentElement(reader);
							if (!morecontent)
								break;
							
							// reader.getLocalName() and reader.getNamespaceURI() hold current child element information.
							childElement = reader.LocalName;
							childURI = reader.NamespaceURI; 
						}
					}
					
					count = 0;
					// Replaced before matching, exactly like the two lists above.
					this.bESONDERERVERWALTER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Gruendung_Typ>();
					if (morecontent)
					{
						
						// Index 2 pairs with BESONDERERVERWALTER in particleInfo.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], childURI, childElement))
						{
							global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Gruendung_Typ item = new global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							item.decode(reader, xbContext, false, false);
							this.bESONDERERVERWALTER.Add(item);
							++count;
							
							// No more content
							morecontent = XMLStreamHelper.moveToContentElement(reader);
							if (!morecontent)
								break;
							
							// reader.getLocalName() and reader.getNamespaceURI() hold current child element information.
							childElement = reader.LocalName;
							childURI = reader.NamespaceURI; 
						}
					}
					
					count = 0;
					// Fourth list; it is assigned even when the reader has already run out of
					// children.
					this.gERICHTLICHERERWACHSENERVERTRETER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Gruendung_Typ>();
					if (morecontent)
					{
						
						// Index 3, GERICHTLICHERERWACHSENERVERTRETER.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], childURI, childElement))
						{
							global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Gruendung_Typ item = new global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							item.decode(reader, xbContext, false, false);
							this.gERICHTLICHERERWACHSENERVERTRETER.Add(item);
							++count;
							
							// No more content
							morecontent = XMLStreamHelper.moveToContentElement(reader);
							if (!morecontent)
								break;
							
							// reader.getLocalName() and reader.getNamespaceURI() hold current child element information.
							childElement = reader.LocalName;
							childURI = reader.NamespaceURI; 
						}
					}
					
					count = 0;
					// Fresh list for the fifth group.
					this.eINSTWEILIGERVERWALTER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Gruendung_Typ>();
					if (morecontent)
					{
						
						// Index 4, EINSTWEILIGERVERWALTER.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], childURI, childElement))
						{
							global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Gruendung_Typ item = new global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							item.decode(reader, xbContext, false, false);
							this.eINSTWEILIGERVERWALTER.Add(item);
							++count;
							
							// No more content
							morecontent = XMLStreamHelper.moveToContentElement(reader);
							if (!morecontent)
								break;
							
							// reader.getLocalName() and reader.getNamespaceURI() hold current child element information.
							childElement = reader.LocalName;
							childURI = reader.NamespaceURI; 
						}
					}
					
					count = 0;
					// Fresh list for the sixth group.
					this.iNSOLVENZVERWALTER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Gruendung_Typ>();
					if (morecontent)
					{
						
						// Index 5, INSOLVENZVERWALTER.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[5], childURI, childElement))
						{
							global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Gruendung_Typ item = new global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							item.decode(reader, xbContext, false, false);
							this.iNSOLVENZVERWALTER.Add(item);
							++count;
							
							// No more content
							morecontent = XMLStreamHelper.moveToContentElement(reader);
							if (!morecontent)
								break;
							
							// reader.getLocalName() and reader.getNamespaceURI() hold current child element information.
							childElement = reader.LocalName;
							childURI = reader.NamespaceURI; 
						}
					}
					
					count = 0;
					// Fresh list for the seventh group.
					this.kAMMERKOMMISSAER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Gruendung_Typ>();
					if (morecontent)
					{
						
						// Index 6, KAMMERKOMMISSAER. Any child rejected by every loop up to here
						// is still current and is offered to the remaining loops.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[6], childURI, childElement))
						{
							global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Gruendung_Typ item = new global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							item.decode(reader, xbContext, false, false);
							this.kAMMERKOMMISSAER.Add(item);
							++count;
							
							// No more content
							morecontent = XMLStreamHelper.moveToContentElement(reader);
							if (!morecontent)
								break;
							
							// reader.getLocalName() and reader.getNamespaceURI() hold current child element information.
							childElement = reader.LocalName;
							childURI = reader.NamespaceURI; 
						}
					}
					
					count = 0;
					// Fresh list for the eighth group.
					this.mASSEVERWALTER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Gruendung_Typ>();
					if (morecontent)
					{
						
						// Index 7, MASSEVERWALTER.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[7], childURI, childElement))
						{
							global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Gruendung_Typ item = new global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							item.decode(reader, xbContext, false, false);
							this.mASSEVERWALTER.Add(item);
							++count;
							
							// No more content
							morecontent = XMLStreamHelper.moveToContentElement(reader);
							if (!morecontent)
								break;
							
							// reader.getLocalName() and reader.getNamespaceURI() hold current child element information.
							childElement = reader.LocalName;
							childURI = reader.NamespaceURI; 
						}
					}
					
					count = 0;
					// Fresh list for the ninth group.
					this.rEGIERUNGSKOMMISSAER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Gruendung_Typ>();
					if (morecontent)
					{
						
						// Index 8, REGIERUNGSKOMMISSAER.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[8], childURI, childElement))
						{
							global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Gruendung_Typ item = new global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							item.decode(reader, xbContext, false, false);
							this.rEGIERUNGSKOMMISSAER.Add(item);
							++count;
							
							// No more content
							morecontent = XMLStreamHelper.moveToContentElement(reader);
							if (!morecontent)
								break;
							
							// reader.getLocalName() and reader.getNamespaceURI() hold current child element information.
							childElement = reader.LocalName;
							childURI = reader.NamespaceURI; 
						}
					}
					
					count = 0;
					// Fresh list for the tenth group.
					this.sANIERUNGSVERWALTER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Gruendung_Typ>();
					if (morecontent)
					{
						
						// Index 9, SANIERUNGSVERWALTER.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[9], childURI, childElement))
						{
							global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Gruendung_Typ item = new global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							item.decode(reader, xbContext, false, false);
							this.sANIERUNGSVERWALTER.Add(item);
							++count;
							
							// No more content
							morecontent = XMLStreamHelper.moveToContentElement(reader);
							if (!morecontent)
								break;
							
							// reader.getLocalName() and reader.getNamespaceURI() hold current child element information.
							childElement = reader.LocalName;
							childURI = reader.NamespaceURI; 
						}
					}
					
					count = 0;
					// Fresh list for the eleventh group.
					this.tREUHAENDER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Gruendung_Typ>();
					if (morecontent)
					{
						
						// Index 10, TREUHAENDER.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[10], childURI, childElement))
						{
							global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Gruendung_Typ item = new global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							item.decode(reader, xbContext, false, false);
							this.tREUHAENDER.Add(item);
							++count;
							
							// No more content
							morecontent = XMLStreamHelper.moveToContentElement(reader);
							if (!morecontent)
								break;
							
							// reader.getLocalName() and reader.getNamespaceURI() hold current child element information.
							childElement = reader.LocalName;
							childURI = reader.NamespaceURI; 
						}
					}
					
					count = 0;
					// Fresh list for the twelfth group.
					this.vORSTAND = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VM_Gruendung_Typ>();
					if (morecontent)
					{
						
						// Index 11, VORSTAND.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[11], childURI, childElement))
						{
							global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VM_Gruendung_Typ item = new global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VM_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							item.decode(reader, xbContext, false, false);
							this.vORSTAND.Add(item);
							++count;
							
							// No more content
							morecontent = XMLStreamHelper.moveToContentElement(reader);
							if (!morecontent)
								break;
							
							// reader.getLocalName() and reader.getNamespaceURI() hold current child element information.
							childElement = reader.LocalName;
							childURI = reader.NamespaceURI; 
						}
					}
					
					count = 0;
					// Fresh list for the thirteenth group.
					this.vORLAEUFIGERVERWALTER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Gruendung_Typ>();
					if (morecontent)
					{
						
						// Index 12, VORLAEUFIGERVERWALTER.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[12], childURI, childElement))
						{
							global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Gruendung_Typ item = new global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							item.decode(reader, xbContext, false, false);
							this.vORLAEUFIGERVERWALTER.Add(item);
							++count;
							
							// No more content
							morecontent = XMLStreamHelper.moveToContentElement(reader);
							if (!morecontent)
								break;
							
							// reader.getLocalName() and reader.getNamespaceURI() hold current child element information.
							childElement = reader.LocalName;
							childURI = reader.NamespaceURI; 
						}
					}
					
					count = 0;
					// Last list; after this all fourteen groups hold non-null lists.
					this.zWANGSVERWALTER = new global::System.Collections.Generic.List<global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Gruendung_Typ>();
					if (morecontent)
					{
						
						// Index 13, ZWANGSVERWALTER, the final chance to consume a child.
						while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[13], childURI, childElement))
						{
							global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Gruendung_Typ item = new global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							item.decode(reader, xbContext, false, false);
							this.zWANGSVERWALTER.Add(item);
							++count;
							
							// No more content
							morecontent = XMLStreamHelper.moveToContentElement(reader);
							if (!morecontent)
								break;
							
							// reader.getLocalName() and reader.getNamespaceURI() hold current child element information.
							childElement = reader.LocalName;
							childURI = reader.NamespaceURI; 
						}
					}
					
					// A child still current here matched none of the fourteen names in sequence
					// order, for example an out-of-order or unknown element. With decodeAllContent
					// true, which is what decode passes, such a child is rejected.
					if (decodeAllContent && morecontent)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				}
				// False when the children were consumed completely or the element was empty. True
				// only when decodeAllContent is false and an unmatched child remains for the
				// caller.
				return morecontent;
			}
			catch (System.Xml.XmlException e)
			{
				// Parser errors from the reader surface as XBException carrying the original
				// exception, so callers handle a single exception type for malformed XML.
				throw new XBException(e.ToString(), e);
			}
		}
		
		/// <summary>
		/// Writes each list in particleInfo order, one element per item, each wrapped in start and
		/// end tags in the FdbAntragPST namespace. Null lists and empty lists both produce nothing,
		/// so unset and empty groups look the same in the output.
		/// </summary>
		protected virtual void  encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			
			// The null check keeps unset groups from being created here; encoding never assigns
			// any field.
			if (this.aBWICKLER != null)
			{
				foreach(global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AB_Gruendung_Typ item in this.aBWICKLER)
				{
					// This element name must stay equal to the local name in particleInfo[0], or
					// output written here would not be matched when it is decoded.
					encoder.encodeStartElement("ABWICKLER", global::Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST._FdbAntragPST.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST._FdbAntragPST.NS_PREFIX);
					// A null declared type means the child writes no xsi:type, and false keeps its
					// content.
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			// Second in the output, matching particleInfo[1]. Moving any block would change the
			// element order that decodeContent expects.
			if (this.aUFSICHTSRATSMITGLIED != null)
			{
				foreach(global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_AM_Gruendung_Typ item in this.aUFSICHTSRATSMITGLIED)
				{
					encoder.encodeStartElement("AUFSICHTSRATSMITGLIED", global::Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST._FdbAntragPST.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST._FdbAntragPST.NS_PREFIX);
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			// Third block, BESONDERERVERWALTER, particleInfo[2].
			if (this.bESONDERERVERWALTER != null)
			{
				foreach(global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_BW_Gruendung_Typ item in this.bESONDERERVERWALTER)
				{
					encoder.encodeStartElement("BESONDERERVERWALTER", global::Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST._FdbAntragPST.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST._FdbAntragPST.NS_PREFIX);
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			// Fourth block, GERICHTLICHERERWACHSENERVERTRETER, particleInfo[3].
			if (this.gERICHTLICHERERWACHSENERVERTRETER != null)
			{
				foreach(global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EV_Gruendung_Typ item in this.gERICHTLICHERERWACHSENERVERTRETER)
				{
					encoder.encodeStartElement("GERICHTLICHERERWACHSENERVERTRETER", global::Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST._FdbAntragPST.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST._FdbAntragPST.NS_PREFIX);
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			// Fifth block, EINSTWEILIGERVERWALTER, particleInfo[4].
			if (this.eINSTWEILIGERVERWALTER != null)
			{
				foreach(global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_EW_Gruendung_Typ item in this.eINSTWEILIGERVERWALTER)
				{
					encoder.encodeStartElement("EINSTWEILIGERVERWALTER", global::Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST._FdbAntragPST.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST._FdbAntragPST.NS_PREFIX);
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			// Sixth block, INSOLVENZVERWALTER, particleInfo[5].
			if (this.iNSOLVENZVERWALTER != null)
			{
				foreach(global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_IW_Gruendung_Typ item in this.iNSOLVENZVERWALTER)
				{
					encoder.encodeStartElement("INSOLVENZVERWALTER", global::Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST._FdbAntragPST.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST._FdbAntragPST.NS_PREFIX);
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			// Seventh block, KAMMERKOMMISSAER, particleInfo[6].
			if (this.kAMMERKOMMISSAER != null)
			{
				foreach(global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_KK_Gruendung_Typ item in this.kAMMERKOMMISSAER)
				{
					encoder.encodeStartElement("KAMMERKOMMISSAER", global::Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST._FdbAntragPST.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST._FdbAntragPST.NS_PREFIX);
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			// Eighth block, MASSEVERWALTER, particleInfo[7].
			if (this.mASSEVERWALTER != null)
			{
				foreach(global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_MW_Gruendung_Typ item in this.mASSEVERWALTER)
				{
					encoder.encodeStartElement("MASSEVERWALTER", global::Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST._FdbAntragPST.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST._FdbAntragPST.NS_PREFIX);
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			// Ninth block, REGIERUNGSKOMMISSAER, particleInfo[8].
			if (this.rEGIERUNGSKOMMISSAER != null)
			{
				foreach(global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_RK_Gruendung_Typ item in this.rEGIERUNGSKOMMISSAER)
				{
					encoder.encodeStartElement("REGIERUNGSKOMMISSAER", global::Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST._FdbAntragPST.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST._FdbAntragPST.NS_PREFIX);
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			// Tenth block, SANIERUNGSVERWALTER, particleInfo[9].
			if (this.sANIERUNGSVERWALTER != null)
			{
				foreach(global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_SR_Gruendung_Typ item in this.sANIERUNGSVERWALTER)
				{
					encoder.encodeStartElement("SANIERUNGSVERWALTER", global::Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST._FdbAntragPST.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST._FdbAntragPST.NS_PREFIX);
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			// Eleventh block, TREUHAENDER, particleInfo[10].
			if (this.tREUHAENDER != null)
			{
				foreach(global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_TR_Gruendung_Typ item in this.tREUHAENDER)
				{
					encoder.encodeStartElement("TREUHAENDER", global::Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST._FdbAntragPST.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST._FdbAntragPST.NS_PREFIX);
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			// Twelfth block, VORSTAND, particleInfo[11]. Items are written in list order, so their
			// order within the group survives a round trip.
			if (this.vORSTAND != null)
			{
				foreach(global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VM_Gruendung_Typ item in this.vORSTAND)
				{
					encoder.encodeStartElement("VORSTAND", global::Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST._FdbAntragPST.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST._FdbAntragPST.NS_PREFIX);
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			// Thirteenth block, VORLAEUFIGERVERWALTER, particleInfo[12].
			if (this.vORLAEUFIGERVERWALTER != null)
			{
				foreach(global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_VW_Gruendung_Typ item in this.vORLAEUFIGERVERWALTER)
				{
					encoder.encodeStartElement("VORLAEUFIGERVERWALTER", global::Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST._FdbAntragPST.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST._FdbAntragPST.NS_PREFIX);
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
			
			// Last block, ZWANGSVERWALTER, particleInfo[13].
			if (this.zWANGSVERWALTER != null)
			{
				foreach(global::Garnodex.Services.ERV.External.VIVA.V5.FdbTypen.FUN_ZW_Gruendung_Typ item in this.zWANGSVERWALTER)
				{
					encoder.encodeStartElement("ZWANGSVERWALTER", global::Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST._FdbAntragPST.NS_URI, global::Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST._FdbAntragPST.NS_PREFIX);
					item.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}
		
		/// <summary>
		/// Entry point for an element whose start tag is current. It processes namespaces first,
		/// then the empty-element flag and the attributes, and finally the content unless the
		/// element is nilled. It passes true for decodeAllContent, so leftover children raise
		/// XBUnexpectedElementException.
		/// </summary>
		public virtual void  decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			base.decodeNamespaces(reader);
			// Captured before the attribute loop moves the reader off the element node;
			// decodeContent reads it later.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			
			// Content is attributes wildcards, so get corresponding attributes.
			for (bool isAttr = reader.MoveToFirstAttribute(); isAttr;isAttr = reader.MoveToNextAttribute())
			{
				// Read before the namespace test so that decodeAttr receives value, namespace,
				// local name and prefix together.
				string text = reader.Value;
				string qnsURI = reader.NamespaceURI;
				string qname = reader.LocalName;
				string prefix = reader.Prefix;
				// Skip reserved attributes like xsi attributes.
				if (qnsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
					qnsURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					// decodeAttr here ignores every attribute unless a subclass overrides it. The
					// flags array is null because nothing in this type tracks attribute presence.
					decodeAttr(qname, qnsURI, prefix, text, null, xbContext);
				}// End of if
			}// End of for isAttr
			
			// Runs after all attributes have been seen, so an override can check them together;
			// this one does nothing.
			validateAttrs(null);
			// A nilled element must have empty content, and the lists are left untouched.
			if (isNilled) 
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			// The returned flag is not needed, because with decodeAllContent true any leftover
			// child has already thrown.
			decodeContent(reader, xbContext, true);
		}
		
		/// <summary>
		/// Writes namespace declarations, then xsi:type only when the caller's declared type is
		/// given and differs from XSD_TYPE, then attributes, then either content or xsi:nil.
		/// Example: a null elemDeclType writes no xsi:type, while one naming another type adds
		/// xsi:type for FUN_Gruendung_Typ.
		/// </summary>
		public virtual void  encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
		{
			base.encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) 
			{
				// With ignoreContent the element is marked nil and no children are written, even
				// if lists hold items. decode with isNilled expects exactly this empty form.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			// Reached only when content is wanted; it writes the fourteen groups in sequence
			// order.
			encodeContent(encoder, xbContext);
		}
	}
}
