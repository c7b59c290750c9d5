/*
 * Reads and writes whole UrkundeRequest documents whose single root element is URKUNDEREQUEST.
 * decodeDocument and encodeDocument add document-start handling around decode and encode and pass
 * the instance's own _xbContext. decode checks the root name, creates a URKUNDEREQUEST_ELEM and
 * hands it the reader, while encode writes the root tag with schema location attributes and has
 * the element write its body.
 */
namespace Garnodex.Services.External.FB.V2.urkundeRequest{
using com.objsys.xbinder.runtime;
using System.Xml;

public class URKUNDEREQUEST_CC : XBDocumentCodec {

/// <summary>
/// There is one context per codec instance, and decode clears its schema location attributes before
/// it reads new ones.
/// </summary>
public XBContext _xbContext = new XBContext();

protected bool elementEmpty;

protected URKUNDEREQUEST_ELEM uRKUNDEREQUEST;

/* Element contents */
public URKUNDEREQUEST_ELEM getURKUNDEREQUEST() {
    // An unset field raises XBException instead of returning null; isSetURKUNDEREQUEST tests for
    // it without throwing.
    if (uRKUNDEREQUEST==null) {
    throw new XBException("field uRKUNDEREQUEST not set");
}
    return uRKUNDEREQUEST;
}
public bool isSetURKUNDEREQUEST() {
    return uRKUNDEREQUEST!=null;
}
public void setURKUNDEREQUEST(URKUNDEREQUEST_ELEM value) {
    uRKUNDEREQUEST=value;
}
public URKUNDEREQUEST_ELEM URKUNDEREQUEST {
    get {
        if (uRKUNDEREQUEST==null) {
        throw new XBException("field uRKUNDEREQUEST not set");
    }
        return uRKUNDEREQUEST;
    }
    set {
        uRKUNDEREQUEST=value;
    }
}

protected static object[] particleInfo={
new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/UrkundeRequest","URKUNDEREQUEST")
};

public URKUNDEREQUEST_CC () {
}

public void decodeDocument(XmlTextReader reader) {
// decode reads the current node name at once, so it relies on this step to position the reader.
XMLStreamHelper.beginDocumentDecode (reader);
    decode (reader, _xbContext);
}
public void encodeDocument(XBXmlEncoder encoder)
{
encoder.encodeStartDocument ();
    encode (encoder, _xbContext);
}
public virtual void decode(XmlTextReader reader, XBContext xbContext) {
    xbContext.clearSchemaLocationAttrs();
try {
string localName;
string nsName;
localName=reader.LocalName;
nsName=reader.NamespaceURI;
bool hasMoreParticles=true;
if (hasMoreParticles && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], nsName, localName)) {
        /* Decode particle: Element */
        uRKUNDEREQUEST=new URKUNDEREQUEST_ELEM();
xbContext.decodeSchemaLocationAttrs(reader);
        // The two false arguments mean the element is neither nilled nor has a default.
        uRKUNDEREQUEST.decode (reader, xbContext, false, false);
        hasMoreParticles=XMLStreamHelper.moveToContentElement (reader);
} else {
    if (hasMoreParticles) {
        throw new XBUnexpectedElementException (nsName, localName);        
    }
    throw new XBOccurrencesException(0, "uRKUNDEREQUEST");
}
    // Any element after the root is rejected.
    if (hasMoreParticles) {
        throw new XBUnexpectedElementException (reader.NamespaceURI, reader.LocalName);
    }
} catch (XmlException e) {
        throw new XBException(e.ToString(), e);
}    
}
public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
{

// A document without root content is refused before anything is written.
if (uRKUNDEREQUEST==null) {
throw new XBException("field uRKUNDEREQUEST not set");
}
encoder.encodeStartElement ("URKUNDEREQUEST", _urkundeRequest.NS_URI, _urkundeRequest.NS_PREFIX);
    // Schema location attributes go on the root start tag, before the element writes its own
    // attributes and content.
    xbContext.encodeSchemaLocationAttrs(encoder);
        uRKUNDEREQUEST.encode(encoder, xbContext, null, false);
    encoder.encodeEndElement ();
}
}
}
