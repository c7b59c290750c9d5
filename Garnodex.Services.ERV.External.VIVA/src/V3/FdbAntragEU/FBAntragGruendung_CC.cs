/*
 * Reads and writes a complete XML document whose single root element carries one
 * FBAntrag_Gruendung_Typ value. decodeDocument prepares the reader, and decode checks the root
 * element's name and namespace against particleInfo[0] before handing the reader to the contained
 * type. encodeDocument starts the document and opens the root tag, and the contained type writes
 * its namespaces, attributes and children into that tag. Both entry points pass the instance's own
 * _xbContext, so schema-location attributes read on decode stay on this codec. Encoding fails with
 * XBException when no value has been set.
 */
using System;
using com.objsys.xbinder.runtime;

using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragEU {

public class FBAntragGruendung_CC : XBDocumentCodec {
   protected bool elementEmpty;
   protected FBAntrag_Gruendung_Typ fBAntragGruendung;
   public FBAntrag_Gruendung_Typ getFBAntragGruendung () {
      // Throws instead of returning null, so code that may meet an unset value should ask
      // isSetFBAntragGruendung first.
      if (fBAntragGruendung==null) { throw new XBException ("field fBAntragGruendung not set"); } return fBAntragGruendung;
   }
   public bool isSetFBAntragGruendung () {
     return fBAntragGruendung!=null;
   }
   public void setFBAntragGruendung (FBAntrag_Gruendung_Typ value) {
      fBAntragGruendung = value;
   }
   public FBAntrag_Gruendung_Typ FBAntragGruendung {
      set { fBAntragGruendung = value; }
      get { if (fBAntragGruendung==null) { throw new XBException ("field fBAntragGruendung not set"); } return fBAntragGruendung; }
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
  /// Per-instance context used by decodeDocument and encodeDocument; decode clears its
  /// schema-location attributes at the start of every read.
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
           fBAntragGruendung = new FBAntrag_Gruendung_Typ ();
          xbContext.decodeSchemaLocationAttrs (reader);
           fBAntragGruendung.decode (reader, xbContext, false, false);
          // If the helper reports yet another element after the root, the check below rejects it
          // as trailing content.
          searchingMatch = XMLStreamHelper.moveToContentElement (reader);
      }
      else if (searchingMatch) {
        throw new XBUnexpectedElementException (ns, name);
      } else {
        throw new XBOccurrencesException (0, "fBAntragGruendung");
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
    if (fBAntragGruendung==null) {
      throw new XBException ("field fBAntragGruendung not set");
    }
    // The contained type's encode does not open an element of its own, so the root tag must be
    // open before schema-location attributes and content are written.
    encoder.encodeStartElement ("FBAntragGruendung", _FdbAntragEU.NS_URI,
                                                   _FdbAntragEU.NS_PREFIX);
      xbContext.encodeSchemaLocationAttrs (encoder);
      fBAntragGruendung.encode (encoder, xbContext, null, false);
    encoder.encodeEndElement ();
  }

   /// <summary>
   /// Expected root name, compared against both the local name and the namespace of the first
   /// element.
   /// </summary>
   protected static Object[] particleInfo = { 
      new XBQualifiedName (_FdbAntragEU.NS_URI, "FBAntragGruendung")};
}
}
