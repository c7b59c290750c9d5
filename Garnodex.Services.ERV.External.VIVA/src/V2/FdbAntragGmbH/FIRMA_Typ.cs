/*
 * Binds one XML complex type to an object. The object holds fourteen single child elements, one
 * repeated child element and an element-empty flag that is used while reading. decode handles the
 * element's namespaces and attributes, then hands off to decodeContent. decodeContent walks the
 * children once, in the fixed order given by particleInfo, and creates and decodes a child object
 * for each match. encodeContent writes the set fields back in that same order. Accessor methods
 * and properties share the same fields, and getters of single elements throw on null, so callers
 * test with the isSet methods first.
 */
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V2.FdbTypen;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbAntragGmbH
{
	/// <summary>
	/// Callers read an instance with decode and write it with encode. The virtual attribute methods
	/// below are empty, and they are the points a subclass can override to handle attributes.
	/// </summary>
	public class FIRMA_Typ : XBComplexType
	{
		/// <summary>
		/// Set by decode before the content is read. When it is true, decodeContent never moves the
		/// reader and treats the element as having no children. It keeps its value from the last
		/// decode, so it only means something during a decode call.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// Each single-element field is null until a setter, a property or a matching element in
		/// decodeContent assigns it. Null means encode leaves the element out and the getter
		/// throws. decode never resets these fields, so an element absent from the input leaves
		/// whatever the field held before.
		/// </summary>
		protected FI_DKZ02_E_Typ fIRMENNAME;
		protected DKZ03_E_Typ fIRMENADRESSE;
		protected DKZ04_E_Typ uNTERNEHMENSDAUER;
		protected FI_DKZ05_E_Typ gESCHAEFTSZWEIG;
		protected DKZ06_E_Typ fIRMENSITZ;
		protected DKZ20_E_Typ kAPITAL;
		protected FI_DKZ25_E_Typ iNTERNETSEITE;
		protected FI_DKZ30_E_Typ jAHRESABSCHLUSS;
		protected FI_DKZ31_E_Typ jAB_STICHTAG;
		protected FI_DKZ32_E_Typ kONZERNABSCHLUSS;
		protected FI_DKZ33_E_Typ kAB_STICHTAG;
		protected FI_DKZ40_E_Typ vERTRETUNGSBEFUGNIS;
		protected FI_DKZ41_E_Typ aRT_DER_BEKANNTMACHUNG;
		protected FI_DKZ43_E_Typ sONSTIGE_BESTIMMUNGEN;
		/// <summary>
		/// Holds every RECHTSTATSACHE child in document order. Null and an empty list differ only
		/// for isSetRECHTSTATSACHE, because encode writes nothing for either.
		/// </summary>
		protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;
		/// <summary>
		/// Schema type name of this class. encode compares it with the declared element type to
		/// decide whether xsi:type must be written.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "FIRMA_Typ");
		/// <summary>
		/// Qualified names of the child elements in schema order: entries 0 to 13 are the single
		/// elements and entry 14 is the repeated one. decodeContent matches children by these
		/// indexes, so reordering or inserting an entry shifts every match. Any such change must
		/// also be made in decodeContent and in encodeContent's write order.
		/// </summary>
		protected static object[] particleInfo = {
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
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH", "RECHTSTATSACHE")
		};
		/// <summary>
		/// Throws XBException instead of returning null when the element was never set or read.
		/// Every single-element getter and property getter in this class follows the same rule.
		/// </summary>
		public FI_DKZ02_E_Typ getFIRMENNAME()
		{
			if(fIRMENNAME == null)
			{
				throw new XBException("field fIRMENNAME not set");
			}

			return fIRMENNAME;
		}

		/// <summary>
		/// The non-throwing way to test presence before calling getFIRMENNAME or reading the
		/// FIRMENNAME property.
		/// </summary>
		public bool isSetFIRMENNAME()
		{
			return(fIRMENNAME != null);
		}

		/// <summary>
		/// Passing null clears the element, so encode will leave it out. The reference passed in is
		/// stored as is, so later changes to that object show up on encode.
		/// </summary>
		public void setFIRMENNAME(FI_DKZ02_E_Typ value)
		{
			fIRMENNAME = value;
		}

		/// <summary>
		/// This property and getFIRMENNAME/setFIRMENNAME read and write the same field. The same
		/// pattern repeats for each single element below.
		/// </summary>
		public FI_DKZ02_E_Typ FIRMENNAME {
			get {
				if(fIRMENNAME == null)
				{
					throw new XBException("field fIRMENNAME not set");
				}

				return fIRMENNAME;
			}

			set {
				fIRMENNAME = value;
			}
		}
		public DKZ03_E_Typ getFIRMENADRESSE()
		{
			if(fIRMENADRESSE == null)
			{
				throw new XBException("field fIRMENADRESSE not set");
			}

			return fIRMENADRESSE;
		}

		public bool isSetFIRMENADRESSE()
		{
			return(fIRMENADRESSE != null);
		}

		public void setFIRMENADRESSE(DKZ03_E_Typ value)
		{
			fIRMENADRESSE = value;
		}

		public DKZ03_E_Typ FIRMENADRESSE {
			get {
				if(fIRMENADRESSE == null)
				{
					throw new XBException("field fIRMENADRESSE not set");
				}

				return fIRMENADRESSE;
			}

			set {
				fIRMENADRESSE = value;
			}
		}
		public DKZ04_E_Typ getUNTERNEHMENSDAUER()
		{
			if(uNTERNEHMENSDAUER == null)
			{
				throw new XBException("field uNTERNEHMENSDAUER not set");
			}

			return uNTERNEHMENSDAUER;
		}

		public bool isSetUNTERNEHMENSDAUER()
		{
			return(uNTERNEHMENSDAUER != null);
		}

		public void setUNTERNEHMENSDAUER(DKZ04_E_Typ value)
		{
			uNTERNEHMENSDAUER = value;
		}

		public DKZ04_E_Typ UNTERNEHMENSDAUER {
			get {
				if(uNTERNEHMENSDAUER == null)
				{
					throw new XBException("field uNTERNEHMENSDAUER not set");
				}

				return uNTERNEHMENSDAUER;
			}

			set {
				uNTERNEHMENSDAUER = value;
			}
		}
		public FI_DKZ05_E_Typ getGESCHAEFTSZWEIG()
		{
			if(gESCHAEFTSZWEIG == null)
			{
				throw new XBException("field gESCHAEFTSZWEIG not set");
			}

			return gESCHAEFTSZWEIG;
		}

		public bool isSetGESCHAEFTSZWEIG()
		{
			return(gESCHAEFTSZWEIG != null);
		}

		public void setGESCHAEFTSZWEIG(FI_DKZ05_E_Typ value)
		{
			gESCHAEFTSZWEIG = value;
		}

		public FI_DKZ05_E_Typ GESCHAEFTSZWEIG {
			get {
				if(gESCHAEFTSZWEIG == null)
				{
					throw new XBException("field gESCHAEFTSZWEIG not set");
				}

				return gESCHAEFTSZWEIG;
			}

			set {
				gESCHAEFTSZWEIG = value;
			}
		}
		public DKZ06_E_Typ getFIRMENSITZ()
		{
			if(fIRMENSITZ == null)
			{
				throw new XBException("field fIRMENSITZ not set");
			}

			return fIRMENSITZ;
		}

		public bool isSetFIRMENSITZ()
		{
			return(fIRMENSITZ != null);
		}

		public void setFIRMENSITZ(DKZ06_E_Typ value)
		{
			fIRMENSITZ = value;
		}

		public DKZ06_E_Typ FIRMENSITZ {
			get {
				if(fIRMENSITZ == null)
				{
					throw new XBException("field fIRMENSITZ not set");
				}

				return fIRMENSITZ;
			}

			set {
				fIRMENSITZ = value;
			}
		}
		public DKZ20_E_Typ getKAPITAL()
		{
			if(kAPITAL == null)
			{
				throw new XBException("field kAPITAL not set");
			}

			return kAPITAL;
		}

		public bool isSetKAPITAL()
		{
			return(kAPITAL != null);
		}

		public void setKAPITAL(DKZ20_E_Typ value)
		{
			kAPITAL = value;
		}

		public DKZ20_E_Typ KAPITAL {
			get {
				if(kAPITAL == null)
				{
					throw new XBException("field kAPITAL not set");
				}

				return kAPITAL;
			}

			set {
				kAPITAL = value;
			}
		}
		public FI_DKZ25_E_Typ getINTERNETSEITE()
		{
			if(iNTERNETSEITE == null)
			{
				throw new XBException("field iNTERNETSEITE not set");
			}

			return iNTERNETSEITE;
		}

		public bool isSetINTERNETSEITE()
		{
			return(iNTERNETSEITE != null);
		}

		public void setINTERNETSEITE(FI_DKZ25_E_Typ value)
		{
			iNTERNETSEITE = value;
		}

		public FI_DKZ25_E_Typ INTERNETSEITE {
			get {
				if(iNTERNETSEITE == null)
				{
					throw new XBException("field iNTERNETSEITE not set");
				}

				return iNTERNETSEITE;
			}

			set {
				iNTERNETSEITE = value;
			}
		}
		public FI_DKZ30_E_Typ getJAHRESABSCHLUSS()
		{
			if(jAHRESABSCHLUSS == null)
			{
				throw new XBException("field jAHRESABSCHLUSS not set");
			}

			return jAHRESABSCHLUSS;
		}

		public bool isSetJAHRESABSCHLUSS()
		{
			return(jAHRESABSCHLUSS != null);
		}

		public void setJAHRESABSCHLUSS(FI_DKZ30_E_Typ value)
		{
			jAHRESABSCHLUSS = value;
		}

		public FI_DKZ30_E_Typ JAHRESABSCHLUSS {
			get {
				if(jAHRESABSCHLUSS == null)
				{
					throw new XBException("field jAHRESABSCHLUSS not set");
				}

				return jAHRESABSCHLUSS;
			}

			set {
				jAHRESABSCHLUSS = value;
			}
		}
		public FI_DKZ31_E_Typ getJAB_STICHTAG()
		{
			if(jAB_STICHTAG == null)
			{
				throw new XBException("field jAB_STICHTAG not set");
			}

			return jAB_STICHTAG;
		}

		public bool isSetJAB_STICHTAG()
		{
			return(jAB_STICHTAG != null);
		}

		public void setJAB_STICHTAG(FI_DKZ31_E_Typ value)
		{
			jAB_STICHTAG = value;
		}

		public FI_DKZ31_E_Typ JAB_STICHTAG {
			get {
				if(jAB_STICHTAG == null)
				{
					throw new XBException("field jAB_STICHTAG not set");
				}

				return jAB_STICHTAG;
			}

			set {
				jAB_STICHTAG = value;
			}
		}
		public FI_DKZ32_E_Typ getKONZERNABSCHLUSS()
		{
			if(kONZERNABSCHLUSS == null)
			{
				throw new XBException("field kONZERNABSCHLUSS not set");
			}

			return kONZERNABSCHLUSS;
		}

		public bool isSetKONZERNABSCHLUSS()
		{
			return(kONZERNABSCHLUSS != null);
		}

		public void setKONZERNABSCHLUSS(FI_DKZ32_E_Typ value)
		{
			kONZERNABSCHLUSS = value;
		}

		public FI_DKZ32_E_Typ KONZERNABSCHLUSS {
			get {
				if(kONZERNABSCHLUSS == null)
				{
					throw new XBException("field kONZERNABSCHLUSS not set");
				}

				return kONZERNABSCHLUSS;
			}

			set {
				kONZERNABSCHLUSS = value;
			}
		}
		public FI_DKZ33_E_Typ getKAB_STICHTAG()
		{
			if(kAB_STICHTAG == null)
			{
				throw new XBException("field kAB_STICHTAG not set");
			}

			return kAB_STICHTAG;
		}

		public bool isSetKAB_STICHTAG()
		{
			return(kAB_STICHTAG != null);
		}

		public void setKAB_STICHTAG(FI_DKZ33_E_Typ value)
		{
			kAB_STICHTAG = value;
		}

		public FI_DKZ33_E_Typ KAB_STICHTAG {
			get {
				if(kAB_STICHTAG == null)
				{
					throw new XBException("field kAB_STICHTAG not set");
				}

				return kAB_STICHTAG;
			}

			set {
				kAB_STICHTAG = value;
			}
		}
		public FI_DKZ40_E_Typ getVERTRETUNGSBEFUGNIS()
		{
			if(vERTRETUNGSBEFUGNIS == null)
			{
				throw new XBException("field vERTRETUNGSBEFUGNIS not set");
			}

			return vERTRETUNGSBEFUGNIS;
		}

		public bool isSetVERTRETUNGSBEFUGNIS()
		{
			return(vERTRETUNGSBEFUGNIS != null);
		}

		public void setVERTRETUNGSBEFUGNIS(FI_DKZ40_E_Typ value)
		{
			vERTRETUNGSBEFUGNIS = value;
		}

		public FI_DKZ40_E_Typ VERTRETUNGSBEFUGNIS {
			get {
				if(vERTRETUNGSBEFUGNIS == null)
				{
					throw new XBException("field vERTRETUNGSBEFUGNIS not set");
				}

				return vERTRETUNGSBEFUGNIS;
			}

			set {
				vERTRETUNGSBEFUGNIS = value;
			}
		}
		public FI_DKZ41_E_Typ getART_DER_BEKANNTMACHUNG()
		{
			if(aRT_DER_BEKANNTMACHUNG == null)
			{
				throw new XBException("field aRT_DER_BEKANNTMACHUNG not set");
			}

			return aRT_DER_BEKANNTMACHUNG;
		}

		public bool isSetART_DER_BEKANNTMACHUNG()
		{
			return(aRT_DER_BEKANNTMACHUNG != null);
		}

		public void setART_DER_BEKANNTMACHUNG(FI_DKZ41_E_Typ value)
		{
			aRT_DER_BEKANNTMACHUNG = value;
		}

		public FI_DKZ41_E_Typ ART_DER_BEKANNTMACHUNG {
			get {
				if(aRT_DER_BEKANNTMACHUNG == null)
				{
					throw new XBException("field aRT_DER_BEKANNTMACHUNG not set");
				}

				return aRT_DER_BEKANNTMACHUNG;
			}

			set {
				aRT_DER_BEKANNTMACHUNG = value;
			}
		}
		public FI_DKZ43_E_Typ getSONSTIGE_BESTIMMUNGEN()
		{
			if(sONSTIGE_BESTIMMUNGEN == null)
			{
				throw new XBException("field sONSTIGE_BESTIMMUNGEN not set");
			}

			return sONSTIGE_BESTIMMUNGEN;
		}

		public bool isSetSONSTIGE_BESTIMMUNGEN()
		{
			return(sONSTIGE_BESTIMMUNGEN != null);
		}

		public void setSONSTIGE_BESTIMMUNGEN(FI_DKZ43_E_Typ value)
		{
			sONSTIGE_BESTIMMUNGEN = value;
		}

		public FI_DKZ43_E_Typ SONSTIGE_BESTIMMUNGEN {
			get {
				if(sONSTIGE_BESTIMMUNGEN == null)
				{
					throw new XBException("field sONSTIGE_BESTIMMUNGEN not set");
				}

				return sONSTIGE_BESTIMMUNGEN;
			}

			set {
				sONSTIGE_BESTIMMUNGEN = value;
			}
		}
		/// <summary>
		/// Never returns null: the first call creates an empty list and stores it, which also makes
		/// isSetRECHTSTATSACHE true from then on. There is no setter, so callers add or remove
		/// items on the returned list directly.
		/// </summary>
		public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
		{
			if(rECHTSTATSACHE == null)
			{
				rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
			}

			return rECHTSTATSACHE;
		}

		/// <summary>
		/// True once the list exists, even when it is empty; for example, a single
		/// getRECHTSTATSACHE call with no adds already makes this true.
		/// </summary>
		public bool isSetRECHTSTATSACHE()
		{
			return(rECHTSTATSACHE != null);
		}

		/// <summary>
		/// Drops the list, and a later get creates a fresh empty one. Items reached through a list
		/// reference returned earlier no longer take part in encode.
		/// </summary>
		public void unsetRECHTSTATSACHE()
		{
			rECHTSTATSACHE = null;
		}

		/// <summary>
		/// Uses the same lazy creation as getRECHTSTATSACHE. The property is read-only, so changing
		/// the items through the list is the only way to alter them.
		/// </summary>
		public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE {
			get {
				if(rECHTSTATSACHE == null)
				{
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
				}

				return rECHTSTATSACHE;
			}
		}

		/// <summary>
		/// This type declares no attributes, so there is nothing to check; decode calls it with
		/// null flags.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Returning false reports the attribute as not recognized. decode ignores the result, so
		/// unknown attributes are skipped without error.
		/// </summary>
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		/// <summary>
		/// Writes no attributes. encode calls it after the optional xsi:type and before either the
		/// nil marker or the content.
		/// </summary>
		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// Reads the children in one forward pass. Each block tests the current element against one
		/// particleInfo entry; on a match it creates the child object, decodes it, advances the
		/// reader and refreshes currLocalName and currNamespaceURI. A name that matches nothing
		/// stays current through all later tests. Returns whether an unconsumed child remains, and
		/// with decodeAllContent true such a child raises XBUnexpectedElementException instead.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				bool moreContent;
				// An empty element has no child to move to, so the reader is not touched here.
				if(elementEmpty)
				{
					moreContent = false;
				}
				else
				{
					// Positions the reader on the first child element. A false result means there
					// is no child, and every block below is skipped.
					moreContent = XMLStreamHelper.moveToContentElement(reader);
				}


				if(moreContent == true)
				{
					String currLocalName = null;
					String currNamespaceURI = null;
					currLocalName = reader.LocalName;
					currNamespaceURI = reader.NamespaceURI;

					// Each single element is tried exactly once, at its schema position. If it is
					// absent, the block is skipped and the same current element is offered to the
					// next entry.
					if(moreContent == true &&
					   XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], currNamespaceURI, currLocalName))
					{
						// Blocks that use new build the declared type directly. FIRMENADRESSE,
						// UNTERNEHMENSDAUER, FIRMENSITZ and KAPITAL instead let createObject
						// choose the instance from the xsi:type read off the element.
						fIRMENNAME = new FI_DKZ02_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						fIRMENNAME.decode(reader, xbContext, false, false);
						// Advancing after each child keeps the reader and the cached names in
						// step. Without the refresh, the next test would compare against the
						// element just consumed.
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if(moreContent == true)
						{
							currLocalName = reader.LocalName;
							currNamespaceURI = reader.NamespaceURI;
						}

					}

					if(moreContent == true &&
					   XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[1], currNamespaceURI, currLocalName))
					{
						fIRMENADRESSE = DKZ03_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						fIRMENADRESSE.decode(reader, xbContext, false, false);
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if(moreContent == true)
						{
							currLocalName = reader.LocalName;
							currNamespaceURI = reader.NamespaceURI;
						}

					}

					if(moreContent == true &&
					   XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[2], currNamespaceURI, currLocalName))
					{
						uNTERNEHMENSDAUER = DKZ04_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						uNTERNEHMENSDAUER.decode(reader, xbContext, false, false);
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if(moreContent == true)
						{
							currLocalName = reader.LocalName;
							currNamespaceURI = reader.NamespaceURI;
						}

					}

					if(moreContent == true &&
					   XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[3], currNamespaceURI, currLocalName))
					{
						gESCHAEFTSZWEIG = new FI_DKZ05_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						gESCHAEFTSZWEIG.decode(reader, xbContext, false, false);
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if(moreContent == true)
						{
							currLocalName = reader.LocalName;
							currNamespaceURI = reader.NamespaceURI;
						}

					}

					if(moreContent == true &&
					   XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[4], currNamespaceURI, currLocalName))
					{
						fIRMENSITZ = DKZ06_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						fIRMENSITZ.decode(reader, xbContext, false, false);
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if(moreContent == true)
						{
							currLocalName = reader.LocalName;
							currNamespaceURI = reader.NamespaceURI;
						}

					}

					if(moreContent == true &&
					   XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[5], currNamespaceURI, currLocalName))
					{
						kAPITAL = DKZ20_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						kAPITAL.decode(reader, xbContext, false, false);
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if(moreContent == true)
						{
							currLocalName = reader.LocalName;
							currNamespaceURI = reader.NamespaceURI;
						}

					}

					if(moreContent == true &&
					   XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[6], currNamespaceURI, currLocalName))
					{
						iNTERNETSEITE = new FI_DKZ25_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						iNTERNETSEITE.decode(reader, xbContext, false, false);
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if(moreContent == true)
						{
							currLocalName = reader.LocalName;
							currNamespaceURI = reader.NamespaceURI;
						}

					}

					if(moreContent == true &&
					   XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[7], currNamespaceURI, currLocalName))
					{
						jAHRESABSCHLUSS = new FI_DKZ30_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						jAHRESABSCHLUSS.decode(reader, xbContext, false, false);
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if(moreContent == true)
						{
							currLocalName = reader.LocalName;
							currNamespaceURI = reader.NamespaceURI;
						}

					}

					if(moreContent == true &&
					   XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[8], currNamespaceURI, currLocalName))
					{
						jAB_STICHTAG = new FI_DKZ31_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						jAB_STICHTAG.decode(reader, xbContext, false, false);
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if(moreContent == true)
						{
							currLocalName = reader.LocalName;
							currNamespaceURI = reader.NamespaceURI;
						}

					}

					if(moreContent == true &&
					   XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[9], currNamespaceURI, currLocalName))
					{
						kONZERNABSCHLUSS = new FI_DKZ32_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kONZERNABSCHLUSS.decode(reader, xbContext, false, false);
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if(moreContent == true)
						{
							currLocalName = reader.LocalName;
							currNamespaceURI = reader.NamespaceURI;
						}

					}

					if(moreContent == true &&
					   XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[10], currNamespaceURI, currLocalName))
					{
						kAB_STICHTAG = new FI_DKZ33_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kAB_STICHTAG.decode(reader, xbContext, false, false);
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if(moreContent == true)
						{
							currLocalName = reader.LocalName;
							currNamespaceURI = reader.NamespaceURI;
						}

					}

					if(moreContent == true &&
					   XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[11], currNamespaceURI, currLocalName))
					{
						vERTRETUNGSBEFUGNIS = new FI_DKZ40_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						vERTRETUNGSBEFUGNIS.decode(reader, xbContext, false, false);
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if(moreContent == true)
						{
							currLocalName = reader.LocalName;
							currNamespaceURI = reader.NamespaceURI;
						}

					}

					if(moreContent == true &&
					   XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[12], currNamespaceURI, currLocalName))
					{
						aRT_DER_BEKANNTMACHUNG = new FI_DKZ41_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						aRT_DER_BEKANNTMACHUNG.decode(reader, xbContext, false, false);
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if(moreContent == true)
						{
							currLocalName = reader.LocalName;
							currNamespaceURI = reader.NamespaceURI;
						}

					}

					if(moreContent == true &&
					   XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[13], currNamespaceURI, currLocalName))
					{
						sONSTIGE_BESTIMMUNGEN = new FI_DKZ43_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						sONSTIGE_BESTIMMUNGEN.decode(reader, xbContext, false, false);
						moreContent = XMLStreamHelper.moveToContentElement(reader);
						if(moreContent == true)
						{
							currLocalName = reader.LocalName;
							currNamespaceURI = reader.NamespaceURI;
						}

					}

					int i_rECHTSTATSACHE = 0;
					// Replaces any earlier list, so a list reference taken before decode does not
					// receive the decoded items. This happens only when the element has children;
					// an empty element leaves the field untouched. A non-empty element with no
					// RECHTSTATSACHE children still leaves isSetRECHTSTATSACHE true.
					rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
					if(moreContent == true)
					{
						// Consumes consecutive RECHTSTATSACHE elements, accepting zero of them and
						// imposing no upper count. The first different name ends the loop and
						// stays current for the check after the block.
						while(XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[14], currNamespaceURI, currLocalName))
						{
							RECHTSTATSACHE_Typ value0 = new RECHTSTATSACHE_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							value0.decode(reader, xbContext, false, false);
							rECHTSTATSACHE.Add(value0);
							i_rECHTSTATSACHE++;
							moreContent = XMLStreamHelper.moveToContentElement(reader);
							// Leaving here when the children run out stops the loop from testing
							// the stale names of the element just decoded.
							if(moreContent == false)
							{
								break;
							}

							currLocalName = reader.LocalName;
							currNamespaceURI = reader.NamespaceURI;

						}
					}


				}

				//  Throw exception on receipt of element beyond last recognized element
				//  in the parent type where wildcards aren't supported.
				if(decodeAllContent & moreContent == true)
				{
					// Example with children FIRMENNAME, KAPITAL, FIRMENSITZ: index 0 takes
					// FIRMENNAME, indexes 1 to 4 miss KAPITAL and index 5 takes it. FIRMENSITZ
					// then misses indexes 6 to 14 and is still current here. It is reported as
					// unexpected even though it is a known element, because it came out of schema
					// order.
					throw new XBUnexpectedElementException(reader.NamespaceURI,
														   reader.LocalName);
				}

				// Only reached when decodeAllContent is false or no content is left. decode passes
				// true and does not use the result.
				return moreContent;
			}
			catch(XmlException e)
			{
				{
					// XmlException from the reader is rethrown as XBException with the original
					// kept as the inner exception, so reader errors surface to callers as
					// XBException.
					throw new XBException(e.ToString(), e);
				}
			}
		}

		/// <summary>
		/// Writes each set child in the same order decodeContent expects, so an encoded instance
		/// decodes back into the same fields. Null fields produce no element.
		/// </summary>
		protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Each child is wrapped in a start tag and an end tag in this type's namespace, and
			// the child object's encode is called between the two.
			if(fIRMENNAME != null)
			{
				encoder.encodeStartElement("FIRMENNAME",
										   _FdbAntragGmbH.NS_URI,
										   _FdbAntragGmbH.NS_PREFIX);
				fIRMENNAME.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}

			if(fIRMENADRESSE != null)
			{
				encoder.encodeStartElement("FIRMENADRESSE",
										   _FdbAntragGmbH.NS_URI,
										   _FdbAntragGmbH.NS_PREFIX);
				// The four children that decodeContent creates through createObject pass their
				// declared type here; the others pass null. This matches how encode below uses
				// elemDeclType to decide on writing xsi:type.
				fIRMENADRESSE.encode(encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}

			if(uNTERNEHMENSDAUER != null)
			{
				encoder.encodeStartElement("UNTERNEHMENSDAUER",
										   _FdbAntragGmbH.NS_URI,
										   _FdbAntragGmbH.NS_PREFIX);
				uNTERNEHMENSDAUER.encode(encoder, xbContext, DKZ04_E_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}

			if(gESCHAEFTSZWEIG != null)
			{
				encoder.encodeStartElement("GESCHAEFTSZWEIG",
										   _FdbAntragGmbH.NS_URI,
										   _FdbAntragGmbH.NS_PREFIX);
				gESCHAEFTSZWEIG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}

			if(fIRMENSITZ != null)
			{
				encoder.encodeStartElement("FIRMENSITZ",
										   _FdbAntragGmbH.NS_URI,
										   _FdbAntragGmbH.NS_PREFIX);
				fIRMENSITZ.encode(encoder, xbContext, DKZ06_E_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}

			if(kAPITAL != null)
			{
				encoder.encodeStartElement("KAPITAL",
										   _FdbAntragGmbH.NS_URI,
										   _FdbAntragGmbH.NS_PREFIX);
				kAPITAL.encode(encoder, xbContext, DKZ20_E_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}

			if(iNTERNETSEITE != null)
			{
				encoder.encodeStartElement("INTERNETSEITE",
										   _FdbAntragGmbH.NS_URI,
										   _FdbAntragGmbH.NS_PREFIX);
				iNTERNETSEITE.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}

			if(jAHRESABSCHLUSS != null)
			{
				encoder.encodeStartElement("JAHRESABSCHLUSS",
										   _FdbAntragGmbH.NS_URI,
										   _FdbAntragGmbH.NS_PREFIX);
				jAHRESABSCHLUSS.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}

			if(jAB_STICHTAG != null)
			{
				encoder.encodeStartElement("JAB_STICHTAG",
										   _FdbAntragGmbH.NS_URI,
										   _FdbAntragGmbH.NS_PREFIX);
				jAB_STICHTAG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}

			if(kONZERNABSCHLUSS != null)
			{
				encoder.encodeStartElement("KONZERNABSCHLUSS",
										   _FdbAntragGmbH.NS_URI,
										   _FdbAntragGmbH.NS_PREFIX);
				kONZERNABSCHLUSS.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}

			if(kAB_STICHTAG != null)
			{
				encoder.encodeStartElement("KAB_STICHTAG",
										   _FdbAntragGmbH.NS_URI,
										   _FdbAntragGmbH.NS_PREFIX);
				kAB_STICHTAG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}

			if(vERTRETUNGSBEFUGNIS != null)
			{
				encoder.encodeStartElement("VERTRETUNGSBEFUGNIS",
										   _FdbAntragGmbH.NS_URI,
										   _FdbAntragGmbH.NS_PREFIX);
				vERTRETUNGSBEFUGNIS.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}

			if(aRT_DER_BEKANNTMACHUNG != null)
			{
				encoder.encodeStartElement("ART_DER_BEKANNTMACHUNG",
										   _FdbAntragGmbH.NS_URI,
										   _FdbAntragGmbH.NS_PREFIX);
				aRT_DER_BEKANNTMACHUNG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}

			if(sONSTIGE_BESTIMMUNGEN != null)
			{
				encoder.encodeStartElement("SONSTIGE_BESTIMMUNGEN",
										   _FdbAntragGmbH.NS_URI,
										   _FdbAntragGmbH.NS_PREFIX);
				sONSTIGE_BESTIMMUNGEN.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}

			// Writes one RECHTSTATSACHE element per list item, in list order. An empty list writes
			// nothing, so the null and empty cases encode the same way.
			if(rECHTSTATSACHE != null)
			{
				foreach(RECHTSTATSACHE_Typ value in rECHTSTATSACHE)
				{
					encoder.encodeStartElement("RECHTSTATSACHE",
											   _FdbAntragGmbH.NS_URI,
											   _FdbAntragGmbH.NS_PREFIX);
					value.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}

		}

		/// <summary>
		/// Reads this type from the element the reader is positioned on. It records namespaces and
		/// emptiness, then walks the attributes. After that it either checks that a nilled element
		/// is empty or decodes the children with decodeAllContent true, so any leftover child is an
		/// error.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			// Captured while the reader is still on the element itself, before the loop below
			// moves it onto attribute nodes. decodeContent relies on this flag.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

			//  Decode known attributes on element.
			for(bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs;
					moreAttrs = reader.MoveToNextAttribute())
			{
				string attrText = reader.Value;
				String attrNamespaceURI = reader.NamespaceURI;
				String attrLocalName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				// Namespace declarations and XML Schema instance attributes, such as xsi:type and
				// xsi:nil, are filtered out here and never reach decodeAttr.
				if(!attrNamespaceURI.Equals("http://www.w3.org/2001/XMLSchema-instance")
						&& !attrNamespaceURI.Equals("http://www.w3.org/2000/xmlns/"))
				{
					decodeAttr(attrLocalName, attrNamespaceURI,
						attrPrefix, attrText, null, xbContext);
				}

			}

			validateAttrs(null);

			// A nilled element must have no content. assertEmptyElement is called to check this
			// and the children are not read, so every field keeps its earlier value.
			if(isNilled == true)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}

			// Passing true makes any child left over after the schema-ordered pass throw
			// XBUnexpectedElementException.
			decodeContent(reader, xbContext, true);

		}

		/// <summary>
		/// Writes the attributes and content of an element whose start tag the caller has already
		/// opened, as encodeContent does around each child. elemDeclType is the type named by the
		/// enclosing declaration, and ignoreContent selects the nil form.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder,
								   XBContext xbContext,
								   XBQualifiedName elemDeclType,
								   bool ignoreContent)
		{
			encodeNamespaces(encoder);

			// xsi:type is written only when a declared type is given and differs from XSD_TYPE.
			// With null, which encodeContent passes for most children, nothing is written.
			if(elemDeclType != null && XSD_TYPE.equals(elemDeclType) == false)
			{
				encoder.encodeXsiType(XSD_TYPE);
			}

			// Attributes must be written before the xsi:nil marker or any child content, because
			// the start tag is still open at this point.
			encodeAttrs(encoder, xbContext);

			// With ignoreContent, the element gets xsi:nil set to true and no children, which is
			// the form decode checks for when isNilled is true.
			if(ignoreContent)
			{
				encoder.encodeAttr("nil",
								   "http://www.w3.org/2001/XMLSchema-instance",
								   "xsi",
								   "true");
				return;
			}

			encodeContent(encoder, xbContext);
		}

	}
}
