/*
 * Wraps a single AUSZUG_V1_REQUEST root element as a whole XML document, so callers can read one
 * from a reader or write one to an encoder. decodeDocument positions the reader. decode then
 * checks the root's name and namespace, builds a new AUSZUG_V1_REQUEST_ELEM, hands it the reader,
 * and rejects anything left after it. encodeDocument starts the document, and encode wraps the
 * child's own output in the root element. The public _xbContext is the context both document-level
 * calls pass down, so schema-location attributes read on decode sit there and are written again on
 * encode.
 */
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.IWG.V1.auszugRequest_v1
{
  public class AUSZUG_V1_REQUEST_CC : XBDocumentCodec {

    protected bool elementEmpty;


    protected AUSZUG_V1_REQUEST_ELEM aUSZUG_V1_REQUEST;


    public bool isSetAUSZUG_V1_REQUEST() {
      return aUSZUG_V1_REQUEST != null;
    }

    public AUSZUG_V1_REQUEST_ELEM getAUSZUG_V1_REQUEST() {
      // This getter and the property both throw rather than return null, so call
      // isSetAUSZUG_V1_REQUEST first when the field may be unset.
      if (aUSZUG_V1_REQUEST == null) {
        throw new XBException("field aUSZUG_V1_REQUEST not set");
      }
      return aUSZUG_V1_REQUEST;
    }

    public void setAUSZUG_V1_REQUEST(AUSZUG_V1_REQUEST_ELEM value) {
      aUSZUG_V1_REQUEST = value;
    }

    public AUSZUG_V1_REQUEST_ELEM AUSZUG_V1_REQUEST {
      get {
        if (aUSZUG_V1_REQUEST == null) {
          throw new XBException("field aUSZUG_V1_REQUEST not set");
        }
        return aUSZUG_V1_REQUEST;
      }
      set { aUSZUG_V1_REQUEST = value; }
    }

    public XBContext _xbContext = new XBContext();

    protected static object[] particleInfo = new object[] {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugRequest", "AUSZUG_V1_REQUEST"),
    };

    public void decodeDocument(XmlTextReader reader) {
      XMLStreamHelper.beginDocumentDecode(reader);
      decode(reader, _xbContext);
    }

    public void encodeDocument(XBXmlEncoder encoder) {
      encoder.encodeStartDocument();
      encode(encoder, _xbContext);
    }

    public virtual void decode(XmlTextReader reader, XBContext xbContext) {
      // Cleared first so that the context holds only the schema-location attributes of the
      // document being read now.
      xbContext.clearSchemaLocationAttrs();
      try {
        string localName = reader.LocalName;
        string namespaceUri = reader.NamespaceURI;
        bool moreContent;

        if (XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], namespaceUri, localName)) {
          aUSZUG_V1_REQUEST = new AUSZUG_V1_REQUEST_ELEM();
          xbContext.decodeSchemaLocationAttrs(reader);
          aUSZUG_V1_REQUEST.decode(reader, xbContext, false, false);
          // Once the child has returned, finding another content element means a second element at
          // root level, which the check below turns into an error.
          moreContent = XMLStreamHelper.moveToContentElement(reader);
        }
        else {
          throw new XBUnexpectedElementException(namespaceUri, localName);
        }

        if (moreContent)
          throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
      }
      catch (XmlException ex) {
        // Parser errors from the reader are rethrown as XBException, with the original kept as the
        // inner exception.
        throw new XBException(ex.ToString(), ex);
      }
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
      // Encoding without a root value is refused here, before any start tag is written.
      if (aUSZUG_V1_REQUEST == null) {
        throw new XBException("field aUSZUG_V1_REQUEST not set");
      }
      encoder.encodeStartElement("AUSZUG_V1_REQUEST", _auszugRequest_v1.NS_URI, _auszugRequest_v1.NS_PREFIX);
      xbContext.encodeSchemaLocationAttrs(encoder);
      aUSZUG_V1_REQUEST.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
    }
  }
}
