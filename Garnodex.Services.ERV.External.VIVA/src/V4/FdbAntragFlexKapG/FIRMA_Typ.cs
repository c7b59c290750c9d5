/*
 * Maps one XML complex type to an object and back, holding fourteen optional single child elements
 * and one repeated child element. decode reads the element's attributes, skipping those in the XML
 * Schema instance and xmlns namespaces, then hands off to decodeContent, which matches children
 * against particleInfo in a fixed order and fills the fields. encode optionally writes xsi:type,
 * then either xsi:nil or the children through encodeContent, in the same order that decodeContent
 * expects. decode sets elementEmpty, which decodeContent reads, so decodeContent depends on decode
 * having run first on the same reader.
 */
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragFlexKapG
{
	using System.Collections;
	using com.objsys.xbinder.runtime;
	
	
	/// <summary>
	/// Each child element is stored in a nullable protected field; null means absent, and both
	/// decodeContent and encodeContent treat it that way. Attribute handling is left to overridable
	/// empty hooks, so a subclass can add attributes without touching the child-element logic.
	/// </summary>
	public class FIRMA_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
		/// <summary>
		/// Qualified name of this schema type, assigned once in the static constructor; encode
		/// compares it with the declared type it is given to decide whether xsi:type must be
		/// written.
		/// </summary>
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE;
		
		/// <summary>
		/// Set by decode from the reader before the content is read; when true, decodeContent does
		/// not advance the reader and reports that no child element follows.
		/// </summary>
		protected bool elementEmpty;
		
		/// <summary>
		/// Like every single-valued child field below, null means the element is absent: the
		/// checked getter throws, isSet returns false and encodeContent writes nothing for it.
		/// </summary>
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ02_E_Typ fIRMENNAME;
		
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ03_E_Typ fIRMENADRESSE;
		
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ04_E_Typ uNTERNEHMENSDAUER;
		
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ05_E_Typ gESCHAEFTSZWEIG;
		
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ06_E_Typ fIRMENSITZ;
		
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ20_E_Typ kAPITAL;
		
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ25_E_Typ iNTERNETSEITE;
		
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ30_E_Typ jAHRESABSCHLUSS;
		
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ31_E_Typ jAB_STICHTAG;
		
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ32_E_Typ kONZERNABSCHLUSS;
		
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ33_E_Typ kAB_STICHTAG;
		
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ40_E_Typ vERTRETUNGSBEFUGNIS;
		
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ41_E_Typ aRT_DER_BEKANNTMACHUNG;
		
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ43_E_Typ sONSTIGE_BESTIMMUNGEN;
		
		/// <summary>
		/// Holds every decoded occurrence of the repeated child in document order; unlike the
		/// single fields it is created on demand by its getter and property.
		/// </summary>
		protected System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ> rECHTSTATSACHE;
		
		/// <summary>
		/// Expected child element names, indexed in schema order; decodeContent reads entries 0 to
		/// 13 for the single fields and entry 14 for the repeated one, so the order here must match
		/// the order of the checks there.
		/// </summary>
		protected static object[] particleInfo;
		
		/// <summary>
		/// Throws XBException instead of returning null, so a caller reading an optional element
		/// should check isSetFIRMENNAME first.
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ02_E_Typ getFIRMENNAME()
		{
			if (this.fIRMENNAME == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field fIRMENNAME not set");
			}
			return this.fIRMENNAME;
		}
		
		/// <summary>
		/// The only way to test for the element without risking the exception thrown by the getter
		/// and the property.
		/// </summary>
		public bool isSetFIRMENNAME()
		{
			return (this.fIRMENNAME != null);
		}
		
		/// <summary>
		/// No check is made on the value; passing null clears the element, so it is left out the
		/// next time encodeContent runs.
		/// </summary>
		public void setFIRMENNAME(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ02_E_Typ value)
		{
			this.fIRMENNAME = value;
		}
		
		/// <summary>
		/// Property form over the same field as the get/set methods, with the same throw-on-null
		/// rule in the getter; callers can use either form interchangeably.
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ02_E_Typ FIRMENNAME
		{
			get
			{
				if (this.fIRMENNAME == null)
				{
					throw new com.objsys.xbinder.runtime.XBException("field fIRMENNAME not set");
				}
				return this.fIRMENNAME;
			}
			set
			{
				this.fIRMENNAME = value;
			}
		}
		
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ03_E_Typ getFIRMENADRESSE()
		{
			if (this.fIRMENADRESSE == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field fIRMENADRESSE not set");
			}
			return this.fIRMENADRESSE;
		}
		
		public bool isSetFIRMENADRESSE()
		{
			return (this.fIRMENADRESSE != null);
		}
		
		public void setFIRMENADRESSE(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ03_E_Typ value)
		{
			this.fIRMENADRESSE = value;
		}
		
		/// <summary>
		/// FIRMENADRESSE is one of four fields (with UNTERNEHMENSDAUER, FIRMENSITZ and KAPITAL)
		/// whose decoded object comes from createObject given the element's xsi:type value, rather
		/// than from a plain constructor call.
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ03_E_Typ FIRMENADRESSE
		{
			get
			{
				if (this.fIRMENADRESSE == null)
				{
					throw new com.objsys.xbinder.runtime.XBException("field fIRMENADRESSE not set");
				}
				return this.fIRMENADRESSE;
			}
			set
			{
				this.fIRMENADRESSE = value;
			}
		}
		
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ04_E_Typ getUNTERNEHMENSDAUER()
		{
			if (this.uNTERNEHMENSDAUER == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field uNTERNEHMENSDAUER not set");
			}
			return this.uNTERNEHMENSDAUER;
		}
		
		public bool isSetUNTERNEHMENSDAUER()
		{
			return (this.uNTERNEHMENSDAUER != null);
		}
		
		public void setUNTERNEHMENSDAUER(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ04_E_Typ value)
		{
			this.uNTERNEHMENSDAUER = value;
		}
		
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ04_E_Typ UNTERNEHMENSDAUER
		{
			get
			{
				if (this.uNTERNEHMENSDAUER == null)
				{
					throw new com.objsys.xbinder.runtime.XBException("field uNTERNEHMENSDAUER not set");
				}
				return this.uNTERNEHMENSDAUER;
			}
			set
			{
				this.uNTERNEHMENSDAUER = value;
			}
		}
		
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ05_E_Typ getGESCHAEFTSZWEIG()
		{
			if (this.gESCHAEFTSZWEIG == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field gESCHAEFTSZWEIG not set");
			}
			return this.gESCHAEFTSZWEIG;
		}
		
		public bool isSetGESCHAEFTSZWEIG()
		{
			return (this.gESCHAEFTSZWEIG != null);
		}
		
		public void setGESCHAEFTSZWEIG(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ05_E_Typ value)
		{
			this.gESCHAEFTSZWEIG = value;
		}
		
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ05_E_Typ GESCHAEFTSZWEIG
		{
			get
			{
				if (this.gESCHAEFTSZWEIG == null)
				{
					throw new com.objsys.xbinder.runtime.XBException("field gESCHAEFTSZWEIG not set");
				}
				return this.gESCHAEFTSZWEIG;
			}
			set
			{
				this.gESCHAEFTSZWEIG = value;
			}
		}
		
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ06_E_Typ getFIRMENSITZ()
		{
			if (this.fIRMENSITZ == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field fIRMENSITZ not set");
			}
			return this.fIRMENSITZ;
		}
		
		public bool isSetFIRMENSITZ()
		{
			return (this.fIRMENSITZ != null);
		}
		
		public void setFIRMENSITZ(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ06_E_Typ value)
		{
			this.fIRMENSITZ = value;
		}
		
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ06_E_Typ FIRMENSITZ
		{
			get
			{
				if (this.fIRMENSITZ == null)
				{
					throw new com.objsys.xbinder.runtime.XBException("field fIRMENSITZ not set");
				}
				return this.fIRMENSITZ;
			}
			set
			{
				this.fIRMENSITZ = value;
			}
		}
		
		/// <summary>
		/// KAPITAL follows the same conventions: a null value makes the getter throw and keeps
		/// encodeContent from writing the element.
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ20_E_Typ getKAPITAL()
		{
			if (this.kAPITAL == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field kAPITAL not set");
			}
			return this.kAPITAL;
		}
		
		public bool isSetKAPITAL()
		{
			return (this.kAPITAL != null);
		}
		
		public void setKAPITAL(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ20_E_Typ value)
		{
			this.kAPITAL = value;
		}
		
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ20_E_Typ KAPITAL
		{
			get
			{
				if (this.kAPITAL == null)
				{
					throw new com.objsys.xbinder.runtime.XBException("field kAPITAL not set");
				}
				return this.kAPITAL;
			}
			set
			{
				this.kAPITAL = value;
			}
		}
		
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ25_E_Typ getINTERNETSEITE()
		{
			if (this.iNTERNETSEITE == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field iNTERNETSEITE not set");
			}
			return this.iNTERNETSEITE;
		}
		
		public bool isSetINTERNETSEITE()
		{
			return (this.iNTERNETSEITE != null);
		}
		
		public void setINTERNETSEITE(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ25_E_Typ value)
		{
			this.iNTERNETSEITE = value;
		}
		
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ25_E_Typ INTERNETSEITE
		{
			get
			{
				if (this.iNTERNETSEITE == null)
				{
					throw new com.objsys.xbinder.runtime.XBException("field iNTERNETSEITE not set");
				}
				return this.iNTERNETSEITE;
			}
			set
			{
				this.iNTERNETSEITE = value;
			}
		}
		
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ30_E_Typ getJAHRESABSCHLUSS()
		{
			if (this.jAHRESABSCHLUSS == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field jAHRESABSCHLUSS not set");
			}
			return this.jAHRESABSCHLUSS;
		}
		
		public bool isSetJAHRESABSCHLUSS()
		{
			return (this.jAHRESABSCHLUSS != null);
		}
		
		public void setJAHRESABSCHLUSS(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ30_E_Typ value)
		{
			this.jAHRESABSCHLUSS = value;
		}
		
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ30_E_Typ JAHRESABSCHLUSS
		{
			get
			{
				if (this.jAHRESABSCHLUSS == null)
				{
					throw new com.objsys.xbinder.runtime.XBException("field jAHRESABSCHLUSS not set");
				}
				return this.jAHRESABSCHLUSS;
			}
			set
			{
				this.jAHRESABSCHLUSS = value;
			}
		}
		
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ31_E_Typ getJAB_STICHTAG()
		{
			if (this.jAB_STICHTAG == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field jAB_STICHTAG not set");
			}
			return this.jAB_STICHTAG;
		}
		
		public bool isSetJAB_STICHTAG()
		{
			return (this.jAB_STICHTAG != null);
		}
		
		public void setJAB_STICHTAG(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ31_E_Typ value)
		{
			this.jAB_STICHTAG = value;
		}
		
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ31_E_Typ JAB_STICHTAG
		{
			get
			{
				if (this.jAB_STICHTAG == null)
				{
					throw new com.objsys.xbinder.runtime.XBException("field jAB_STICHTAG not set");
				}
				return this.jAB_STICHTAG;
			}
			set
			{
				this.jAB_STICHTAG = value;
			}
		}
		
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ32_E_Typ getKONZERNABSCHLUSS()
		{
			if (this.kONZERNABSCHLUSS == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field kONZERNABSCHLUSS not set");
			}
			return this.kONZERNABSCHLUSS;
		}
		
		public bool isSetKONZERNABSCHLUSS()
		{
			return (this.kONZERNABSCHLUSS != null);
		}
		
		public void setKONZERNABSCHLUSS(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ32_E_Typ value)
		{
			this.kONZERNABSCHLUSS = value;
		}
		
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ32_E_Typ KONZERNABSCHLUSS
		{
			get
			{
				if (this.kONZERNABSCHLUSS == null)
				{
					throw new com.objsys.xbinder.runtime.XBException("field kONZERNABSCHLUSS not set");
				}
				return this.kONZERNABSCHLUSS;
			}
			set
			{
				this.kONZERNABSCHLUSS = value;
			}
		}
		
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ33_E_Typ getKAB_STICHTAG()
		{
			if (this.kAB_STICHTAG == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field kAB_STICHTAG not set");
			}
			return this.kAB_STICHTAG;
		}
		
		public bool isSetKAB_STICHTAG()
		{
			return (this.kAB_STICHTAG != null);
		}
		
		public void setKAB_STICHTAG(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ33_E_Typ value)
		{
			this.kAB_STICHTAG = value;
		}
		
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ33_E_Typ KAB_STICHTAG
		{
			get
			{
				if (this.kAB_STICHTAG == null)
				{
					throw new com.objsys.xbinder.runtime.XBException("field kAB_STICHTAG not set");
				}
				return this.kAB_STICHTAG;
			}
			set
			{
				this.kAB_STICHTAG = value;
			}
		}
		
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ40_E_Typ getVERTRETUNGSBEFUGNIS()
		{
			if (this.vERTRETUNGSBEFUGNIS == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field vERTRETUNGSBEFUGNIS not set");
			}
			return this.vERTRETUNGSBEFUGNIS;
		}
		
		public bool isSetVERTRETUNGSBEFUGNIS()
		{
			return (this.vERTRETUNGSBEFUGNIS != null);
		}
		
		public void setVERTRETUNGSBEFUGNIS(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ40_E_Typ value)
		{
			this.vERTRETUNGSBEFUGNIS = value;
		}
		
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ40_E_Typ VERTRETUNGSBEFUGNIS
		{
			get
			{
				if (this.vERTRETUNGSBEFUGNIS == null)
				{
					throw new com.objsys.xbinder.runtime.XBException("field vERTRETUNGSBEFUGNIS not set");
				}
				return this.vERTRETUNGSBEFUGNIS;
			}
			set
			{
				this.vERTRETUNGSBEFUGNIS = value;
			}
		}
		
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ41_E_Typ getART_DER_BEKANNTMACHUNG()
		{
			if (this.aRT_DER_BEKANNTMACHUNG == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field aRT_DER_BEKANNTMACHUNG not set");
			}
			return this.aRT_DER_BEKANNTMACHUNG;
		}
		
		public bool isSetART_DER_BEKANNTMACHUNG()
		{
			return (this.aRT_DER_BEKANNTMACHUNG != null);
		}
		
		public void setART_DER_BEKANNTMACHUNG(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ41_E_Typ value)
		{
			this.aRT_DER_BEKANNTMACHUNG = value;
		}
		
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ41_E_Typ ART_DER_BEKANNTMACHUNG
		{
			get
			{
				if (this.aRT_DER_BEKANNTMACHUNG == null)
				{
					throw new com.objsys.xbinder.runtime.XBException("field aRT_DER_BEKANNTMACHUNG not set");
				}
				return this.aRT_DER_BEKANNTMACHUNG;
			}
			set
			{
				this.aRT_DER_BEKANNTMACHUNG = value;
			}
		}
		
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ43_E_Typ getSONSTIGE_BESTIMMUNGEN()
		{
			if (this.sONSTIGE_BESTIMMUNGEN == null)
			{
				throw new com.objsys.xbinder.runtime.XBException("field sONSTIGE_BESTIMMUNGEN not set");
			}
			return this.sONSTIGE_BESTIMMUNGEN;
		}
		
		public bool isSetSONSTIGE_BESTIMMUNGEN()
		{
			return (this.sONSTIGE_BESTIMMUNGEN != null);
		}
		
		public void setSONSTIGE_BESTIMMUNGEN(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ43_E_Typ value)
		{
			this.sONSTIGE_BESTIMMUNGEN = value;
		}
		
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ43_E_Typ SONSTIGE_BESTIMMUNGEN
		{
			get
			{
				if (this.sONSTIGE_BESTIMMUNGEN == null)
				{
					throw new com.objsys.xbinder.runtime.XBException("field sONSTIGE_BESTIMMUNGEN not set");
				}
				return this.sONSTIGE_BESTIMMUNGEN;
			}
			set
			{
				this.sONSTIGE_BESTIMMUNGEN = value;
			}
		}
		
		/// <summary>
		/// Creates an empty list on the first call, so after any call isSetRECHTSTATSACHE reports
		/// true even if nothing was added; an empty list still encodes as zero elements.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
		{
			if (this.rECHTSTATSACHE == null)
			{
				this.rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ>();
			}
			return this.rECHTSTATSACHE;
		}
		
		/// <summary>
		/// Reports whether the list object exists, not whether it holds entries; any call to the
		/// getter or property makes this true.
		/// </summary>
		public bool isSetRECHTSTATSACHE()
		{
			return (this.rECHTSTATSACHE != null);
		}
		
		/// <summary>
		/// Drops the list; a reference obtained earlier from the getter keeps its entries but is no
		/// longer the one encodeContent writes, and the next getter call starts a fresh empty list.
		/// </summary>
		public void unsetRECHTSTATSACHE()
		{
			this.rECHTSTATSACHE = null;
		}
		
		/// <summary>
		/// No setter is provided; callers change the contents by adding to or removing from the
		/// returned list.
		/// </summary>
		public System.Collections.Generic.IList<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ> RECHTSTATSACHE
		{
			get
			{
				if (this.rECHTSTATSACHE == null)
				{
					this.rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ>();
				}
				return this.rECHTSTATSACHE;
			}
		}
		
		/// <summary>
		/// Receives attribute presence flags in other types; this type declares no attributes, so
		/// there is nothing to check, and decode passes null here.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}
		
		/// <summary>
		/// Returns false for every attribute, meaning none is recognized; decode ignores the
		/// result, so unknown attributes are skipped silently.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			return false;
		}
		
		/// <summary>
		/// Writes nothing because the type has no attributes; encode still calls it so a subclass
		/// override can add some between xsi:type and the content.
		/// </summary>
		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
		}
		
		/// <summary>
		/// Reads the children in a single forward pass: each single element is tried once against
		/// its particleInfo entry, in schema order, and skipped when absent, then the repeated
		/// element is read in a loop. For example, with children FIRMENNAME, KAPITAL,
		/// RECHTSTATSACHE, RECHTSTATSACHE, the checks at indexes 0 and 5 match, 1 to 4 and 6 to 13
		/// are passed over, and the list ends with two entries. Fields whose elements are absent
		/// keep whatever values they had before the call.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool hasNext;
				// An empty element has no children, so the reader is not moved; moving it would
				// step past the element.
				if (this.elementEmpty)
				{
					hasNext = false;
				}
				else
				{
					// The helper's result is used as whether the reader now rests on a child
					// element whose name can be matched.
					hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}
				if (hasNext)
				{
					string localName = null;
					string namespaceUri = null;
					localName = reader.LocalName;
					namespaceUri = reader.NamespaceURI;
					// The hasNext guard is needed because localName and namespaceUri are refreshed
					// only when another element exists, so after the last child they still hold
					// the previous child's name.
					if (hasNext && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[0])), namespaceUri, localName))
					{
						// A fresh object replaces any earlier value; this element is always built
						// as the declared class, with no xsi:type lookup.
						this.fIRMENNAME = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ02_E_Typ();
						// Schema location attributes on the child are passed to the shared context
						// before the child consumes its own element.
						xbContext.decodeSchemaLocationAttrs(reader);
						this.fIRMENNAME.decode(reader, xbContext, false, false);
						// After the child has consumed its element, the reader is advanced and the
						// name refreshed so the next check in sequence sees the following sibling.
						hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (hasNext)
						{
							localName = reader.LocalName;
							namespaceUri = reader.NamespaceURI;
						}
					}
					if (hasNext && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[1])), namespaceUri, localName))
					{
						// The xsi:type value on this element is handed to createObject, which
						// chooses the object that then decodes itself.
						this.fIRMENADRESSE = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ03_E_Typ.createObject(com.objsys.xbinder.runtime.XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						this.fIRMENADRESSE.decode(reader, xbContext, false, false);
						hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (hasNext)
						{
							localName = reader.LocalName;
							namespaceUri = reader.NamespaceURI;
						}
					}
					if (hasNext && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[2])), namespaceUri, localName))
					{
						this.uNTERNEHMENSDAUER = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ04_E_Typ.createObject(com.objsys.xbinder.runtime.XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						this.uNTERNEHMENSDAUER.decode(reader, xbContext, false, false);
						hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (hasNext)
						{
							localName = reader.LocalName;
							namespaceUri = reader.NamespaceURI;
						}
					}
					if (hasNext && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[3])), namespaceUri, localName))
					{
						// Built with a plain constructor like FIRMENNAME; the elements at indexes
						// 3 and 6 to 13 all follow this pattern.
						this.gESCHAEFTSZWEIG = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ05_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.gESCHAEFTSZWEIG.decode(reader, xbContext, false, false);
						hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (hasNext)
						{
							localName = reader.LocalName;
							namespaceUri = reader.NamespaceURI;
						}
					}
					if (hasNext && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[4])), namespaceUri, localName))
					{
						this.fIRMENSITZ = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ06_E_Typ.createObject(com.objsys.xbinder.runtime.XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						this.fIRMENSITZ.decode(reader, xbContext, false, false);
						hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (hasNext)
						{
							localName = reader.LocalName;
							namespaceUri = reader.NamespaceURI;
						}
					}
					if (hasNext && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[5])), namespaceUri, localName))
					{
						// Same xsi:type driven creation as FIRMENADRESSE, UNTERNEHMENSDAUER and
						// FIRMENSITZ.
						this.kAPITAL = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ20_E_Typ.createObject(com.objsys.xbinder.runtime.XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						this.kAPITAL.decode(reader, xbContext, false, false);
						hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (hasNext)
						{
							localName = reader.LocalName;
							namespaceUri = reader.NamespaceURI;
						}
					}
					if (hasNext && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[6])), namespaceUri, localName))
					{
						this.iNTERNETSEITE = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ25_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.iNTERNETSEITE.decode(reader, xbContext, false, false);
						hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (hasNext)
						{
							localName = reader.LocalName;
							namespaceUri = reader.NamespaceURI;
						}
					}
					if (hasNext && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[7])), namespaceUri, localName))
					{
						this.jAHRESABSCHLUSS = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ30_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.jAHRESABSCHLUSS.decode(reader, xbContext, false, false);
						hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (hasNext)
						{
							localName = reader.LocalName;
							namespaceUri = reader.NamespaceURI;
						}
					}
					if (hasNext && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[8])), namespaceUri, localName))
					{
						this.jAB_STICHTAG = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ31_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.jAB_STICHTAG.decode(reader, xbContext, false, false);
						hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (hasNext)
						{
							localName = reader.LocalName;
							namespaceUri = reader.NamespaceURI;
						}
					}
					if (hasNext && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[9])), namespaceUri, localName))
					{
						this.kONZERNABSCHLUSS = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ32_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.kONZERNABSCHLUSS.decode(reader, xbContext, false, false);
						hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (hasNext)
						{
							localName = reader.LocalName;
							namespaceUri = reader.NamespaceURI;
						}
					}
					if (hasNext && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[10])), namespaceUri, localName))
					{
						this.kAB_STICHTAG = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ33_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.kAB_STICHTAG.decode(reader, xbContext, false, false);
						hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (hasNext)
						{
							localName = reader.LocalName;
							namespaceUri = reader.NamespaceURI;
						}
					}
					if (hasNext && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[11])), namespaceUri, localName))
					{
						this.vERTRETUNGSBEFUGNIS = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ40_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.vERTRETUNGSBEFUGNIS.decode(reader, xbContext, false, false);
						hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (hasNext)
						{
							localName = reader.LocalName;
							namespaceUri = reader.NamespaceURI;
						}
					}
					if (hasNext && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[12])), namespaceUri, localName))
					{
						this.aRT_DER_BEKANNTMACHUNG = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ41_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.aRT_DER_BEKANNTMACHUNG.decode(reader, xbContext, false, false);
						hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (hasNext)
						{
							localName = reader.LocalName;
							namespaceUri = reader.NamespaceURI;
						}
					}
					if (hasNext && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[13])), namespaceUri, localName))
					{
						this.sONSTIGE_BESTIMMUNGEN = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ43_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.sONSTIGE_BESTIMMUNGEN.decode(reader, xbContext, false, false);
						hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (hasNext)
						{
							localName = reader.LocalName;
							namespaceUri = reader.NamespaceURI;
						}
					}
					// Counts decoded list entries; nothing below reads it.
					int rECHTSTATSACHE_listOccurs = 0;
					// The list is replaced whenever any child element exists, so earlier entries
					// are discarded even if no RECHTSTATSACHE element follows.
					this.rECHTSTATSACHE = new System.Collections.Generic.List<Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ>();
					if (hasNext)
					{
						// Repeats for as long as consecutive siblings carry the index-14 name; the
						// first sibling with another name ends the loop and is left for the check
						// after it.
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[14])), namespaceUri, localName))
						{
							Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ tmp1 = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							tmp1.decode(reader, xbContext, false, false);
							this.rECHTSTATSACHE.Add(tmp1);
							rECHTSTATSACHE_listOccurs++;
							hasNext = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							// Ends the loop at the end of content, since the stale name would
							// otherwise match again and decode the same element twice.
							if (!hasNext)
							{
								break;
							}
							localName = reader.LocalName;
							namespaceUri = reader.NamespaceURI;
						}
					}
					// When every child must be consumed, as decode requests, any element still
					// pending is out of order or unknown; for example KAPITAL placed before
					// FIRMENNAME matches index 5, FIRMENNAME then matches no later check, and this
					// throws.
					if (decodeAllContent)
					{
						if (hasNext)
						{
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
						}
					}
				}
				// True means an unconsumed element remains, which is possible only when
				// decodeAllContent is false; false means the content was fully read or the element
				// was empty.
				return hasNext;
			}
			catch (System.Xml.XmlException xmlEx)
			{
				// Only System.Xml.XmlException is caught and rewrapped, keeping the original as
				// the inner exception; exceptions raised by the child decoders pass through as
				// they are.
				throw new com.objsys.xbinder.runtime.XBException(xmlEx.ToString(), xmlEx);
			}
		}
		
		/// <summary>
		/// Writes each non-null field as an element in the namespace from _FdbAntragFlexKapG, in
		/// the same order decodeContent reads them, so encoded output can be decoded again without
		/// raising the unexpected-element error.
		/// </summary>
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
		{
			// Absent elements are simply skipped; nothing here enforces that any element is
			// present.
			if ((this.fIRMENNAME != null))
			{
				encoder.encodeStartElement("FIRMENNAME", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
				this.fIRMENNAME.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if ((this.fIRMENADRESSE != null))
			{
				encoder.encodeStartElement("FIRMENADRESSE", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
				// The four fields created through createObject pass their declared type here, so a
				// child whose type differs can write xsi:type, as encode in this class does; the
				// other fields pass null, which skips that comparison.
				this.fIRMENADRESSE.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ03_E_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}
			if ((this.uNTERNEHMENSDAUER != null))
			{
				encoder.encodeStartElement("UNTERNEHMENSDAUER", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
				this.uNTERNEHMENSDAUER.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ04_E_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}
			if ((this.gESCHAEFTSZWEIG != null))
			{
				encoder.encodeStartElement("GESCHAEFTSZWEIG", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
				this.gESCHAEFTSZWEIG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if ((this.fIRMENSITZ != null))
			{
				encoder.encodeStartElement("FIRMENSITZ", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
				this.fIRMENSITZ.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ06_E_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}
			if ((this.kAPITAL != null))
			{
				encoder.encodeStartElement("KAPITAL", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
				this.kAPITAL.encode(encoder, xbContext, Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ20_E_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}
			if ((this.iNTERNETSEITE != null))
			{
				encoder.encodeStartElement("INTERNETSEITE", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
				this.iNTERNETSEITE.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if ((this.jAHRESABSCHLUSS != null))
			{
				encoder.encodeStartElement("JAHRESABSCHLUSS", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
				this.jAHRESABSCHLUSS.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if ((this.jAB_STICHTAG != null))
			{
				encoder.encodeStartElement("JAB_STICHTAG", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
				this.jAB_STICHTAG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if ((this.kONZERNABSCHLUSS != null))
			{
				encoder.encodeStartElement("KONZERNABSCHLUSS", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
				this.kONZERNABSCHLUSS.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if ((this.kAB_STICHTAG != null))
			{
				encoder.encodeStartElement("KAB_STICHTAG", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
				this.kAB_STICHTAG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if ((this.vERTRETUNGSBEFUGNIS != null))
			{
				encoder.encodeStartElement("VERTRETUNGSBEFUGNIS", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
				this.vERTRETUNGSBEFUGNIS.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if ((this.aRT_DER_BEKANNTMACHUNG != null))
			{
				encoder.encodeStartElement("ART_DER_BEKANNTMACHUNG", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
				this.aRT_DER_BEKANNTMACHUNG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if ((this.sONSTIGE_BESTIMMUNGEN != null))
			{
				encoder.encodeStartElement("SONSTIGE_BESTIMMUNGEN", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
				this.sONSTIGE_BESTIMMUNGEN.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			// A null list and an empty list both write nothing; otherwise one element is written
			// for each entry, in list order.
			if ((this.rECHTSTATSACHE != null))
			{
				// Each entry is written without a type check, so a null entry added to the list
				// would fail at elem.encode.
				foreach (Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.RECHTSTATSACHE_Typ elem in this.rECHTSTATSACHE)
				{
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
					elem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}
		
		/// <summary>
		/// Entry point for reading an element of this type: namespaces first, then the
		/// empty-element check, then attributes, then either a nil check or the full content read
		/// with decodeAllContent set to true.
		/// </summary>
		public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
		{
			// Namespace declarations on the element are read before any child names are compared
			// against particleInfo.
			this.decodeNamespaces(reader);
			// Recorded while the reader is still on the element itself, before the attribute loop
			// moves it onto attribute nodes.
			this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
			// Visits every attribute in turn; MoveToNextAttribute returns false after the last
			// one, which ends the loop.
			for (bool isAttribute = reader.MoveToFirstAttribute(); isAttribute; isAttribute = reader.MoveToNextAttribute())
			{
				string value = reader.Value;
				string localNamespace = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
				// Attributes in the XML Schema instance namespace (xsi:type, xsi:nil and the like)
				// and namespace declarations are handled elsewhere and never reach decodeAttr.
				if (localNamespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && localNamespace.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					this.decodeAttr(name, localNamespace, prefix, value, null, xbContext);
				}
			}
			// Called with null because this type keeps no attribute presence flags.
			this.validateAttrs(null);
			// A nilled element must have no content; the fields are left as they were and
			// decodeContent is not called.
			if (isNilled)
			{
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			}
			else
			{
				// Passing true means any leftover child element raises
				// XBUnexpectedElementException; the returned flag is ignored.
				this.decodeContent(reader, xbContext, true);
			}
		}
		
		/// <summary>
		/// Writes attributes and content for an element whose start tag the caller has already
		/// opened, as encodeContent does for its own children; the caller also writes the end tag.
		/// </summary>
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
		{
			this.encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is given and differs from this type:
			// with null or XSD_TYPE nothing is added, while any other declared name causes
			// XSD_TYPE to be written.
			if (!((elemDeclType == null)) && !(XSD_TYPE.equals(elemDeclType)))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			this.encodeAttrs(encoder, xbContext);
			// With ignoreContent set, the element is marked nil and no children are written, even
			// for fields that hold values.
			if (ignoreContent)
			{
				// The attribute is written in the XML Schema instance namespace with the xsi
				// prefix and the value true.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else
			{
				// Children are written only in the non-nil case; attributes have already been
				// written above, in either case.
				this.encodeContent(encoder, xbContext);
			}
		}
		
		/// <summary>
		/// Runs once before first use of the type and fills both static tables that decodeContent
		/// and encode read.
		/// </summary>
		static FIRMA_Typ()
		{
			XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "FIRMA_Typ");
			// Fifteen names, all in the same namespace as XSD_TYPE; inserting a child element
			// means adding its name at the right position here and renumbering the particleInfo
			// indexes in decodeContent to match.
			particleInfo = new object[] {
				    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "FIRMENNAME"),
				    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "FIRMENADRESSE"),
				    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "UNTERNEHMENSDAUER"),
				    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "GESCHAEFTSZWEIG"),
				    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "FIRMENSITZ"),
				    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "KAPITAL"),
				    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "INTERNETSEITE"),
				    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "JAHRESABSCHLUSS"),
				    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "JAB_STICHTAG"),
				    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "KONZERNABSCHLUSS"),
				    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "KAB_STICHTAG"),
				    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "VERTRETUNGSBEFUGNIS"),
				    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "ART_DER_BEKANNTMACHUNG"),
				    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "SONSTIGE_BESTIMMUNGEN"),
				    new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragFlexKapG", "RECHTSTATSACHE")};
		}
	}
}
