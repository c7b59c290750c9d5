/*
 * Binds one XML element that describes a company at formation to a C# object and back, using the
 * xbinder runtime. The seven child values live in nullable fields, where null means absent, and
 * are reached through get/isSet/set methods or matching properties. encode writes the children in
 * a fixed schema order and throws if the name, address or seat is missing. decode skips xsi and
 * xmlns attributes and hands the rest to a hook that keeps none of them. decodeContent then walks
 * the children in that same order, matching each one by position in particleInfo, and relies on
 * decode having set elementEmpty first.
 */
#pragma warning disable 1591

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbAntragEU {

	using System;
	using Garnodex.Services.ERV.External.VIVA.V1.FdbTypen;

	/// <summary>
	/// 
    /// 		&lt;p/&gt;
    /// 		Komplexer Datentyp für die Angaben zur Firma bei Gründung einer Gesellschaft mit beschränkter Haftung
    /// 	
	/// Complex type "FIRMA_Gruendung_Typ" 
	/// &lt;xs:complexType name="FIRMA_Gruendung_Typ"&gt;
	/// &lt;xs:annotation&gt;
	/// &lt;xs:documentation&gt;&lt;p/&gt;
	/// 		Komplexer Datentyp für die Angaben zur Firma bei Gründung einer Gesellschaft mit beschränkter Haftung
	/// 	&lt;/xs:documentation&gt;
	/// 
	/// &lt;/xs:annotation&gt;
	/// &lt;xs:sequence&gt;
	/// &lt;xs:element name="FIRMENNAME" type="FdbTypen:FI_DKZ02_E_Typ"&gt;
	/// &lt;xs:annotation&gt;
	/// &lt;xs:documentation&gt;Firmenname&lt;/xs:documentation&gt;
	/// &lt;/xs:annotation&gt;
	/// &lt;/xs:element&gt;
	/// &lt;xs:element name="FIRMENADRESSE" type="FdbTypen:DKZ03_E_Typ"&gt;
	/// &lt;xs:annotation&gt;
	/// &lt;xs:documentation&gt;Adressangaben der auf Eintragung als GmbH zu begehrenden Firma. Die Länge der Adresse darf 250 Stellen nicht überschreiten!Die Angaben zum Wirtschaftsstandort dienen der rascheren Bestimmung des Sitzes der GmbH (hinsichtlich PLZ, Region, Kurzbezeichnung). Die Angaben in strukturierter Form im Detail sowie unten angeführte Sonderzeichen und Satzzeichen dienen der Wahrung der Schreibregeln im Firmenbuch.&lt;/xs:documentation&gt;
	/// &lt;/xs:annotation&gt;
	/// &lt;/xs:element&gt;
	/// &lt;xs:element name="UNTERNEHMENSDAUER" type="FdbTypen:DKZ04_E_Typ" minOccurs="0"&gt;
	/// &lt;xs:annotation&gt;
	/// &lt;xs:documentation&gt;Von den Gründern festgelegte Zeit, für welche die Gesellschaft errichtet wird. Wenn kein Enddatum angegeben wird, dann führt der Gesellschaftsvertrag die Unternehmensdauer mit „unbegrenzt oder unbestimmt" an.&lt;/xs:documentation&gt;
	/// &lt;/xs:annotation&gt;
	/// &lt;/xs:element&gt;
	/// &lt;xs:element name="GESCHAEFTSZWEIG" type="FdbTypen:FI_DKZ05_E_Typ" minOccurs="0"&gt;
	/// &lt;xs:annotation&gt;
	/// &lt;xs:documentation&gt;Beschreibung des Geschäftszweigs - max. 512 Zeichen&lt;/xs:documentation&gt;
	/// &lt;/xs:annotation&gt;
	/// &lt;/xs:element&gt;
	/// &lt;xs:element name="FIRMENSITZ" type="FdbTypen:DKZ06_E_Typ"&gt;
	/// &lt;xs:annotation&gt;
	/// &lt;xs:documentation&gt;Firmensitz&lt;/xs:documentation&gt;
	/// &lt;/xs:annotation&gt;
	/// &lt;/xs:element&gt;
	/// &lt;xs:element name="INTERNETSEITE" type="FdbTypen:FI_DKZ25_E_Typ" minOccurs="0"&gt;
	/// &lt;xs:annotation&gt;
	/// &lt;xs:documentation&gt;Internetadresse der Firma, soweit sie eine eigene besitzt.&lt;/xs:documentation&gt;
	/// &lt;/xs:annotation&gt;
	/// &lt;/xs:element&gt;
	/// &lt;xs:element name="RECHTSTATSACHE" type="FdbTypen:RECHTSTATSACHE_Gruendung_Typ" minOccurs="0" maxOccurs="unbounded"&gt;
	/// &lt;xs:annotation&gt;
	/// &lt;xs:documentation&gt;Besondere Rechtstatsachen:&lt;/xs:documentation&gt;
	/// &lt;/xs:annotation&gt;
	/// &lt;/xs:element&gt;
	/// &lt;/xs:sequence&gt;
	/// &lt;/xs:complexType&gt;
	/// </summary>
	public class FIRMA_Gruendung_Typ : com.objsys.xbinder.runtime.XBComplexType {
		/// <summary>
		/// Qualified schema name of this type. encode compares the caller's declared element type
		/// against it and writes xsi:type only when the two differ.
		/// </summary>
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FIRMA_Gruendung_Typ");
		/// <summary>
		/// Positions are fixed: decodeContent uses index 0 for FIRMENNAME through index 6 for
		/// RECHTSTATSACHE. Reordering or inserting entries changes which branch accepts which
		/// element.
		/// </summary>
		protected static object[] particleInfo = {
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FIRMENNAME"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FIRMENADRESSE"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "UNTERNEHMENSDAUER"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "GESCHAEFTSZWEIG"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FIRMENSITZ"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "INTERNETSEITE"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "RECHTSTATSACHE")};

		/// <summary>
		/// Set by decode from checkEmptyElement. When true, decodeContent reads no children and
		/// falls into its "no content" throw, because FIRMENNAME is required.
		/// </summary>
		protected bool elementEmpty;
		/// <summary>
		/// Null means the child is absent. Name, address and seat are required by encodeContent and
		/// decodeContent; duration, business line, website and the list are optional.
		/// </summary>
		protected FI_DKZ02_E_Typ fIRMENNAME;
		protected DKZ03_E_Typ fIRMENADRESSE;
		protected DKZ04_E_Typ uNTERNEHMENSDAUER;
		protected FI_DKZ05_E_Typ gESCHAEFTSZWEIG;
		protected DKZ06_E_Typ fIRMENSITZ;
		protected FI_DKZ25_E_Typ iNTERNETSEITE;
		protected global::System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

		/// <summary>
		/// Throws instead of returning null, so callers that are unsure whether the value is set
		/// should ask isSetFIRMENNAME first.
		/// </summary>
		public FI_DKZ02_E_Typ getFIRMENNAME() {
			if (this.fIRMENNAME == null) {
				throw new com.objsys.xbinder.runtime.XBException("field fIRMENNAME not set");
			}
			return this.fIRMENNAME;
		}
		public bool isSetFIRMENNAME() {
			return this.fIRMENNAME != null;
		}
		/// <summary>
		/// Accepts null, which marks the field unset again; encodeContent will then throw for this
		/// required child.
		/// </summary>
		public void setFIRMENNAME(FI_DKZ02_E_Typ value) {
			this.fIRMENNAME = value;
		}
		/// <summary>
		/// Property form of the get/set pair above, with the same throw on an unset value.
		/// </summary>
		public FI_DKZ02_E_Typ FIRMENNAME {
			get {
				if (this.fIRMENNAME == null) {
					throw new com.objsys.xbinder.runtime.XBException("field fIRMENNAME not set");
				}
				return this.fIRMENNAME;
			}
			set { this.fIRMENNAME = value; }
		}
		/// <summary>
		/// Required like the name: reading it unset throws, and encoding it unset throws.
		/// </summary>
		public DKZ03_E_Typ getFIRMENADRESSE() {
			if (this.fIRMENADRESSE == null) {
				throw new com.objsys.xbinder.runtime.XBException("field fIRMENADRESSE not set");
			}
			return this.fIRMENADRESSE;
		}
		public bool isSetFIRMENADRESSE() {
			return this.fIRMENADRESSE != null;
		}
		public void setFIRMENADRESSE(DKZ03_E_Typ value) {
			this.fIRMENADRESSE = value;
		}
		public DKZ03_E_Typ FIRMENADRESSE {
			get {
				if (this.fIRMENADRESSE == null) {
					throw new com.objsys.xbinder.runtime.XBException("field fIRMENADRESSE not set");
				}
				return this.fIRMENADRESSE;
			}
			set { this.fIRMENADRESSE = value; }
		}
		/// <summary>
		/// The child is optional in the schema, yet this getter still throws when it is absent;
		/// check isSetUNTERNEHMENSDAUER before reading.
		/// </summary>
		public DKZ04_E_Typ getUNTERNEHMENSDAUER() {
			if (this.uNTERNEHMENSDAUER == null) {
				throw new com.objsys.xbinder.runtime.XBException("field uNTERNEHMENSDAUER not set");
			}
			return this.uNTERNEHMENSDAUER;
		}
		public bool isSetUNTERNEHMENSDAUER() {
			return this.uNTERNEHMENSDAUER != null;
		}
		public void setUNTERNEHMENSDAUER(DKZ04_E_Typ value) {
			this.uNTERNEHMENSDAUER = value;
		}
		public DKZ04_E_Typ UNTERNEHMENSDAUER {
			get {
				if (this.uNTERNEHMENSDAUER == null) {
					throw new com.objsys.xbinder.runtime.XBException("field uNTERNEHMENSDAUER not set");
				}
				return this.uNTERNEHMENSDAUER;
			}
			set { this.uNTERNEHMENSDAUER = value; }
		}
		/// <summary>
		/// Optional child with the same throwing getter as the others.
		/// </summary>
		public FI_DKZ05_E_Typ getGESCHAEFTSZWEIG() {
			if (this.gESCHAEFTSZWEIG == null) {
				throw new com.objsys.xbinder.runtime.XBException("field gESCHAEFTSZWEIG not set");
			}
			return this.gESCHAEFTSZWEIG;
		}
		public bool isSetGESCHAEFTSZWEIG() {
			return this.gESCHAEFTSZWEIG != null;
		}
		public void setGESCHAEFTSZWEIG(FI_DKZ05_E_Typ value) {
			this.gESCHAEFTSZWEIG = value;
		}
		public FI_DKZ05_E_Typ GESCHAEFTSZWEIG {
			get {
				if (this.gESCHAEFTSZWEIG == null) {
					throw new com.objsys.xbinder.runtime.XBException("field gESCHAEFTSZWEIG not set");
				}
				return this.gESCHAEFTSZWEIG;
			}
			set { this.gESCHAEFTSZWEIG = value; }
		}
		/// <summary>
		/// Required child; the getter, isSet and setter behave exactly as for the address.
		/// </summary>
		public DKZ06_E_Typ getFIRMENSITZ() {
			if (this.fIRMENSITZ == null) {
				throw new com.objsys.xbinder.runtime.XBException("field fIRMENSITZ not set");
			}
			return this.fIRMENSITZ;
		}
		public bool isSetFIRMENSITZ() {
			return this.fIRMENSITZ != null;
		}
		public void setFIRMENSITZ(DKZ06_E_Typ value) {
			this.fIRMENSITZ = value;
		}
		public DKZ06_E_Typ FIRMENSITZ {
			get {
				if (this.fIRMENSITZ == null) {
					throw new com.objsys.xbinder.runtime.XBException("field fIRMENSITZ not set");
				}
				return this.fIRMENSITZ;
			}
			set { this.fIRMENSITZ = value; }
		}
		/// <summary>
		/// Optional child; encodeContent skips it when null, but this getter throws.
		/// </summary>
		public FI_DKZ25_E_Typ getINTERNETSEITE() {
			if (this.iNTERNETSEITE == null) {
				throw new com.objsys.xbinder.runtime.XBException("field iNTERNETSEITE not set");
			}
			return this.iNTERNETSEITE;
		}
		public bool isSetINTERNETSEITE() {
			return this.iNTERNETSEITE != null;
		}
		public void setINTERNETSEITE(FI_DKZ25_E_Typ value) {
			this.iNTERNETSEITE = value;
		}
		public FI_DKZ25_E_Typ INTERNETSEITE {
			get {
				if (this.iNTERNETSEITE == null) {
					throw new com.objsys.xbinder.runtime.XBException("field iNTERNETSEITE not set");
				}
				return this.iNTERNETSEITE;
			}
			set { this.iNTERNETSEITE = value; }
		}
		/// <summary>
		/// Creates an empty list on first read so callers can add to it directly. As a side effect,
		/// isSetRECHTSTATSACHE turns true after merely reading; an empty list still encodes to no
		/// elements.
		/// </summary>
		public global::System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
			if (this.rECHTSTATSACHE == null) {
				this.rECHTSTATSACHE = new global::System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
			}
			return this.rECHTSTATSACHE;
		}
		public bool isSetRECHTSTATSACHE() {
			return this.rECHTSTATSACHE != null;
		}
		/// <summary>
		/// After this, the next get builds a fresh list, and any list reference a caller kept is no
		/// longer attached to this object.
		/// </summary>
		public void unsetRECHTSTATSACHE() {
			this.rECHTSTATSACHE = null;
		}
		/// <summary>
		/// No setter exists, so content is changed through the returned list itself or cleared with
		/// unsetRECHTSTATSACHE.
		/// </summary>
		public global::System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
			get {
				if (this.rECHTSTATSACHE == null) {
					this.rECHTSTATSACHE = new global::System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
				}
				return this.rECHTSTATSACHE;
			}
		}

		/// <summary>
		/// Empty because the type declares no attributes; the three attribute hooks are virtual so
		/// a subclass can supply them.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		protected virtual bool decodeAttr(
			string name, string ns, string prefix, string text, bool[] _attrPresenceFlags,
			com.objsys.xbinder.runtime.XBContext xbContext) {
			// False reports the attribute as not consumed. decode ignores the result, so unknown
			// attributes pass without error.
			return false;
		}

		protected virtual void encodeAttrs(
			com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
		}

		/// <summary>
		/// Consumes children strictly in schema order. After each child decodes,
		/// moveToContentElement advances the reader and the current name and namespace are
		/// refreshed for the next test. Returns whether input remains after the last matched child.
		/// </summary>
		protected virtual bool decodeContent(
			global::System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext,
			bool decodeAllContent) {
			try {
				bool __xbMoreInput;
				// An empty element skips all reading, so the else branch below throws the
				// occurrences exception.
				if (this.elementEmpty) {
					__xbMoreInput = false;
				} else {
					__xbMoreInput = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}
				if (__xbMoreInput) {
					string __xbLocalName = null;
					string __xbNamespaceURI = null;
					__xbLocalName = reader.LocalName;
					__xbNamespaceURI = reader.NamespaceURI;
					// Required child: a different element here throws an unexpected-element
					// exception; running out of input throws an occurrences exception.
					if (__xbMoreInput && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[0]), __xbNamespaceURI, __xbLocalName)) {
						this.fIRMENNAME = new FI_DKZ02_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.fIRMENNAME.decode(reader, xbContext, false, false);
						__xbMoreInput = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (__xbMoreInput) {
							__xbLocalName = reader.LocalName;
							__xbNamespaceURI = reader.NamespaceURI;
						}
					} else {
						if (__xbMoreInput) {
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
								__xbNamespaceURI, __xbLocalName);
						}
						throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fIRMENNAME");
					}
					if (__xbMoreInput && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[1]), __xbNamespaceURI, __xbLocalName)) {
						// createObject receives the element's xsi:type, so a derived address type
						// can be built. The name and business line use plain new, which ignores
						// xsi:type.
						this.fIRMENADRESSE = DKZ03_E_Typ.createObject(com.objsys.xbinder.runtime.XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						this.fIRMENADRESSE.decode(reader, xbContext, false, false);
						__xbMoreInput = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (__xbMoreInput) {
							__xbLocalName = reader.LocalName;
							__xbNamespaceURI = reader.NamespaceURI;
						}
					} else {
						if (__xbMoreInput) {
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
								__xbNamespaceURI, __xbLocalName);
						}
						throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fIRMENADRESSE");
					}
					// Optional child: when it does not match, nothing is consumed and the same
					// element is tested against the next particle. For example, with children
					// NAME, ADRESSE, SITZ, the tests at this step and the next both fail, and the
					// seat check then consumes SITZ.
					if (__xbMoreInput && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[2]), __xbNamespaceURI, __xbLocalName)) {
						this.uNTERNEHMENSDAUER = DKZ04_E_Typ.createObject(
							com.objsys.xbinder.runtime.XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						this.uNTERNEHMENSDAUER.decode(reader, xbContext, false, false);
						__xbMoreInput = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (__xbMoreInput) {
							__xbLocalName = reader.LocalName;
							__xbNamespaceURI = reader.NamespaceURI;
						}
					}
					if (__xbMoreInput && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[3]), __xbNamespaceURI, __xbLocalName)) {
						this.gESCHAEFTSZWEIG = new FI_DKZ05_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.gESCHAEFTSZWEIG.decode(reader, xbContext, false, false);
						__xbMoreInput = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (__xbMoreInput) {
							__xbLocalName = reader.LocalName;
							__xbNamespaceURI = reader.NamespaceURI;
						}
					}
					// Required again; reaching here with a non-matching element, such as a second
					// GESCHAEFTSZWEIG, throws.
					if (__xbMoreInput && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[4]), __xbNamespaceURI, __xbLocalName)) {
						this.fIRMENSITZ = DKZ06_E_Typ.createObject(com.objsys.xbinder.runtime.XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						this.fIRMENSITZ.decode(reader, xbContext, false, false);
						__xbMoreInput = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (__xbMoreInput) {
							__xbLocalName = reader.LocalName;
							__xbNamespaceURI = reader.NamespaceURI;
						}
					} else {
						if (__xbMoreInput) {
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
								__xbNamespaceURI, __xbLocalName);
						}
						throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fIRMENSITZ");
					}
					if (__xbMoreInput && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[5]), __xbNamespaceURI, __xbLocalName)) {
						this.iNTERNETSEITE = new FI_DKZ25_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						this.iNTERNETSEITE.decode(reader, xbContext, false, false);
						__xbMoreInput = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (__xbMoreInput) {
							__xbLocalName = reader.LocalName;
							__xbNamespaceURI = reader.NamespaceURI;
						}
					}
					int __xbCount_RECHTSTATSACHE = 0;
					// The list is replaced on every decode that reaches this point, even when no
					// items follow. Previous contents are dropped, and isSetRECHTSTATSACHE reports
					// true afterwards.
					this.rECHTSTATSACHE = new global::System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
					if (__xbMoreInput) {
						// Consumes consecutive RECHTSTATSACHE elements until a different element
						// appears, or until input ends, which triggers the break.
						while (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)(particleInfo[6]), __xbNamespaceURI, __xbLocalName)) {
							RECHTSTATSACHE_Gruendung_Typ item = new RECHTSTATSACHE_Gruendung_Typ();
							xbContext.decodeSchemaLocationAttrs(reader);
							item.decode(reader, xbContext, false, false);
							this.rECHTSTATSACHE.Add(item);
							++__xbCount_RECHTSTATSACHE;
							__xbMoreInput = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
							if (!__xbMoreInput) {
								break;
							}
							__xbLocalName = reader.LocalName;
							__xbNamespaceURI = reader.NamespaceURI;
						}
					}
					// decode passes true, so any leftover element throws. Example: children NAME,
					// ADRESSE, SITZ, GESCHAEFTSZWEIG. The optional checks pass over nothing, SITZ
					// is consumed, then GESCHAEFTSZWEIG matches neither the website nor the list
					// and fails here.
					if (decodeAllContent && __xbMoreInput) {
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
							reader.NamespaceURI, reader.LocalName);
					}
				} else {
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
				}
				return __xbMoreInput;
			} catch (global::System.Xml.XmlException ex) {
				throw new com.objsys.xbinder.runtime.XBException(ex.ToString(), ex);
			}
		}

		/// <summary>
		/// Writes each set child inside its own start and end element in the shared namespace, in
		/// the same order decodeContent expects. A required child that is null throws only after
		/// the children before it have already been handed to the encoder.
		/// </summary>
		protected virtual void encodeContent(
			com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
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
			// Passes the declared child type, matching decode's use of createObject with xsi:type
			// for the address, duration and seat.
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
			// A null list and an empty list both produce no RECHTSTATSACHE elements.
			if (this.rECHTSTATSACHE != null) {
				foreach (object item_RECHTSTATSACHE in this.rECHTSTATSACHE) {
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
					((RECHTSTATSACHE_Gruendung_Typ)item_RECHTSTATSACHE).encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}

		/// <summary>
		/// Fills this object from the reader, which must be positioned on the element itself.
		/// Emptiness is recorded before the attribute loop moves the reader onto attributes.
		/// </summary>
		public virtual void decode(
			global::System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled,
			bool hasDefault) {
			this.decodeNamespaces(reader);
			this.elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
			bool __xbMoreAttributes = reader.MoveToFirstAttribute();
			while (__xbMoreAttributes) {
				string __xbAttrValue = reader.Value;
				string __xbAttrNamespaceURI = reader.NamespaceURI;
				string __xbLocalName = reader.LocalName;
				string __xbPrefix = reader.Prefix;
				// Skips the xsi and xmlns namespaces, so xsi:type and xsi:nil never reach
				// decodeAttr; the presence flags are passed as null.
				if (__xbAttrNamespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && __xbAttrNamespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					this.decodeAttr(__xbLocalName, __xbAttrNamespaceURI, __xbPrefix, __xbAttrValue, null, xbContext);
				}
				__xbMoreAttributes = reader.MoveToNextAttribute();
			}
			this.validateAttrs(null);
			// For a nilled element, the content must be empty and every field stays null, so the
			// required getters throw afterwards.
			if (isNilled) {
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			this.decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// Writes namespaces, then xsi:type only when elemDeclType is non-null and differs from
		/// XSD_TYPE, then attributes. ignoreContent writes xsi:nil="true" and no children;
		/// otherwise encodeContent runs. Example: a null elemDeclType writes no xsi:type.
		/// </summary>
		public virtual void encode(
			com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext,
			com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
			this.encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			this.encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			this.encodeContent(encoder, xbContext);
		}
	}
}
#pragma warning restore 1591
