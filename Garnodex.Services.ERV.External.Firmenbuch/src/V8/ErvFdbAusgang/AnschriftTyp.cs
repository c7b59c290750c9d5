/*
 * Maps one address element to and from XML: a required nested choice part, an optional
 * Postleitzahl, a required Ort and an optional Staat, in that order. The decode method reads the
 * element's start tag and attributes, then calls decodeContent. decodeContent hands the first
 * child to AnschriftTyp_1, which passes it on to AnschriftTyp_1_Stelle or AnschriftTyp_4, and then
 * reads the three text children itself. encode and encodeContent write the same order back out.
 * Each optional text field keeps a separate presence flag next to its value, and getters throw
 * XBException when asked for a field that is not present.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;

		namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbAusgang
{

	/// <summary>
	/// XBinder generated complex type AnschriftTyp.
	/// </summary>
	public class AnschriftTyp : XBComplexType {
			/// <summary>
			/// Qualified schema type name; encode compares it with the declared element type to
			/// decide whether an xsi:type attribute has to be written.
			/// </summary>
			public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7","AnschriftTyp");
			/// <summary>
			/// Element names matched by position in decodeContent: index 0 is Postleitzahl, 1 is
			/// Ort, 2 is Staat, so the order of entries must match the indexes used there.
			/// </summary>
			protected static Object[] particleInfo = {
						new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7","Postleitzahl"),
						new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7","Ort"),
						new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7","Staat")
			};

			/// <summary>
   			/// A flag to indicate whether or not the current element is empty.
   			/// </summary>
			protected bool elementEmpty;


			//---------self---------
			protected AnschriftTyp_1 anschriftTyp_1;
			/// <summary>
			/// Throws instead of returning null, so callers should check isSetAnschriftTyp_1 first
			/// when the part may be missing.
			/// </summary>
			public AnschriftTyp_1 getAnschriftTyp_1() {
				if (anschriftTyp_1 == null) {
					throw new com.objsys.xbinder.runtime.XBException("field anschriftTyp_1 not set");
				}
				return anschriftTyp_1;
			}
			public bool isSetAnschriftTyp_1() { return anschriftTyp_1 != null; }
			/// <summary>
			/// Passing null makes the part count as unset again, and encodeContent will then throw.
			/// </summary>
			public void setAnschriftTyp_1(AnschriftTyp_1 value) {
				anschriftTyp_1 = value;
			}

			public AnschriftTyp_1 AnschriftTyp_1 {
				get {
					if (anschriftTyp_1 == null) {
						throw new com.objsys.xbinder.runtime.XBException("field anschriftTyp_1 not set");
					}
					return anschriftTyp_1;
				}
				set {
					anschriftTyp_1 = value;
				}
			}
			/// <summary>
			/// Gets a value indicating whether the field postleitzahl is set.
			/// </summary>
			protected bool _set_postleitzahl;
			/// <summary>
			/// The value and the _set_postleitzahl flag are separate: setting null still marks the
			/// field present, while the flag alone decides whether the getter throws and whether
			/// the element is written.
			/// </summary>
			protected String postleitzahl;
			public String getPostleitzahl() {
				if (!_set_postleitzahl) {
					throw new com.objsys.xbinder.runtime.XBException("field postleitzahl not set");
				}
				return postleitzahl;
			}
			public bool isSetPostleitzahl() { return _set_postleitzahl; }
			public void setPostleitzahl(String value) {
				postleitzahl = value;
				_set_postleitzahl = true;
			}
			/// <summary>
			/// This overload clears only the presence flag; the old string stays in the field but
			/// is neither returned nor encoded.
			/// </summary>
			public void setPostleitzahl() { _set_postleitzahl = false; }

			public String Postleitzahl {
				get {
					if (!_set_postleitzahl) {
						throw new com.objsys.xbinder.runtime.XBException("field postleitzahl not set");
					}
					return postleitzahl;
				}
				set {
					postleitzahl = value;
					_set_postleitzahl = true;
				}
			}
			/// <summary>
			/// No presence flag, because Ort is required: decodeContent throws when it is missing
			/// and encodeContent always writes it.
			/// </summary>
			protected String ort;
			public String getOrt() {
				return ort;
			}
			public void setOrt(String value) {
				ort = value;
			}

			public String Ort {
				get {
					return ort;
				}
				set {
					ort = value;
				}
			}
			/// <summary>
			/// Gets a value indicating whether the field staat is set.
			/// </summary>
			protected bool _set_staat;
			/// <summary>
			/// Optional like postleitzahl, and additionally checked against staat_patval both when
			/// decoded and when encoded.
			/// </summary>
			protected String staat;
			public String getStaat() {
				if (!_set_staat) {
					throw new com.objsys.xbinder.runtime.XBException("field staat not set");
				}
				return staat;
			}
			public bool isSetStaat() { return _set_staat; }
			public void setStaat(String value) {
				staat = value;
				_set_staat = true;
			}
			/// <summary>
			/// Clears only the flag, so Staat is left out of the next encode.
			/// </summary>
			public void setStaat() { _set_staat = false; }

			public String Staat {
				get {
					if (!_set_staat) {
						throw new com.objsys.xbinder.runtime.XBException("field staat not set");
					}
					return staat;
				}
				set {
					staat = value;
					_set_staat = true;
				}
			}

			/// <summary>
  			/// Validate the fields which correspond to XML attributes, when decoding.
  			/// </summary>
			protected virtual void validateAttrs(Boolean []_attrPresenceFlags)
			{
			}

			/// <summary>
			/// Attribute decoder for AnschriftTyp.
			/// </summary>
			protected virtual bool decodeAttr(String name, String ns, String prefix, String text, Boolean []_attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
			{
				// The type has no attributes, so any attribute passed in is ignored; the false
				// result is not used by decode.
				return false;
			}

			/// <summary>
			/// Attribute encoder for AnschriftTyp.
			/// </summary>
			protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
			{
			}

			/// <summary>
			/// Content decoder for AnschriftTyp.
			/// </summary>
			protected virtual Boolean decodeContent(XmlTextReader reader,
													com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
				// The local variable ok is true while the reader sits on a further child element;
				// each block below reads one child and refreshes ok, localName and uri for the
				// next block.
				try {
					bool ok;
					// An empty element has no children, so ok stays false and the method ends in
					// XBOccurrencesException(0), because the first part is required.
					if (elementEmpty) {
						ok = false;
					} else {
						ok = XMLStreamHelper.moveToContentElement(reader);
					}
					if (ok) {
						String localName = null;
						String uri = null;
						localName = reader.LocalName;
						uri = reader.NamespaceURI;
						// The first child must start the choice part (Stelle, Zustellanweisung or
						// Strasse); any other element raises XBUnexpectedElementException.
						if (ok && ErvFdbAusgang.AnschriftTyp_1.acceptsElem(uri,localName)) {
							anschriftTyp_1 = new AnschriftTyp_1();
							anschriftTyp_1.decode(reader, xbContext);
							// The nested decode has already moved the reader past its own
							// elements, so only the end of content has to be checked here; if
							// nothing follows, the required Ort check below throws
							// XBOccurrencesException for "ort".
							ok = !XMLStreamHelper.isEndContent(reader);
							if (ok) {
								localName = reader.LocalName;
								uri = reader.NamespaceURI;
							}
						} else {
							if (ok) {
								throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(uri,localName);
							} else {
								throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "anschriftTyp_1");
							}
						}
						// Postleitzahl is optional: if the current element has another name, uri
						// and localName stay as they are and are tested against Ort next.
						if (ok && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]),uri,localName)) {
							xbContext.decodeSchemaLocationAttrs(reader);
							String _postleitzahlVal;
							_postleitzahlVal = reader.ReadString();
							postleitzahl = _postleitzahlVal;
							// A code of up to six characters is accepted, for example "1010" with
							// length 4; "1234567" with length 7 raises XBLengthVioException before
							// the value is marked as set.
							if (postleitzahl.Length > 6) {
								throw new XBLengthVioException(postleitzahl.Length);
							}
							_set_postleitzahl = true;

							ok = XMLStreamHelper.moveToContentElement(reader);
							if (ok) {
								localName = reader.LocalName;
								uri = reader.NamespaceURI;
							}
						}
						// Ort is required: another element name raises
						// XBUnexpectedElementException, and running out of elements raises
						// XBOccurrencesException.
						if (ok && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[1]),uri,localName)) {
							xbContext.decodeSchemaLocationAttrs(reader);
							String _ortVal;
							_ortVal = reader.ReadString();
							ort = _ortVal;

							ok = XMLStreamHelper.moveToContentElement(reader);
							if (ok) {
								localName = reader.LocalName;
								uri = reader.NamespaceURI;
							}
						} else {
							if (ok) {
								throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(uri,localName);
							} else {
								throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "ort");
							}
						}
						// Staat is optional; when it is missing, ok from the Ort block decides the
						// result.
						if (ok && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[2]),uri,localName)) {
							xbContext.decodeSchemaLocationAttrs(reader);
							String _staatVal;
							_staatVal = reader.ReadString();
							string _staatPre = _staatVal;
							// The value is checked against the pattern before it is stored or
							// flagged as set.
							staat_patval.validate(_staatPre);
							staat = _staatVal;
							_set_staat = true;

							ok = XMLStreamHelper.moveToContentElement(reader);
						}
						// When decoding the whole element, any child still left after Staat is
						// rejected as unexpected.
						if (decodeAllContent && ok) {
							throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
									reader.NamespaceURI, reader.LocalName);
						}
					} else {
						throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
					}
					// False here means the content was read to its end.
					return ok;
				} catch (XmlException ex) {
					// Reader errors are rethrown as XBException, keeping the original exception as
					// the inner exception.
					throw new XBException(ex.ToString(), ex);
				}
			}

			/// <summary>
			/// Content encoder for AnschriftTyp.
			/// </summary>
			protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
			{
				// Children are written in schema order: the choice part, then Postleitzahl if set,
				// then Ort, then Staat if set.
				if (anschriftTyp_1 == null) {
					throw new com.objsys.xbinder.runtime.XBException("field anschriftTyp_1 not set");
				}
				anschriftTyp_1.encode(encoder, xbContext);
				String typed_value;
				// The same six-character limit as in decoding is applied before the text is
				// written.
				if (_set_postleitzahl) {
					encoder.encodeStartElement("Postleitzahl", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
					if (postleitzahl.Length > 6) {
						throw new XBLengthVioException(postleitzahl.Length);
					}
					typed_value = postleitzahl;
					encoder.encodeChars(typed_value);
					encoder.encodeEndElement();
				}
				// Written without a presence check, because the field is required.
				encoder.encodeStartElement("Ort", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
				typed_value = ort;
				encoder.encodeChars(typed_value);
				encoder.encodeEndElement();
				if (_set_staat) {
					encoder.encodeStartElement("Staat", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
					typed_value = staat;
					// The same pattern check as in decoding runs before the text is written.
					staat_patval.validate(typed_value);
					encoder.encodeChars(typed_value);
					encoder.encodeEndElement();
				}
			}

			/// <summary>
			/// Decoder for AnschriftTyp.
			/// See <see cref="XBComplexType.decode(XmlTextReader,XBContext)"/>
			/// for more information.
			/// </summary>
			public virtual void decode(XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
			{
				// Start-tag handling comes first, and content decoding follows only when the
				// element is not nil.
				decodeNamespaces(reader);
				// Recorded before the attribute loop moves the reader onto attribute nodes;
				// decodeContent uses the flag to skip reading children.
				elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
				for (bool pres = reader.MoveToFirstAttribute(); pres; pres = reader.MoveToNextAttribute()) {
					String value = reader.Value;
					String attrUri = reader.NamespaceURI;
					String attrName = reader.LocalName;
					String prefix = reader.Prefix;
					// Attributes in the schema-instance and namespace-declaration namespaces are
					// skipped; every other attribute goes to decodeAttr.
					if ((attrUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) &&
						(attrUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)) {
						decodeAttr(attrName, attrUri, prefix, value, null, xbContext);
					}
				}
				validateAttrs(null);
				// A nil element must be empty, and all fields are left unset.
				if (isNilled) {
					XMLStreamHelper.assertEmptyElement(reader);
					return;
				}
				// true makes decodeContent reject any child element after Staat.
				decodeContent(reader, xbContext, true);
			}

			/// <summary>
			/// The static field initializer runs before the static constructor body, so the
			/// validator already exists when the pattern is added.
			/// </summary>
			static private XBPatternValidator staat_patval = new XBPatternValidator();
			static AnschriftTyp() {
				// Staat must be exactly three capital letters A to Z.
				staat_patval.addPattern("[A-Z]{3}");
			}

			/// <summary>
			/// Encoder for AnschriftTyp.
			/// See <see cref="XBComplexType.encode(XBXmlEncoder,XBContext,XBQualifiedName,Boolean)"/>
			/// for more information.
			/// </summary>
			public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent)
			{
				encodeNamespaces(encoder);
				// xsi:type is written only when a declared type is given and it differs from this
				// type.
				if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
					encoder.encodeXsiType(XSD_TYPE);
				}
				encodeAttrs(encoder, xbContext);
				// For a nil element, only xsi:nil="true" is written after the attributes, and no
				// children follow.
				if (ignoreContent) {
					encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
					return;
				}
				encodeContent(encoder, xbContext);
			}
		}
}
