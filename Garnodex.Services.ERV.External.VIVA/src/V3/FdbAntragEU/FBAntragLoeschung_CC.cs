/*
 * Maps a whole XML document to and from one FBAntrag_Loeschung_Typ value held under a single root
 * element. On decode, the first element must match particleInfo[0] by local name and namespace,
 * otherwise XBUnexpectedElementException is thrown; the matched element is decoded in place and
 * any element after it is rejected. On encode, the root tag is opened here and the contained value
 * fills it. Reader XmlException errors are rewrapped as XBException, and encoding an unset value
 * throws.
 */
using System;
using com.objsys.xbinder.runtime;

using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragEU {

public class FBAntragLoeschung_CC : XBDocumentCodec {
   protected bool elementEmpty;
   protected FBAntrag_Loeschung_Typ fBAntragLoeschung;
   public FBAntrag_Loeschung_Typ getFBAntragLoeschung () {
      // Throws rather than returning null; isSetFBAntragLoeschung is the non-throwing check.
      if (fBAntragLoeschung==null) { throw new XBException ("field fBAntragLoeschung not set"); } return fBAntragLoeschung;
   }
   public bool isSetFBAntragLoeschung () {
     return fBAntragLoeschung!=null;
   }
   public void setFBAntragLoeschung (FBAntrag_Loeschung_Typ value) {
      fBAntragLoeschung = value;
   }
   public FBAntrag_Loeschung_Typ FBAntragLoeschung {
      set { fBAntragLoeschung = value; }
      get { if (fBAntragLoeschung==null) { throw new XBException ("field fBAntragLoeschung not set"); } return fBAntragLoeschung; }
   }
  public void decodeDocument (XmlTextReader reader) {
    XMLStreamHelper.beginDocumentDecode (reader);
    decode (reader, _xbContext);
  }

  public void encodeDocument (XBXmlEncoder encoder) {
    encoder.encodeStartDocument();
    encode (encoder, _xbContext);
  }
  /// <summary>
  /// Context shared by the two document entry points of this instance; its schema-location
  /// attributes are cleared on each decode and written on each encode.
  /// </summary>
  public com.objsys.xbinder.runtime.XBContext _xbContext = new com.objsys.xbinder.runtime.XBContext ();
 public virtual void decode (XmlTextReader reader, XBContext xbContext)
  {
    xbContext.clearSchemaLocationAttrs ();
    try {
      String name = null;
      String ns = null;
      name = reader.LocalName; ns = reader.NamespaceURI;
      bool searchingMatch = true;
      if (searchingMatch && XBQualifiedName.namesMatch ((XBQualifiedName)particleInfo[0], ns, name)) {
           // A fresh value is created for each decode, so nothing from an earlier decode carries
           // over into this field.
           fBAntragLoeschung = new FBAntrag_Loeschung_Typ ();
          xbContext.decodeSchemaLocationAttrs (reader);
           fBAntragLoeschung.decode (reader, xbContext, false, false);
          // A further element after the root leaves this true and makes the check below throw.
          searchingMatch = XMLStreamHelper.moveToContentElement (reader);
      }
      else if (searchingMatch) {
        throw new XBUnexpectedElementException (ns, name);
      } else {
        throw new XBOccurrencesException (0, "fBAntragLoeschung");
      }
      if (searchingMatch) {
        throw new XBUnexpectedElementException (reader.NamespaceURI,
                                          reader.LocalName);
      }
    }
    catch (XmlException e) { throw new XBException (e.ToString(), e); }
  }

  public virtual void encode (XBXmlEncoder encoder, XBContext xbContext)
  {
    if (fBAntragLoeschung==null) {
      throw new XBException ("field fBAntragLoeschung not set");
    }
    // The start tag is opened before the schema-location attributes and the content, because the
    // contained encode writes into the currently open element.
    encoder.encodeStartElement ("FBAntragLoeschung", _FdbAntragEU.NS_URI,
                                                   _FdbAntragEU.NS_PREFIX);
      xbContext.encodeSchemaLocationAttrs (encoder);
      fBAntragLoeschung.encode (encoder, xbContext, null, false);
    encoder.encodeEndElement ();
  }

   protected static Object[] particleInfo = { 
      new XBQualifiedName (_FdbAntragEU.NS_URI, "FBAntragLoeschung")};
}
}
