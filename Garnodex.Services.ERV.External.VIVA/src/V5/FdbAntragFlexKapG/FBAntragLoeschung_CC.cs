/*
 * Reads and writes one XML document whose root element is FBAntragLoeschung, holding its content
 * in one FBAntrag_Loeschung_Typ object. That object's decode reads the FNR and PRUEFSUMME
 * attributes and up to three children, and its encode writes them back. decodeDocument and
 * encodeDocument are the entry points: they prepare the reader or encoder and then call decode or
 * encode with the shared _xbContext. Encoding fails unless the content object has been set, by
 * decoding or by setFBAntragLoeschung.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;



namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragFlexKapG
{
    public class FBAntragLoeschung_CC : XBDocumentCodec
    {

      protected static object[] particleInfo = new object[] {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragFlexKapG","FBAntragLoeschung")
      };

      /// <summary>
      /// Throws rather than returning null, so code that may hold an unset codec should call
      /// isSetFBAntragLoeschung first.
      /// </summary>
      public FBAntrag_Loeschung_Typ getFBAntragLoeschung() {
        if(this.fBAntragLoeschung == null) {
          throw new XBException("field fBAntragLoeschung not set");
        }
        return this.fBAntragLoeschung;
      }

      public bool isSetFBAntragLoeschung() {
        return (this.fBAntragLoeschung != null);
      }

      public void setFBAntragLoeschung( FBAntrag_Loeschung_Typ value) {
        this.fBAntragLoeschung = value;
      }

      public FBAntrag_Loeschung_Typ FBAntragLoeschung {
        get {
          if(this.fBAntragLoeschung == null) {
            throw new XBException("field fBAntragLoeschung not set");
          }
          return this.fBAntragLoeschung;
        }
        set {
          this.fBAntragLoeschung = value;
        }
      }

      protected bool elementEmpty;

      protected FBAntrag_Loeschung_Typ fBAntragLoeschung;

      /// <summary>
      /// The same context instance serves decodeDocument and encodeDocument, so schema location
      /// data recorded during decoding is in the object that encoding later reads.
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
            // A new object is created on every decode, replacing any earlier content rather than
            // merging into it.
            this.fBAntragLoeschung = new FBAntrag_Loeschung_Typ();
            xbContext.decodeSchemaLocationAttrs(reader);
            this.fBAntragLoeschung.decode(reader, xbContext, false, false);
            r = XMLStreamHelper.moveToContentElement(reader);
          } // end if
          else {
            if(r)
            {
              throw new XBUnexpectedElementException(Uri,localName);
            } // end if
            throw new XBOccurrencesException(0,"fBAntragLoeschung");
          }
          // if the current element is unexpected, throw an exception
          if(r) {
            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
          }


        }
        catch(XmlException e) {
          // XmlException from malformed input is rethrown as XBException, with the original kept
          // as the inner exception.
          throw new XBException(e.ToString(), e);
        }
      }

      public virtual void encode( XBXmlEncoder encoder, XBContext xbContext) {
        if(this.fBAntragLoeschung == null) {
          throw new XBException("field fBAntragLoeschung not set");
        }

        encoder.encodeStartElement("FBAntragLoeschung", _FdbAntragFlexKapG.NS_URI, _FdbAntragFlexKapG.NS_PREFIX);
        xbContext.encodeSchemaLocationAttrs(encoder);
        // A null declared type means no xsi:type is written, and false makes the content get
        // written instead of an xsi:nil marker.
        this.fBAntragLoeschung.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
      }

    }
    

}
