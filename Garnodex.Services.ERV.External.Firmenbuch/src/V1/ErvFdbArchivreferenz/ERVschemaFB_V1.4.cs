/*
 * Maps two XML schemas to C# objects and back. The first namespace has an archive reference
 * element (Archiv, ArchivId, optional Pruefzeichen), a document codec that makes it the root
 * element FBArchivreferenz, and a class of namespace constants. The second namespace has string
 * helper types that check values against a pattern, and EinschreiterTyp, whose five child elements
 * have pattern and length limits. Decoding goes from decodeDocument to the codec's decode, then to
 * the element's decode, which reads its attributes and then its children in a fixed order.
 * Encoding writes the children in the same order and leaves out an optional child whose set flag
 * is false.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbArchivreferenz {
	/// <summary>
	/// Holds the three children of one archive reference. Reading and writing both follow the order
	/// given in particleInfo.
	/// </summary>
	public  class FBArchivreferenz_ELEM : com.objsys.xbinder.runtime.XBComplexType {
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_4", "FBArchivreferenz_ELEM");
		/// <summary>
		/// The children's qualified names in schema order. decodeContent checks index 0, 1 and 2 in
		/// turn against the current reader element.
		/// </summary>
		protected static object[] particleInfo = {
		new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_4", "Archiv"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_4", "ArchivId"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_4", "Pruefzeichen")
		};
		/// <summary>
		/// Set by decode before any content is read. When true, decodeContent does not move the
		/// reader and ends in XBOccurrencesException(0), because Archiv is required.
		/// </summary>
		protected bool elementEmpty;
		protected  String archiv;
		protected  String archivId;
		/// <summary>
		/// Records whether the optional Pruefzeichen is present. decodeContent sets it only when
		/// that element was read, and encodeContent writes Pruefzeichen only when it is true.
		/// </summary>
		protected  String pruefzeichen; protected bool _set_pruefzeichen;
		
		
		public String getArchiv(){ return archiv; }	
		public void setArchiv(String value) { archiv = value ;	}
		public String Archiv {	get { return archiv; } set { archiv = value; } }
		
		
		public String getArchivId(){ return archivId; }	
		public void setArchivId(String value) { archivId = value ;	}
		public String ArchivId {	get { return archivId; } set { archivId = value; } }
		
		
		/// <summary>
		/// Throws instead of returning null while the flag is false, so check isSetPruefzeichen
		/// first.
		/// </summary>
		public String getPruefzeichen() { if (!_set_pruefzeichen) throw new XBException("field pruefzeichen not set");  return pruefzeichen; }	
		public bool isSetPruefzeichen() { return _set_pruefzeichen; }
		public void setPruefzeichen(String value) { pruefzeichen = value ; _set_pruefzeichen = true;	}
		/// <summary>
		/// Clears only the flag and keeps the stored string. The getter then throws, and encoding
		/// leaves Pruefzeichen out.
		/// </summary>
		public void setPruefzeichen() { _set_pruefzeichen = false; }
		public String Pruefzeichen {	get { if (!_set_pruefzeichen) throw new XBException("field pruefzeichen not set"); return pruefzeichen; } set { pruefzeichen = value; _set_pruefzeichen = true; } }
		/// <summary>
		/// No attributes are declared for this type, so there is nothing to check.
		/// </summary>
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}
		
		
		/// <summary>
		/// Returns false for every attribute. decode ignores the result, so non-xsi and non-xmlns
		/// attributes are read and then dropped.
		/// </summary>
		protected virtual bool decodeAttr(
		String name,
		String ns,
		String prefix,
		String text,
		bool[] _attrPresenceFlags,
		XBContext xbContext) {
			return false;		}
			
		protected virtual void encodeAttrs(
		XBXmlEncoder encoder, XBContext xbContext ) {
		}
		
		
		/// <summary>
		/// Reads the children as a fixed sequence. _more holds whether moveToContentElement found
		/// another element, and _localName/_nsURI hold the element waiting to be matched. Returns
		/// whether an element remains after the sequence. When decodeAllContent is true, a leftover
		/// element throws instead.
		/// </summary>
		protected virtual bool decodeContent(
		XmlTextReader reader,
		XBContext xbContext,
		bool decodeAllContent) {
			try {
				
				Boolean _more;
				// An element that has no content offers no children, so the else branch at the end
				// throws an occurrences error.
				if (!elementEmpty) {
					_more = XMLStreamHelper.moveToContentElement(reader);
				} else {
					_more = false;
				}
				String _localName = null;
				String _nsURI = null;
				
				if (_more) {
					_localName = reader.LocalName;
					_nsURI = reader.NamespaceURI;
					// Archiv is required. Any other first element throws
					// XBUnexpectedElementException with that element's name.
					if (_more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _nsURI, _localName) ) {
						xbContext.decodeSchemaLocationAttrs(reader);
						
						// The text is stored as it is read. No pattern or length check applies to
						// these three strings.
						String x = reader.ReadString();
						archiv = x;
						_more = XMLStreamHelper.moveToContentElement(reader);
						if (_more) {
							_localName = reader.LocalName;
							_nsURI = reader.NamespaceURI;
						}
					} else {
						if (_more) {
							throw new XBUnexpectedElementException(_nsURI, _localName);
						} else {
							throw new XBOccurrencesException(0, "archiv");
						}
					}
					// ArchivId is required. If Archiv was the last child, _more is false and the
					// error names archivId.
					if (_more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _nsURI, _localName) ) {
						xbContext.decodeSchemaLocationAttrs(reader);
						
						String x = reader.ReadString();
						archivId = x;
						_more = XMLStreamHelper.moveToContentElement(reader);
						if (_more) {
							_localName = reader.LocalName;
							_nsURI = reader.NamespaceURI;
						}
					} else {
						if (_more) {
							throw new XBUnexpectedElementException(_nsURI, _localName);
						} else {
							throw new XBOccurrencesException(0, "archivId");
						}
					}
					// Pruefzeichen is optional, so there is no else branch. If it is absent the
					// flag stays as it was, and _more still refers to the next element, if any.
					if (_more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], _nsURI, _localName) ) {
						xbContext.decodeSchemaLocationAttrs(reader);
						
						String x = reader.ReadString();
						pruefzeichen = x;
						_set_pruefzeichen = true;
						_more = XMLStreamHelper.moveToContentElement(reader);
					} 
					// A child after Pruefzeichen, or in place of it, is rejected when the whole
					// content must be used up.
					if (decodeAllContent && _more) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				} else {
					throw new XBOccurrencesException(0);
				}
				// XmlException is wrapped in XBException, so callers deal with one exception
				// family for both reader errors and schema errors.
				return _more;		} catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}
		
		
		
		/// <summary>
		/// Writes the children inside an element that the caller has opened. Archiv and ArchivId
		/// are always written, and Pruefzeichen only when its flag is set.
		/// </summary>
		protected virtual void encodeContent(
		XBXmlEncoder encoder, XBContext xbContext ) {
			String _value;
			encoder.encodeStartElement("Archiv", _ErvFdbArchivreferenz.NS_URI, _ErvFdbArchivreferenz.NS_PREFIX);
			_value = archiv;
			encoder.encodeChars(_value );
			encoder.encodeEndElement();
			
			encoder.encodeStartElement("ArchivId", _ErvFdbArchivreferenz.NS_URI, _ErvFdbArchivreferenz.NS_PREFIX);
			_value = archivId;
			encoder.encodeChars(_value );
			encoder.encodeEndElement();
			
			if (_set_pruefzeichen) {
				encoder.encodeStartElement("Pruefzeichen", _ErvFdbArchivreferenz.NS_URI, _ErvFdbArchivreferenz.NS_PREFIX);
				_value = pruefzeichen;
				encoder.encodeChars(_value );
				encoder.encodeEndElement();
				
			}
		}
		
		
		/// <summary>
		/// The order matters. Namespaces come first, then the empty-element check, which runs
		/// before the attribute loop moves the reader onto attributes. Attributes are handled
		/// before any content.
		/// </summary>
		public virtual void decode(
		XmlTextReader reader,
		XBContext xbContext,
		bool isNilled,
		bool hasDefault) {
			decodeNamespaces(reader);
			
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (Boolean _morea = reader.MoveToFirstAttribute(); _morea; _morea = reader.MoveToNextAttribute()) {
				String text = reader.Value;
				String ns = reader.NamespaceURI;
				String name = reader.LocalName ;
				String prefix = reader.Prefix;
				// Attributes in the XML Schema instance and xmlns namespaces are skipped. Only the
				// remaining attributes reach decodeAttr.
				if( ns.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo ("http://www.w3.org/2000/xmlns/") != 0) 
				decodeAttr(name, ns, prefix, text, null, xbContext);
			}
			validateAttrs(null);
			// A nilled element must be empty. The method returns without reading content, so the
			// fields keep their earlier values.
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}
		
		
		/// <summary>
		/// Writes namespaces, an optional xsi:type, attributes, and then either xsi:nil or the
		/// children. The caller writes the start and end tags, as the document codec's encode does.
		/// </summary>
		public virtual void encode(
		XBXmlEncoder encoder,
		XBContext xbContext,
		XBQualifiedName elemDeclType,
		bool ignoreContent) {
			encodeNamespaces(encoder);
			// xsi:type is written only when a declared type is passed and it is not
			// FBArchivreferenz_ELEM. A null elemDeclType, as passed by the codec, writes no
			// xsi:type.
			if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else {
				encodeContent(encoder, xbContext );
			}
		}
		
	}
	
	
	/// <summary>
	/// A document codec whose only root is FBArchivreferenz. It owns the context used by
	/// decodeDocument and encodeDocument.
	/// </summary>
	public  class FBArchivreferenz_CC : com.objsys.xbinder.runtime.XBDocumentCodec {
		protected static object[] particleInfo = {
		new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_4", "FBArchivreferenz")
		};
		/// <summary>
		/// This context is passed through every decode and encode call that starts from
		/// decodeDocument or encodeDocument.
		/// </summary>
		public  XBContext _xbContext = new XBContext();
		protected bool elementEmpty;
		protected  FBArchivreferenz_ELEM fBArchivreferenz;
		
		
		/// <summary>
		/// Throws while no root element is held. isSetFBArchivreferenz is the check that does not
		/// throw.
		/// </summary>
		public FBArchivreferenz_ELEM getFBArchivreferenz() { if (fBArchivreferenz == null) throw new XBException("field fBArchivreferenz not set");  return fBArchivreferenz; }	
		public bool isSetFBArchivreferenz() { return fBArchivreferenz != null; }
		public void setFBArchivreferenz(FBArchivreferenz_ELEM value) { fBArchivreferenz = value ;	}
		public FBArchivreferenz_ELEM FBArchivreferenz {	get { if (fBArchivreferenz == null) throw new XBException("field fBArchivreferenz not set"); return fBArchivreferenz; } set { fBArchivreferenz = value; } }
		
		
		/// <summary>
		/// beginDocumentDecode is called first to prepare the reader, because decode reads the root
		/// element's name at once without moving the reader.
		/// </summary>
		public void decodeDocument(XmlTextReader reader) {
			XMLStreamHelper.beginDocumentDecode(reader);
			this.decode(reader, _xbContext);
		}
		public void encodeDocument(XBXmlEncoder encoder) {
			encoder.encodeStartDocument();
			encode(encoder, _xbContext);
		}
		
		
		/// <summary>
		/// Clears the schema-location attributes in the context, then expects the reader to be on
		/// the root. A fresh FBArchivreferenz_ELEM replaces any earlier one, and is not nilled.
		/// </summary>
		public virtual void decode(
		XmlTextReader reader,
		XBContext xbContext) {
			xbContext.clearSchemaLocationAttrs();
			try {
				String _localName = null;
				String _nsURI = null;
				Boolean _more = true;
				if (_more) {
					_localName = reader.LocalName;
					_nsURI = reader.NamespaceURI;
					// The root must be FBArchivreferenz in the V1_4 namespace. Any other root
					// throws XBUnexpectedElementException.
					if (_more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _nsURI, _localName) ) {
						fBArchivreferenz = new FBArchivreferenz_ELEM();
						xbContext.decodeSchemaLocationAttrs(reader);
						fBArchivreferenz.decode(reader, xbContext, false, false);
						_more = XMLStreamHelper.moveToContentElement(reader);
					} else {
						if (_more) {
							throw new XBUnexpectedElementException(_nsURI, _localName);
						} else {
							throw new XBOccurrencesException(0, "fBArchivreferenz");
						}
					}
				} if (_more) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			} catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}
		
		
		
		/// <summary>
		/// Needs a root set first, otherwise it throws. It writes the root start tag, then the
		/// context's schema-location attributes, then the element's body with no declared type (so
		/// no xsi:type), then the end tag.
		/// </summary>
		public virtual void encode(
		XBXmlEncoder encoder,
		XBContext xbContext) {
			if (fBArchivreferenz == null) {
				throw new XBException("field fBArchivreferenz not set");
			}
			encoder.encodeStartElement("FBArchivreferenz", _ErvFdbArchivreferenz.NS_URI, _ErvFdbArchivreferenz.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBArchivreferenz.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	}
	
	
	
	/// <summary>
	/// Namespace settings shared by the archive-reference classes. An empty NS_PREFIX writes V1_4
	/// elements in the default namespace, which matches the unprefixed entry in namespaceContext.
	/// The other schema versions are bound to ns through ns4.
	/// </summary>
	public class _ErvFdbArchivreferenz {
		public static XBXmlNamespace[] namespaceContext = {
		new XBXmlNamespace("ns", "ns://erv.justiz.gv.at/Fdb/V1_7"), new XBXmlNamespace("", "ns://erv.justiz.gv.at/Fdb/V1_4"), new XBXmlNamespace("ns2", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3"), new XBXmlNamespace("ns3", "ns://erv.justiz.gv.at/Fdb/V1_0"), new XBXmlNamespace("ns4", "ns://erv.justiz.gv.at/Fdb/V1_5")
		};
		public static readonly String NS_URI = "ns://erv.justiz.gv.at/Fdb/V1_4";
		public static readonly String NS_PREFIX = "";
		public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
	}}
namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbPayload {
	
	
	/// <summary>
	/// A static check for the base string type; the private constructor stops instances. encode and
	/// decode both run the validator and return the input unchanged.
	/// </summary>
	public class FBStringTyp {
		static private XBPatternValidator patternValidator;
		
		static FBStringTyp() {
			patternValidator = new XBPatternValidator();
			// Digits, ASCII letters, German umlauts and ß, space and the listed punctuation,
			// repeated with *, so the empty string also fits the pattern.
			patternValidator.addPattern("[0-9a-zA-ZäöüßÄÖÜ /%!,;:=§\\$_'\\.\\(\\)\\+\\*\\-\\?&\"]*");
		}
		
		private FBStringTyp() { }
		
		public static String encode(String value, XBContext xbContext) {
			patternValidator.validate(value);
			return value;
		}
		
		public static String decode(String text, XBContext xbContext) {
			patternValidator.validate(text);
			return text;
		}
	}
	
	
	/// <summary>
	/// A filer record in the V1_7 namespace. Code, Bezug, IBAN and BIC are required, and
	/// Kundendaten is optional. Decoding and encoding check each value against its pattern and
	/// length limit.
	/// </summary>
	public  class EinschreiterTyp : com.objsys.xbinder.runtime.XBComplexType {
		public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "EinschreiterTyp");
		protected static object[] particleInfo = {
		new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Code"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Bezug"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "IBAN"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "BIC"), new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7", "Kundendaten")
		};
		/// <summary>
		/// One validator per child element, built once by the static constructor. The three text
		/// fields use the same character class as FBStringTyp.
		/// </summary>
		static private XBPatternValidator code_patval;
		static private XBPatternValidator bezug_patval;
		static private XBPatternValidator iBAN_patval;
		static private XBPatternValidator bIC_patval;
		static private XBPatternValidator kundendaten_patval;
		protected bool elementEmpty;
		protected  String code;
		protected  String bezug;
		protected  String iBAN;
		protected  String bIC;
		/// <summary>
		/// Presence flag for the optional Kundendaten. It is handled the same way as the
		/// Pruefzeichen flag in the archive reference.
		/// </summary>
		protected  String kundendaten; protected bool _set_kundendaten;
		
		static EinschreiterTyp() {
			code_patval = new XBPatternValidator();
			code_patval.addPattern("[0-9a-zA-ZäöüßÄÖÜ /%!,;:=§\\$_'\\.\\(\\)\\+\\*\\-\\?&\"]*");
			
			bezug_patval = new XBPatternValidator();
			bezug_patval.addPattern("[0-9a-zA-ZäöüßÄÖÜ /%!,;:=§\\$_'\\.\\(\\)\\+\\*\\-\\?&\"]*");
			
			iBAN_patval = new XBPatternValidator();
			// 5 to 34 uppercase letters or digits. For example, AT611904300234573201 has 20
			// characters and fits, while lowercase letters or spaces do not.
			iBAN_patval.addPattern("[0-9A-Z]{5,34}");
			
			bIC_patval = new XBPatternValidator();
			// 8 to 11 uppercase letters or digits. This pattern is the only length limit for BIC,
			// because no explicit Length check follows.
			bIC_patval.addPattern("[0-9A-Z]{8,11}");
			
			kundendaten_patval = new XBPatternValidator();
			kundendaten_patval.addPattern("[0-9a-zA-ZäöüßÄÖÜ /%!,;:=§\\$_'\\.\\(\\)\\+\\*\\-\\?&\"]*");
		}
		public String getCode(){ return code; }	
		public void setCode(String value) { code = value ;	}
		public String Code {	get { return code; } set { code = value; } }
		
		
		public String getBezug(){ return bezug; }	
		public void setBezug(String value) { bezug = value ;	}
		public String Bezug {	get { return bezug; } set { bezug = value; } }
		
		
		public String getIBAN(){ return iBAN; }	
		public void setIBAN(String value) { iBAN = value ;	}
		public String IBAN {	get { return iBAN; } set { iBAN = value; } }
		
		
		public String getBIC(){ return bIC; }	
		public void setBIC(String value) { bIC = value ;	}
		public String BIC {	get { return bIC; } set { bIC = value; } }
		
		
		/// <summary>
		/// Throws while the flag is false. Use isSetKundendaten first.
		/// </summary>
		public String getKundendaten() { if (!_set_kundendaten) throw new XBException("field kundendaten not set");  return kundendaten; }	
		public bool isSetKundendaten() { return _set_kundendaten; }
		public void setKundendaten(String value) { kundendaten = value ; _set_kundendaten = true;	}
		/// <summary>
		/// Clears the flag only, so Kundendaten is left out when encoding.
		/// </summary>
		public void setKundendaten() { _set_kundendaten = false; }
		public String Kundendaten {	get { if (!_set_kundendaten) throw new XBException("field kundendaten not set"); return kundendaten; } set { kundendaten = value; _set_kundendaten = true; } }
		protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
		}
		
		
		protected virtual bool decodeAttr(
		String name,
		String ns,
		String prefix,
		String text,
		bool[] _attrPresenceFlags,
		XBContext xbContext) {
			return false;		}
			
		protected virtual void encodeAttrs(
		XBXmlEncoder encoder, XBContext xbContext ) {
		}
		
		
		/// <summary>
		/// Uses the same sequence matching as the archive reference, with a pattern check and, for
		/// three fields, a length check on each value read.
		/// </summary>
		protected virtual bool decodeContent(
		XmlTextReader reader,
		XBContext xbContext,
		bool decodeAllContent) {
			try {
				
				Boolean _more;
				if (!elementEmpty) {
					_more = XMLStreamHelper.moveToContentElement(reader);
				} else {
					_more = false;
				}
				String _localName = null;
				String _nsURI = null;
				
				if (_more) {
					_localName = reader.LocalName;
					_nsURI = reader.NamespaceURI;
					if (_more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _nsURI, _localName) ) {
						xbContext.decodeSchemaLocationAttrs(reader);
						
						String x = reader.ReadString();
						code_patval.validate(x);
						
						code = x;
						// The field is assigned before the length check. An 8-character code
						// throws XBLengthVioException(8) but remains stored in code.
						if (code.Length > 7) {
							throw new XBLengthVioException(code.Length);
						}
						_more = XMLStreamHelper.moveToContentElement(reader);
						if (_more) {
							_localName = reader.LocalName;
							_nsURI = reader.NamespaceURI;
						}
					} else {
						if (_more) {
							throw new XBUnexpectedElementException(_nsURI, _localName);
						} else {
							throw new XBOccurrencesException(0, "code");
						}
					}
					if (_more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], _nsURI, _localName) ) {
						xbContext.decodeSchemaLocationAttrs(reader);
						
						String x = reader.ReadString();
						bezug_patval.validate(x);
						
						bezug = x;
						// Bezug may have at most 25 characters, so a 26-character value throws
						// with 26.
						if (bezug.Length > 25) {
							throw new XBLengthVioException(bezug.Length);
						}
						_more = XMLStreamHelper.moveToContentElement(reader);
						if (_more) {
							_localName = reader.LocalName;
							_nsURI = reader.NamespaceURI;
						}
					} else {
						if (_more) {
							throw new XBUnexpectedElementException(_nsURI, _localName);
						} else {
							throw new XBOccurrencesException(0, "bezug");
						}
					}
					// IBAN has no Length check here. Its pattern sets the 5 to 34 limit.
					if (_more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], _nsURI, _localName) ) {
						xbContext.decodeSchemaLocationAttrs(reader);
						
						String x = reader.ReadString();
						iBAN_patval.validate(x);
						
						iBAN = x;
						_more = XMLStreamHelper.moveToContentElement(reader);
						if (_more) {
							_localName = reader.LocalName;
							_nsURI = reader.NamespaceURI;
						}
					} else {
						if (_more) {
							throw new XBUnexpectedElementException(_nsURI, _localName);
						} else {
							throw new XBOccurrencesException(0, "iBAN");
						}
					}
					if (_more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], _nsURI, _localName) ) {
						xbContext.decodeSchemaLocationAttrs(reader);
						
						String x = reader.ReadString();
						bIC_patval.validate(x);
						
						bIC = x;
						_more = XMLStreamHelper.moveToContentElement(reader);
						if (_more) {
							_localName = reader.LocalName;
							_nsURI = reader.NamespaceURI;
						}
					} else {
						if (_more) {
							throw new XBUnexpectedElementException(_nsURI, _localName);
						} else {
							throw new XBOccurrencesException(0, "bIC");
						}
					}
					if (_more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[4], _nsURI, _localName) ) {
						xbContext.decodeSchemaLocationAttrs(reader);
						
						String x = reader.ReadString();
						kundendaten_patval.validate(x);
						
						kundendaten = x;
						// At most 12 characters. The flag is set only after this check, so a
						// rejected value stays in kundendaten while isSetKundendaten is still
						// false.
						if (kundendaten.Length > 12) {
							throw new XBLengthVioException(kundendaten.Length);
						}
						_set_kundendaten = true;
						_more = XMLStreamHelper.moveToContentElement(reader);
					} 
					if (decodeAllContent && _more) {
						throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
					}
				} else {
					throw new XBOccurrencesException(0);
				}
				return _more;		} catch (XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}
		
		
		
		/// <summary>
		/// Before a value is written, it must pass the same length and pattern limits as when
		/// decoding. code and bezug must not be null, because their Length is read.
		/// </summary>
		protected virtual void encodeContent(
		XBXmlEncoder encoder, XBContext xbContext ) {
			String _value;
			
			// The start tag is written before the checks. A throw here leaves an open Code element
			// in the encoder's output.
			encoder.encodeStartElement("Code", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
			if (code.Length > 7) {
				throw new XBLengthVioException(code.Length);
			}
			_value = code;
			code_patval.validate(_value);
			
			encoder.encodeChars(_value );
			encoder.encodeEndElement();
			
			encoder.encodeStartElement("Bezug", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
			if (bezug.Length > 25) {
				throw new XBLengthVioException(bezug.Length);
			}
			_value = bezug;
			bezug_patval.validate(_value);
			
			encoder.encodeChars(_value );
			encoder.encodeEndElement();
			
			encoder.encodeStartElement("IBAN", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
			_value = iBAN;
			iBAN_patval.validate(_value);
			
			encoder.encodeChars(_value );
			encoder.encodeEndElement();
			
			encoder.encodeStartElement("BIC", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
			_value = bIC;
			bIC_patval.validate(_value);
			
			encoder.encodeChars(_value );
			encoder.encodeEndElement();
			
			// Kundendaten is written only when the flag is set, and then gets the same
			// 12-character limit as when decoding.
			if (_set_kundendaten) {
				encoder.encodeStartElement("Kundendaten", _ErvFdbPayload.NS_URI, _ErvFdbPayload.NS_PREFIX);
				if (kundendaten.Length > 12) {
					throw new XBLengthVioException(kundendaten.Length);
				}
				_value = kundendaten;
				kundendaten_patval.validate(_value);
				
				encoder.encodeChars(_value );
				encoder.encodeEndElement();
				
			}
		}
		
		/// <summary>
		/// Runs the same steps as the archive reference's decode: namespaces, empty check,
		/// attributes filtered by namespace, a nil shortcut, and then content that must be used up.
		/// </summary>
		public virtual void decode(
		XmlTextReader reader,
		XBContext xbContext,
		bool isNilled,
		bool hasDefault) {
			decodeNamespaces(reader);
			
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (Boolean _morea = reader.MoveToFirstAttribute(); _morea; _morea = reader.MoveToNextAttribute()) {
				String text = reader.Value;
				String ns = reader.NamespaceURI;
				String name = reader.LocalName ;
				String prefix = reader.Prefix;
				if( ns.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 && ns.CompareTo ("http://www.w3.org/2000/xmlns/") != 0) 
				decodeAttr(name, ns, prefix, text, null, xbContext);
			}
			validateAttrs(null);
			if (isNilled) {
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}
		
		
		/// <summary>
		/// xsi:type is written only for a declared type other than EinschreiterTyp, and
		/// ignoreContent writes xsi:nil="true" in place of the children.
		/// </summary>
		public virtual void encode(
		XBXmlEncoder encoder,
		XBContext xbContext,
		XBQualifiedName elemDeclType,
		bool ignoreContent) {
			encodeNamespaces(encoder);
			if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType)) {
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent) {
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
			}
			else {
				encodeContent(encoder, xbContext );
			}
		}
		
	}
	
	
	/// <summary>
	/// A wider static string check with the same encode and decode flow as FBStringTyp.
	/// </summary>
	public class FBStringTypErweitert {
		static private XBPatternValidator patternValidator;
		
		static FBStringTypErweitert() {
			patternValidator = new XBPatternValidator();
			// Adds @, €, ©, ®, ² and ³ to the FBStringTyp characters. The empty string also fits.
			patternValidator.addPattern("[0-9a-zA-ZäöüßÄÖÜ /%!,;:=§\\$@_'\\.\\(\\)\\+\\*\\-\\?&\"€@©®²³]*");
		}
		
		private FBStringTypErweitert() { }
		
		public static String encode(String value, XBContext xbContext) {
			patternValidator.validate(value);
			return value;
		}
		
		public static String decode(String text, XBContext xbContext) {
			patternValidator.validate(text);
			return text;
		}
	}}
