/*
 * Holds the two string values VON and BIS of a request element and converts them to and from XML.
 * VERAENDERUNGENURKUNDEREQUEST_ELEM reads and writes the two children in fixed order and collapses
 * whitespace in both on input. VERAENDERUNGENURKUNDEREQUEST_CC wraps the element as a whole
 * document: decodeDocument checks the root name, creates a new element object and delegates to its
 * decode, and encodeDocument writes the root tag around that object's encode.
 * _veraenderungenUrkundenRequest supplies the namespace URI and prefix for every written element.
 * The codec's _xbContext carries schema-location attributes from a decode to a later encode on the
 * same instance.
 */
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V1.veraenderungenUrkundenRequest {

/// <summary>
/// Basic complex type which has simple or complex content
/// and may have attributes: (1)VERAENDERUNGENURKUNDEREQUEST_ELEM
/// </summary>
public class VERAENDERUNGENURKUNDEREQUEST_ELEM : XBComplexType
{
        /// <summary>
        /// Compared with the declared type in encode; when the two differ, this name is written as
        /// xsi:type.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeRequest", "VERAENDERUNGENURKUNDEREQUEST_ELEM");
    /// <summary>
    /// Filled by decode before decodeContent; when true, decodeContent reads nothing and throws
    /// XBOccurrencesException(0).
    /// </summary>
    protected bool  elementEmpty = false; 
    protected string  vON; 
    protected string  bIS; 

   /// <summary>
   /// Child names in required order; index 0 must match VON and index 1 must match BIS.
   /// </summary>
   protected static object[] particleInfo = new object[]{ 

    // Class info for: 'VON'
    new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeRequest", "VON"), 

    // Class info for: 'BIS'
    new XBQualifiedName ("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeRequest", "BIS")
  };


  public string  getVON () {
    return vON; 
  }

  public void  setVON (string  value) {
    vON = value;
  }

  public string VON {
    get {
      return vON;
    }
    set {
      vON=value;
    }
  }


  public string  getBIS () {
    return bIS; 
  }

  public void  setBIS (string  value) {
    bIS = value;
  }

  public string BIS {
    get {
      return bIS;
    }
    set {
      bIS=value;
    }
  }

  // start of complex type base class 

  protected virtual void validateAttrs (bool[] _attrPresenceFlags) {

  }

  protected virtual bool decodeAttr (string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) {

    return false;
  }

  protected virtual void encodeAttrs (XBXmlEncoder encoder, XBContext xbContext) {

  }

  /// <summary>
  /// Both children are required and must appear in order. With decodeAllContent true, a third
  /// element throws, so the returned flag is false whenever the method returns normally.
  /// </summary>
  protected virtual bool decodeContent (System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {

    try {

      bool moreElems;

      if (elementEmpty) moreElems = false;
      else moreElems = XMLStreamHelper.moveToContentElement (reader);

      if (moreElems) {
        string lname;
        string nsUri;
        lname = reader.LocalName;
        nsUri = reader.NamespaceURI;

        if (moreElems && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, lname)) {
          // VON
          xbContext.decodeSchemaLocationAttrs(reader);
          string  vON3;
          vON3 = reader.ReadString();
          // Collapsing whitespace trims the text at both ends and shrinks inner runs, so a value
          // such as " a  b " is stored as "a b".
          vON3 = XBSimpleType.whitespaceCollapse(vON3);
          vON = vON3;

          // decode next child element (if any)
          moreElems = XMLStreamHelper.moveToContentElement (reader);

          if (moreElems) {
            lname = reader.LocalName;
            nsUri = reader.NamespaceURI;
          }
        }
        else {
          // moreElems is always true at this first test, so a wrong first child always yields
          // XBUnexpectedElementException.
          if (moreElems) throw new XBUnexpectedElementException(nsUri, lname);
          else throw new XBOccurrencesException(0, "vON");
        }

        if (moreElems && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsUri, lname)) {
          // BIS
          xbContext.decodeSchemaLocationAttrs(reader);
          string  bIS4;
          bIS4 = reader.ReadString();
          bIS4 = XBSimpleType.whitespaceCollapse(bIS4);
          bIS = bIS4;

          // decode next child element (if any)
          moreElems = XMLStreamHelper.moveToContentElement (reader);
        }
        else {
          // A request holding only VON reaches this point with moreElems false and throws
          // XBOccurrencesException naming bIS; a different element in this position throws
          // XBUnexpectedElementException.
          if (moreElems) throw new XBUnexpectedElementException(nsUri, lname);
          else throw new XBOccurrencesException(0, "bIS");
        }

        // Rejects any element after BIS when the whole content must be consumed, as it is when
        // called from decode.
        if (decodeAllContent && moreElems) {
          throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
      }
      else throw new XBOccurrencesException(0);

      return moreElems;
    }
    catch ( System.Xml.XmlException e ) {
      // XmlException becomes XBException carrying the original exception; other exceptions pass
      // through.
      throw new XBException(e.ToString(), e);
    }
  }

  /// <summary>
  /// Writes VON then BIS under NS_URI and NS_PREFIX, which is the order decodeContent reads them
  /// back.
  /// </summary>
  protected virtual void encodeContent (XBXmlEncoder encoder, XBContext xbContext) {

    encoder.encodeStartElement ("VON", _veraenderungenUrkundenRequest.NS_URI, _veraenderungenUrkundenRequest.NS_PREFIX);
    string  vON1 = vON;
    encoder.encodeChars (vON1);
    encoder.encodeEndElement ();

    encoder.encodeStartElement ("BIS", _veraenderungenUrkundenRequest.NS_URI, _veraenderungenUrkundenRequest.NS_PREFIX);
    string  bIS2 = bIS;
    encoder.encodeChars (bIS2);
    encoder.encodeEndElement ();
  }


  /// <summary>
  /// Attributes are handled while the reader is still on the start tag; the child content is read
  /// only afterwards.
  /// </summary>
  public virtual void decode (System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {

    base.decodeNamespaces(reader);
    elementEmpty = XMLStreamHelper.checkEmptyElement (reader);

    bool ok = reader.MoveToFirstAttribute();

    while (ok) {
      string text = reader.Value;
      string attrNs = reader.NamespaceURI;
      string attrLocal = reader.LocalName;
      string attrPfx = reader.Prefix;
      // Schema-instance and xmlns attributes are skipped, and decodeAttr returns false for
      // everything else, so no attribute changes the object.
      if (attrNs.CompareTo ("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
          attrNs.CompareTo ("http://www.w3.org/2000/xmlns/") != 0)
        decodeAttr(attrLocal, attrNs, attrPfx, text, null, xbContext);

      ok = reader.MoveToNextAttribute();
    }

    validateAttrs (null);

    // A nilled element must have no content, and VON and BIS keep their previous values.
    if (isNilled) {
      XMLStreamHelper.assertEmptyElement (reader);
      return;
    }

    decodeContent(reader, xbContext, true);
  }

  public virtual void encode (XBXmlEncoder encoder, XBContext xbContext,
    XBQualifiedName elemDeclType, bool ignoreContent) {

    base.encodeNamespaces(encoder);

    // When no type is declared, or the declared type matches XSD_TYPE, no xsi:type attribute is
    // added.
    if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
        encoder.encodeXsiType (XSD_TYPE);

    encodeAttrs (encoder, xbContext);

    // The nil marker replaces the content entirely, so encodeContent is skipped.
    if (ignoreContent) {
      encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
    return;
    }

    encodeContent(encoder, xbContext);
  }
  // end of complex type base class 

  //
  // Constructors
  //
	public VERAENDERUNGENURKUNDEREQUEST_ELEM () {
	}
}  // class VERAENDERUNGENURKUNDEREQUEST_ELEM

/// <summary>
/// Reads and writes a whole document whose single root element holds one
/// VERAENDERUNGENURKUNDEREQUEST_ELEM; the codec object owns both that element and the context used
/// for it.
/// </summary>
public class VERAENDERUNGENURKUNDEREQUEST_CC : XBDocumentCodec
{
    /// <summary>
    /// Shared by decodeDocument and encodeDocument, so schema-location attributes recorded on
    /// decode are written again on a later encode with this instance.
    /// </summary>
    public XBContext _xbContext = new XBContext();
  /// <summary>
  /// The only accepted root name; decode compares the reader's current element against it.
  /// </summary>
  protected static object[] particleInfo = new object[]{ 

    // Class info for: 'VERAENDERUNGENURKUNDEREQUEST'
    new XBQualifiedName (_veraenderungenUrkundenRequest.NS_URI, "VERAENDERUNGENURKUNDEREQUEST")
  };

  protected bool  elementEmpty = false; 
  protected VERAENDERUNGENURKUNDEREQUEST_ELEM  vERAENDERUNGENURKUNDEREQUEST;

  /// <summary>
  /// Throws XBException instead of returning null when no element has been decoded or set; call
  /// isSetVERAENDERUNGENURKUNDEREQUEST first to test without an exception.
  /// </summary>
  public VERAENDERUNGENURKUNDEREQUEST_ELEM getVERAENDERUNGENURKUNDEREQUEST() {
    if (vERAENDERUNGENURKUNDEREQUEST == null) { throw new XBException("field vERAENDERUNGENURKUNDEREQUEST not set"); }
	return vERAENDERUNGENURKUNDEREQUEST;
  }

  public bool isSetVERAENDERUNGENURKUNDEREQUEST() {
    return (vERAENDERUNGENURKUNDEREQUEST != null);
  }

  /// <summary>
  /// Accepts null, which makes later getter calls and encode throw.
  /// </summary>
  public void setVERAENDERUNGENURKUNDEREQUEST(VERAENDERUNGENURKUNDEREQUEST_ELEM value) {
    vERAENDERUNGENURKUNDEREQUEST = value;
  }


  public VERAENDERUNGENURKUNDEREQUEST_ELEM VERAENDERUNGENURKUNDEREQUEST {
    get {
      if (vERAENDERUNGENURKUNDEREQUEST == null) { throw new XBException("field vERAENDERUNGENURKUNDEREQUEST not set"); }
      return vERAENDERUNGENURKUNDEREQUEST;
    }
    set {
      vERAENDERUNGENURKUNDEREQUEST=value;
    }
  }


  public void decodeDocument (System.Xml.XmlTextReader reader) {
    // Runs first because decode compares the reader's current name right away.
    XMLStreamHelper.beginDocumentDecode(reader);
    decode(reader, _xbContext);
  }

  /// <summary>
  /// Writes the document start before the root element; encode throws if no element is set.
  /// </summary>
  public void encodeDocument (XBXmlEncoder encoder) {
    encoder.encodeStartDocument();
    encode(encoder, _xbContext);
  }

  // start of document codec base class 

  public virtual void decode (System.Xml.XmlTextReader reader, XBContext xbContext) {

    // Clears attributes kept from an earlier decode on this context so they do not carry over into
    // this document.
    xbContext.clearSchemaLocationAttrs();

    try {

      bool moreElems;
      string lname;
      string nsUri;
      lname = reader.LocalName;
      nsUri = reader.NamespaceURI;
      // Set to true before the test, so a root with a different name always ends in
      // XBUnexpectedElementException and never in the occurrences error.
      moreElems = true;

      if (moreElems && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, lname)) {
        // VERAENDERUNGENURKUNDEREQUEST
        vERAENDERUNGENURKUNDEREQUEST = new VERAENDERUNGENURKUNDEREQUEST_ELEM();
        xbContext.decodeSchemaLocationAttrs(reader);
        // isNilled is passed as false, so the element always goes through decodeContent and must
        // contain both VON and BIS.
        vERAENDERUNGENURKUNDEREQUEST.decode(reader, xbContext, false, false);

        // decode next child element (if any)
        moreElems = XMLStreamHelper.moveToContentElement (reader);
      }
      else { 
        if (moreElems) throw new XBUnexpectedElementException(nsUri, lname);
        else throw new XBOccurrencesException(0, "vERAENDERUNGENURKUNDEREQUEST");
      }

      // Anything after the root element is an error; a document holds exactly one root element.
      if (moreElems) {
        throw new XBUnexpectedElementException(reader.NamespaceURI, 
      reader.LocalName);
      }

    }
    catch ( System.Xml.XmlException e ) {
      // Wraps reader failures as XBException and keeps the XmlException as the inner exception.
      throw new XBException(e.ToString(), e);
    }
  }

  public virtual void encode (XBXmlEncoder encoder, XBContext xbContext) {

    // Checked first, so nothing is written for a missing element.
    if (vERAENDERUNGENURKUNDEREQUEST == null) { throw new XBException("field vERAENDERUNGENURKUNDEREQUEST not set"); }

    encoder.encodeStartElement ("VERAENDERUNGENURKUNDEREQUEST", _veraenderungenUrkundenRequest.NS_URI, _veraenderungenUrkundenRequest.NS_PREFIX);
    // Schema-location attributes kept in the context are written on the root tag, before the child
    // content.
    xbContext.encodeSchemaLocationAttrs(encoder);
    // A null declared type means no xsi:type is added, and false means the children are written
    // rather than xsi:nil.
    vERAENDERUNGENURKUNDEREQUEST.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement ();
  }

  // end of document codec base class 

  //
  // Constructors
  //
  public VERAENDERUNGENURKUNDEREQUEST_CC () {
  }

}  // class VERAENDERUNGENURKUNDEREQUEST_CC
 public class _veraenderungenUrkundenRequest {
  //
  // Constructors
  //
	public _veraenderungenUrkundenRequest () { }

	/// <summary>
	/// Same URI as the literal in XSD_TYPE and particleInfo of the element class, so written output
	/// matches what decode accepts.
	/// </summary>
	public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeRequest";
	/// <summary>
	/// Prefix given to every element that this file's encode methods write.
	/// </summary>
	public static readonly string NS_PREFIX = "fb";

	/// <summary>
	/// Binds the empty prefix to NS_URI, making it the default namespace.
	/// </summary>
	public static XBXmlNamespace[] namespaceContext = {
		new XBXmlNamespace("", NS_URI)
	};

  public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat ();

} // class _veraenderungenUrkundenRequest

}
