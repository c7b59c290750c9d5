/*
 * Binds one XML complex type from the FBAntragEU namespace to an object and converts it both ways
 * between XML and fields. It holds six single child elements plus a list of repeated
 * RECHTSTATSACHE children. decode handles namespaces, attributes and the empty-element flag first,
 * then decodeContent reads the children in the fixed order given by particleInfo. encode writes
 * xsi:type and attributes, then encodeContent writes the children in that same order. FIRMENNAME,
 * FIRMENADRESSE and FIRMENSITZ are required in both directions. UNTERNEHMENSDAUER, GESCHAEFTSZWEIG
 * and INTERNETSEITE are optional, and RECHTSTATSACHE may occur zero or more times.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Garnodex.Services.ERV.External.VIVA.V4.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbAntragEU
{
	public class FIRMA_Gruendung_Typ : com.objsys.xbinder.runtime.XBComplexType
	{
		/// <summary>
		/// Qualified schema name of this type. encode compares it with the declared type of the
		/// enclosing element to decide whether an xsi:type attribute must be written.
		/// </summary>
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE =
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "FIRMA_Gruendung_Typ");

		/// <summary>
		/// Set by decode before decodeContent runs. When true, decodeContent does not advance the
		/// reader and sees no children, so the order of these two steps matters.
		/// </summary>
		protected bool elementEmpty;

		/// <summary>
		/// Names of the child elements, by position. decodeContent matches index 0 through 6 in
		/// sequence, so this order must stay the element order expected in the XML; reordering
		/// entries changes which field a child is decoded into.
		/// </summary>
		protected static /*@ non_null @*/ Object[] particleInfo = new Object[] {
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "FIRMENNAME"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "FIRMENADRESSE"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "UNTERNEHMENSDAUER"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "GESCHAEFTSZWEIG"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "FIRMENSITZ"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "INTERNETSEITE"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragEU", "RECHTSTATSACHE")
		};
		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ02_E_Typ fIRMENNAME;

		/// <summary>
		/// Throws instead of returning null for an unset element; call isSetFIRMENNAME first to
		/// test safely. The same pattern holds for each single-valued element below.
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ02_E_Typ getFIRMENNAME() {
			if (this.fIRMENNAME == null) {
				throw new com.objsys.xbinder.runtime.XBException("field fIRMENNAME not set");
			}
			return this.fIRMENNAME;
		}

		public Boolean isSetFIRMENNAME() {
			return this.fIRMENNAME != null;
		}

		/// <summary>
		/// Passing null makes the element unset again: isSetFIRMENNAME then returns false and
		/// encodeContent throws, because this element is required.
		/// </summary>
		public void setFIRMENNAME(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ02_E_Typ value) {
			this.fIRMENNAME = value;
		}

		/// <summary>
		/// Property form of the get and set methods above, with the same throw-when-unset
		/// behaviour.
		/// </summary>
		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ02_E_Typ FIRMENNAME {
			get {
				if (this.fIRMENNAME == null) {
					throw new com.objsys.xbinder.runtime.XBException("field fIRMENNAME not set");
				}
				return this.fIRMENNAME;
			}
			set {
				this.fIRMENNAME = value;
			}
		}

		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ03_E_Typ fIRMENADRESSE;

		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ03_E_Typ getFIRMENADRESSE() {
			if (this.fIRMENADRESSE == null) {
				throw new com.objsys.xbinder.runtime.XBException("field fIRMENADRESSE not set");
			}
			return this.fIRMENADRESSE;
		}

		public Boolean isSetFIRMENADRESSE() {
			return this.fIRMENADRESSE != null;
		}

		public void setFIRMENADRESSE(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ03_E_Typ value) {
			this.fIRMENADRESSE = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ03_E_Typ FIRMENADRESSE {
			get {
				if (this.fIRMENADRESSE == null) {
					throw new com.objsys.xbinder.runtime.XBException("field fIRMENADRESSE not set");
				}
				return this.fIRMENADRESSE;
			}
			set {
				this.fIRMENADRESSE = value;
			}
		}

		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ04_E_Typ uNTERNEHMENSDAUER;

		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ04_E_Typ getUNTERNEHMENSDAUER() {
			if (this.uNTERNEHMENSDAUER == null) {
				throw new com.objsys.xbinder.runtime.XBException("field uNTERNEHMENSDAUER not set");
			}
			return this.uNTERNEHMENSDAUER;
		}

		public Boolean isSetUNTERNEHMENSDAUER() {
			return this.uNTERNEHMENSDAUER != null;
		}

		public void setUNTERNEHMENSDAUER(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ04_E_Typ value) {
			this.uNTERNEHMENSDAUER = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ04_E_Typ UNTERNEHMENSDAUER {
			get {
				if (this.uNTERNEHMENSDAUER == null) {
					throw new com.objsys.xbinder.runtime.XBException("field uNTERNEHMENSDAUER not set");
				}
				return this.uNTERNEHMENSDAUER;
			}
			set {
				this.uNTERNEHMENSDAUER = value;
			}
		}

		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ05_E_Typ gESCHAEFTSZWEIG;

		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ05_E_Typ getGESCHAEFTSZWEIG() {
			if (this.gESCHAEFTSZWEIG == null) {
				throw new com.objsys.xbinder.runtime.XBException("field gESCHAEFTSZWEIG not set");
			}
			return this.gESCHAEFTSZWEIG;
		}

		public Boolean isSetGESCHAEFTSZWEIG() {
			return this.gESCHAEFTSZWEIG != null;
		}

		public void setGESCHAEFTSZWEIG(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ05_E_Typ value) {
			this.gESCHAEFTSZWEIG = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ05_E_Typ GESCHAEFTSZWEIG {
			get {
				if (this.gESCHAEFTSZWEIG == null) {
					throw new com.objsys.xbinder.runtime.XBException("field gESCHAEFTSZWEIG not set");
				}
				return this.gESCHAEFTSZWEIG;
			}
			set {
				this.gESCHAEFTSZWEIG = value;
			}
		}

		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ06_E_Typ fIRMENSITZ;

		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ06_E_Typ getFIRMENSITZ() {
			if (this.fIRMENSITZ == null) {
				throw new com.objsys.xbinder.runtime.XBException("field fIRMENSITZ not set");
			}
			return this.fIRMENSITZ;
		}

		public Boolean isSetFIRMENSITZ() {
			return this.fIRMENSITZ != null;
		}

		public void setFIRMENSITZ(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ06_E_Typ value) {
			this.fIRMENSITZ = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ06_E_Typ FIRMENSITZ {
			get {
				if (this.fIRMENSITZ == null) {
					throw new com.objsys.xbinder.runtime.XBException("field fIRMENSITZ not set");
				}
				return this.fIRMENSITZ;
			}
			set {
				this.fIRMENSITZ = value;
			}
		}

		protected Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ25_E_Typ iNTERNETSEITE;

		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ25_E_Typ getINTERNETSEITE() {
			if (this.iNTERNETSEITE == null) {
				throw new com.objsys.xbinder.runtime.XBException("field iNTERNETSEITE not set");
			}
			return this.iNTERNETSEITE;
		}

		public Boolean isSetINTERNETSEITE() {
			return this.iNTERNETSEITE != null;
		}

		public void setINTERNETSEITE(Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ25_E_Typ value) {
			this.iNTERNETSEITE = value;
		}

		public Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ25_E_Typ INTERNETSEITE {
			get {
				if (this.iNTERNETSEITE == null) {
					throw new com.objsys.xbinder.runtime.XBException("field iNTERNETSEITE not set");
				}
				return this.iNTERNETSEITE;
			}
			set {
				this.iNTERNETSEITE = value;
			}
		}

		/// <summary>
		/// Repeated element list. It is null until first read through a getter or filled by decode.
		/// isSetRECHTSTATSACHE reports only whether the list exists, not whether it has items.
		/// </summary>
		protected IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

		/// <summary>
		/// Creates an empty list on first call, so any read makes isSetRECHTSTATSACHE return true
		/// even with zero items.
		/// </summary>
		public IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
			if (this.rECHTSTATSACHE == null) {
				this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
			}
			return this.rECHTSTATSACHE;
		}
		public Boolean isSetRECHTSTATSACHE() {
			return this.rECHTSTATSACHE != null;
		}

		/// <summary>
		/// Restores the null state, which encodeContent skips entirely.
		/// </summary>
		public void unsetRECHTSTATSACHE() {
			this.rECHTSTATSACHE = null;
		}

		/// <summary>
		/// Read-only property. Callers add or remove items on the returned list rather than
		/// replacing it.
		/// </summary>
		public IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
			get {
				if (this.rECHTSTATSACHE == null) {
					this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
				}
				return this.rECHTSTATSACHE;
			}
		}

		/// <summary>
		/// Empty body: this type declares no attributes to check.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		/// <summary>
		/// Returns false for every attribute, so no attribute is stored. decode ignores the return
		/// value.
		/// </summary>
		protected virtual bool decodeAttr(
				string name,
				string ns,
				string prefix,
				string text,
				bool[] _attrPresenceFlags,
				com.objsys.xbinder.runtime.XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
		}

		/// <summary>
		/// Returns true when a sibling element remains unread after this type's children. It only
		/// returns that when decodeAllContent is false; otherwise leftover content throws.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader,
							com.objsys.xbinder.runtime.XBContext xbContext,
							bool decodeAllContent)
		{
			try {
				bool hasMoreContent;
				// An empty element has no children, so this path ends in the occurrences exception
				// below, because FIRMENNAME is required.
				if (this.elementEmpty) {
					hasMoreContent = false;
				} else {
					hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}
				String localName = null;
				String nsUri = null;
				if (hasMoreContent) {
					localName = reader.LocalName;
					nsUri = reader.NamespaceURI;
				} else {
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
				}
				// Each block below tests the current element against one particleInfo entry. On a
				// match it decodes that field and advances to the next element. Required blocks
				// throw on a mismatch; optional blocks fall through to the next test with the same
				// element.
				if (hasMoreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], nsUri, localName)) {
					this.fIRMENNAME = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ02_E_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					this.fIRMENNAME.decode(reader, xbContext, false, false);
					hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					if (hasMoreContent) {
						localName = reader.LocalName;
						nsUri = reader.NamespaceURI;
					}
				} else {
					if (hasMoreContent) {
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsUri, localName);
					}
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fIRMENNAME");
				}
				if (hasMoreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[1], nsUri, localName)) {
					// createObject receives any xsi:type found on the element, which lets the
					// instance be chosen from that attribute rather than always being the base
					// type.
					this.fIRMENADRESSE = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ03_E_Typ.createObject(com.objsys.xbinder.runtime.XMLStreamHelper.readXsiType(reader));
					xbContext.decodeSchemaLocationAttrs(reader);
					this.fIRMENADRESSE.decode(reader, xbContext, false, false);
					hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					if (hasMoreContent) {
						localName = reader.LocalName;
						nsUri = reader.NamespaceURI;
					}
				} else {
					if (hasMoreContent) {
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsUri, localName);
					}
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fIRMENADRESSE");
				}
				// Optional element. If the child is GESCHAEFTSZWEIG, this test and the FIRMENSITZ
				// test fail, so GESCHAEFTSZWEIG is decoded next. If UNTERNEHMENSDAUER then
				// follows, the FIRMENSITZ test fails on it and an unexpected-element exception is
				// thrown.
				if (hasMoreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[2], nsUri, localName)) {
					this.uNTERNEHMENSDAUER = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ04_E_Typ.createObject(com.objsys.xbinder.runtime.XMLStreamHelper.readXsiType(reader));
					xbContext.decodeSchemaLocationAttrs(reader);
					this.uNTERNEHMENSDAUER.decode(reader, xbContext, false, false);
					hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					if (hasMoreContent) {
						localName = reader.LocalName;
						nsUri = reader.NamespaceURI;
					}
				}
				if (hasMoreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[3], nsUri, localName)) {
					this.gESCHAEFTSZWEIG = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ05_E_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					this.gESCHAEFTSZWEIG.decode(reader, xbContext, false, false);
					hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					if (hasMoreContent) {
						localName = reader.LocalName;
						nsUri = reader.NamespaceURI;
					}
				}
				// Required element: a mismatch here throws, whether or not the optional elements
				// before it were present.
				if (hasMoreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[4], nsUri, localName)) {
					this.fIRMENSITZ = Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.DKZ06_E_Typ.createObject(com.objsys.xbinder.runtime.XMLStreamHelper.readXsiType(reader));
					xbContext.decodeSchemaLocationAttrs(reader);
					this.fIRMENSITZ.decode(reader, xbContext, false, false);
					hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					if (hasMoreContent) {
						localName = reader.LocalName;
						nsUri = reader.NamespaceURI;
					}
				} else {
					if (hasMoreContent) {
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nsUri, localName);
					}
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fIRMENSITZ");
				}
				if (hasMoreContent && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[5], nsUri, localName)) {
					this.iNTERNETSEITE = new Garnodex.Services.ERV.External.VIVA.V4.FdbTypen.FI_DKZ25_E_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					this.iNTERNETSEITE.decode(reader, xbContext, false, false);
					hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					if (hasMoreContent) {
						localName = reader.LocalName;
						nsUri = reader.NamespaceURI;
					}
				}
				int rECHTSTATSACHECount = 0;
				// Always replaced with a fresh list, so after decode isSetRECHTSTATSACHE is true
				// even when no RECHTSTATSACHE child was present.
				this.rECHTSTATSACHE = new List<RECHTSTATSACHE_Gruendung_Typ>();
				if (hasMoreContent) {
					// Consumes consecutive matching elements and stops at the first non-match. For
					// example, children FIRMENNAME, FIRMENADRESSE, FIRMENSITZ, RECHTSTATSACHE,
					// RECHTSTATSACHE yield a list of two and a return value of false.
					while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[6], nsUri, localName)) {
						RECHTSTATSACHE_Gruendung_Typ rECHTSTATSACHE = new RECHTSTATSACHE_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						rECHTSTATSACHE.decode(reader, xbContext, false, false);
						this.rECHTSTATSACHE.Add(rECHTSTATSACHE);
						rECHTSTATSACHECount++;
						hasMoreContent = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (!hasMoreContent)
							break;
						localName = reader.LocalName;
						nsUri = reader.NamespaceURI;
					}
				}
				// An element still current after the list loop is outside this type's content. It
				// is rejected only when the caller asked for all content to be consumed.
				if (decodeAllContent & hasMoreContent) {
					throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				return hasMoreContent;
			} catch (XmlException ex) {
				// Reader-level XML errors are wrapped with the original kept as the inner
				// exception. Exceptions from the runtime's own types are not caught here and
				// propagate unchanged.
				throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
			}
		}

		/// <summary>
		/// Writes children in the same order decodeContent expects. It throws partway through if a
		/// required field is unset, so earlier elements may already have been written.
		/// </summary>
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
			if (this.fIRMENNAME == null) {
				throw new com.objsys.xbinder.runtime.XBException("field fIRMENNAME not set");
			}
			encoder.encodeStartElement("FIRMENNAME", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
			this.fIRMENNAME.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (this.fIRMENADRESSE == null) {
				throw new com.objsys.xbinder.runtime.XBException("field fIRMENADRESSE not set");
			}
			encoder.encodeStartElement("FIRMENADRESSE", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
			// Passing the declared type lets the child emit xsi:type when it is a different type.
			// Children encoded with null never write xsi:type.
			this.fIRMENADRESSE.encode(encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
			encoder.encodeEndElement();
			if (this.uNTERNEHMENSDAUER != null) {
				encoder.encodeStartElement("UNTERNEHMENSDAUER", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
				this.uNTERNEHMENSDAUER.encode(encoder, xbContext, DKZ04_E_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}
			if (this.gESCHAEFTSZWEIG != null) {
				encoder.encodeStartElement("GESCHAEFTSZWEIG", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
				this.gESCHAEFTSZWEIG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (this.fIRMENSITZ == null) {
				throw new com.objsys.xbinder.runtime.XBException("field fIRMENSITZ not set");
			}
			encoder.encodeStartElement("FIRMENSITZ", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
			this.fIRMENSITZ.encode(encoder, xbContext, DKZ06_E_Typ.XSD_TYPE, false);
			encoder.encodeEndElement();
			if (this.iNTERNETSEITE != null) {
				encoder.encodeStartElement("INTERNETSEITE", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
				this.iNTERNETSEITE.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			// A null list writes nothing; an empty list also writes nothing.
			if (this.rECHTSTATSACHE != null) {
				foreach (RECHTSTATSACHE_Gruendung_Typ item3 in this.rECHTSTATSACHE) {
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					item3.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}
		/// <summary>
		/// Entry point for reading this element. The reader must be positioned on this element's
		/// start tag, because namespaces, emptiness and attributes are read from it before the
		/// children.
		/// </summary>
		public virtual void decode(
				XmlTextReader reader,
				com.objsys.xbinder.runtime.XBContext xbContext,
				bool isNilled,
				bool hasDefault)
		{
			this.decodeNamespaces(reader);

			this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
			for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
				String attrText = reader.Value;
				String attrNsUri = reader.NamespaceURI;
				String attrLocalName = reader.LocalName;
				String attrPrefix = reader.Prefix;
				// Attributes in the XML Schema instance namespace (such as xsi:type or xsi:nil)
				// and namespace declarations are excluded before attribute decoding.
				if ((attrNsUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0)
				&& (attrNsUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
					this.decodeAttr(attrLocalName, attrNsUri, attrPrefix, attrText, null, xbContext);
				}
			}
			this.validateAttrs(null);
			// A nilled element must have no content; otherwise children are decoded with
			// decodeAllContent true, so any extra trailing element throws.
			if (isNilled) {
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			} else {
				this.decodeContent(reader, xbContext, true);
			}
		}

		/// <summary>
		/// The caller writes the start and end tags around this call; this method writes only type
		/// information, attributes and content.
		/// </summary>
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
			this.encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is given and differs from this type's
			// own name. For example, when encodeContent passes DKZ03_E_Typ.XSD_TYPE to a child
			// whose own name matches it, nothing extra is written.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			this.encodeAttrs(encoder, xbContext);
			// When ignoreContent is true, xsi:nil="true" is written and no children are written,
			// which matches the empty-element check that decode applies when isNilled is true.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				this.encodeContent(encoder, xbContext);
			}
		}

	}


}
