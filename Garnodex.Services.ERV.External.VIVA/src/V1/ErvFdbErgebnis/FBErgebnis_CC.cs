using System;



using System.Xml;

using com.objsys.xbinder.runtime;





 namespace Garnodex.Services.ERV.External.VIVA.V1.ErvFdbErgebnis {   
   /// Use this class for XML document decoding and encoding.
   /// 
   public class FBErgebnis_CC : XBDocumentCodec {
   /// <summary>
   /// Codec-wide context, shared by decodeDocument and encodeDocument; schema location attributes
   /// are kept here between calls.
   /// </summary>
   public XBContext _xbContext = new XBContext ();
   protected static object[] particleInfo = new object[]{new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "FBErgebnis")};
   protected bool elementEmpty;
   protected FBErgebnis_ELEM fBErgebnis;

    
    public FBErgebnis_ELEM getFBErgebnis () {
         // Throws instead of returning null; use isSetFBErgebnis to test for a document that has
         // not been decoded yet.
         if (fBErgebnis == null) {throw new XBException ("field fBErgebnis not set");}
         return fBErgebnis;
    }
    
    public  bool  isSetFBErgebnis ()
    { return fBErgebnis != null; }

    public void setFBErgebnis (FBErgebnis_ELEM value) { 
           fBErgebnis=value;
    }

  public FBErgebnis_ELEM FBErgebnis {get{ if (fBErgebnis == null) {throw new XBException ("field fBErgebnis not set");}
         return fBErgebnis;}
    set{
           fBErgebnis = value;}}
    
    /// Decode an XML document using a subclass of System.Xml.XmlTextReader.
    public void decodeDocument (XmlTextReader reader)
    {
       // Positions the reader on the root element, which decode expects as its current node.
       XMLStreamHelper.beginDocumentDecode (reader);
       decode (reader, this._xbContext);
    }
    
   /// Encode an XML document using an XmlWriter
   /// @param encoder XmlTextEncoder containing an initialized XmlTextWriter. This function automatically
   /// emits the startDocument() and endDocument() calls.
   public void encodeDocument (XBXmlEncoder encoder) 
   {
      encoder.encodeStartDocument ();
      encode (encoder, this._xbContext);
   }

    ///  Default constructor. 
    public FBErgebnis_CC() {
    }

   /// This method will automatically decode the next element on the XmlTextReader stream
   /// into it's associated XBQname element type. The method
   /// will normally only be called on field level elements whose type cannot be derived
   /// automatically. The reader typically will be positioned on the firts START_ELEMENT
   /// when this object is being called. However, for unnamed complex types with an xsi:type
   /// attribute, the reader may be positioned on the xsi:type START_ELEMENT tag.
   public virtual void decode(XmlTextReader reader, XBContext xbContext) {
      // Clears schema location attributes left over from an earlier document decoded with the same
      // context.
      xbContext.clearSchemaLocationAttrs();
      try {
         String localName;
         String @namespace;
         localName = reader.LocalName;
         @namespace = reader.NamespaceURI;
         bool hasMoreContent = true;
         if (hasMoreContent) {
            // The root element must be FBErgebnis in the Fdb namespace; any other root raises
            // XBUnexpectedElementException.
            if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], @namespace,localName)) {
               fBErgebnis = new FBErgebnis_ELEM ();
               xbContext.decodeSchemaLocationAttrs(reader);
               fBErgebnis.decode(reader, xbContext, false, false);
               hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
            }
            else
            {
               if (hasMoreContent)
                  throw new XBUnexpectedElementException(@namespace, localName);
               else
                  throw new XBOccurrencesException (0, "fBErgebnis");
            }
            
         }
         
         // Content after the root element is rejected, so a document holds exactly one FBErgebnis.
         if (hasMoreContent)
            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
         
      } catch ( System.Xml.XmlException e) {
         throw new XBException (e.ToString (), e);
      }
   }
      

   public virtual void encode (XBXmlEncoder encoder, XBContext xbContext) {
          // Encoding fails before anything is written if no result has been set.
          if (fBErgebnis == null) {throw new XBException ("field fBErgebnis not set");}
            encoder.encodeStartElement("FBErgebnis",_ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
            
            xbContext.encodeSchemaLocationAttrs(encoder);
  bool complexBindingEncoding = true;
fBErgebnis.encode(encoder, xbContext, null, !complexBindingEncoding);
                      encoder.encodeEndElement();
   }

   }

}
