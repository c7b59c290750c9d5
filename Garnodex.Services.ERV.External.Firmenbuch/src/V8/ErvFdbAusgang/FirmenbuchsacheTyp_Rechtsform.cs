using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.Firmenbuch.V8.ErvFdbAusgang {
	/// <summary>
	/// XBinder class for XML Schema complexType 
	/// "FirmenbuchsacheTyp_Rechtsform". 
	/// </summary>
	
	public class FirmenbuchsacheTyp_Rechtsform : XBComplexType
	{

		/// <summary>
		/// Schema type name that encode compares against the declared element type; an xsi:type is
		/// written only when the two differ.
		/// </summary>
		public static readonly XBQualifiedName XSD_TYPE = 
		    new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "FirmenbuchsacheTyp_Rechtsform");

		/// <summary>
		/// Both children are required and must appear in this order: Code, then Bezeichnung.
		/// </summary>
		protected static Object[] particleInfo = { 
		    new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Code"), 
		    new XBQualifiedName ("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_7", "Bezeichnung"), 
		};

		protected bool elementEmpty = false;
		/// <summary>
		/// Neither field has a presence flag; encodeContent reads code.Length, so code must be set
		/// before encoding.
		/// </summary>
		protected String code;
		protected String bezeichnung;

		/// <summary>
		/// Create an empty FirmenbuchsacheTyp_Rechtsform.
		/// </summary>
		public FirmenbuchsacheTyp_Rechtsform () {
		}

		/// <summary>
		/// Returns the Code.
		/// </summary>
		public String getCode () {
			return code;
		}

		/// <summary>
		/// Sets the Code.
		/// </summary>
		/// <param name="value">new value for the new code.</param>
		public void setCode (System.String value) {
			code = value;
		}

		/// <summary>
		/// Returns the Code.
		/// </summary>
		public String Code {
			get {
				return code;
			}
			set {
				code = value;
			}
		}

		/// <summary>
		/// Returns the Bezeichnung.
		/// </summary>
		public String getBezeichnung () {
			return bezeichnung;
		}

		/// <summary>
		/// Sets the Bezeichnung.
		/// </summary>
		/// <param name="value">new value for the new bezeichnung.</param>
		public void setBezeichnung (System.String value) {
			bezeichnung = value;
		}

		/// <summary>
		/// Returns the Bezeichnung.
		/// </summary>
		public String Bezeichnung {
			get {
				return bezeichnung;
			}
			set {
				bezeichnung = value;
			}
		}

		/// <summary>
		/// Validate attributes of element type "FirmenbuchsacheTyp_Rechtsform".
		/// </summary>
		/// <param name="_attrPresenceFlags">array of flags, one for each attribute present in element. Allows
		/// subclasses to validate that required attributes were present.  May be null.</param>
		protected virtual void validateAttrs (bool[] _attrPresenceFlags) {
		}

		/// <summary>
		/// Decode an attribute content.
		/// </summary>
		/// <param name="_attrPresenceFlags">array of flags, one for each attribute present in element. 
		/// Allows subclasses to validate that required attributes were present.  May be null.</param>
		/// <param name="xbContext">the context used to decode the
		/// complex type instance.</param>
		/// <returns><code>true</code> if an attribute was successfully decoded from element,
		/// <code>false</code> if not.</returns>
		protected virtual bool decodeAttr (String name, String ns, String prefix, 
			String text, bool[] _attrPresenceFlags, XBContext xbContext) {
			
			return false;
		}

		/// <summary>
		/// Encode the attributes of an element.
		/// </summary>
		/// <param name="encoder">the encoder that is used to output the
		/// XML.</param>
		/// <param name="xbContext">The current context for encoding information</param>
		protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {
		}

		/// <summary>
		/// Decode the content of the FirmenbuchsacheTyp_Rechtsform.
		/// </summary>
		/// <param name="reader">XML stream of element content.</param>
		/// <param name="decodeAllContent"><code>true</code> if any unexpected decoded elements should be 
		///                                       a validation problem, 
		///                                       <code>false</code> if not.</param>
		/// <param name="xbContext">the context used to decode the 
		/// FirmenbuchsacheTyp_Rechtsform object.</param>
		/// <returns><code>true</code> if there is still element content
		/// remaining that wasn't decoded, <code>false</code> if not.</returns>
		/// <exception cref="XBException">thrown if the underlying streaming XML parser 
		/// reports a parse error.</exception>
		protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
			
			try {
				bool moreEvents;
				if (elementEmpty) {
					moreEvents = false;
				} else {
					moreEvents = XMLStreamHelper.moveToContentElement (reader);
				}				
				if (moreEvents) {
					string localName = null, nameSpaceURI = null;
					localName = reader.LocalName;
					nameSpaceURI = reader.NamespaceURI;
					if (moreEvents && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[0], nameSpaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
					
						String xbTmp_code;
						xbTmp_code = reader.ReadString();
						code = xbTmp_code;
						// Code holds at most 3 characters, the same limit encodeContent applies.
						if (code.Length > 3) {
							throw new XBLengthVioException(code.Length);
						}
						moreEvents = XMLStreamHelper.moveToContentElement (reader);
						if (moreEvents) {
							localName = reader.LocalName;
							nameSpaceURI = reader.NamespaceURI;
						}
					}
					else { 
						// Element is not in schema, check if we've exhausted all events
						if (moreEvents) {
							throw new XBUnexpectedElementException (nameSpaceURI, localName);
						} else { 
							// This branch runs only when moreEvents is true, so this throw cannot
							// be reached.
							throw new XBOccurrencesException(0, "code");
						}
					}
					if (moreEvents && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo[1], nameSpaceURI, localName)) {
						xbContext.decodeSchemaLocationAttrs(reader);
					
						String xbTmp_bezeichnung;
						xbTmp_bezeichnung = reader.ReadString();
						bezeichnung = xbTmp_bezeichnung;
						moreEvents = XMLStreamHelper.moveToContentElement (reader);
					}
					else { 
						// Element is not in schema, check if we've exhausted all events
						if (moreEvents) {
							throw new XBUnexpectedElementException (nameSpaceURI, localName);
						} else { 
							// Reached when the content ends after Code, which means the required
							// Bezeichnung is missing.
							throw new XBOccurrencesException(0, "bezeichnung");
						}
					}
					
					
					// Any element after Bezeichnung is rejected.
					if (decodeAllContent && moreEvents) {
						throw new XBUnexpectedElementException (reader.NamespaceURI,
							reader.LocalName);
					}
				} else {
					// An empty element lacks both required children.
					throw new XBOccurrencesException (0);
					
				}
				
				return moreEvents;
			}
			catch (XmlException x) {
				throw new XBException(x.ToString(), x);
			}			
		}

		/// <summary>
		/// Encode the content of the FirmenbuchsacheTyp_Rechtsform.
		/// </summary>
		/// <param name="encoder">the encoder that is used to output the
		/// XML.</param>
		/// <param name="xbContext">the context used to encode the
		/// FirmenbuchsacheTyp_Rechtsform object.</param>
		protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
			encoder.encodeStartElement ("Code", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			// Checked after the start tag is written, so a failure leaves an unclosed Code
			// element.
			if (code.Length > 3) {
				throw new XBLengthVioException(code.Length);
			}
			
			String xbTmpcode = code;
			encoder.encodeChars (xbTmpcode);
			encoder.encodeEndElement ();
			encoder.encodeStartElement ("Bezeichnung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			
			String xbTmpbezeichnung = bezeichnung;
			encoder.encodeChars (xbTmpbezeichnung);
			encoder.encodeEndElement ();
		}

		/// <summary>
		/// Decode an XML representation to initialize the FirmenbuchsacheTyp_Rechtsform.
		/// </summary>
		/// <param name="reader">the stream reader for accessing the XML 
		/// representation.</param>
		/// <param name="xbContext">the context used for reading the XML representation 
		///     </param>
		/// <param name="isNilled"><code>true</code> if the element decoded is in the
		/// nill element form in XML</param>
		/// <param name="hasDefault"><code>true</code> if the element is defaulted.</param>
		/// <exception cref="XBException">if an object specific error occured.</exception>
		public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
			decodeNamespaces(reader);
			
			// Must run before the attribute loop moves the reader off the element.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			
			bool moreAttrs = reader.MoveToFirstAttribute();
			while (moreAttrs) {
				String aText = reader.Value;
				String aNameSpaceURI = reader.NamespaceURI;
				String aLocalName = reader.LocalName;
				String aPrefix = reader.Prefix;
				// Decode any attribute except for schema instance attrs 
				if (aNameSpaceURI.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 && 
						aNameSpaceURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0) { 
					decodeAttr(aLocalName, aNameSpaceURI, aPrefix, aText, null, xbContext);
				}			
				moreAttrs = reader.MoveToNextAttribute();
			}
			validateAttrs(null);
			

			// If Nil and dont ignore nill we dont decode content and we expect the 
			// next element to be an ETAG element we therefore:
			// 1) dont loop
			if (isNilled) {
				// A nilled element must carry no content; content decoding is skipped.
				XMLStreamHelper.assertEmptyElement (reader);
				return;
			}
			
			decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// Encode the given FirmenbuchsacheTyp_Rechtsform as an XML represenation.
		/// </summary>
		/// <param name="encoder">XML writer.</param>
		/// <param name="xbContext">the context which specifies which 
		///    options are to be used for processing.</param>
		/// <param name="elemDeclType">the type qualified name.</param>
		/// <param name="ignoreContent">to ignore nilled element.</param>
		/// <exception cref="XBException">if an object specific error occured.</exception>
		public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
			encodeNamespaces (encoder);
			
			// check if element/type qname differ when we are encoding 
			// an element
			if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType)) {
				// The xsi:type is emitted only when the declared element type differs from this
				// type.
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs (encoder, xbContext);
			
			// Nil output writes the attribute and no children, so the null and length checks in
			// encodeContent do not run.
			if (ignoreContent) {
			    encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", 
					"true");
				return;
			}
			encodeContent (encoder, xbContext);
		}
	} // End of class FirmenbuchsacheTyp_Rechtsform
} // End of namespace
