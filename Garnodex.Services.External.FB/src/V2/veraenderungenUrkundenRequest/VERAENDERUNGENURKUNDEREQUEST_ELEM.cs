/*
 * Binds the request body that carries a VON and a BIS value as two strings. decode skips
 * schema-instance and namespace-declaration attributes and notes in elementEmpty whether the
 * element is self-closing. It then calls decodeContent, which requires VON followed by BIS and
 * rejects anything missing, out of order or extra. encode adds xsi:type or xsi:nil when asked;
 * otherwise it writes both children through encodeContent in the same order.
 */
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V2.veraenderungenUrkundenRequest
{

public  class VERAENDERUNGENURKUNDEREQUEST_ELEM : XBComplexType
{
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeRequest", "VERAENDERUNGENURKUNDEREQUEST_ELEM");
    public       string getVON() {
      return vON;
    }
    public       void setVON( string value ) {
      vON = value;
    }
    public       string VON {
      get { return vON; }
      set { vON = value; }
    }
    public       string getBIS() {
      return bIS;
    }
    public       void setBIS( string value ) {
      bIS= value;
    }
    public       string BIS {
      get { return bIS; }
      set { bIS = value; }
    }
    /// <summary>
    /// Both hold whitespace-collapsed text after decoding and are null until decoded or set.
    /// </summary>
    protected     string                  vON;
    protected     string                  bIS;
    protected     bool                    elementEmpty;
    /// <summary>
    /// Child names in the required order; decodeContent checks index 0, then index 1.
    /// </summary>
    protected static object[]             particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeRequest", "VON"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeRequest", "BIS")
    };
    public VERAENDERUNGENURKUNDEREQUEST_ELEM() {
    }
    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }
      protected virtual bool    decodeAttr(string name,
				 string ns,
				 string prefix,
				 string text,
				 bool[] _attrPresenceFlags,
				 XBContext xbContext)
    {
      return false;
    }
      protected virtual void  encodeAttrs(XBXmlEncoder encoder,
				   XBContext xbContext)
    {
    }
      protected virtual bool	decodeContent(XmlTextReader reader,
				      XBContext xbContext,
				      bool decodeAllContent)
    {
      try {
	// A self-closing element yields i false, so the outer else throws XBOccurrencesException(0),
	// because VON is mandatory.
	bool i = (elementEmpty) ? false : XMLStreamHelper.moveToContentElement(reader);
      if (i) {
	string childLocalName = null;
	string childNamespaceUri = null;
		childLocalName = reader.LocalName;
		childNamespaceUri = reader.NamespaceURI;

	if (i && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], childNamespaceUri, childLocalName)) {
		xbContext.decodeSchemaLocationAttrs(reader);
        string val = reader.ReadString();
        // Both values are whitespace-collapsed as they are read; values set through the setters
        // are written back unchanged by encodeContent.
        val = XBSimpleType.whitespaceCollapse(val);
	  vON = val;
	  i = XMLStreamHelper.moveToContentElement(reader);
              if (i) {
              	childLocalName = reader.LocalName;
				childNamespaceUri = reader.NamespaceURI;
              }
          }
	else {
        // Example: a body holding only BIS reaches here with i true and throws
        // XBUnexpectedElementException naming BIS; a body with no children never gets this far.
        if (i)
		  throw new XBUnexpectedElementException(childNamespaceUri, childLocalName);
	  else
		  throw new XBOccurrencesException(0,"vON");
	}

	if (i && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], childNamespaceUri, childLocalName)) {
		xbContext.decodeSchemaLocationAttrs(reader);
        string val = reader.ReadString();
        val = XBSimpleType.whitespaceCollapse(val);
	  bIS = val;
	  i = XMLStreamHelper.moveToContentElement(reader);
          }
	else {
        // i being false here means the body ended right after VON, which is reported as a missing
        // bIS.
        if (i)
		  throw new XBUnexpectedElementException(childNamespaceUri, childLocalName);
	  else
		  throw new XBOccurrencesException(0,"bIS");
	}

	// A third child after BIS is rejected, because decode always passes true.
	if (decodeAllContent && i)
		throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
      }
      else
	throw new XBOccurrencesException(0);

      return i;
      }
      catch (XmlException ex) {
        throw new XBException(ex.ToString(), ex);
      }
    }
    protected virtual void  encodeContent(XBXmlEncoder encoder,
				    XBContext xbContext)
    {
      // Written in the same order that decodeContent demands, so the output decodes again with
      // this class.
      encoder.encodeStartElement("VON", _veraenderungenUrkundenRequest.NS_URI, _veraenderungenUrkundenRequest.NS_PREFIX);
      string s   = vON;
      encoder.encodeChars( s );
      encoder.encodeEndElement();
      encoder.encodeStartElement("BIS", _veraenderungenUrkundenRequest.NS_URI, _veraenderungenUrkundenRequest.NS_PREFIX);
      s   = bIS;
      encoder.encodeChars( s );
      encoder.encodeEndElement();
    }

  public virtual void  decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
  {
      decodeNamespaces(reader);
	// Recorded before content decoding, because decodeContent relies on it.
	elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

	  for (bool hasAttr = reader.MoveToFirstAttribute(); hasAttr; hasAttr = reader.MoveToNextAttribute()) {
	    string attrVal       = reader.Value;
	    string attrNamespace = reader.NamespaceURI;
	    string localName     = reader.LocalName;
	    string prefix        = reader.Prefix;

	    if (attrNamespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0)
		continue;

	    if (attrNamespace.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
		continue;

	     // decodeAttr accepts no attribute and its result is ignored, so unknown attributes are
	     // dropped without error.
	     decodeAttr(localName, attrNamespace, prefix,  attrVal, null, xbContext);
            }


      validateAttrs(null);

      // A nilled element must have no content; VON and BIS are not touched.
      if (isNilled)
	  {
	    XMLStreamHelper.assertEmptyElement(reader);
	    return;
	  }

      decodeContent(reader, xbContext, true);
  }

  public virtual void  encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
  {
      encodeNamespaces(encoder);

      // xsi:type appears only when a non-null declared type differs from XSD_TYPE; the codec
      // passes null, so it is not written in that case.
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
       	encoder.encodeXsiType(XSD_TYPE);

      encodeAttrs(encoder, xbContext);

      if (ignoreContent)
	  {
	    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
	    return;
	  }
      encodeContent(encoder, xbContext);
  }



}
}
