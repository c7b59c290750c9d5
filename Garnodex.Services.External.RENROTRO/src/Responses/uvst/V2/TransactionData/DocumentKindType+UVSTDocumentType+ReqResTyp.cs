/*
 * Maps the UVST transaction-data XML types onto objects and back. DocumentKindType is a closed set
 * of four string values that converts between text and a shared instance. UVSTDocumentType holds
 * one document's ID, kind, MIME type and base64 payload, and ReqResTyp holds a list of such
 * documents. Decoding runs top-down: ReqResTyp.decode reads its attributes, then its decodeContent
 * creates one UVSTDocumentType per Document child and hands the reader to that child's decode,
 * which reads four children in a fixed order. Encoding mirrors this, and the container writes each
 * Document start and end tag around the item's own encode.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using System.Collections.Generic;

namespace Garnodex.Services.External.RENROTRO.Responses.uvst.V2.TransactionData 
{
	/// <summary>
	/// Enumeration of the allowed DocumentKind texts. The only instances are the four static
	/// fields, so decoded values can be compared by reference.
	/// </summary>
	public  class DocumentKindType   
	{
		public static readonly DocumentKindType SOAPBody = new DocumentKindType ("SOAPBody");
		public static readonly DocumentKindType SOAPHeader = new DocumentKindType ("SOAPHeader");
		public static readonly DocumentKindType DOKUMENT = new DocumentKindType ("DOKUMENT");
		public static readonly DocumentKindType JOBJECT = new DocumentKindType ("JOBJECT");
		/// <summary>
		/// Text form as written in XML; actualValue holds the same string and is what validate
		/// compares against.
		/// </summary>
		private String lexicalValue;
		private String actualValue;
		/// <summary>
		/// Private, so no other instance can exist; each static field runs this once during type
		/// initialisation.
		/// </summary>
		private DocumentKindType (String lexicalValue) { 
			this.lexicalValue = lexicalValue;
			assignValue ();
		}
		private static XBContext xbContext = null;
	
	private void assignValue () {
		if (xbContext == null) {
			xbContext = new XBContext ();
		}
		actualValue = lexicalValue;
	}

	public  String valueOf () { return actualValue;
	}

	/// <summary>
	/// Returns the shared instance whose text equals value, checking SOAPBody, SOAPHeader, DOKUMENT
	/// and JOBJECT in turn. For example, "DOKUMENT" yields DOKUMENT, while "dokument" or null
	/// matches nothing and throws XBEnumException with the value in quotes.
	/// </summary>
	public  static DocumentKindType validate (String value) {

		if (SOAPBody.actualValue.CompareTo (value) == 0) return SOAPBody;
		if (SOAPHeader.actualValue.CompareTo (value) == 0) return SOAPHeader;
		if (DOKUMENT.actualValue.CompareTo (value) == 0) return DOKUMENT;
		if (JOBJECT.actualValue.CompareTo (value) == 0) return JOBJECT;
		throw new XBEnumException ("\"" + value + "\"");
	}

	/// <summary>
	/// Both toString and ToString give the lexical form, which is what encode writes.
	/// </summary>
	public  String toString () {
			return lexicalValue;
	}
	public override string ToString () {
			return lexicalValue;
	}

	/// <summary>
	/// The context argument is unused; the output is the lexical value.
	/// </summary>
	public static String encode (DocumentKindType value, XBContext xbContext) {
		return value.toString ();
	}

	/// <summary>
	/// Expects text already whitespace-collapsed by the caller, as UVSTDocumentType.decodeContent
	/// does before calling this.
	/// </summary>
	public static DocumentKindType decode (String text, XBContext xbContext) {
		return validate (text);
	}
}
	/// <summary>
	/// One document entry with four child elements that must appear in the order DocumentID,
	/// DocumentKind, MimeType, DocumentData. decode sets elementEmpty, which tells decodeContent
	/// not to look for children.
	/// </summary>
	public class UVSTDocumentType : XBComplexType   {
	  protected bool elementEmpty;
	  protected String documentID;
	  protected DocumentKindType documentKind;
	  protected String mimeType;
	  protected XBByteArray documentData;
	  public String getDocumentID() {
			return documentID;
	  }
	  public void setDocumentID(String value) {
		  documentID = value;
	  }
	  public String DocumentID {
		  	get {
				return documentID;
		  	}
		  	set {
			  documentID = value;
			}
	  }
	  /// <summary>
	  /// Throws XBException rather than returning null when the field is unset; use
	  /// isSetDocumentKind to test first. The DocumentKind property behaves the same way.
	  /// </summary>
	  public DocumentKindType getDocumentKind() {
	  if (documentKind == null) {
	  	throw new XBException ("field documentKind not set");
	  }
		return documentKind;
	  }
	  public bool isSetDocumentKind() {
			return documentKind != null;
	  }
	  public void setDocumentKind(DocumentKindType value) {
		  documentKind = value;
	  }
	  public DocumentKindType DocumentKind {
	  	get {
	  if (documentKind == null) {
	  	throw new XBException ("field documentKind not set");
	  }
		return documentKind;
		}
		set {
		  documentKind = value;
		}
	  }
	  public String getMimeType() {
			return mimeType;
	  }
	  public void setMimeType(String value) {
		  mimeType = value;
	  }
	  public String MimeType {
		  	get {
				return mimeType;
		  	}
		  	set {
			  mimeType = value;
			}
	  }
	  /// <summary>
	  /// Same unset rule as DocumentKind: it throws instead of returning null.
	  /// </summary>
	  public XBByteArray getDocumentData() {
	  if (documentData == null) {
	  	throw new XBException ("field documentData not set");
	  }
		return documentData;
	  }
	  public bool isSetDocumentData() {
			return documentData != null;
	  }
	  public void setDocumentData(XBByteArray value) {
		  documentData = value;
	  }
	  public XBByteArray DocumentData {
	  	get {
	  if (documentData == null) {
	  	throw new XBException ("field documentData not set");
	  }
		return documentData;
		}
		set {
		  documentData = value;
		}
	  }
		/// <summary>
		/// Schema type name; encode compares it with the declared element type to decide whether to
		/// write xsi:type.
		/// </summary>
		public  static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("http://uvst.at/transaction/data", "UVSTDocumentType");
		/// <summary>
		/// Expected child names, indexed in the order decodeContent checks them.
		/// </summary>
		protected static Object [] particleInfo = new Object [] {
			new XBQualifiedName ("http://uvst.at/transaction/data", "DocumentID"),
			new XBQualifiedName ("http://uvst.at/transaction/data", "DocumentKind"),
			new XBQualifiedName ("http://uvst.at/transaction/data", "MimeType"),
			new XBQualifiedName ("http://uvst.at/transaction/data", "DocumentData")
		};
	  /// <summary>
	  /// These hooks have empty bodies here. decodeAttr returns false to recognise no attribute,
	  /// and decode ignores that result, so extra attributes are skipped without error.
	  /// </summary>
	  protected virtual void validateAttrs (bool [] _attrPresenceFlags) {}
	  protected virtual bool decodeAttr (String name, String ns, String prefix, 
	  	String text, bool [] _attrPresenceFlags, XBContext xbContext) {
		return false;
	  }
	  protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) { }
	
	  /// <summary>
	  /// Reads the four children strictly in sequence. After each match it advances to the next
	  /// content element and refreshes the name and namespace. A missing or out-of-order child
	  /// throws XBUnexpectedElementException if some other element is current, or
	  /// XBOccurrencesException if content ran out. Returns whether an element still follows.
	  /// </summary>
	  protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
	    try {
		  bool _found;
		  // An empty element such as <Document/> has no children, so this path ends in
		  // XBOccurrencesException(0) below.
		  if (elementEmpty) _found = false;
		  else _found = XMLStreamHelper.moveToContentElement (reader);
		  if (_found) 
		  {
		  String _elemName = null;
		 String _nsUri = null;
		_elemName = reader.LocalName;
		_nsUri = reader.NamespaceURI;
		if (_found && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [0], _nsUri, _elemName)) {
			xbContext.decodeSchemaLocationAttrs (reader);
			String documentID__text = reader.ReadString();
			// DocumentID, DocumentKind and DocumentData are whitespace-collapsed; MimeType below
			// is stored exactly as read.
			documentID__text = XBSimpleType.whitespaceCollapse (documentID__text);
			documentID = documentID__text;
			_found = XMLStreamHelper.moveToContentElement (reader);
		if (_found) {
		_elemName = reader.LocalName;
		_nsUri = reader.NamespaceURI;
		}} else {
		if (_found) throw new XBUnexpectedElementException (_nsUri, _elemName);
		else throw new XBOccurrencesException (0, "documentID");
	}
		if (_found && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [1], _nsUri, _elemName)) {
			xbContext.decodeSchemaLocationAttrs (reader);
			String documentKind__text = reader.ReadString();
			documentKind__text = XBSimpleType.whitespaceCollapse (documentKind__text);
			documentKind = DocumentKindType.decode (documentKind__text, xbContext);
			_found = XMLStreamHelper.moveToContentElement (reader);
		if (_found) {
		_elemName = reader.LocalName;
		_nsUri = reader.NamespaceURI;
		}} else {
		if (_found) throw new XBUnexpectedElementException (_nsUri, _elemName);
		else throw new XBOccurrencesException (0, "documentKind");
	}
		if (_found && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [2], _nsUri, _elemName)) {
			xbContext.decodeSchemaLocationAttrs (reader);
			String mimeType__text = reader.ReadString();
			mimeType = mimeType__text;
			_found = XMLStreamHelper.moveToContentElement (reader);
		if (_found) {
		_elemName = reader.LocalName;
		_nsUri = reader.NamespaceURI;
		}} else {
		if (_found) throw new XBUnexpectedElementException (_nsUri, _elemName);
		else throw new XBOccurrencesException (0, "mimeType");
	}
		if (_found && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [3], _nsUri, _elemName)) {
			xbContext.decodeSchemaLocationAttrs (reader);
			String documentData__text = reader.ReadString();
			documentData__text = XBSimpleType.whitespaceCollapse (documentData__text);
			// The base64 text is decoded to bytes; the current documentData is passed along to the
			// parser.
			documentData = XBSimpleType.parseBase64Binary (documentData__text, documentData);
			_found = XMLStreamHelper.moveToContentElement (reader);
			} else {
		if (_found) throw new XBUnexpectedElementException (_nsUri, _elemName);
		else throw new XBOccurrencesException (0, "documentData");
	}
		 	// With decodeAllContent true, as decode passes it, any element after DocumentData is
		 	// rejected.
		 	if (decodeAllContent && _found) throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
		   } else {
		 	throw new XBOccurrencesException (0);
		  }
		  return _found;
		}
		catch(XmlException e) {
		 	 // Reader-level XML errors are rethrown as XBException, with the original kept as the
		 	 // inner exception.
		 	 throw new XBException (e.ToString (), e);
		
		}
	}
	
	/// <summary>
	/// Writes the children in schema order inside the element the caller has already opened. Only
	/// documentKind and documentData are checked for null; DocumentID and MimeType are written from
	/// whatever the fields hold.
	/// </summary>
	protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
		
	  {
	  	encoder.encodeStartElement ("DocumentID", _TransactionData.NS_URI, _TransactionData.NS_PREFIX);
		String _documentID__text = documentID;
		encoder.encodeChars (_documentID__text);
		encoder.encodeEndElement();
	
	  	if (documentKind == null) {
	  		throw new XBException ("field documentKind not set");
		}
		encoder.encodeStartElement ("DocumentKind", _TransactionData.NS_URI, _TransactionData.NS_PREFIX);
		String _documentKind__text = DocumentKindType.encode (documentKind, xbContext);
		encoder.encodeChars (_documentKind__text);
		encoder.encodeEndElement();
	
		encoder.encodeStartElement ("MimeType", _TransactionData.NS_URI, _TransactionData.NS_PREFIX);
		String _mimeType__text = mimeType;
		encoder.encodeChars (_mimeType__text);
		encoder.encodeEndElement();
	
	  	if (documentData == null) {
	  		throw new XBException ("field documentData not set");
		}
		encoder.encodeStartElement ("DocumentData", _TransactionData.NS_URI, _TransactionData.NS_PREFIX);
		// Base64 output uses only letters, digits, '+', '/' and '=', so it is written without XML
		// escaping.
		String _documentData__text = XBSimpleType.formatBase64BinaryToString(documentData);
		encoder.encodeCharsNoEscaping (_documentData__text);
		encoder.encodeEndElement();
	
		}
	 }
	  /// <summary>
	  /// The reader must be on this type's start element. Namespace declarations are recorded
	  /// first, and emptiness is noted before the reader moves onto the attributes. Every attribute
	  /// outside the xsi and xmlns namespaces goes to decodeAttr. A nilled element must be empty
	  /// and gets no content; otherwise all content is decoded and any trailing element is an
	  /// error. hasDefault is not used.
	  /// </summary>
	  public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
		base.decodeNamespaces(reader);
		elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
		bool haveAttr = reader.MoveToFirstAttribute ();
		while(haveAttr) {
		   String text = reader.Value;
		   String ns = reader.NamespaceURI;
		   String name = reader.LocalName;
      		   String prefix = reader.Prefix;
		   if (ns.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
		   ns.CompareTo ("http://www.w3.org/2000/xmlns/") != 0) { 
                     decodeAttr (name, ns, prefix, text, null, xbContext);
		   }
		   haveAttr = reader.MoveToNextAttribute ();
		}
		validateAttrs (null);
		if (isNilled) {
		  XMLStreamHelper.assertEmptyElement (reader);
	 	  return;
		}
		decodeContent (reader, xbContext, true);
	  
	  }
	  /// <summary>
	  /// Writes namespaces, attributes and content into an element the caller opened and will
	  /// close. xsi:type is added only when a declared type is given and differs from XSD_TYPE.
	  /// ignoreContent writes xsi:nil="true" and no children.
	  /// </summary>
	  public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, 
		XBQualifiedName elemDeclType, bool ignoreContent) {
	
		base.encodeNamespaces (encoder);
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
		encoder.encodeXsiType (XSD_TYPE);
		encodeAttrs (encoder, xbContext);
		if (ignoreContent) { 
			encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
	     		return;
		}
		encodeContent (encoder, xbContext);
	  }
	}
	
	/// <summary>
	/// Container of zero or more Document entries, each decoded as a UVSTDocumentType.
	/// </summary>
	public class ReqResTyp : XBComplexType   {
	  protected bool elementEmpty;
	  protected IList<UVSTDocumentType> document;
	  /// <summary>
	  /// Creates an empty list on first access, so after calling this or the Document property,
	  /// isSetDocument reports true even with no items.
	  /// </summary>
	  public IList<UVSTDocumentType> getDocument() {
	  if (document == null) {
	  	document = new List<UVSTDocumentType>();
	  } return document;
	  }
	  public bool isSetDocument() {
	  return  ( document != null);
	  }
	  /// <summary>
	  /// Sets the list back to null; encodeContent then writes no Document elements.
	  /// </summary>
	  public void unsetDocument() {
	   document =  null;
	  }
	  public IList<UVSTDocumentType> Document {
	  	get {
		  if (document == null) {
		  	document = new List<UVSTDocumentType>();
		  } return document;
		}
	  }
		public  static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("http://uvst.at/transaction/data", "ReqResTyp");
		protected static Object [] particleInfo = new Object [] {
			new XBQualifiedName ("http://uvst.at/transaction/data", "Document")
		};
	  protected virtual void validateAttrs (bool [] _attrPresenceFlags) {}
	  protected virtual bool decodeAttr (String name, String ns, String prefix, 
	  	String text, bool [] _attrPresenceFlags, XBContext xbContext) {
		return false;
	  }
	  protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) { }
	
	  /// <summary>
	  /// Replaces the list with a fresh one and appends a UVSTDocumentType for each consecutive
	  /// Document element, stopping at the first other name or at the end of content. No minimum
	  /// count is enforced. An empty element skips all of this and leaves the existing list as it
	  /// was.
	  /// </summary>
	  protected virtual bool decodeContent (XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
	    try {
		  bool _found;
		  if (elementEmpty) _found = false;
		  else _found = XMLStreamHelper.moveToContentElement (reader);
		  if (_found) 
		  {
		  String _elemName = null;
		 String _nsUri = null;
		_elemName = reader.LocalName;
		_nsUri = reader.NamespaceURI;
		int document__cnt = 0;
	 	 	 document = new List<UVSTDocumentType>();
		if (_found) {
		while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo [0], _nsUri, _elemName) ) {
		UVSTDocumentType document__elem = new UVSTDocumentType ();
		xbContext.decodeSchemaLocationAttrs (reader);
        // The child decodes its own attributes and four fields and leaves the reader past them;
        // moveToContentElement then finds the next sibling.
        document__elem.decode (reader, xbContext, false, false);
	 	 document.Add (document__elem);
		document__cnt ++;
		_found = XMLStreamHelper.moveToContentElement (reader);
		if (!_found) break;
		_elemName = reader.LocalName;
		_nsUri = reader.NamespaceURI;
		} }
		 	// Any element left after the run of Document elements fails when decodeAllContent is
		 	// set.
		 	if (decodeAllContent && _found) throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
		   }
		  return _found;
		}
		catch(XmlException e) {
		 	 throw new XBException (e.ToString (), e);
		
		}
	}
	
	/// <summary>
	/// Each item is wrapped in a Document element here because UVSTDocumentType.encode writes only
	/// its inner content. A null or empty list writes nothing.
	/// </summary>
	protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
		
	  {
		if (document != null) {
		foreach (UVSTDocumentType _item in document) {
		encoder.encodeStartElement ("Document", _TransactionData.NS_URI, _TransactionData.NS_PREFIX);
		 	// Passing null as the declared type means no xsi:type is written for the item.
		 	_item.encode (encoder, xbContext, null, false);
			encoder.encodeEndElement ();
		}
		} }
	 }
	  /// <summary>
	  /// Same attribute and nil handling as UVSTDocumentType.decode, followed by decoding the
	  /// Document list.
	  /// </summary>
	  public virtual void decode (XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
		base.decodeNamespaces(reader);
		elementEmpty = XMLStreamHelper.checkEmptyElement (reader);
		bool haveAttr = reader.MoveToFirstAttribute ();
		while(haveAttr) {
		   String text = reader.Value;
		   String ns = reader.NamespaceURI;
		   String name = reader.LocalName;
      		   String prefix = reader.Prefix;
		   if (ns.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
		   ns.CompareTo ("http://www.w3.org/2000/xmlns/") != 0) { 
                     decodeAttr (name, ns, prefix, text, null, xbContext);
		   }
		   haveAttr = reader.MoveToNextAttribute ();
		}
		validateAttrs (null);
		if (isNilled) {
		  XMLStreamHelper.assertEmptyElement (reader);
	 	  return;
		}
		decodeContent (reader, xbContext, true);
	  
	  }
	  public virtual void encode (XBXmlEncoder encoder, XBContext xbContext, 
		XBQualifiedName elemDeclType, bool ignoreContent) {
	
		base.encodeNamespaces (encoder);
		if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
		encoder.encodeXsiType (XSD_TYPE);
		encodeAttrs (encoder, xbContext);
		if (ignoreContent) { 
			encoder.encodeAttr ("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
	     		return;
		}
		encodeContent (encoder, xbContext);
	  }
	}
	
}
