/*
 * Reads and writes a TransactionInformationContainer XML document whose root holds one or more
 * TransactionInformation entries. TransactionInformationContainer_CC is the entry point:
 * decodeDocument prepares the reader and checks the root element name.
 * TransactionInformationContainerTyp then decodes the list by creating a TransactionInformationTyp
 * per child and delegating to it. encodeDocument reverses this, writing the root with the
 * namespace and prefix from _TransactionInformationContainer and one wrapped element per list
 * item. The codec passes its own XBContext to both paths, and that context is used for
 * schemaLocation attributes.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using System.Collections.Generic;

namespace Garnodex.Services.External.RENROTRO.Responses.uvst.V2.TransactionInformationContainer 
{
	/// <summary>
	/// List of TransactionInformation entries that must contain at least one item, both when
	/// decoding and when encoding.
	/// </summary>
	public class TransactionInformationContainerTyp : XBComplexType   {
	  protected bool elementEmpty;
	  protected IList<TransactionInformationTyp> transactionInformation;
	  /// <summary>
	  /// Creates an empty list on first access, so isSetTransactionInformation is true afterwards
	  /// even if nothing is added; encoding an empty list then fails.
	  /// </summary>
	  public IList<TransactionInformationTyp> getTransactionInformation() {
	  if (transactionInformation == null) {
	  	transactionInformation = new List<TransactionInformationTyp>();
	  } return transactionInformation;
	  }
	  public bool isSetTransactionInformation() {
	  return  ( transactionInformation != null);
	  }
	  public void unsetTransactionInformation() {
	   transactionInformation =  null;
	  }
	  public IList<TransactionInformationTyp> TransactionInformation {
	  	get {
		  if (transactionInformation == null) {
		  	transactionInformation = new List<TransactionInformationTyp>();
		  } return transactionInformation;
		}
	  }
		public  static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("http://uvst.at/typen/transaction", "TransactionInformationContainerTyp");
		protected static Object [] particleInfo = new Object [] {
			new XBQualifiedName ("http://uvst.at/typen/transaction", "TransactionInformation")
		};
	  protected virtual void validateAttrs (bool [] _attrPresenceFlags) {}
	  protected virtual bool decodeAttr (String name, String ns, String prefix, 
	  	String text, bool [] _attrPresenceFlags, XBContext xbContext) {
		return false;
	  }
	  protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) { }
	
	  /// <summary>
	  /// Collects each consecutive TransactionInformation child into a new list. Zero matches is an
	  /// error: an empty element throws XBOccurrencesException(0), and a non-matching first child
	  /// throws XBUnexpectedElementException.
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
		int transactionInformation__cnt = 0;
	 	 	 transactionInformation = new List<TransactionInformationTyp>();
		if (_found) {
		while (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo [0], _nsUri, _elemName) ) {
		TransactionInformationTyp transactionInformation__elem = new TransactionInformationTyp ();
		xbContext.decodeSchemaLocationAttrs (reader);
        transactionInformation__elem.decode (reader, xbContext, false, false);
	 	 transactionInformation.Add (transactionInformation__elem);
		transactionInformation__cnt ++;
		_found = XMLStreamHelper.moveToContentElement (reader);
		if (!_found) break;
		_elemName = reader.LocalName;
		_nsUri = reader.NamespaceURI;
		} }
		// If the loop read nothing and no further element exists, this is an occurrence error with
		// count 0; otherwise the current element is reported as unexpected.
		if (transactionInformation__cnt < 1 && !_found) throw new XBOccurrencesException (transactionInformation__cnt, "transactionInformation"); 	if (transactionInformation__cnt == 0 && _found) throw new XBUnexpectedElementException (_nsUri, _elemName);
		 	// When all content is required, an element after the last match is rejected.
		 	if (decodeAllContent && _found) throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
		   } else {
		 	throw new XBOccurrencesException (0);
		  }
		  return _found;
		}
		catch(XmlException e) {
		 	 throw new XBException (e.ToString (), e);
		
		}
	}
	
	protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {
		
	  {
	  	// Rejects a null or empty list before anything is written, reporting the actual count,
	  	// which is 0 in both cases.
	  	if (transactionInformation == null || transactionInformation.Count < 1)
	  		throw new XBOccurrencesException (transactionInformation == null ? 0 : transactionInformation.Count);
	
		if (transactionInformation != null) {
		foreach (TransactionInformationTyp _item in transactionInformation) {
		encoder.encodeStartElement ("TransactionInformation", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);
		 	_item.encode (encoder, xbContext, null, false);
			encoder.encodeEndElement ();
		}
		} }
	 }
	  /// <summary>
	  /// Handles attributes and nil like the other complex types: attributes outside xsi and xmlns
	  /// go to decodeAttr, and a nilled element must be empty. Otherwise the full content is
	  /// decoded.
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
	  /// Writes xsi:type only for a declared type that differs from XSD_TYPE; ignoreContent yields
	  /// xsi:nil and no list.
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
	/// Document-level codec that holds the single root value; decodeDocument and encodeDocument
	/// both use _xbContext.
	/// </summary>
	public  class TransactionInformationContainer_CC  : XBDocumentCodec  
	{
	  protected bool elementEmpty;
    public XBContext _xbContext = new XBContext ();
        public TransactionInformationContainer_CC () {
	  }
	  protected TransactionInformationContainerTyp transactionInformationContainer;
	  /// <summary>
	  /// Throws when no root has been decoded or set; test with
	  /// isSetTransactionInformationContainer first.
	  /// </summary>
	  public TransactionInformationContainerTyp getTransactionInformationContainer() {
	  if (transactionInformationContainer == null) {
	  	throw new XBException ("field transactionInformationContainer not set");
	  }
		return transactionInformationContainer;
	  }
	  public bool isSetTransactionInformationContainer() {
			return transactionInformationContainer != null;
	  }
	  public void setTransactionInformationContainer(TransactionInformationContainerTyp value) {
		  transactionInformationContainer = value;
	  }
	  public TransactionInformationContainerTyp TransactionInformationContainer {
	  	get {
	  if (transactionInformationContainer == null) {
	  	throw new XBException ("field transactionInformationContainer not set");
	  }
		return transactionInformationContainer;
		}
		set {
		  transactionInformationContainer = value;
		}
	  }
	   protected static Object [] particleInfo = new Object [] {
	 	 new XBQualifiedName ("http://uvst.at/typen/transaction", 
		  "TransactionInformationContainer")
	   };
	 
	  /// <summary>
	  /// Prepares the reader for a new document, then decodes the root with the codec's own
	  /// context.
	  /// </summary>
	  public void decodeDocument(XmlTextReader reader) {
		   XMLStreamHelper.beginDocumentDecode(reader);
		   decode (reader, _xbContext);
	  }
	  /// <summary>
	  /// Starts the XML document before the root element is written.
	  /// </summary>
	  public void encodeDocument(XBXmlEncoder encoder) {
		  encoder.encodeStartDocument();
		  encode (encoder, _xbContext);
	  }
	/// <summary>
	/// Clears stored schemaLocation attributes, then requires the current element to be
	/// TransactionInformationContainer in the transaction namespace. A new root object replaces any
	/// previous one before decoding. Because _found starts true, a wrong root name always raises
	/// XBUnexpectedElementException, and any element after the root also fails.
	/// </summary>
	public virtual void decode (XmlTextReader reader, XBContext xbContext) {
	xbContext.clearSchemaLocationAttrs();
	try {
		String _elemName = null;
		String _nsUri = null;
		_elemName = reader.LocalName;
		_nsUri = reader.NamespaceURI;
		 bool _found = true; 
	if (_found && XBQualifiedName.namesMatch ((XBQualifiedName) particleInfo [0], _nsUri, _elemName)) {
		transactionInformationContainer = new TransactionInformationContainerTyp();
		xbContext.decodeSchemaLocationAttrs (reader);
		transactionInformationContainer.decode(reader, xbContext, false, false);
		_found = XMLStreamHelper.moveToContentElement (reader);
		} else {
		if (_found) throw new XBUnexpectedElementException (_nsUri, _elemName);
		else throw new XBOccurrencesException (0, "transactionInformationContainer");
	}
		if (_found) throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
		} catch (XmlException e) {
		 	 throw new XBException (e.ToString (), e);
		}
	}
	
	  public virtual void encode (XBXmlEncoder encoder,  XBContext xbContext) {
	
		// The root must be set; otherwise nothing is written and XBException is thrown.
		if (transactionInformationContainer == null) {
			throw new XBException ("field transactionInformationContainer not set");
		}
		encoder.encodeStartElement ("TransactionInformationContainer", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);
		// schemaLocation attributes belong on the root start tag, so they are written before the
		// content.
		xbContext.encodeSchemaLocationAttrs (encoder);
 		// A null declared type means no xsi:type on the root.
 		transactionInformationContainer.encode(encoder, xbContext, null, false);
		encoder.encodeEndElement ();
	  }
	}
	
	public class _TransactionInformationContainer {
	  /// <summary>
	  /// Maps the transaction namespace to the default (empty) prefix, while element start tags are
	  /// written with NS_PREFIX "tic".
	  /// </summary>
	  public static XBXmlNamespace[] namespaceContext = new 
	  	XBXmlNamespace[] { new XBXmlNamespace ("", "http://uvst.at/typen/transaction"), };
	  public static readonly String NS_URI = "http://uvst.at/typen/transaction";
	  public static readonly String NS_PREFIX = "tic";
	  public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat ();
	}
	
}
