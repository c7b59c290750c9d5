/*
 * Maps one XML complex type to an object and back: four optional child elements in a fixed order,
 * two held as strings and two as nested CODE_TEXT_Typ objects. decode takes the element's
 * namespaces and attributes, then hands off to decodeContent, which walks the children in
 * particleInfo order. encode writes the namespaces, an optional xsi:type and the attributes, then
 * hands off to encodeContent, which writes the set fields in that same order. String fields track
 * presence with separate _set flags, nested fields with null. Every getter throws XBException for
 * an unset field, so callers test isSet first.
 */
namespace Garnodex.Services.External.FB.V1.auszugResponse {
	using System;

	public class DKZ09_Typ : com.objsys.xbinder.runtime.XBComplexType {
		/// <summary>
		/// Compared in encode against the element's declared type: xsi:type naming this type is
		/// written only when the two differ.
		/// </summary>
		public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "DKZ09_Typ");

		/// <summary>
		/// Set by decode through checkEmptyElement. When true, decodeContent reads no children, so
		/// an empty element decodes with every field left as it was before the call.
		/// </summary>
		protected bool elementEmpty = false;
		protected string hRAHRB = null;
		/// <summary>
		/// The presence flag is kept apart from the value. A string field therefore counts as set
		/// even when set to null, and can be unset without clearing the stored string.
		/// </summary>
		protected bool _set_hRAHRB;
		protected CODE_TEXT_Typ hGALT = null;
		protected CODE_TEXT_Typ bGALT = null;
		protected string dATERST = null;
		protected bool _set_dATERST;

		/// <summary>
		/// Qualified names of the children, indexed in the order decodeContent tests them: 0
		/// HRAHRB, 1 HGALT, 2 BGALT, 3 DATERST.
		/// </summary>
		protected static object[] particleInfo = {new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "HRAHRB"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "HGALT"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "BGALT"), new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/AuszugResponse", "DATERST")};

		/// <summary>
		/// Throws instead of returning null when the flag is clear, so check isSetHRAHRB first.
		/// </summary>
		public System.String getHRAHRB() {
			if (!_set_hRAHRB) {
				throw new com.objsys.xbinder.runtime.XBException("field hRAHRB not set");
			}
			return hRAHRB;
		}
		public bool isSetHRAHRB() {
			return _set_hRAHRB;
		}
		public void setHRAHRB(System.String value) {
			hRAHRB = value;
			_set_hRAHRB = true;
		}
		/// <summary>
		/// This overload takes no value and clears only the flag. The old string stays in the
		/// field, but getters throw and encodeContent skips the element until a value is set again.
		/// </summary>
		public void setHRAHRB() {
			_set_hRAHRB = false;
		}
		public System.String HRAHRB {
			get { 
				if (!_set_hRAHRB) {
					throw new com.objsys.xbinder.runtime.XBException("field hRAHRB not set");
				}
				return hRAHRB;
			}
			set { 
				this.hRAHRB = value;
            	_set_hRAHRB = true;
            }
		}
		/// <summary>
		/// For nested fields, presence is the reference itself: setting null through setHGALT or
		/// the property unsets the field.
		/// </summary>
		public CODE_TEXT_Typ getHGALT() {
			if (hGALT == null) {
				throw new com.objsys.xbinder.runtime.XBException("field hGALT not set");
			}
			return hGALT;
		}
		public bool isSetHGALT() {
			return hGALT != null;
		}
		public void setHGALT(CODE_TEXT_Typ value) {
			hGALT = value;
		}
		public CODE_TEXT_Typ HGALT {
			get { 
				if (hGALT == null) {
					throw new com.objsys.xbinder.runtime.XBException("field hGALT not set");
				}
				return hGALT;
			}
			set { 
				this.hGALT = value;
            }
		}
		public CODE_TEXT_Typ getBGALT() {
			if (bGALT == null) {
				throw new com.objsys.xbinder.runtime.XBException("field bGALT not set");
			}
			return bGALT;
		}
		public bool isSetBGALT() {
			return bGALT != null;
		}
		public void setBGALT(CODE_TEXT_Typ value) {
			bGALT = value;
		}
		public CODE_TEXT_Typ BGALT {
			get { 
				if (bGALT == null) {
					throw new com.objsys.xbinder.runtime.XBException("field bGALT not set");
				}
				return bGALT;
			}
			set { 
				this.bGALT = value;
            }
		}
		public System.String getDATERST() {
			if (!_set_dATERST) {
				throw new com.objsys.xbinder.runtime.XBException("field dATERST not set");
			}
			return dATERST;
		}
		public bool isSetDATERST() {
			return _set_dATERST;
		}
		public void setDATERST(System.String value) {
			dATERST = value;
			_set_dATERST = true;
		}
		public void setDATERST() {
			_set_dATERST = false;
		}
		public System.String DATERST {
			get { 
				if (!_set_dATERST) {
					throw new com.objsys.xbinder.runtime.XBException("field dATERST not set");
				}
				return dATERST;
			}
			set { 
				this.dATERST = value;
            	_set_dATERST = true;
            }
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}

		protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext) {
			return false;
		}

		protected virtual void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
		}

		/// <summary>
		/// Each child is optional but must come in schema order, and the reader only moves forward,
		/// so a child seen after a later one is never matched. Example: DATERST then HRAHRB skips
		/// tests 0 to 2, reads DATERST, then leaves the reader on HRAHRB and returns true. With
		/// decodeAllContent true, that HRAHRB raises XBUnexpectedElementException. The return value
		/// tells the caller whether an unconsumed element is still under the reader.
		/// </summary>
		protected virtual bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent) {
			try {
				// The && keeps moveToContentElement from running for an empty element. The result
				// gates every test below.
				bool decodeMoreElements = !elementEmpty && com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
				if (decodeMoreElements) {
					String name = null;
					String ns = null;
					name = reader.LocalName;
					ns = reader.NamespaceURI;
					if (decodeMoreElements && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0], ns, name)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String decVal;
						decVal = reader.ReadString();
						// ReadString consumes the element's text. The flag is set even when that
						// text is empty.
						hRAHRB = decVal;
						_set_hRAHRB = true;

						// move the XML stream pointer to the next element (if any)
						decodeMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						// name and ns are refreshed only when another element follows, so each
						// later test compares the current element. When nothing follows, the false
						// decodeMoreElements short-circuits every later test.
						if (decodeMoreElements) {
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					if (decodeMoreElements && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[1], ns, name)) {
						// expect 'hGALT'
						hGALT = new CODE_TEXT_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						// isNilled and hasDefault are passed as false, so the child's content is
						// always decoded. The child reads its own attributes and children.
						hGALT.decode(reader, xbContext, false, false);
						decodeMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (decodeMoreElements) {
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					if (decodeMoreElements && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[2], ns, name)) {
						// expect 'bGALT'
						bGALT = new CODE_TEXT_Typ();
						xbContext.decodeSchemaLocationAttrs(reader);
						bGALT.decode(reader, xbContext, false, false);
						decodeMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
						if (decodeMoreElements) {
							name = reader.LocalName;
							ns = reader.NamespaceURI;
						}
					}
					// This is the last known child. An element still present after it is left in
					// decodeMoreElements for the check below.
					if (decodeMoreElements && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[3], ns, name)) {
						xbContext.decodeSchemaLocationAttrs(reader);
						System.String decVal;
						decVal = reader.ReadString();
						dATERST = decVal;
						_set_dATERST = true;

						// move the XML stream pointer to the next element (if any)
						decodeMoreElements = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
					}
				}
				// A leftover element is fatal only when this call must consume all content.
				// Otherwise it is reported through the return value for the caller to handle.
				if (decodeAllContent && decodeMoreElements) {
					throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
				return decodeMoreElements;
			}
			catch (System.Xml.XmlException exc) {
				throw new com.objsys.xbinder.runtime.XBException(exc.ToString(), exc);
			}
		}

		/// <summary>
		/// Writes only set fields, in the order decodeContent expects, so encoded output decodes
		/// back in one forward pass.
		/// </summary>
		protected virtual void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext) {
			if (_set_hRAHRB) {
				encoder.encodeStartElement("HRAHRB", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
				System.String string1 = hRAHRB;
				encoder.encodeChars(string1);
				encoder.encodeEndElement();
			}
			if (hGALT != null) {
				// encode 'hGALT'
				encoder.encodeStartElement("HGALT", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
				// A null elemDeclType keeps the nested object from writing xsi:type. false means
				// its content is written rather than xsi:nil.
				hGALT.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (bGALT != null) {
				// encode 'bGALT'
				encoder.encodeStartElement("BGALT", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
				bGALT.encode(encoder, xbContext, null, false);
				encoder.encodeEndElement();
			}
			if (_set_dATERST) {
				encoder.encodeStartElement("DATERST", _auszugResponse.NS_URI, _auszugResponse.NS_PREFIX);
				System.String string1 = dATERST;
				encoder.encodeChars(string1);
				encoder.encodeEndElement();
			}
		}

		/// <summary>
		/// Namespaces and the empty flag are taken first, while the reader is still on the start
		/// tag, before MoveToFirstAttribute moves it onto attribute nodes.
		/// </summary>
		public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault) {
			decodeNamespaces(reader);
			elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
			for (bool have = reader.MoveToFirstAttribute(); have; have=reader.MoveToNextAttribute()) {
				String value = reader.Value;
				String ns = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;
				// xsi attributes such as type and nil, and namespace declarations, are skipped.
				// Every other attribute goes to decodeAttr, which here recognises none and returns
				// false, so those attributes have no effect.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0) {
					continue;
				}
				decodeAttr(name, ns, prefix, value, null, xbContext);
			}

			validateAttrs(null);
			// A nilled element must be empty. assertEmptyElement checks this, no child is read,
			// and every field keeps its previous value.
			if (isNilled) {
				com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			// true here means any child left after the four known ones raises
			// XBUnexpectedElementException.
			decodeContent(reader, xbContext, true);
		}

		public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces(encoder);
			// Example: encoded under a declaration of this same type, no xsi:type is written;
			// under a different declared type it is, so a reader can tell the actual type.
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			// xsi:nil="true" is written after the attributes, and all children are skipped, even
			// set ones.
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}
	}
}
