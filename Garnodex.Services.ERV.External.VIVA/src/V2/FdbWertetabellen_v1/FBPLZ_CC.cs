/*
 * Decodes and encodes an XML document whose single root element is FBPLZ, holding its content in
 * an FBPLZ_ELEM. decode checks the root's qualified name against particleInfo, has a new
 * FBPLZ_ELEM read the element and rejects anything after it. encode writes the FBPLZ start tag,
 * the context's schema-location attributes, the child's content and the end tag. Both document
 * methods share _xbContext, which carries schema-location attributes from a decode to a later
 * encode.
 */
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1;


namespace Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1
{
  public  class FBPLZ_CC : XBDocumentCodec
  {
    # region Accessors
    /// <summary>
    /// Throws XBException rather than returning null while the field is unset; isSetFBPLZ tests the
    /// field without throwing.
    /// </summary>
    public FBPLZ_ELEM getFBPLZ() {
      if (fBPLZ == null)
        throw new XBException("field fBPLZ not set");
   
      return fBPLZ;
    }

    public bool isSetFBPLZ() {
      return fBPLZ != null;
    }

    public void setFBPLZ(FBPLZ_ELEM value) {
      fBPLZ = value;
    }

    public FBPLZ_ELEM FBPLZ {
      get {
        if (fBPLZ == null)
          throw new XBException("field fBPLZ not set");
        return fBPLZ;
      }
      set {
        fBPLZ = value;
      }
    }
    # endregion

    # region Codec Operations
    /// <summary>
    /// beginDocumentDecode has to come first because decode reads the name of the reader's current
    /// node immediately.
    /// </summary>
    public void decodeDocument(XmlTextReader reader)
    {
      XMLStreamHelper.beginDocumentDecode(reader);
      decode(reader, _xbContext);
    }


    public void encodeDocument(XBXmlEncoder encoder)
    {
      encoder.encodeStartDocument();
      encode(encoder, _xbContext);
    }


    public virtual void decode(XmlTextReader reader, XBContext xbContext)
    {
      // Clearing first stops schema-location attributes from an earlier decode with this context
      // from carrying into this one.
      xbContext.clearSchemaLocationAttrs();
      try {
        string elemLocalName;
        string elemNSUri;
        
        elemLocalName = reader.LocalName;
        elemNSUri     = reader.NamespaceURI;

        bool moreContent = true;
         
        if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNSUri, elemLocalName)) {

          fBPLZ = new FBPLZ_ELEM();
          xbContext.decodeSchemaLocationAttrs(reader);
          fBPLZ.decode(reader, xbContext, false, false);
          // A true result means content follows the decoded element, which the check below
          // rejects, so exactly one root element is accepted.
          moreContent = XMLStreamHelper.moveToContentElement(reader);
        }
        else {
         if (moreContent)
           throw new XBUnexpectedElementException(elemNSUri, elemLocalName);
         else
           throw new XBOccurrencesException(0, "fBPLZ");
        }
        if (moreContent) {
         throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
      }
      catch (XmlException e) {
        throw new XBException(e.ToString(), e);
      }
    }

   
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
    {
      // Checked before anything is written, so an unset value leaves no start tag in the output.
      if (fBPLZ == null)
        throw new XBException("field fBPLZ not set");

      encoder.encodeStartElement("FBPLZ", _FdbWertetabellen_v1.NS_URI, _FdbWertetabellen_v1.NS_PREFIX);
      xbContext.encodeSchemaLocationAttrs(encoder);
      fBPLZ.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
    }
    # endregion

    # region Fields
    public        XBContext _xbContext = new XBContext();

    protected        bool elementEmpty = false;
    protected  FBPLZ_ELEM fBPLZ;

    # endregion

    # region Constructors
    public FBPLZ_CC()        {}
    # endregion
    
    /// <summary>
    /// Namespace and local name the root element must carry for decode to accept it.
    /// </summary>
    protected static object[] particleInfo = {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBPLZ"), 
    };

  }
} // end namespace Garnodex.Services.ERV.External.VIVA.V2.FdbWertetabellen_v1
