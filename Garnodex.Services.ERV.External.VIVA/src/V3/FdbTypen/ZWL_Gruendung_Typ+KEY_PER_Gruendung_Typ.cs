namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen {
	/** <p>Java-Klasse für ZWL_Gruendung_Typ complex type.</p><p>Das folgende Schemafragment gibt den erwarteten Content an, der in dieser Klasse enthalten ist.</p><pre>&lt;complexType name="ZWL_Gruendung_Typ"&gt;
 *   &lt;complexContent&gt;
 *     &lt;restriction base="&lt;http://www.w3.org/2001/XMLSchema&gt;anyType"&gt;
 *       &lt;sequence&gt;
 *         &lt;element name="KEY" type="{ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}KEY_ZWL_Gruendung_Typ"/&gt;
 *         &lt;element name="ZWL_NAME" type="{ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}ZW_DKZ02_E_Typ"/&gt;
 *         &lt;element name="ZWL_ADRESSE" type="{ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}DKZ03_E_Typ"/&gt;
 *         &lt;element name="ZWL_UNTERNEHMENSDAUER" type="{ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}DKZ04_E_Typ" minOccurs="0"/&gt;
 *         &lt;element name="ZWL_GESCHAEFTSZWEIG" type="{ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}ZW_DKZ05_E_Typ" minOccurs="0"/&gt;
 *         &lt;element name="ZWL_SITZ" type="{ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}DKZ06_E_Typ"/&gt;
 *         &lt;element name="ZWL_AUSLSITZ" type="{ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}DKZ17_E_Typ" minOccurs="0"/&gt;
 *         &lt;element name="RECHTSTATSACHE" type="{ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}RECHTSTATSACHE_Gruendung_Typ" maxOccurs="unbounded" minOccurs="0"/&gt;
 *       &lt;/sequence&gt;
 *     &lt;/restriction&gt;
 *   &lt;/complexContent&gt;
 * &lt;/complexType&gt;</pre> */
	public class ZWL_Gruendung_Typ : com.objsys.xbinder.runtime.XBComplexType {
		protected bool elementEmpty;
		protected KEY_ZWL_Gruendung_Typ kEY;
		protected ZW_DKZ02_E_Typ zWL_NAME;
		protected DKZ03_E_Typ zWL_ADRESSE;
		protected DKZ04_E_Typ zWL_UNTERNEHMENSDAUER;
		protected ZW_DKZ05_E_Typ zWL_GESCHAEFTSZWEIG;
		protected DKZ06_E_Typ zWL_SITZ;
		protected DKZ17_E_Typ zWL_AUSLSITZ;
		protected System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

		/** <p>Initializes a new {@link ZWL_Gruendung_Typ}.</p> */
		public ZWL_Gruendung_Typ() {
		}
		/** <p>Gibt den Wert der kEY-Eigenschaft zurück.</p> <p>Die für diese Differenzierung verwendeten Objekte müssen vom Typ 
		 * KEY_ZWL_Gruendung_Typ sein.</p> 
		 * @return The value of {@link KEY_ZWL_Gruendung_Typ}.
		 * @throws XBException If the value of the field is not set.
		 */
		public KEY_ZWL_Gruendung_Typ getKEY() {
			if (kEY == null) {
				throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
			}
			return this.kEY;
		}
		/** <p>Prüft, ob die kEY-Eigenschaft gesetzt ist.</p> 
		 * @return Returns {@link bool}.
		 */
		public bool isSetKEY() {
			return (this.kEY != null);
		}
		/** <p>Sets the value of the {@link #kEY} property.</p> <p>Allowed objects are {@link 
		 * KEY_ZWL_Gruendung_Typ }.</p> 
		 * @param value Allowed objects are {@link KEY_ZWL_Gruendung_Typ} .
		 */
		public void setKEY(KEY_ZWL_Gruendung_Typ value) {
			this.kEY = value;
		}

		/** <p>Gets the value of the kEY property.</p> <p>Objects of the following type(s) are allowed in the list {@link 
		 * KEY_ZWL_Gruendung_Typ }</p> 
		 * @return The value of {@link KEY_ZWL_Gruendung_Typ}.
		 * @throws XBException If the value of the field is not set.
		 */
		public KEY_ZWL_Gruendung_Typ KEY {
			get {
				if (kEY == null) {
					throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
				}
				return this.kEY;
			}
			set {
				this.kEY = value;
			}
		}
		/** <p>Gibt den Wert der zWL_NAME-Eigenschaft zurück.</p> <p>Die für diese Differenzierung verwendeten Objekte müssen vom Typ 
		 * ZW_DKZ02_E_Typ sein.</p> 
		 * @return The value of {@link ZW_DKZ02_E_Typ}.
		 * @throws XBException If the value of the field is not set.
		 */
		public ZW_DKZ02_E_Typ getZWL_NAME() {
			if (zWL_NAME == null) {
				throw new com.objsys.xbinder.runtime.XBException("field zWL_NAME not set");
			}
			return this.zWL_NAME;
		}
		/** <p>Prüft, ob die zWL_NAME-Eigenschaft gesetzt ist.</p> 
		 * @return Returns {@link bool}.
		 */
		public bool isSetZWL_NAME() {
			return (this.zWL_NAME != null);
		}
		/** <p>Sets the value of the {@link #zWL_NAME} property.</p> <p>Allowed objects are {@link 
		 * ZW_DKZ02_E_Typ }.</p> 
		 * @param value Allowed objects are {@link ZW_DKZ02_E_Typ} .
		 */
		public void setZWL_NAME(ZW_DKZ02_E_Typ value) {
			this.zWL_NAME = value;
		}

		/** <p>Gets the value of the zWL_NAME property.</p> <p>Objects of the following type(s) are allowed in the list {@link 
		 * ZW_DKZ02_E_Typ }</p> 
		 * @return The value of {@link ZW_DKZ02_E_Typ}.
		 * @throws XBException If the value of the field is not set.
		 */
		public ZW_DKZ02_E_Typ ZWL_NAME {
			get {
				if (zWL_NAME == null) {
					throw new com.objsys.xbinder.runtime.XBException("field zWL_NAME not set");
				}
				return this.zWL_NAME;
			}
			set {
				this.zWL_NAME = value;
			}
		}
		/** <p>Gibt den Wert der zWL_ADRESSE-Eigenschaft zurück.</p> <p>Die für diese Differenzierung verwendeten Objekte müssen vom Typ 
		 * DKZ03_E_Typ sein.</p> 
		 * @return The value of {@link DKZ03_E_Typ}.
		 * @throws XBException If the value of the field is not set.
		 */
		public DKZ03_E_Typ getZWL_ADRESSE() {
			if (zWL_ADRESSE == null) {
				throw new com.objsys.xbinder.runtime.XBException("field zWL_ADRESSE not set");
			}
			return this.zWL_ADRESSE;
		}
		/** <p>Prüft, ob die zWL_ADRESSE-Eigenschaft gesetzt ist.</p> 
		 * @return Returns {@link bool}.
		 */
		public bool isSetZWL_ADRESSE() {
			return (this.zWL_ADRESSE != null);
		}
		/** <p>Sets the value of the {@link #zWL_ADRESSE} property.</p> <p>Allowed objects are {@link 
		 * DKZ03_E_Typ }.</p> 
		 * @param value Allowed objects are {@link DKZ03_E_Typ} .
		 */
		public void setZWL_ADRESSE(DKZ03_E_Typ value) {
			this.zWL_ADRESSE = value;
		}

		/** <p>Gets the value of the zWL_ADRESSE property.</p> <p>Objects of the following type(s) are allowed in the list {@link 
		 * DKZ03_E_Typ }</p> 
		 * @return The value of {@link DKZ03_E_Typ}.
		 * @throws XBException If the value of the field is not set.
		 */
		public DKZ03_E_Typ ZWL_ADRESSE {
			get {
				if (zWL_ADRESSE == null) {
					throw new com.objsys.xbinder.runtime.XBException("field zWL_ADRESSE not set");
				}
				return this.zWL_ADRESSE;
			}
			set {
				this.zWL_ADRESSE = value;
			}
		}
		/** <p>Gibt den Wert der zWL_UNTERNEHMENSDAUER-Eigenschaft zurück.</p> <p>Die für diese Differenzierung verwendeten Objekte müssen vom Typ 
		 * DKZ04_E_Typ sein.</p> 
		 * @return The value of {@link DKZ04_E_Typ}.
		 * @throws XBException If the value of the field is not set.
		 */
		public DKZ04_E_Typ getZWL_UNTERNEHMENSDAUER() {
			if (zWL_UNTERNEHMENSDAUER == null) {
				throw new com.objsys.xbinder.runtime.XBException("field zWL_UNTERNEHMENSDAUER not set");
			}
			return this.zWL_UNTERNEHMENSDAUER;
		}
		/** <p>Prüft, ob die zWL_UNTERNEHMENSDAUER-Eigenschaft gesetzt ist.</p> 
		 * @return Returns {@link bool}.
		 */
		public bool isSetZWL_UNTERNEHMENSDAUER() {
			return (this.zWL_UNTERNEHMENSDAUER != null);
		}
		/** <p>Sets the value of the {@link #zWL_UNTERNEHMENSDAUER} property.</p> <p>Allowed objects are {@link 
		 * DKZ04_E_Typ }.</p> 
		 * @param value Allowed objects are {@link DKZ04_E_Typ} .
		 */
		public void setZWL_UNTERNEHMENSDAUER(DKZ04_E_Typ value) {
			this.zWL_UNTERNEHMENSDAUER = value;
		}

		/** <p>Gets the value of the zWL_UNTERNEHMENSDAUER property.</p> <p>Objects of the following type(s) are allowed in the list {@link 
		 * DKZ04_E_Typ }</p> 
		 * @return The value of {@link DKZ04_E_Typ}.
		 * @throws XBException If the value of the field is not set.
		 */
		public DKZ04_E_Typ ZWL_UNTERNEHMENSDAUER {
			get {
				if (zWL_UNTERNEHMENSDAUER == null) {
					throw new com.objsys.xbinder.runtime.XBException("field zWL_UNTERNEHMENSDAUER not set");
				}
				return this.zWL_UNTERNEHMENSDAUER;
			}
			set {
				this.zWL_UNTERNEHMENSDAUER = value;
			}
		}
		/** <p>Gibt den Wert der zWL_GESCHAEFTSZWEIG-Eigenschaft zurück.</p> <p>Die für diese Differenzierung verwendeten Objekte müssen vom Typ 
		 * ZW_DKZ05_E_Typ sein.</p> 
		 * @return The value of {@link ZW_DKZ05_E_Typ}.
		 * @throws XBException If the value of the field is not set.
		 */
		public ZW_DKZ05_E_Typ getZWL_GESCHAEFTSZWEIG() {
			if (zWL_GESCHAEFTSZWEIG == null) {
				throw new com.objsys.xbinder.runtime.XBException("field zWL_GESCHAEFTSZWEIG not set");
			}
			return this.zWL_GESCHAEFTSZWEIG;
		}
		/** <p>Prüft, ob die zWL_GESCHAEFTSZWEIG-Eigenschaft gesetzt ist.</p> 
		 * @return Returns {@link bool}.
		 */
		public bool isSetZWL_GESCHAEFTSZWEIG() {
			return (this.zWL_GESCHAEFTSZWEIG != null);
		}
		/** <p>Sets the value of the {@link #zWL_GESCHAEFTSZWEIG} property.</p> <p>Allowed objects are {@link 
		 * ZW_DKZ05_E_Typ }.</p> 
		 * @param value Allowed objects are {@link ZW_DKZ05_E_Typ} .
		 */
		public void setZWL_GESCHAEFTSZWEIG(ZW_DKZ05_E_Typ value) {
			this.zWL_GESCHAEFTSZWEIG = value;
		}

		/** <p>Gets the value of the zWL_GESCHAEFTSZWEIG property.</p> <p>Objects of the following type(s) are allowed in the list {@link 
		 * ZW_DKZ05_E_Typ }</p> 
		 * @return The value of {@link ZW_DKZ05_E_Typ}.
		 * @throws XBException If the value of the field is not set.
		 */
		public ZW_DKZ05_E_Typ ZWL_GESCHAEFTSZWEIG {
			get {
				if (zWL_GESCHAEFTSZWEIG == null) {
					throw new com.objsys.xbinder.runtime.XBException("field zWL_GESCHAEFTSZWEIG not set");
				}
				return this.zWL_GESCHAEFTSZWEIG;
			}
			set {
				this.zWL_GESCHAEFTSZWEIG = value;
			}
		}
		/** <p>Gibt den Wert der zWL_SITZ-Eigenschaft zurück.</p> <p>Die für diese Differenzierung verwendeten Objekte müssen vom Typ 
		 * DKZ06_E_Typ sein.</p> 
		 * @return The value of {@link DKZ06_E_Typ}.
		 * @throws XBException If the value of the field is not set.
		 */
		public DKZ06_E_Typ getZWL_SITZ() {
			if (zWL_SITZ == null) {
				throw new com.objsys.xbinder.runtime.XBException("field zWL_SITZ not set");
			}
			return this.zWL_SITZ;
		}
		/** <p>Prüft, ob die zWL_SITZ-Eigenschaft gesetzt ist.</p> 
		 * @return Returns {@link bool}.
		 */
		public bool isSetZWL_SITZ() {
			return (this.zWL_SITZ != null);
		}
		/** <p>Sets the value of the {@link #zWL_SITZ} property.</p> <p>Allowed objects are {@link 
		 * DKZ06_E_Typ }.</p> 
		 * @param value Allowed objects are {@link DKZ06_E_Typ} .
		 */
		public void setZWL_SITZ(DKZ06_E_Typ value) {
			this.zWL_SITZ = value;
		}

		/** <p>Gets the value of the zWL_SITZ property.</p> <p>Objects of the following type(s) are allowed in the list {@link 
		 * DKZ06_E_Typ }</p> 
		 * @return The value of {@link DKZ06_E_Typ}.
		 * @throws XBException If the value of the field is not set.
		 */
		public DKZ06_E_Typ ZWL_SITZ {
			get {
				if (zWL_SITZ == null) {
					throw new com.objsys.xbinder.runtime.XBException("field zWL_SITZ not set");
				}
				return this.zWL_SITZ;
			}
			set {
				this.zWL_SITZ = value;
			}
		}
		/** <p>Gibt den Wert der zWL_AUSLSITZ-Eigenschaft zurück.</p> <p>Die für diese Differenzierung verwendeten Objekte müssen vom Typ 
		 * DKZ17_E_Typ sein.</p> 
		 * @return The value of {@link DKZ17_E_Typ}.
		 * @throws XBException If the value of the field is not set.
		 */
		public DKZ17_E_Typ getZWL_AUSLSITZ() {
			if (zWL_AUSLSITZ == null) {
				throw new com.objsys.xbinder.runtime.XBException("field zWL_AUSLSITZ not set");
			}
			return this.zWL_AUSLSITZ;
		}
		/** <p>Prüft, ob die zWL_AUSLSITZ-Eigenschaft gesetzt ist.</p> 
		 * @return Returns {@link bool}.
		 */
		public bool isSetZWL_AUSLSITZ() {
			return (this.zWL_AUSLSITZ != null);
		}
		/** <p>Sets the value of the {@link #zWL_AUSLSITZ} property.</p> <p>Allowed objects are {@link 
		 * DKZ17_E_Typ }.</p> 
		 * @param value Allowed objects are {@link DKZ17_E_Typ} .
		 */
		public void setZWL_AUSLSITZ(DKZ17_E_Typ value) {
			this.zWL_AUSLSITZ = value;
		}

		/** <p>Gets the value of the zWL_AUSLSITZ property.</p> <p>Objects of the following type(s) are allowed in the list {@link 
		 * DKZ17_E_Typ }</p> 
		 * @return The value of {@link DKZ17_E_Typ}.
		 * @throws XBException If the value of the field is not set.
		 */
		public DKZ17_E_Typ ZWL_AUSLSITZ {
			get {
				if (zWL_AUSLSITZ == null) {
					throw new com.objsys.xbinder.runtime.XBException("field zWL_AUSLSITZ not set");
				}
				return this.zWL_AUSLSITZ;
			}
			set {
				this.zWL_AUSLSITZ = value;
			}
		}
		/** <p>Gets the value of the {@link #rECHTSTATSACHE} property.</p> 
		 * @return The value of {@link IList{RECHTSTATSACHE_Gruendung_Typ}}.
		 */
		public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
			if (rECHTSTATSACHE == null) {
				rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
			}
			return this.rECHTSTATSACHE;
		}
		/** <p>Prüft, ob die rECHTSTATSACHE-Eigenschaft gesetzt ist.</p> 
		 * @return Returns {@link bool}.
		 */
		public bool isSetRECHTSTATSACHE() {
			return (this.rECHTSTATSACHE != null);
		}

		/** <p>Markiert die rECHTSTATSACHE-Eigenschaft als 'not set'.</p> */
		public void unsetRECHTSTATSACHE() {
			this.rECHTSTATSACHE = null;
		}

		/** <p>Gets the value of the rECHTSTATSACHE property.</p> <p>This accessor method returns a reference to the live list, not a snapshot. Therefore any 
		 * modification you make to the returned list will be present inside the object. This is why there is not a 
		 * <CODE>set</CODE> method for the rECHTSTATSACHE property.</p> <p>For example, to add a new item, do as follows:</p><pre>
		 *    getRECHTSTATSACHE().Add(newItem);
		 * </pre> <p>Objects of the following type(s) are allowed in the list {@link 
		 * RECHTSTATSACHE_Gruendung_Typ }</p> 
		 * @return The value of {@link IList{RECHTSTATSACHE_Gruendung_Typ}}.
		 */
		public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
			get {
				if (rECHTSTATSACHE == null) {
					rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
				}
				return this.rECHTSTATSACHE;
			}
		}
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
			return false;
		}
		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
		}
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
			try {
				// An element written as empty (<ZWL_Gruendung_Typ/>) has no children to read, so
				// the reader is not advanced; this leads straight to the occurrences error below,
				// because KEY is required.
				bool _hasMoreElements = elementEmpty ? false : com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				if (_hasMoreElements) {
					string _xbLocalName = null;
					string _xbNamespaceURI = null;
					_xbLocalName = reader.LocalName;
					_xbNamespaceURI = reader.NamespaceURI;
					// The children are matched strictly in schema order through particleInfo;
					// reordering that array or these blocks changes which element each position
					// accepts, and an element arriving out of order is reported as unexpected
					// rather than skipped.
					if (_hasMoreElements && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], _xbNamespaceURI, _xbLocalName)) {
						kEY = new KEY_ZWL_Gruendung_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						kEY.decode(reader, xbContext, false, false);
						// After each child is decoded, the reader is moved to the next start
						// element and the name and namespace are refreshed; if this step were left
						// out, the next test would compare against the element just consumed.
						_hasMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (_hasMoreElements) {
							_xbLocalName = reader.LocalName;
							_xbNamespaceURI = reader.NamespaceURI;
						}
					} else {
						// A required element that is absent fails here: a different element in its
						// place gives an unexpected-element error, and running out of elements
						// gives an occurrences error naming the field.
						if (_hasMoreElements) {
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_xbNamespaceURI, _xbLocalName);
						} else {
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "kEY");
						}
					}
					if (_hasMoreElements && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], _xbNamespaceURI, _xbLocalName)) {
						zWL_NAME = new ZW_DKZ02_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						zWL_NAME.decode(reader, xbContext, false, false);
						_hasMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (_hasMoreElements) {
							_xbLocalName = reader.LocalName;
							_xbNamespaceURI = reader.NamespaceURI;
						}
					} else {
						if (_hasMoreElements) {
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_xbNamespaceURI, _xbLocalName);
						} else {
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "zWL_NAME");
						}
					}
					if (_hasMoreElements && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], _xbNamespaceURI, _xbLocalName)) {
						// The address, duration, seat and foreign seat are built through
						// createObject with the xsi:type read from the element, so a derived type
						// named in the document can be instantiated; the key, name, business line
						// and legal facts are always created as their declared type.
						zWL_ADRESSE = DKZ03_E_Typ.createObject(com.objsys.xbinder.runtime.XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						zWL_ADRESSE.decode(reader, xbContext, false, false);
						_hasMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (_hasMoreElements) {
							_xbLocalName = reader.LocalName;
							_xbNamespaceURI = reader.NamespaceURI;
						}
					} else {
						if (_hasMoreElements) {
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_xbNamespaceURI, _xbLocalName);
						} else {
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "zWL_ADRESSE");
						}
					}
					// The duration is optional (minOccurs 0), so a non-matching element falls
					// through to the next test with no error and the field stays null.
					if (_hasMoreElements && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], _xbNamespaceURI, _xbLocalName)) {
						zWL_UNTERNEHMENSDAUER = DKZ04_E_Typ.createObject(com.objsys.xbinder.runtime.XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						zWL_UNTERNEHMENSDAUER.decode(reader, xbContext, false, false);
						_hasMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (_hasMoreElements) {
							_xbLocalName = reader.LocalName;
							_xbNamespaceURI = reader.NamespaceURI;
						}
					}
					// The business line is optional in the same way as the duration; the seat that
					// follows is required again and has its own error branch.
					if (_hasMoreElements && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[4], _xbNamespaceURI, _xbLocalName)) {
						zWL_GESCHAEFTSZWEIG = new ZW_DKZ05_E_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						zWL_GESCHAEFTSZWEIG.decode(reader, xbContext, false, false);
						_hasMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (_hasMoreElements) {
							_xbLocalName = reader.LocalName;
							_xbNamespaceURI = reader.NamespaceURI;
						}
					}
					if (_hasMoreElements && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[5], _xbNamespaceURI, _xbLocalName)) {
						zWL_SITZ = DKZ06_E_Typ.createObject(com.objsys.xbinder.runtime.XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						zWL_SITZ.decode(reader, xbContext, false, false);
						_hasMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (_hasMoreElements) {
							_xbLocalName = reader.LocalName;
							_xbNamespaceURI = reader.NamespaceURI;
						}
					} else {
						if (_hasMoreElements) {
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_xbNamespaceURI, _xbLocalName);
						} else {
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "zWL_SITZ");
						}
					}
					// The foreign seat is optional; when it is missing, the reader position is
					// left as it is for the legal-fact loop.
					if (_hasMoreElements && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[6], _xbNamespaceURI, _xbLocalName)) {
						zWL_AUSLSITZ = DKZ17_E_Typ.createObject(com.objsys.xbinder.runtime.XMLStreamHelper.readXsiType(reader));
						xbContext.decodeSchemaLocationAttrs(reader);
						zWL_AUSLSITZ.decode(reader, xbContext, false, false);
						_hasMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (_hasMoreElements) {
							_xbLocalName = reader.LocalName;
							_xbNamespaceURI = reader.NamespaceURI;
						}
					}
					// The counter is only incremented and never checked against a bound, which
					// fits the schema's unbounded maxOccurs with minOccurs 0.
					int _rECHTSTATSACHEcount = 0;
					// A fresh list is made on every decode, so earlier entries never survive a
					// second decode, and after a successful decode isSetRECHTSTATSACHE is always
					// true even if no legal fact was present.
					rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
					if (_hasMoreElements) {
						while (true) {
							// Legal facts repeat until an element with another name appears or the
							// content ends; an element with another name is left unread for the
							// caller or for the check below.
							if (_hasMoreElements && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[7], _xbNamespaceURI, _xbLocalName)) {
								RECHTSTATSACHE_Gruendung_Typ _xbRECHTSTATSACHE;
								_xbRECHTSTATSACHE = new RECHTSTATSACHE_Gruendung_Typ();
								xbContext.decodeSchemaLocationAttrs(reader);
								_xbRECHTSTATSACHE.decode(reader, xbContext, false, false);
								rECHTSTATSACHE.Add(_xbRECHTSTATSACHE);
								++_rECHTSTATSACHEcount;
								_hasMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
								if (_hasMoreElements) {
									_xbLocalName = reader.LocalName;
									_xbNamespaceURI = reader.NamespaceURI;
								} else {
									break;
								}
							} else {
								break;
							}
						}
					}
					// When the whole content has to be consumed, anything left after the last
					// legal fact is rejected; when it does not, the true return value tells the
					// caller that elements remain.
					if (decodeAllContent && _hasMoreElements) {
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				} else {
					// Reached when the element is empty or has no child elements; the count of
					// zero reports that the required sequence is missing as a whole.
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
				}
				return _hasMoreElements;
			} catch (System.Xml.XmlException _xbRootException) {
				throw new com.objsys.xbinder.runtime.XBException(_xbRootException.ToString(), _xbRootException);
			}
		}
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
			// Encoding checks the required fields one at a time as it writes them, so a missing
			// name or seat throws only after the earlier elements have already gone to the
			// encoder; the output is partial at that point.
			if (kEY == null) {
				throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
			}
			encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			kEY.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (zWL_NAME == null) {
				throw new com.objsys.xbinder.runtime.XBException("field zWL_NAME not set");
			}
			encoder.encodeStartElement("ZWL_NAME", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			zWL_NAME.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
			if (zWL_ADRESSE == null) {
				throw new com.objsys.xbinder.runtime.XBException("field zWL_ADRESSE not set");
			}
			encoder.encodeStartElement("ZWL_ADRESSE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			// The declared type is passed for the fields that were decoded through createObject,
			// so a value of a derived type gets an xsi:type attribute; the other fields pass null
			// and never write one.
			zWL_ADRESSE.encode(encoder, xbContext, DKZ03_E_Typ.XSD_TYPE, false);
			encoder.encodeEndElement();
			if (zWL_UNTERNEHMENSDAUER != null) {
				encoder.encodeStartElement("ZWL_UNTERNEHMENSDAUER", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				zWL_UNTERNEHMENSDAUER.encode(encoder, xbContext, DKZ04_E_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}
			if (zWL_GESCHAEFTSZWEIG != null) {
				encoder.encodeStartElement("ZWL_GESCHAEFTSZWEIG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				zWL_GESCHAEFTSZWEIG.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (zWL_SITZ == null) {
				throw new com.objsys.xbinder.runtime.XBException("field zWL_SITZ not set");
			}
			encoder.encodeStartElement("ZWL_SITZ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			zWL_SITZ.encode(encoder, xbContext, DKZ06_E_Typ.XSD_TYPE, false);
			encoder.encodeEndElement();
			if (zWL_AUSLSITZ != null) {
				encoder.encodeStartElement("ZWL_AUSLSITZ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
				zWL_AUSLSITZ.encode(encoder, xbContext, DKZ17_E_Typ.XSD_TYPE, false);
				encoder.encodeEndElement();
			}
			// A null list and an empty list both write no RECHTSTATSACHE elements; the getters
			// create an empty list on first read, so reading the property does not change what is
			// written.
			if (rECHTSTATSACHE != null) {
				foreach (RECHTSTATSACHE_Gruendung_Typ i in rECHTSTATSACHE) {
					encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
					i.encode(encoder, xbContext, null, false);
					encoder.encodeEndElement();
				}
			}
		}
		public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
			decodeNamespaces(reader);
			// The empty check has to run before the attribute loop moves the reader onto the
			// attributes, because decodeContent depends on elementEmpty.
			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
			for (bool _attrPresent = reader.MoveToFirstAttribute(); _attrPresent; _attrPresent = reader.MoveToNextAttribute()) {
				string _xbtext = reader.Value;
				string _xbnamespaceURI = reader.NamespaceURI;
				// namespace
				string _xblocalName = reader.LocalName;
				// lname
				string _xbprefix = reader.Prefix;
				// prefix
				if (_xbnamespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && _xbnamespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(_xblocalName, _xbnamespaceURI, _xbprefix, _xbtext, null, xbContext);
				}
			}
			validateAttrs(null);
			// A nilled element must have no content, so content decoding is skipped and the
			// required fields stay unset.
			if (isNilled) {
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);
			// xsi:type is written only when the element is declared with a different type, which
			// is the case where a reader would need it to pick this concrete class.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// With ignoreContent the element is written as xsi:nil with no children, and none of
			// the required-field checks run.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
		/** <p>Static XBQualifiedName <code>XSD_TYPE</code> used to represent the XML attribute xsi:type.</p> */
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_Gruendung_Typ");
		/** <p>Static object containing the ZWL_Gruendung_TypparticleInfo.</p> */
		protected static object[] particleInfo = new object[]{new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_NAME"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_ADRESSE"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_UNTERNEHMENSDAUER"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_GESCHAEFTSZWEIG"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_SITZ"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZWL_AUSLSITZ"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE")};
	}

	/** <p>Java-Klasse für KEY_PER_Gruendung_Typ complex type.</p><p>Das folgende Schemafragment gibt den erwarteten Content an, der in dieser Klasse enthalten ist.</p><pre>&lt;complexType name="KEY_PER_Gruendung_Typ"&gt;
 *   &lt;complexContent&gt;
 *     &lt;restriction base="&lt;ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen&gt;KEY_BASIS_Typ"&gt;
 *       &lt;sequence&gt;
 *         &lt;element name="PNRneu" type="{ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}FBZifferGenau3"/&gt;
 *       &lt;/sequence&gt;
 *     &lt;/restriction&gt;
 *   &lt;/complexContent&gt;
 * &lt;/complexType&gt;</pre> */
	public class KEY_PER_Gruendung_Typ : com.objsys.xbinder.runtime.XBComplexType {
		protected bool elementEmpty;
		protected string pNRneu;

		/** <p>Initializes a new {@link KEY_PER_Gruendung_Typ}.</p> */
		public KEY_PER_Gruendung_Typ() {
		}
		/** <p>Gibt den Wert der pNRneu-Eigenschaft zurück.</p> <p>Für diese Eigenschaft wurden im Schemafragment keine Inlinetypinformationen angegeben. Die folgendem 
		 * Typwert(e) sind z.Zt. in dieser Eigenschaft zulässig (siehe {@link FBZifferGenau3}).</p> 
		 * @return The value of {@link String}.
		 */
		public string getPNRneu() {
			return this.pNRneu;
		}

		/** <p>Sets the value of the pNRneu property.</p> <p>Für diese Eigenschaft wurden im Schemafragment keine Inlinetypinformationen angegeben. Die folgendem 
		 * Typwert(e) sind z.Zt. in dieser Eigenschaft zulässig (siehe {@link FBZifferGenau3}).</p> 
		 * @param value Der Wert, auf den die pNRneu property gesetzt werden soll.
		 */
		public void setPNRneu(string value) {
			this.pNRneu = value;
		}

		/** <p>Gets the value of the pNRneu property.</p> <p>Für diese Eigenschaft wurden im Schemafragment keine Inlinetypinformationen angegeben. Die folgendem 
		 * Typwert(e) sind z.Zt. in dieser Eigenschaft zulässig (siehe {@link FBZifferGenau3}).</p> 
		 * @return The value of {@link String}.
		 */
		public string PNRneu {
			get {
				return this.pNRneu;
			}
			set {
				this.pNRneu = value;
			}
		}
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}
		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
			return false;
		}
		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
		}
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
			try {
				// As in ZWL_Gruendung_Typ, an empty element or one without child elements ends in
				// an occurrences error, because PNRneu is required.
				bool _hasMoreElements = elementEmpty ? false : com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				if (_hasMoreElements) {
					string _xbLocalName = null;
					string _xbNamespaceURI = null;
					_xbLocalName = reader.LocalName;
					_xbNamespaceURI = reader.NamespaceURI;
					if (_hasMoreElements && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], _xbNamespaceURI, _xbLocalName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						// The element text is read as a string and handed to FBZifferGenau3 for
						// conversion; any error that decode raises on text outside that type is
						// passed to the caller unchanged.
						string _xbText = reader.ReadString();
						// xsd:datatype
						pNRneu = FBZifferGenau3.decode(_xbText, xbContext);
						// Unlike the branch-office type, the local name is not refreshed here; the
						// leftover check below reads the name straight from the reader instead.
						_hasMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					} else {
						if (_hasMoreElements) {
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(_xbNamespaceURI, _xbLocalName);
						} else {
							throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "pNRneu");
						}
					}
					if (decodeAllContent && _hasMoreElements) {
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				} else {
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
				}
				return _hasMoreElements;
			} catch (System.Xml.XmlException _xbRootException) {
				throw new com.objsys.xbinder.runtime.XBException(_xbRootException.ToString(), _xbRootException);
			}
		}
		/// <summary>
		/// PNRneu is written without a null check, unlike the required fields of ZWL_Gruendung_Typ;
		/// what happens with an unset value depends on FBZifferGenau3.encode.
		/// </summary>
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
			encoder.encodeStartElement("PNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			string _teEncodedValuePNRneu = FBZifferGenau3.encode(pNRneu, xbContext);
			encoder.encodeChars(_teEncodedValuePNRneu);
			encoder.encodeEndElement();
		}
		public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
			decodeNamespaces(reader);
			// The empty check has to come before the reader moves through the attributes, as in
			// ZWL_Gruendung_Typ.
			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
			for (bool _attrPresent = reader.MoveToFirstAttribute(); _attrPresent; _attrPresent = reader.MoveToNextAttribute()) {
				string _xbtext = reader.Value;
				string _xbnamespaceURI = reader.NamespaceURI;
				// namespace
				string _xblocalName = reader.LocalName;
				// lname
				string _xbprefix = reader.Prefix;
				// prefix
				if (_xbnamespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && _xbnamespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(_xblocalName, _xbnamespaceURI, _xbprefix, _xbtext, null, xbContext);
				}
			}
			validateAttrs(null);
			if (isNilled) {
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
		/** <p>Static XBQualifiedName <code>XSD_TYPE</code> used to represent the XML attribute xsi:type.</p> */
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY_PER_Gruendung_Typ");
		/** <p>Static object containing the KEY_PER_Gruendung_TyppartsList.</p> */
		protected static object[] particleInfo = new object[]{new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PNRneu")};
	}
}
