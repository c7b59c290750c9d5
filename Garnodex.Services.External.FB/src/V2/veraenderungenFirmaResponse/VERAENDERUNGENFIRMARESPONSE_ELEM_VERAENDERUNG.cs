/*
 * Binds one change entry of the company-changes response to four string fields: FNR, VNR,
 * VOLLZUGSDATUM and ARTDERVERAENDERUNG. decode skips schema-instance and namespace-declaration
 * attributes and records in elementEmpty whether the element is self-closing. It then hands over
 * to decodeContent, which requires the four children in exactly that order and throws on a
 * missing, misplaced or extra one. encode writes xsi:type or xsi:nil when needed; otherwise it
 * calls encodeContent, which writes the same four children in the same order, so a decoded entry
 * encodes back in schema order.
 */
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V2.veraenderungenFirmaResponse
{

public  class VERAENDERUNGENFIRMARESPONSE_ELEM_VERAENDERUNG : XBComplexType
{
    /// <summary>
    /// Schema type name of this element; encode compares it with the caller's declared type to
    /// decide whether an xsi:type attribute is needed.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse", "VERAENDERUNGENFIRMARESPONSE_ELEM_VERAENDERUNG");
    public       string getFNR() {
      return fNR;
    }
    public       void setFNR( string value ) {
      fNR = value;
    }
    public       string FNR {
      get { return fNR; }
      set { fNR = value; }
    }
    public       string getVNR() {
      return vNR;
    }
    public       void setVNR( string value ) {
      vNR = value;
    }
    public       string VNR {
      get { return vNR; }
      set { vNR = value; }
    }
    public       string getVOLLZUGSDATUM() {
      return vOLLZUGSDATUM;
    }
    public       void setVOLLZUGSDATUM( string value ) {
      vOLLZUGSDATUM= value;
    }
    public       string VOLLZUGSDATUM {
      get { return vOLLZUGSDATUM; }
      set { vOLLZUGSDATUM = value; }
    }
    public       string getARTDERVERAENDERUNG() {
      return aRTDERVERAENDERUNG;
    }
    public       void setARTDERVERAENDERUNG( string value ) {
      aRTDERVERAENDERUNG= value;
    }
    public       string ARTDERVERAENDERUNG {
      get { return aRTDERVERAENDERUNG; }
      set { aRTDERVERAENDERUNG = value; }
    }
    /// <summary>
    /// Child texts as read, with only VOLLZUGSDATUM whitespace-collapsed; each stays null until it
    /// is decoded or set.
    /// </summary>
    protected     string                  fNR;
    protected     string                  vNR;
    protected     string                  vOLLZUGSDATUM;
    protected     string                  aRTDERVERAENDERUNG;
    protected     bool                    elementEmpty;
    /// <summary>
    /// Expected child names in sequence; decodeContent tests index 0 to 3 in that order, so this
    /// order has to match encodeContent.
    /// </summary>
    protected static object[]             particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse", "FNR"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse", "VNR"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse", "VOLLZUGSDATUM"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse", "ARTDERVERAENDERUNG")
    };
    public VERAENDERUNGENFIRMARESPONSE_ELEM_VERAENDERUNG() {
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
	// A self-closing element has no children, so i starts false and the outer else throws
	// XBOccurrencesException(0), because all four children are required.
	bool i = (elementEmpty) ? false : XMLStreamHelper.moveToContentElement(reader);
      if (i) {
	string childLocalName = null;
	string childNamespaceUri = null;
		childLocalName = reader.LocalName;
		childNamespaceUri = reader.NamespaceURI;

	// Each block consumes one child only if the current name matches, then advances and caches the
	// next child's name for the following block.
	if (i && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], childNamespaceUri, childLocalName)) {
		xbContext.decodeSchemaLocationAttrs(reader);
        string val = reader.ReadString();
	  fNR = val;
	  i = XMLStreamHelper.moveToContentElement(reader);
              if (i) {
              	childLocalName = reader.LocalName;
				childNamespaceUri = reader.NamespaceURI;
              }
          }
	else {
        // A different element here means a child is out of order, for example VOLLZUGSDATUM where
        // FNR is expected; i being false means the parent ended before FNR.
        if (i)
		  throw new XBUnexpectedElementException(childNamespaceUri, childLocalName);
	  else
		  throw new XBOccurrencesException(0,"fNR");
	}

	if (i && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], childNamespaceUri, childLocalName)) {
		xbContext.decodeSchemaLocationAttrs(reader);
        string val = reader.ReadString();
	  vNR = val;
	  i = XMLStreamHelper.moveToContentElement(reader);
              if (i) {
              	childLocalName = reader.LocalName;
				childNamespaceUri = reader.NamespaceURI;
              }
          }
	else {
        if (i)
		  throw new XBUnexpectedElementException(childNamespaceUri, childLocalName);
	  else
		  throw new XBOccurrencesException(0,"vNR");
	}

	if (i && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], childNamespaceUri, childLocalName)) {
		xbContext.decodeSchemaLocationAttrs(reader);
        string val = reader.ReadString();
        // Only this child is whitespace-collapsed; the other three keep their text exactly as
        // read.
        val = XBSimpleType.whitespaceCollapse(val);
	  vOLLZUGSDATUM = val;
	  i = XMLStreamHelper.moveToContentElement(reader);
              if (i) {
              	childLocalName = reader.LocalName;
				childNamespaceUri = reader.NamespaceURI;
              }
          }
	else {
        if (i)
		  throw new XBUnexpectedElementException(childNamespaceUri, childLocalName);
	  else
		  throw new XBOccurrencesException(0,"vOLLZUGSDATUM");
	}

	if (i && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], childNamespaceUri, childLocalName)) {
		xbContext.decodeSchemaLocationAttrs(reader);
        string val = reader.ReadString();
	  aRTDERVERAENDERUNG = val;
	  // The name is not refreshed after the last child, because the final check reads the reader
	  // directly.
	  i = XMLStreamHelper.moveToContentElement(reader);
          }
	else {
        if (i)
		  throw new XBUnexpectedElementException(childNamespaceUri, childLocalName);
	  else
		  throw new XBOccurrencesException(0,"aRTDERVERAENDERUNG");
	}

	// decode passes true, so any fifth child after ARTDERVERAENDERUNG is rejected instead of being
	// left on the reader.
	if (decodeAllContent && i)
		throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
      }
      else
	throw new XBOccurrencesException(0);

      return i;
      }
      catch (XmlException ex) {
        // Malformed XML reaches callers as XBException, the same type as the schema errors above.
        throw new XBException(ex.ToString(), ex);
      }
    }
    protected virtual void  encodeContent(XBXmlEncoder encoder,
				    XBContext xbContext)
    {
      encoder.encodeStartElement("FNR", _veraenderungenFirmaResponse.NS_URI, _veraenderungenFirmaResponse.NS_PREFIX);
      string s   = fNR;
      encoder.encodeChars( s );
      encoder.encodeEndElement();
      encoder.encodeStartElement("VNR", _veraenderungenFirmaResponse.NS_URI, _veraenderungenFirmaResponse.NS_PREFIX);
      s   = vNR;
      encoder.encodeChars( s );
      encoder.encodeEndElement();
      encoder.encodeStartElement("VOLLZUGSDATUM", _veraenderungenFirmaResponse.NS_URI, _veraenderungenFirmaResponse.NS_PREFIX);
      s   = vOLLZUGSDATUM;
      encoder.encodeChars( s );
      encoder.encodeEndElement();
      encoder.encodeStartElement("ARTDERVERAENDERUNG", _veraenderungenFirmaResponse.NS_URI, _veraenderungenFirmaResponse.NS_PREFIX);
      s   = aRTDERVERAENDERUNG;
      encoder.encodeChars( s );
      encoder.encodeEndElement();
    }

  public virtual void  decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
  {
      decodeNamespaces(reader);
	// Stored here for decodeContent, which reads it, so decode has to run before decodeContent.
	elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

	  for (bool hasAttr = reader.MoveToFirstAttribute(); hasAttr; hasAttr = reader.MoveToNextAttribute()) {
	    string attrVal       = reader.Value;
	    string attrNamespace = reader.NamespaceURI;
	    string localName     = reader.LocalName;
	    string prefix        = reader.Prefix;

	    // Schema-instance attributes such as xsi:type, and namespace declarations, are skipped;
	    // all others go to decodeAttr, which returns false and so ignores them.
	    if (attrNamespace.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0)
		continue;

	    if (attrNamespace.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
		continue;

	     decodeAttr(localName, attrNamespace, prefix,  attrVal, null, xbContext);
            }


      validateAttrs(null);

      // A nilled element must be empty, and the four fields are left as they were.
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

      // xsi:type is written only when the caller names a declared type other than XSD_TYPE; null
      // writes none.
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
       	encoder.encodeXsiType(XSD_TYPE);

      encodeAttrs(encoder, xbContext);

      // With ignoreContent the element is written as xsi:nil="true" with no children, which is the
      // form the isNilled branch of decode accepts.
      if (ignoreContent)
	  {
	    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
	    return;
	  }
      encodeContent(encoder, xbContext);
  }



}
}
