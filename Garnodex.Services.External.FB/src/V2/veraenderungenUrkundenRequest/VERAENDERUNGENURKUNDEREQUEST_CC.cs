/*
 * Top-level codec for a changed-documents request: it reads or writes a document whose root must
 * be VERAENDERUNGENURKUNDEREQUEST and delegates the root's content to
 * VERAENDERUNGENURKUNDEREQUEST_ELEM. decodeDocument positions the reader and calls decode;
 * encodeDocument starts the document and calls encode. Both use the shared _xbContext, so
 * schema-location attributes collected while decoding are written again on encode.
 */
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V2.veraenderungenUrkundenRequest
{

  public class VERAENDERUNGENURKUNDEREQUEST_CC : XBDocumentCodec {
  public XBContext       _xbContext = new XBContext();
    /// <summary>
    /// Throws XBException instead of returning null when no element is set; call
    /// isSetVERAENDERUNGENURKUNDEREQUEST first to test for one.
    /// </summary>
    public       VERAENDERUNGENURKUNDEREQUEST_ELEM getVERAENDERUNGENURKUNDEREQUEST() {
      if (vERAENDERUNGENURKUNDEREQUEST == null)
	    throw new XBException("field vERAENDERUNGENURKUNDEREQUEST not set");
      return vERAENDERUNGENURKUNDEREQUEST;
    }
    public       bool isSetVERAENDERUNGENURKUNDEREQUEST() {
      return vERAENDERUNGENURKUNDEREQUEST != null;
    }
    public       void setVERAENDERUNGENURKUNDEREQUEST( VERAENDERUNGENURKUNDEREQUEST_ELEM value ) {
      vERAENDERUNGENURKUNDEREQUEST = value;
    }
    public       VERAENDERUNGENURKUNDEREQUEST_ELEM VERAENDERUNGENURKUNDEREQUEST {
      get {
        if (vERAENDERUNGENURKUNDEREQUEST == null)
          throw new XBException("field vERAENDERUNGENURKUNDEREQUEST not set");
        return vERAENDERUNGENURKUNDEREQUEST;
      }
      set { vERAENDERUNGENURKUNDEREQUEST = value; }
    }
    protected     bool                             elementEmpty;
    protected     VERAENDERUNGENURKUNDEREQUEST_ELEM vERAENDERUNGENURKUNDEREQUEST;
    protected static object[]             particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenUrkundeRequest", "VERAENDERUNGENURKUNDEREQUEST")
    };
    public VERAENDERUNGENURKUNDEREQUEST_CC() {
    }
    public void decodeDocument(XmlTextReader reader)
    {
      XMLStreamHelper.beginDocumentDecode(reader);
      decode(reader, _xbContext );
    }
    public void encodeDocument(XBXmlEncoder encoder)
    {
      encoder.encodeStartDocument();
      encode(encoder, _xbContext );
    }
  
  public virtual void  decode(XmlTextReader reader, XBContext xbContext)
  {
    // Clears schema-location attributes left on the same context by an earlier decode, so they are
    // not carried into this document.
    xbContext.clearSchemaLocationAttrs();
    try {
	string localName = null;
	string namespaceUri = null;
		localName = reader.LocalName;
		namespaceUri = reader.NamespaceURI;

	bool moveNext = true;
	if (moveNext && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceUri, localName)) {
	  // A fresh element object is created for each decode, replacing any earlier one.
	  this.vERAENDERUNGENURKUNDEREQUEST = new VERAENDERUNGENURKUNDEREQUEST_ELEM();
	  xbContext.decodeSchemaLocationAttrs(reader);
	  this.vERAENDERUNGENURKUNDEREQUEST.decode(reader, xbContext, false, false);
		moveNext = XMLStreamHelper.moveToContentElement(reader);
	}
	else {
      if (moveNext)
		throw new XBUnexpectedElementException(namespaceUri, localName);
	  else
		throw new XBOccurrencesException(0, "vERAENDERUNGENURKUNDEREQUEST");
	}



	// Anything after the root, such as a second root-level element, is rejected.
	if (moveNext)
        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
    }
    catch (XmlException ex) {
      throw new XBException(ex.ToString(), ex);
    }
  }

  public virtual void  encode(XBXmlEncoder encoder, XBContext xbContext)
  {
    // Encoding without a root element fails here, before the root start tag is written.
    if (vERAENDERUNGENURKUNDEREQUEST == null)
	  throw new XBException("field vERAENDERUNGENURKUNDEREQUEST not set");

    encoder.encodeStartElement("VERAENDERUNGENURKUNDEREQUEST", _veraenderungenUrkundenRequest.NS_URI, _veraenderungenUrkundenRequest.NS_PREFIX);
    xbContext.encodeSchemaLocationAttrs(encoder);
    // A null declared type means no xsi:type is added, and false writes the full content rather
    // than xsi:nil.
    vERAENDERUNGENURKUNDEREQUEST.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement();
  }




}
}
