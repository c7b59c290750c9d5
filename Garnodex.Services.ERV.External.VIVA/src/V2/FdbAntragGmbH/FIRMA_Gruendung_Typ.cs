/*
 * Maps a fixed sequence of fifteen XML child elements to and from typed fields using the XB
 * runtime types. Callers fill the protected fields through paired get, isSet and set methods and
 * through properties; the getters throw while a field is null, and the repeated RECHTSTATSACHE
 * list is created on first read. decode records whether the element is empty, routes attributes,
 * then hands the reader to decodeContent, which walks the children in the order of particleInfo.
 * encode writes xsi:type and xsi:nil as needed, then calls encodeContent, which writes the same
 * children in the same order and throws when a required one is missing.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Collections.Generic;
using System.Xml;
using Garnodex.Services.ERV.External.VIVA.V2.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbAntragGmbH
{
	/// <summary>
	/// Four children are mandatory on both paths: FIRMENNAME, FIRMENADRESSE, FIRMENSITZ and
	/// KAPITAL. Decoding fails when one of them is missing, and encoding throws when its field is
	/// null. The rest are optional, and RECHTSTATSACHE may repeat any number of times, including
	/// zero.
	/// </summary>
	public class FIRMA_Gruendung_Typ : XBComplexType
	{
		/// <summary>
		/// Qualified name of this complex type; encode compares the declared element type against
		/// it to decide whether an xsi:type attribute is needed.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName( "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FIRMA_Gruendung_Typ" );

		/// <summary>
		/// Set by decode before decodeContent runs. When it is true, decodeContent skips reading
		/// and treats the element as having no children, which then fails with an occurrences error
		/// because FIRMENNAME is required.
		/// </summary>
		protected bool elementEmpty;

		/// <summary>
		/// One field per child element, where null means not present. The field order matches
		/// particleInfo, decodeContent and encodeContent, and the XML sequence depends on that
		/// order.
		/// </summary>
		protected Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ02_E_Typ fIRMENNAME;
		protected Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.DKZ03_E_Typ fIRMENADRESSE;
		protected Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.DKZ04_E_Typ uNTERNEHMENSDAUER;
		protected Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ05_E_Typ gESCHAEFTSZWEIG;
		protected Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.DKZ06_E_Typ fIRMENSITZ;
		protected Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.DKZ20_E_Typ kAPITAL;
		protected Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ25_E_Typ iNTERNETSEITE;
		protected Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ30_E_Typ jAHRESABSCHLUSS;
		protected Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ31_E_Typ jAB_STICHTAG;
		protected Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ32_E_Typ kONZERNABSCHLUSS;
		protected Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ33_E_Typ kAB_STICHTAG;
		protected Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ40_E_Typ vERTRETUNGSBEFUGNIS;
		protected Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ41_E_Typ aRT_DER_BEKANNTMACHUNG;
		protected Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ43_E_Typ sONSTIGE_BESTIMMUNGEN;
		/// <summary>
		/// Null until it is first read through getRECHTSTATSACHE or the property, or until decode
		/// replaces it. Null and an empty list both encode to no RECHTSTATSACHE elements.
		/// </summary>
		protected IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

		/// <summary>
		/// Throws XBException instead of returning null, so callers that allow the element to be
		/// absent should test isSetFIRMENNAME first. The same pattern holds for every single-valued
		/// getter and property below.
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ02_E_Typ getFIRMENNAME()
		{
			if( fIRMENNAME == null )
				throw new XBException( "field fIRMENNAME not set" );
			return fIRMENNAME;
		}

		/// <summary>
		/// Non-throwing presence check to use before calling the getter.
		/// </summary>
		public bool isSetFIRMENNAME()
		{
			return fIRMENNAME != null;
		}

		/// <summary>
		/// Null is accepted and clears the field. The getter then throws, and because this element
		/// is required, encodeContent throws as well.
		/// </summary>
		public void setFIRMENNAME( Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ02_E_Typ value)
		{
			this.fIRMENNAME = value;
		}

		/// <summary>
		/// Property form of getFIRMENNAME and setFIRMENNAME over the same field, with the same
		/// throwing getter; the other single-valued properties below follow this shape.
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ02_E_Typ FIRMENNAME
		{
			get 
			{ 
				if( fIRMENNAME == null )
					throw new XBException( "field fIRMENNAME not set" );
				return fIRMENNAME;
			}
			set
			{ 
				this.fIRMENNAME = value;
			}
		}

		public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.DKZ03_E_Typ getFIRMENADRESSE()
		{
			if( fIRMENADRESSE == null )
				throw new XBException( "field fIRMENADRESSE not set" );
			return fIRMENADRESSE;
		}

		public bool isSetFIRMENADRESSE()
		{
			return fIRMENADRESSE != null;
		}

		public void setFIRMENADRESSE( Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.DKZ03_E_Typ value)
		{
			this.fIRMENADRESSE = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.DKZ03_E_Typ FIRMENADRESSE
		{
			get 
			{ 
				if( fIRMENADRESSE == null )
					throw new XBException( "field fIRMENADRESSE not set" );
				return fIRMENADRESSE;
			}
			set
			{ 
				this.fIRMENADRESSE = value;
			}
		}

		public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.DKZ04_E_Typ getUNTERNEHMENSDAUER()
		{
			if( uNTERNEHMENSDAUER == null )
				throw new XBException( "field uNTERNEHMENSDAUER not set" );
			return uNTERNEHMENSDAUER;
		}

		public bool isSetUNTERNEHMENSDAUER()
		{
			return uNTERNEHMENSDAUER != null;
		}

		public void setUNTERNEHMENSDAUER( Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.DKZ04_E_Typ value)
		{
			this.uNTERNEHMENSDAUER = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.DKZ04_E_Typ UNTERNEHMENSDAUER
		{
			get 
			{ 
				if( uNTERNEHMENSDAUER == null )
					throw new XBException( "field uNTERNEHMENSDAUER not set" );
				return uNTERNEHMENSDAUER;
			}
			set
			{ 
				this.uNTERNEHMENSDAUER = value;
			}
		}

		public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ05_E_Typ getGESCHAEFTSZWEIG()
		{
			if( gESCHAEFTSZWEIG == null )
				throw new XBException( "field gESCHAEFTSZWEIG not set" );
			return gESCHAEFTSZWEIG;
		}

		public bool isSetGESCHAEFTSZWEIG()
		{
			return gESCHAEFTSZWEIG != null;
		}

		public void setGESCHAEFTSZWEIG( Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ05_E_Typ value)
		{
			this.gESCHAEFTSZWEIG = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ05_E_Typ GESCHAEFTSZWEIG
		{
			get 
			{ 
				if( gESCHAEFTSZWEIG == null )
					throw new XBException( "field gESCHAEFTSZWEIG not set" );
				return gESCHAEFTSZWEIG;
			}
			set
			{ 
				this.gESCHAEFTSZWEIG = value;
			}
		}

		public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.DKZ06_E_Typ getFIRMENSITZ()
		{
			if( fIRMENSITZ == null )
				throw new XBException( "field fIRMENSITZ not set" );
			return fIRMENSITZ;
		}

		public bool isSetFIRMENSITZ()
		{
			return fIRMENSITZ != null;
		}

		public void setFIRMENSITZ( Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.DKZ06_E_Typ value)
		{
			this.fIRMENSITZ = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.DKZ06_E_Typ FIRMENSITZ
		{
			get 
			{ 
				if( fIRMENSITZ == null )
					throw new XBException( "field fIRMENSITZ not set" );
				return fIRMENSITZ;
			}
			set
			{ 
				this.fIRMENSITZ = value;
			}
		}

		public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.DKZ20_E_Typ getKAPITAL()
		{
			if( kAPITAL == null )
				throw new XBException( "field kAPITAL not set" );
			return kAPITAL;
		}

		public bool isSetKAPITAL()
		{
			return kAPITAL != null;
		}

		public void setKAPITAL( Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.DKZ20_E_Typ value)
		{
			this.kAPITAL = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.DKZ20_E_Typ KAPITAL
		{
			get 
			{ 
				if( kAPITAL == null )
					throw new XBException( "field kAPITAL not set" );
				return kAPITAL;
			}
			set
			{ 
				this.kAPITAL = value;
			}
		}

		public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ25_E_Typ getINTERNETSEITE()
		{
			if( iNTERNETSEITE == null )
				throw new XBException( "field iNTERNETSEITE not set" );
			return iNTERNETSEITE;
		}

		public bool isSetINTERNETSEITE()
		{
			return iNTERNETSEITE != null;
		}

		public void setINTERNETSEITE( Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ25_E_Typ value)
		{
			this.iNTERNETSEITE = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ25_E_Typ INTERNETSEITE
		{
			get 
			{ 
				if( iNTERNETSEITE == null )
					throw new XBException( "field iNTERNETSEITE not set" );
				return iNTERNETSEITE;
			}
			set
			{ 
				this.iNTERNETSEITE = value;
			}
		}

		public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ30_E_Typ getJAHRESABSCHLUSS()
		{
			if( jAHRESABSCHLUSS == null )
				throw new XBException( "field jAHRESABSCHLUSS not set" );
			return jAHRESABSCHLUSS;
		}

		public bool isSetJAHRESABSCHLUSS()
		{
			return jAHRESABSCHLUSS != null;
		}

		public void setJAHRESABSCHLUSS( Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ30_E_Typ value)
		{
			this.jAHRESABSCHLUSS = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ30_E_Typ JAHRESABSCHLUSS
		{
			get 
			{ 
				if( jAHRESABSCHLUSS == null )
					throw new XBException( "field jAHRESABSCHLUSS not set" );
				return jAHRESABSCHLUSS;
			}
			set
			{ 
				this.jAHRESABSCHLUSS = value;
			}
		}

		public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ31_E_Typ getJAB_STICHTAG()
		{
			if( jAB_STICHTAG == null )
				throw new XBException( "field jAB_STICHTAG not set" );
			return jAB_STICHTAG;
		}

		public bool isSetJAB_STICHTAG()
		{
			return jAB_STICHTAG != null;
		}

		public void setJAB_STICHTAG( Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ31_E_Typ value)
		{
			this.jAB_STICHTAG = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ31_E_Typ JAB_STICHTAG
		{
			get 
			{ 
				if( jAB_STICHTAG == null )
					throw new XBException( "field jAB_STICHTAG not set" );
				return jAB_STICHTAG;
			}
			set
			{ 
				this.jAB_STICHTAG = value;
			}
		}

		public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ32_E_Typ getKONZERNABSCHLUSS()
		{
			if( kONZERNABSCHLUSS == null )
				throw new XBException( "field kONZERNABSCHLUSS not set" );
			return kONZERNABSCHLUSS;
		}

		public bool isSetKONZERNABSCHLUSS()
		{
			return kONZERNABSCHLUSS != null;
		}

		public void setKONZERNABSCHLUSS( Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ32_E_Typ value)
		{
			this.kONZERNABSCHLUSS = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ32_E_Typ KONZERNABSCHLUSS
		{
			get 
			{ 
				if( kONZERNABSCHLUSS == null )
					throw new XBException( "field kONZERNABSCHLUSS not set" );
				return kONZERNABSCHLUSS;
			}
			set
			{ 
				this.kONZERNABSCHLUSS = value;
			}
		}

		public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ33_E_Typ getKAB_STICHTAG()
		{
			if( kAB_STICHTAG == null )
				throw new XBException( "field kAB_STICHTAG not set" );
			return kAB_STICHTAG;
		}

		public bool isSetKAB_STICHTAG()
		{
			return kAB_STICHTAG != null;
		}

		public void setKAB_STICHTAG( Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ33_E_Typ value)
		{
			this.kAB_STICHTAG = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ33_E_Typ KAB_STICHTAG
		{
			get 
			{ 
				if( kAB_STICHTAG == null )
					throw new XBException( "field kAB_STICHTAG not set" );
				return kAB_STICHTAG;
			}
			set
			{ 
				this.kAB_STICHTAG = value;
			}
		}

		public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ40_E_Typ getVERTRETUNGSBEFUGNIS()
		{
			if( vERTRETUNGSBEFUGNIS == null )
				throw new XBException( "field vERTRETUNGSBEFUGNIS not set" );
			return vERTRETUNGSBEFUGNIS;
		}

		public bool isSetVERTRETUNGSBEFUGNIS()
		{
			return vERTRETUNGSBEFUGNIS != null;
		}

		public void setVERTRETUNGSBEFUGNIS( Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ40_E_Typ value)
		{
			this.vERTRETUNGSBEFUGNIS = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ40_E_Typ VERTRETUNGSBEFUGNIS
		{
			get 
			{ 
				if( vERTRETUNGSBEFUGNIS == null )
					throw new XBException( "field vERTRETUNGSBEFUGNIS not set" );
				return vERTRETUNGSBEFUGNIS;
			}
			set
			{ 
				this.vERTRETUNGSBEFUGNIS = value;
			}
		}

		public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ41_E_Typ getART_DER_BEKANNTMACHUNG()
		{
			if( aRT_DER_BEKANNTMACHUNG == null )
				throw new XBException( "field aRT_DER_BEKANNTMACHUNG not set" );
			return aRT_DER_BEKANNTMACHUNG;
		}

		public bool isSetART_DER_BEKANNTMACHUNG()
		{
			return aRT_DER_BEKANNTMACHUNG != null;
		}

		public void setART_DER_BEKANNTMACHUNG( Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ41_E_Typ value)
		{
			this.aRT_DER_BEKANNTMACHUNG = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ41_E_Typ ART_DER_BEKANNTMACHUNG
		{
			get 
			{ 
				if( aRT_DER_BEKANNTMACHUNG == null )
					throw new XBException( "field aRT_DER_BEKANNTMACHUNG not set" );
				return aRT_DER_BEKANNTMACHUNG;
			}
			set
			{ 
				this.aRT_DER_BEKANNTMACHUNG = value;
			}
		}

		public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ43_E_Typ getSONSTIGE_BESTIMMUNGEN()
		{
			if( sONSTIGE_BESTIMMUNGEN == null )
				throw new XBException( "field sONSTIGE_BESTIMMUNGEN not set" );
			return sONSTIGE_BESTIMMUNGEN;
		}

		public bool isSetSONSTIGE_BESTIMMUNGEN()
		{
			return sONSTIGE_BESTIMMUNGEN != null;
		}

		public void setSONSTIGE_BESTIMMUNGEN( Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ43_E_Typ value)
		{
			this.sONSTIGE_BESTIMMUNGEN = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ43_E_Typ SONSTIGE_BESTIMMUNGEN
		{
			get 
			{ 
				if( sONSTIGE_BESTIMMUNGEN == null )
					throw new XBException( "field sONSTIGE_BESTIMMUNGEN not set" );
				return sONSTIGE_BESTIMMUNGEN;
			}
			set
			{ 
				this.sONSTIGE_BESTIMMUNGEN = value;
			}
		}

		/// <summary>
		/// Creates an empty list on first call and returns that live instance, so items added to it
		/// are encoded. As a side effect, isSetRECHTSTATSACHE returns true after any read, even
		/// with zero items.
		/// </summary>
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE()
		{
			if( rECHTSTATSACHE == null ) { rECHTSTATSACHE = new List <Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.RECHTSTATSACHE_Gruendung_Typ>(); }
			return rECHTSTATSACHE;
		}

		public bool isSetRECHTSTATSACHE()
		{
			return rECHTSTATSACHE != null;
		}

		/// <summary>
		/// Drops the list; a later getter call creates a fresh empty one.
		/// </summary>
		public void unsetRECHTSTATSACHE()
		{
			rECHTSTATSACHE = null;
		}

		/// <summary>
		/// Read-only property: callers change the content through the returned list, not by
		/// assigning a new one.
		/// </summary>
		public IList<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE
		{ 
			get 
			{
				if( rECHTSTATSACHE == null ) { rECHTSTATSACHE = new List <Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.RECHTSTATSACHE_Gruendung_Typ>(); }
				return rECHTSTATSACHE;
			} 
		}

		/// <summary>
		/// Empty because the type declares no attributes. decode calls it with null flags after the
		/// attribute loop, and a subclass can override it to check its own attributes.
		/// </summary>
		protected virtual void validateAttrs( System.Boolean[] _attrPresenceFlags )
		{
		}

		/// <summary>
		/// Returns false for every attribute, so nothing is stored for any attribute that decode
		/// passes in. A subclass that has attributes can override this.
		/// </summary>
		protected virtual bool decodeAttr( System.String name, System.String ns, System.String prefix, 
				System.String text, System.Boolean[] _attrPresenceFlags, XBContext xbContext )
		{
			return false;
		}

		/// <summary>
		/// Writes nothing. encode calls it after the optional xsi:type and before either the
		/// content or the xsi:nil marker.
		/// </summary>
		protected virtual void encodeAttrs( XBXmlEncoder encoder, XBContext xbContext )
		{
		}

		/// <summary>
		/// Expected child names in sequence order. decodeContent indexes this array by position,
		/// from 0 for FIRMENNAME through 14 for RECHTSTATSACHE, so inserting or reordering entries
		/// shifts every index used there.
		/// </summary>
		protected static System.Object[] particleInfo = new System.Object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FIRMENNAME"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FIRMENADRESSE"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "UNTERNEHMENSDAUER"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "GESCHAEFTSZWEIG"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FIRMENSITZ"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "KAPITAL"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "INTERNETSEITE"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "JAHRESABSCHLUSS"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "JAB_STICHTAG"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "KONZERNABSCHLUSS"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "KAB_STICHTAG"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "VERTRETUNGSBEFUGNIS"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "ART_DER_BEKANNTMACHUNG"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "SONSTIGE_BESTIMMUNGEN"),
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "RECHTSTATSACHE"),
		};

		/// <summary>
		/// Reads the children as a strict ordered sequence: each step compares the current element
		/// with the next expected name, consumes it on a match and advances. Required steps throw
		/// on a mismatch, optional steps fall through to the next name, and a skipped optional step
		/// leaves its field untouched. Returns whether an element remained after the last step.
		/// </summary>
		protected virtual bool decodeContent( XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent )
		{
			try
			{
				Boolean foundContent;
				// An element written as a self-closing tag has no children to move to, so reading
				// is skipped.
				if(elementEmpty)
				{
					foundContent = false;
				} else
				{

					// Advances to the first child element; false means the element has no element
					// child.
					foundContent = XMLStreamHelper.moveToContentElement(reader);
				}
				if( foundContent )
				{
					String localName = null;
					String nsURI = null;

					/* fIRMENNAME */
					localName = reader.LocalName; nsURI = reader.NamespaceURI;
					// Names are compared as namespace plus local name, so a FIRMENNAME in another
					// namespace does not match and is treated as unexpected.
					if( foundContent && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), nsURI, localName) )
					{
						fIRMENNAME = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ02_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fIRMENNAME.decode(reader, xbContext, false, false);
						foundContent = XMLStreamHelper.moveToContentElement(reader);
						if( foundContent ) { localName = reader.LocalName; nsURI = reader.NamespaceURI; }
					} else
					{
						// A different first child, for example GESCHAEFTSZWEIG, fails here because
						// this step is required and the sequence cannot skip it.
						if( foundContent ) { throw new XBUnexpectedElementException(nsURI, localName); }
						else { throw new XBOccurrencesException(0, "fIRMENNAME"); }
					}

					/* fIRMENADRESSE */
					if( foundContent && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[1]), nsURI, localName) )
					{
						// createObject receives the xsi:type read from the element, so the
						// instance built can depend on that attribute. UNTERNEHMENSDAUER,
						// FIRMENSITZ and KAPITAL are read the same way, while the other children
						// are created directly as their declared type.
						fIRMENADRESSE = Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						fIRMENADRESSE.decode(reader, xbContext, false, false);
						foundContent = XMLStreamHelper.moveToContentElement(reader);
						if( foundContent ) { localName = reader.LocalName; nsURI = reader.NamespaceURI; }
					} else
					{
						if( foundContent ) { throw new XBUnexpectedElementException(nsURI, localName); }
						else { throw new XBOccurrencesException(0, "fIRMENADRESSE"); }
					}

					/* uNTERNEHMENSDAUER */
					if( foundContent && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[2]), nsURI, localName) )
					{
						uNTERNEHMENSDAUER = Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.DKZ04_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						uNTERNEHMENSDAUER.decode(reader, xbContext, false, false);
						foundContent = XMLStreamHelper.moveToContentElement(reader);
						// After each consumed child, the reader moves on and the name pair is
						// refreshed. When nothing follows, the old names stay in the variables,
						// but foundContent guards every later step.
						if( foundContent ) { localName = reader.LocalName; nsURI = reader.NamespaceURI; }
					}

					/* gESCHAEFTSZWEIG */
					if( foundContent && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[3]), nsURI, localName) )
					{
						gESCHAEFTSZWEIG = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ05_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						gESCHAEFTSZWEIG.decode(reader, xbContext, false, false);
						foundContent = XMLStreamHelper.moveToContentElement(reader);
						if( foundContent ) { localName = reader.LocalName; nsURI = reader.NamespaceURI; }
					}

					/* fIRMENSITZ */
					if( foundContent && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[4]), nsURI, localName) )
					{
						fIRMENSITZ = Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.DKZ06_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						fIRMENSITZ.decode(reader, xbContext, false, false);
						foundContent = XMLStreamHelper.moveToContentElement(reader);
						if( foundContent ) { localName = reader.LocalName; nsURI = reader.NamespaceURI; }
					} else
					{
						// Reached with foundContent false when the children end early. For
						// example, with only FIRMENNAME and FIRMENADRESSE present, the two
						// optional steps fall through and this step raises an occurrences error
						// for FIRMENSITZ.
						if( foundContent ) { throw new XBUnexpectedElementException(nsURI, localName); }
						else { throw new XBOccurrencesException(0, "fIRMENSITZ"); }
					}

					/* kAPITAL */
					if( foundContent && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[5]), nsURI, localName) )
					{
						// Also a required step: a missing KAPITAL ends decoding here, even when
						// later optional children are valid.
						kAPITAL = Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.DKZ20_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						kAPITAL.decode(reader, xbContext, false, false);
						foundContent = XMLStreamHelper.moveToContentElement(reader);
						if( foundContent ) { localName = reader.LocalName; nsURI = reader.NamespaceURI; }
					} else
					{
						if( foundContent ) { throw new XBUnexpectedElementException(nsURI, localName); }
						else { throw new XBOccurrencesException(0, "kAPITAL"); }
					}

					/* iNTERNETSEITE */
					if( foundContent && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[6]), nsURI, localName) )
					{
						// This step and the optional steps after it only consume an element whose
						// name matches, so any of them may be absent but none may appear out of
						// order. If VERTRETUNGSBEFUGNIS comes before JAHRESABSCHLUSS, the
						// JAHRESABSCHLUSS element is left over and rejected by the final leftover
						// check.
						iNTERNETSEITE = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ25_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						iNTERNETSEITE.decode(reader, xbContext, false, false);
						foundContent = XMLStreamHelper.moveToContentElement(reader);
						if( foundContent ) { localName = reader.LocalName; nsURI = reader.NamespaceURI; }
					}

					/* jAHRESABSCHLUSS */
					if( foundContent && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[7]), nsURI, localName) )
					{
						jAHRESABSCHLUSS = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ30_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						jAHRESABSCHLUSS.decode(reader, xbContext, false, false);
						foundContent = XMLStreamHelper.moveToContentElement(reader);
						if( foundContent ) { localName = reader.LocalName; nsURI = reader.NamespaceURI; }
					}

					/* jAB_STICHTAG */
					if( foundContent && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[8]), nsURI, localName) )
					{
						jAB_STICHTAG = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ31_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						jAB_STICHTAG.decode(reader, xbContext, false, false);
						foundContent = XMLStreamHelper.moveToContentElement(reader);
						if( foundContent ) { localName = reader.LocalName; nsURI = reader.NamespaceURI; }
					}

					/* kONZERNABSCHLUSS */
					if( foundContent && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[9]), nsURI, localName) )
					{
						kONZERNABSCHLUSS = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ32_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kONZERNABSCHLUSS.decode(reader, xbContext, false, false);
						foundContent = XMLStreamHelper.moveToContentElement(reader);
						if( foundContent ) { localName = reader.LocalName; nsURI = reader.NamespaceURI; }
					}

					/* kAB_STICHTAG */
					if( foundContent && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[10]), nsURI, localName) )
					{
						kAB_STICHTAG = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ33_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kAB_STICHTAG.decode(reader, xbContext, false, false);
						foundContent = XMLStreamHelper.moveToContentElement(reader);
						if( foundContent ) { localName = reader.LocalName; nsURI = reader.NamespaceURI; }
					}

					/* vERTRETUNGSBEFUGNIS */
					if( foundContent && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[11]), nsURI, localName) )
					{
						vERTRETUNGSBEFUGNIS = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ40_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						vERTRETUNGSBEFUGNIS.decode(reader, xbContext, false, false);
						foundContent = XMLStreamHelper.moveToContentElement(reader);
						if( foundContent ) { localName = reader.LocalName; nsURI = reader.NamespaceURI; }
					}

					/* aRT_DER_BEKANNTMACHUNG */
					if( foundContent && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[12]), nsURI, localName) )
					{
						aRT_DER_BEKANNTMACHUNG = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ41_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						aRT_DER_BEKANNTMACHUNG.decode(reader, xbContext, false, false);
						foundContent = XMLStreamHelper.moveToContentElement(reader);
						if( foundContent ) { localName = reader.LocalName; nsURI = reader.NamespaceURI; }
					}

					/* sONSTIGE_BESTIMMUNGEN */
					if( foundContent && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[13]), nsURI, localName) )
					{
						sONSTIGE_BESTIMMUNGEN = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.FI_DKZ43_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						sONSTIGE_BESTIMMUNGEN.decode(reader, xbContext, false, false);
						foundContent = XMLStreamHelper.moveToContentElement(reader);
						if( foundContent ) { localName = reader.LocalName; nsURI = reader.NamespaceURI; }
					}

					/* rECHTSTATSACHE */
					int rECHTSTATSACHECount = 0;
					// Once content was found, the list is always replaced with a new one. Items
					// from earlier use are discarded, and isSetRECHTSTATSACHE is true afterwards
					// even when there are no RECHTSTATSACHE children.
					rECHTSTATSACHE = new List<Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.RECHTSTATSACHE_Gruendung_Typ>();
					if( foundContent )
					{
						// Consumes consecutive RECHTSTATSACHE elements: three in a row give a list
						// of three. The loop stops at the first element with another name or at
						// the end of the children.
						while( XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[14]), nsURI, localName) )
						{
							Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.RECHTSTATSACHE_Gruendung_Typ item = new Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.RECHTSTATSACHE_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							item.decode(reader, xbContext, false, false);
							rECHTSTATSACHE.Add(item);
							rECHTSTATSACHECount++;
							foundContent = XMLStreamHelper.moveToContentElement(reader);
							// Leaves the loop without reading names once the children end, since
							// no further element is there.
							if( !foundContent ) break;
							localName = reader.LocalName; nsURI = reader.NamespaceURI;
						}
					}
					// With decodeAllContent true, as decode passes it, any child still unread is
					// an error. This covers an out-of-order optional element as well as an unknown
					// name.
					if (decodeAllContent && foundContent)
					{
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				} else
				{
					// Reached when the element is empty or has no element children; because
					// FIRMENNAME is required, an element with no children at all is invalid.
					throw new XBOccurrencesException(0);
				}
				// False here means every child was consumed. True is returned only when
				// decodeAllContent is false and a following element remains.
				return foundContent;
			} catch(XmlException xe)
			{
				// Parse failures from the reader are rethrown as XBException, with the original
				// XmlException kept as the inner exception.
				throw new XBException(xe.ToString(), xe);
			}
		}

		/// <summary>
		/// Writes the children in the order decodeContent expects. Each required field is checked
		/// just before its own start element, so a null KAPITAL throws after FIRMENNAME,
		/// FIRMENADRESSE, FIRMENSITZ and any optional children between them have already been
		/// written to the encoder.
		/// </summary>
		protected virtual void encodeContent( XBXmlEncoder encoder, XBContext xbContext )
		{
			/* fIRMENNAME */
			if( fIRMENNAME == null ) throw new XBException( "field fIRMENNAME not set" );
			// Element names here are literal strings and must stay in step with particleInfo for
			// decodeContent to accept the output.
			encoder.encodeStartElement("FIRMENNAME", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
			fIRMENNAME.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();

			/* fIRMENADRESSE */
			if( fIRMENADRESSE == null ) throw new XBException( "field fIRMENADRESSE not set" );
			encoder.encodeStartElement("FIRMENADRESSE", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
			// Passes the declared type so the child can compare it with its own type. In this
			// class's own encode, a declared type that differs leads to an xsi:type attribute, and
			// decodeContent reads that attribute back through createObject.
			fIRMENADRESSE.encode(encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
			encoder.encodeEndElement();

			/* uNTERNEHMENSDAUER */
			if( uNTERNEHMENSDAUER != null )
			{
				// Optional children are written only when set; a null field produces no element at
				// all rather than an empty one.
				encoder.encodeStartElement("UNTERNEHMENSDAUER", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				uNTERNEHMENSDAUER.encode(encoder, xbContext, DKZ04_E_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}

			/* gESCHAEFTSZWEIG */
			if( gESCHAEFTSZWEIG != null )
			{
				encoder.encodeStartElement("GESCHAEFTSZWEIG", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				// Children that decodeContent creates without reading xsi:type are given a null
				// declared type. In this class's encode, a null declared type writes no xsi:type.
				gESCHAEFTSZWEIG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}

			/* fIRMENSITZ */
			if( fIRMENSITZ == null ) throw new XBException( "field fIRMENSITZ not set" );
			encoder.encodeStartElement("FIRMENSITZ", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
			fIRMENSITZ.encode(encoder, xbContext, DKZ06_E_Typ.XSD_TYPE, false);
			encoder.encodeEndElement();

			/* kAPITAL */
			if( kAPITAL == null ) throw new XBException( "field kAPITAL not set" );
			encoder.encodeStartElement("KAPITAL", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
			kAPITAL.encode(encoder, xbContext, DKZ20_E_Typ.XSD_TYPE, false);
			encoder.encodeEndElement();

			/* iNTERNETSEITE */
			if( iNTERNETSEITE != null )
			{
				encoder.encodeStartElement("INTERNETSEITE", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				iNTERNETSEITE.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}

			/* jAHRESABSCHLUSS */
			if( jAHRESABSCHLUSS != null )
			{
				encoder.encodeStartElement("JAHRESABSCHLUSS", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				jAHRESABSCHLUSS.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}

			/* jAB_STICHTAG */
			if( jAB_STICHTAG != null )
			{
				encoder.encodeStartElement("JAB_STICHTAG", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				jAB_STICHTAG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}

			/* kONZERNABSCHLUSS */
			if( kONZERNABSCHLUSS != null )
			{
				encoder.encodeStartElement("KONZERNABSCHLUSS", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				kONZERNABSCHLUSS.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}

			/* kAB_STICHTAG */
			if( kAB_STICHTAG != null )
			{
				encoder.encodeStartElement("KAB_STICHTAG", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				kAB_STICHTAG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}

			/* vERTRETUNGSBEFUGNIS */
			if( vERTRETUNGSBEFUGNIS != null )
			{
				encoder.encodeStartElement("VERTRETUNGSBEFUGNIS", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				vERTRETUNGSBEFUGNIS.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}

			/* aRT_DER_BEKANNTMACHUNG */
			if( aRT_DER_BEKANNTMACHUNG != null )
			{
				encoder.encodeStartElement("ART_DER_BEKANNTMACHUNG", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				aRT_DER_BEKANNTMACHUNG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}

			/* sONSTIGE_BESTIMMUNGEN */
			if( sONSTIGE_BESTIMMUNGEN != null )
			{
				encoder.encodeStartElement("SONSTIGE_BESTIMMUNGEN", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
				sONSTIGE_BESTIMMUNGEN.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}

			/* rECHTSTATSACHE */
			if( rECHTSTATSACHE != null )
			{
				// Writes one RECHTSTATSACHE element per list item, in list order; an empty list
				// writes nothing, the same as null.
				foreach(Garnodex.Services.ERV.External.VIVA.V2.FdbTypen.RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHEElem in rECHTSTATSACHE)
				{
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbAntragGmbH.NS_URI, _FdbAntragGmbH.NS_PREFIX);
					rECHTSTATSACHEElem.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Entry point for decoding, with the reader on this type's start element. Namespaces and
		/// emptiness are taken first, then attributes, then either the nil check or the child
		/// sequence.
		/// </summary>
		public virtual void decode( XmlTextReader reader, 
			XBContext xbContext, Boolean isNilled, Boolean hasDefault)
		{
			decodeNamespaces(reader);

			// Taken before the attribute loop moves the reader onto attribute nodes, and stored in
			// the field because decodeContent reads it.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			// Walks every attribute of the element in document order.
			for (bool more = reader.MoveToFirstAttribute(); more;more = reader.MoveToNextAttribute())
			{
				String value_p = reader.Value;
				String namespaceUri = reader.NamespaceURI;
				String localName = reader.LocalName;
				String prefix = reader.Prefix;

				// Attributes in the schema-instance namespace and namespace declarations are kept
				// away from decodeAttr. This type reads xsi:type for its children through
				// readXsiType, and nil arrives through the isNilled parameter.
				if (namespaceUri.CompareTo( "http://www.w3.org/2001/XMLSchema-instance") != 0 &&
					namespaceUri.CompareTo( "http://www.w3.org/2000/xmlns/") != 0)
				{
					// The boolean result is ignored, so an attribute that decodeAttr does not
					// recognise is dropped without error.
					decodeAttr(localName, namespaceUri, prefix, value_p, null, xbContext);
				}
			}
			// Null flags because no attribute presence is tracked for this type.
			validateAttrs(null);

			// A nilled element must have no content, so the child sequence is not read and every
			// field keeps its previous value.
			if(isNilled)
			{
				XMLStreamHelper.assertEmptyElement(reader);
			} else
			{
				// Passing true makes any leftover child an error.
				decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// Writes the attributes and content of this type's element. The caller writes the start
		/// and end tags, as encodeContent does for each child here.
		/// </summary>
		public virtual void encode( XBXmlEncoder encoder, 
			XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent)
		{
			encodeNamespaces(encoder);

			// Adds xsi:type when a caller declares a different type, for example a base type, so a
			// reader can rebuild this type. A null declared type, as encodeContent passes for
			// several children, writes nothing.
			if( elemDeclType != null && !XSD_TYPE.equals(elemDeclType) )
			{
				encoder.encodeXsiType(XSD_TYPE);
			}

			// Runs before any content, where attributes have to go.
			encodeAttrs(encoder, xbContext);

			if (ignoreContent)
			{
				// Marks the element nil. No content is written, not even the required children, so
				// no "not set" exception is raised.
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else
			{
				// Throws if a required field is null, possibly after part of the content has
				// already been written.
				encodeContent(encoder, xbContext);
			}
		}

	}
}
