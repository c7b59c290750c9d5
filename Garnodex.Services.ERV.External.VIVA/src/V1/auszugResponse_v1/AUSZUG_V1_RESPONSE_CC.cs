/*
 * Reads and writes a whole document whose single root element, AUSZUG_V1_RESPONSE, carries an
 * AUSZUGRESPONSE_Typ. decodeDocument prepares the reader and calls decode, which checks the root
 * name, passes the element to AUSZUGRESPONSE_Typ.decode and rejects anything after it.
 * encodeDocument starts the document and calls encode, which wraps the held value in the root
 * element. Both paths use the one _xbContext instance.
 */
using com.objsys.xbinder.runtime;
using System.Xml;
namespace Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1
{
  //
  // C# type: AUSZUG_V1_RESPONSE document type
  // ordering: Sequential
  // root element: AUSZUG_V1_RESPONSE
  //
  public class AUSZUG_V1_RESPONSE_CC : XBDocumentCodec
  {
    /// <summary>
    /// decode fills this context with schema-location attributes, and encode writes them back onto
    /// the root element.
    /// </summary>
    public XBContext _xbContext = new XBContext();
    protected static object[] particleInfo = new object[] {
       new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "AUSZUG_V1_RESPONSE")
    };

    protected bool elementEmpty;

    protected AUSZUGRESPONSE_Typ aUSZUG_V1_RESPONSE;

    public AUSZUGRESPONSE_Typ getAUSZUG_V1_RESPONSE()
    {
      if (aUSZUG_V1_RESPONSE != null)
      {
        return aUSZUG_V1_RESPONSE;
      }
      else
      {
        throw new XBException(
          "field aUSZUG_V1_RESPONSE not set");

      }

    }

    public bool isSetAUSZUG_V1_RESPONSE()
    {
      return (aUSZUG_V1_RESPONSE != null);
    }

    public void setAUSZUG_V1_RESPONSE(AUSZUGRESPONSE_Typ value)
    {
      this.aUSZUG_V1_RESPONSE = value;
    }

    public AUSZUGRESPONSE_Typ AUSZUG_V1_RESPONSE
    {
      get
      {
      if (aUSZUG_V1_RESPONSE != null)
      {
        return aUSZUG_V1_RESPONSE;
      }
      else
      {
        throw new XBException(
          "field aUSZUG_V1_RESPONSE not set");

      }
      }
      set
      {
        this.aUSZUG_V1_RESPONSE = value;
      }
    }

    public void decodeDocument(XmlTextReader reader)
    {
      XMLStreamHelper.beginDocumentDecode(reader);
      this.decode(reader, this._xbContext);
    }

    public void encodeDocument(XBXmlEncoder encoder)
    {
      encoder.encodeStartDocument();
      encode(encoder, this._xbContext);

    }

    // Decodes element content, including particle children
    public virtual void decode(XmlTextReader reader, XBContext xbContext)
    {
      // Cleared first, so schema-location attributes from an earlier decode with the same context
      // are not carried over.
      xbContext.clearSchemaLocationAttrs();
      try
      {
      string tmpLocalName = null;
      string tmpNS = null;
      tmpLocalName = reader.LocalName;
      tmpNS = reader.NamespaceURI;
      bool tmpMove = true; // always move from START_DOC
      // The reader must already be on the root element; any other name is reported as unexpected.
      if (tmpMove && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], tmpNS, tmpLocalName))
        {
        aUSZUG_V1_RESPONSE = new AUSZUGRESPONSE_Typ();
        xbContext.decodeSchemaLocationAttrs(reader);
        aUSZUG_V1_RESPONSE.decode(reader, xbContext, false, false);
        tmpMove = XMLStreamHelper.moveToContentElement(reader);
      }
      else
      {
        if (tmpMove)
          throw new XBUnexpectedElementException(tmpNS, tmpLocalName);
        else
          throw new XBOccurrencesException( 0, "aUSZUG_V1_RESPONSE");
      }
      // After the root, any further element is an error.
      if (tmpMove)
          throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
      }
      catch (XmlException xe)
      {
        throw new XBException(xe.ToString(), xe);
      }
    } // decode()

    // Encodes element content, including particles
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
    {
      
      // Nothing at all is written if the root value is missing.
      if (aUSZUG_V1_RESPONSE == null) {
        throw new XBException("field aUSZUG_V1_RESPONSE not set");
      }
      
      encoder.encodeStartElement("AUSZUG_V1_RESPONSE",
            _auszugResponse_v1.NS_URI,
            _auszugResponse_v1.NS_PREFIX);
      // Schema-location attributes go right after the root start tag, before the type's own
      // attributes and children.
      xbContext.encodeSchemaLocationAttrs(encoder);
      aUSZUG_V1_RESPONSE.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();

    }


  }
}
