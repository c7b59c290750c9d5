/*
 * Reads and writes one XML document whose root element is FBAntragGruendung in the
 * FBAntragFlexKapG namespace, keeping its content in a single FBAntrag_Gruendung_Typ object.
 * decodeDocument positions the reader and calls decode, which checks the root name, builds a new
 * content object and lets that object read its own attributes and children. encodeDocument starts
 * the output and calls encode, which wraps the content object's output in the root element. Both
 * paths share _xbContext, and encoding needs the content object to be set first.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;



namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragFlexKapG
{
    public class FBAntragGruendung_CC : XBDocumentCodec
    {

      /// <summary>
      /// Holds the only qualified name the root may have; decode compares the reader's namespace
      /// URI and local name against entry 0.
      /// </summary>
      protected static object[] particleInfo = new object[] {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG","FBAntragGruendung")
      };

      public FBAntrag_Gruendung_Typ getFBAntragGruendung() {
        if(this.fBAntragGruendung == null) {
          throw new XBException("field fBAntragGruendung not set");
        }
        return this.fBAntragGruendung;
      }

      public bool isSetFBAntragGruendung() {
        return (this.fBAntragGruendung != null);
      }

      public void setFBAntragGruendung( FBAntrag_Gruendung_Typ value) {
        this.fBAntragGruendung = value;
      }

      public FBAntrag_Gruendung_Typ FBAntragGruendung {
        get {
          if(this.fBAntragGruendung == null) {
            throw new XBException("field fBAntragGruendung not set");
          }
          return this.fBAntragGruendung;
        }
        set {
          this.fBAntragGruendung = value;
        }
      }

      protected bool elementEmpty;

      protected FBAntrag_Gruendung_Typ fBAntragGruendung;

      /// <summary>
      /// One context per codec instance, handed to both decode and encode, so whatever
      /// decodeSchemaLocationAttrs records while decoding sits in the same object that
      /// encodeSchemaLocationAttrs reads when this codec later encodes.
      /// </summary>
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
        // Cleared before reading, so values left from an earlier document decoded with this
        // context do not carry over.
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
            this.fBAntragGruendung = new FBAntrag_Gruendung_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            this.fBAntragGruendung.decode(reader, xbContext, false, false);
            // After the root's content, r false means no further element follows and decoding ends
            // normally; r true means another element follows the root, which the check below
            // rejects.
            r = XMLStreamHelper.moveToContentElement(reader);
          } // end if
          else {
            if(r)
            {
              throw new XBUnexpectedElementException(Uri,localName);
            } // end if
            throw new XBOccurrencesException(0,"fBAntragGruendung");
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
        if(this.fBAntragGruendung == null) {
          throw new XBException("field fBAntragGruendung not set");
        }

        encoder.encodeStartElement("FBAntragGruendung", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
        xbContext.encodeSchemaLocationAttrs(encoder);
        this.fBAntragGruendung.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }

    }
    

}
