/*
 * Reads and writes one XML document whose root element is FBAntrag in the FBAntragFlexKapG
 * namespace, storing its content as one FBAntrag_Typ. decodeDocument moves the reader to the root
 * and calls decode. decode accepts only that root name, decodes the content object and rejects any
 * element after it. encodeDocument starts the document and calls encode, which writes the root
 * tag, schema location attributes and the content, all through the shared _xbContext.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;



namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragFlexKapG
{
    public class FBAntrag_CC : XBDocumentCodec
    {

      /// <summary>
      /// The root element must match entry 0 by both namespace URI and local name; any other root
      /// throws XBUnexpectedElementException.
      /// </summary>
      protected static object[] particleInfo = new object[] {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG","FBAntrag")
      };

      public FBAntrag_Typ getFBAntrag() {
        if(this.fBAntrag == null) {
          throw new XBException("field fBAntrag not set");
        }
        return this.fBAntrag;
      }

      /// <summary>
      /// The only way to test for content without an exception; setFBAntrag(null) makes it false
      /// again, and encode then throws.
      /// </summary>
      public bool isSetFBAntrag() {
        return (this.fBAntrag != null);
      }

      public void setFBAntrag( FBAntrag_Typ value) {
        this.fBAntrag = value;
      }

      public FBAntrag_Typ FBAntrag {
        get {
          if(this.fBAntrag == null) {
            throw new XBException("field fBAntrag not set");
          }
          return this.fBAntrag;
        }
        set {
          this.fBAntrag = value;
        }
      }

      protected bool elementEmpty;

      protected FBAntrag_Typ fBAntrag;

      public XBContext _xbContext = new XBContext();

      public void decodeDocument( XmlTextReader reader) {
        XMLStreamHelper.beginDocumentDecode(reader); // Advance to root element
        decode(reader, _xbContext);
      }

      public void encodeDocument( XBXmlEncoder encoder) {
        encoder.encodeStartDocument();
        encode(encoder, _xbContext);
      }

      public virtual void decode( XmlTextReader reader, XBContext xbContext) {
        xbContext.clearSchemaLocationAttrs();
        try {
          // initialize state
          string localName = null;
          string Uri = null;

          // decode particle #0
          // get the state
          localName = reader.LocalName;
          Uri = reader.NamespaceURI;

          bool r = true;
          // compare state to this particle's records "fields"
          if(r && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],Uri,localName))
          {
            this.fBAntrag = new FBAntrag_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            this.fBAntrag.decode(reader, xbContext, false, false);
            // Here r is true only if another element follows the root's content, and the check
            // below turns that into an exception.
            r = XMLStreamHelper.moveToContentElement(reader);
          } // end if
          else {
            if(r)
            {
              throw new XBUnexpectedElementException(Uri,localName);
            } // end if
            throw new XBOccurrencesException(0,"fBAntrag");
          }
          // if the current element is unexpected, throw an exception
          if(r) {
            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
          }


        }
        catch(XmlException e) {
          throw new XBException(e.ToString(), e);
        }
      }

      public virtual void encode( XBXmlEncoder encoder, XBContext xbContext) {
        // Checked before any element is written, so an unset codec fails before the root start tag
        // goes out.
        if(this.fBAntrag == null) {
          throw new XBException("field fBAntrag not set");
        }

        encoder.encodeStartElement("FBAntrag", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
        xbContext.encodeSchemaLocationAttrs(encoder);
        this.fBAntrag.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }

    }
    

}
