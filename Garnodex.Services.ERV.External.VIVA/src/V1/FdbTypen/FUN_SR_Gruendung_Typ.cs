/*
 * Maps one XML complex type to and from a .NET object, with three child elements in a fixed order:
 * a required KEY, a required FUN_FUNKTIONSDATEN, and zero or more RECHTSTATSACHE entries. Reading
 * starts at decode, which handles namespace declarations and attributes and then passes the reader
 * to decodeContent. decodeContent walks the children in schema order and builds each child object
 * by calling that child's own decode. Writing starts at encode, which may add xsi:type or xsi:nil
 * and then calls encodeContent to write the children in the same order. The getters and
 * encodeContent throw for unset required children, so set KEY and FUN_FUNKTIONSDATEN before
 * encoding.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen {
	public class FUN_SR_Gruendung_Typ : com.objsys.xbinder.runtime.XBComplexType {
		/// <summary>
		/// The default name and namespace for complex types per XML Schema and XBinder
		/// </summary>
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_SR_Gruendung_Typ");
		/// <summary>
		/// Array of element names and namespace info to assist in decoding
		/// </summary>
		protected static object[] particleInfo = {
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_FUNKTIONSDATEN"),
			new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE"),
		}; // particleInfo

		/// <summary>
		/// Set by decode when the element was written as an empty tag. decodeContent then reads no
		/// children and throws an occurrences error, because this type has required children.
		/// </summary>
		protected bool elementEmpty = false;
		/// <summary>
		/// Required first child. Null means not set, and getKEY, the KEY property and encodeContent
		/// all throw in that case.
		/// </summary>
		protected KEY_FUN_Gruendung_Typ kEY;
		protected FU_DKZ10_SR_Typ fUN_FUNKTIONSDATEN;
		/// <summary>
		/// Repeating child. Null and an empty list both encode as no elements, but
		/// isSetRECHTSTATSACHE tells them apart.
		/// </summary>
		protected System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> rECHTSTATSACHE;

		/// <summary>
		/// Returns the kEY property
		/// </summary>
		public KEY_FUN_Gruendung_Typ getKEY() {
			if (kEY == null) { throw new com.objsys.xbinder.runtime.XBException("field kEY not set"); }
			return kEY;
		} // getKEY

		/// <summary>
		/// Determines whether kEY is set.
		/// </summary>
		public bool isSetKEY() {
			return (kEY != null);
		} // isSetKEY

		/// <summary>
		/// Sets the kEY property
		/// </summary>
		public void setKEY(KEY_FUN_Gruendung_Typ value) {
			kEY = value;
		} // setKEY
		public KEY_FUN_Gruendung_Typ KEY {
			get {
				if (kEY == null) {
					throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
				}
				return kEY;
			}
			set { kEY = value; }
		}

		/// <summary>
		/// Returns the fUN_FUNKTIONSDATEN property
		/// </summary>
		public FU_DKZ10_SR_Typ getFUN_FUNKTIONSDATEN() {
			if (fUN_FUNKTIONSDATEN == null) { throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set"); }
			return fUN_FUNKTIONSDATEN;
		} // getFUN_FUNKTIONSDATEN

		/// <summary>
		/// Determines whether fUN_FUNKTIONSDATEN is set.
		/// </summary>
		public bool isSetFUN_FUNKTIONSDATEN() {
			return (fUN_FUNKTIONSDATEN != null);
		} // isSetFUN_FUNKTIONSDATEN

		/// <summary>
		/// Sets the fUN_FUNKTIONSDATEN property
		/// </summary>
		public void setFUN_FUNKTIONSDATEN(FU_DKZ10_SR_Typ value) {
			fUN_FUNKTIONSDATEN = value;
		} // setFUN_FUNKTIONSDATEN
		public FU_DKZ10_SR_Typ FUN_FUNKTIONSDATEN {
			get {
				if (fUN_FUNKTIONSDATEN == null) {
					throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
				}
				return fUN_FUNKTIONSDATEN;
			}
			set { fUN_FUNKTIONSDATEN = value; }
		}

		/// <summary>
		/// Returns the rECHTSTATSACHE property
		/// </summary>
		public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> getRECHTSTATSACHE() {
			// Creates the list on first access so callers can add items to it directly. After this
			// call isSetRECHTSTATSACHE returns true even if nothing was added.
			if (rECHTSTATSACHE == null) { rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>(); }
			return rECHTSTATSACHE;
		} // getRECHTSTATSACHE

		/// <summary>
		/// Determines whether rECHTSTATSACHE is set.
		/// </summary>
		public bool isSetRECHTSTATSACHE() {
			return (rECHTSTATSACHE != null);
		} // isSetRECHTSTATSACHE

		/// <summary>
		/// Unsets the rECHTSTATSACHE property
		/// </summary>
		public void unsetRECHTSTATSACHE() {
			// Once unset, encodeContent writes no RECHTSTATSACHE elements, and the next get
			// creates a new empty list.
			rECHTSTATSACHE = null;
		} // unsetRECHTSTATSACHE
		/// <summary>
		/// There is no setter, so items are changed through the returned list.
		/// </summary>
		public System.Collections.Generic.IList<RECHTSTATSACHE_Gruendung_Typ> RECHTSTATSACHE {
			get { if (rECHTSTATSACHE == null) { rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>(); } return rECHTSTATSACHE; }
		}

		/// <summary>
		/// The type declares no attributes, so these hooks do nothing. decode ignores the false
		/// that decodeAttr returns, so unknown attributes are passed over without error.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {}
		protected virtual bool decodeAttr(string name, string ns, string prefix,
				string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
			return false;
		} // decodeAttr

		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
				com.objsys.xbinder.runtime.XBContext xbContext) {} // encodeAttrs
		/// <summary>
		/// Reads the children in schema order. The flag more stays true while another child element
		/// is available, and localName and namespaceURI are refreshed after each child. A missing
		/// or misplaced required child throws: an unexpected-element error if some other element is
		/// there, or an occurrences error if the content ended. With decodeAllContent true, any
		/// element left after the RECHTSTATSACHE run is rejected. With false, the return value
		/// tells the caller whether content remains.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader,
				com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
			try {
				bool more;
				if (elementEmpty) {
					more = false;
				} else {
					// The helper's result decides whether a child element is there to read. The
					// name checks below rely on the reader then sitting on that element.
					more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				}

				if (more) {
					string localName = null;
					string namespaceURI = null;
					localName = reader.LocalName;
					namespaceURI = reader.NamespaceURI;
					if (more && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], namespaceURI, localName))) {
// A new object is created on every decode, so earlier values on this instance are replaced, not
// merged.
kEY = new KEY_FUN_Gruendung_Typ();
// Schema location attributes are taken from the start tag before the child's decode consumes the
// element.
xbContext.decodeSchemaLocationAttrs(reader);
						kEY.decode(reader, xbContext, /*isNilled*/ false, /*hasDefault*/ false);

						// Moves on to the next sibling and caches its name for the next check. If
						// nothing follows KEY, the FUN_FUNKTIONSDATEN check below throws the
						// occurrences error.
						more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (more) { localName = reader.LocalName; namespaceURI = reader.NamespaceURI; }
					} else {
						if (more) { throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName); }
						else throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "kEY");
					}

					if (more && (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], namespaceURI, localName))) {
fUN_FUNKTIONSDATEN = new FU_DKZ10_SR_Typ();
xbContext.decodeSchemaLocationAttrs(reader);
						fUN_FUNKTIONSDATEN.decode(reader, xbContext, /*isNilled*/ false, /*hasDefault*/ false);

						more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (more) { localName = reader.LocalName; namespaceURI = reader.NamespaceURI; }
					} else {
						if (more) { throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(namespaceURI, localName); }
						else throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fUN_FUNKTIONSDATEN");
					}

					int count_RECHTSTATSACHE = 0;
					// The list is replaced on every decode, so it is non-null afterwards even when
					// no RECHTSTATSACHE element is present.
					rECHTSTATSACHE = new System.Collections.Generic.List<RECHTSTATSACHE_Gruendung_Typ>();
					if(more)
					{
					 // Loops while the current element is a RECHTSTATSACHE. The loop update
					 // refreshes the names after each item, and the break stops it when content
					 // ends. Example: children KEY, FUN_FUNKTIONSDATEN, RECHTSTATSACHE,
					 // RECHTSTATSACHE give a list of two, with more false on exit.
					 for (; (com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], namespaceURI, localName)); localName = reader.LocalName, namespaceURI = reader.NamespaceURI) {
RECHTSTATSACHE_Gruendung_Typ _item = new RECHTSTATSACHE_Gruendung_Typ();xbContext.decodeSchemaLocationAttrs(reader);
						_item.decode(reader, xbContext, /*isNilled*/ false, /*hasDefault*/ false);
						rECHTSTATSACHE.Add(_item);
						count_RECHTSTATSACHE++;
						more = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (!more) break;
					 }
 					}

					// more can only be true here if a non-RECHTSTATSACHE element follows. For
					// example, a second KEY after the list is reported at this point.
					if (decodeAllContent && more) {
						throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				} else
					throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
				return more;
			} catch (System.Xml.XmlException xmle) {
				// Reader parse errors surface as the runtime's exception type, with the original
				// XmlException kept as the inner exception.
				throw new com.objsys.xbinder.runtime.XBException(xmle.ToString(), xmle);
			}
		} // decodeContent

		/// <summary>
		/// Writes each child inside its own start and end element in the namespace from _FdbTypen.
		/// Each child's encode is called with a null declared type and ignoreContent false.
		/// </summary>
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
				com.objsys.xbinder.runtime.XBContext xbContext) {
// Required children are checked just before they are written. So a missing FUN_FUNKTIONSDATEN
// throws only after KEY has already gone to the encoder.
if (kEY == null) {
throw new com.objsys.xbinder.runtime.XBException("field kEY not set");
}
encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
kEY.encode(encoder, xbContext, /*elemDeclType*/ null, false);
encoder.encodeEndElement();
if (fUN_FUNKTIONSDATEN == null) {
throw new com.objsys.xbinder.runtime.XBException("field fUN_FUNKTIONSDATEN not set");
}
encoder.encodeStartElement("FUN_FUNKTIONSDATEN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
fUN_FUNKTIONSDATEN.encode(encoder, xbContext, /*elemDeclType*/ null, false);
encoder.encodeEndElement();
// A null list writes nothing, the same as an empty one.
if (rECHTSTATSACHE != null) {
		foreach (RECHTSTATSACHE_Gruendung_Typ _item in rECHTSTATSACHE) {
			encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
			_item.encode(encoder, xbContext, /*elemDeclType*/ null, false);
			encoder.encodeEndElement();
		}
}
		} // encodeContent

		/// <summary>
		/// Expects the reader on this type's start element. Emptiness is checked first, while the
		/// reader is still on the element node and not on an attribute. Each attribute outside the
		/// xsi and xmlns namespaces goes to decodeAttr, then the children are decoded. With
		/// isNilled true the element must be empty and no children are read. hasDefault is not
		/// used.
		/// </summary>
		public virtual void decode(System.Xml.XmlTextReader reader,
				com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
			base.decodeNamespaces(reader);
			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
			for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute()) {
				string text = reader.Value;
				string ns = reader.NamespaceURI;
				string name = reader.LocalName;
				string prefix = reader.Prefix;
				// Attributes in the XML Schema instance namespace, such as xsi:type and xsi:nil,
				// and namespace declarations are skipped here.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
					decodeAttr(name, ns, prefix, text, null, xbContext);
				}
			}
			validateAttrs(null);
			if (isNilled) {
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
			} else {
				decodeContent(reader, xbContext, true);
			}
		} // decode

		/// <summary>
		/// Writes only namespace declarations, attributes and content. The caller writes the start
		/// and end tags, as encodeContent does for its own children.
		/// </summary>
		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
				com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
			base.encodeNamespaces(encoder);
			// encode a type attribute if the element type is not this type
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				// When the declared element type names a different type, xsi:type records
				// FUN_SR_Gruendung_Typ so a reader of the XML can tell which type the content
				// follows.
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// With ignoreContent, only xsi:nil=true is written and encodeContent is skipped, so
			// its required-field checks do not run.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			} else {
				encodeContent(encoder, xbContext);
			}
		} // encode

	} // class FUN_SR_Gruendung_Typ
} // Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
