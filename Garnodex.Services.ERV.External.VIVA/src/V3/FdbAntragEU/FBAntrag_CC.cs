/*
 * Converts an XML document with one root element to and from an FBAntrag_Typ value. decode matches
 * the root against particleInfo[0] by name and namespace, lets FBAntrag_Typ read the element, and
 * throws if another element follows. encode opens the root tag itself and lets the contained value
 * write attributes and children into it, then closes it. The instance's _xbContext carries
 * schema-location attributes between the two entry points.
 */
using System;
using com.objsys.xbinder.runtime;

using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbAntragEU {

public class FBAntrag_CC : XBDocumentCodec {
   protected bool elementEmpty;
   protected FBAntrag_Typ fBAntrag;
   public FBAntrag_Typ getFBAntrag () {
      // Throws XBException when unset; isSetFBAntrag gives the same test without an exception.
      if (fBAntrag==null) { throw new XBException ("field fBAntrag not set"); } return fBAntrag;
   }
   public bool isSetFBAntrag () {
     return fBAntrag!=null;
   }
   public void setFBAntrag (FBAntrag_Typ value) {
      fBAntrag = value;
   }
   public FBAntrag_Typ FBAntrag {
      set { fBAntrag = value; }
      get { if (fBAntrag==null) { throw new XBException ("field fBAntrag not set"); } return fBAntrag; }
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
  /// Used by decodeDocument and encodeDocument; callers of decode or encode directly may pass a
  /// different context.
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
           fBAntrag = new FBAntrag_Typ ();
          xbContext.decodeSchemaLocationAttrs (reader);
           // The two false arguments mean the root is treated as neither nilled nor defaulted.
           fBAntrag.decode (reader, xbContext, false, false);
          searchingMatch = XMLStreamHelper.moveToContentElement (reader);
      }
      else if (searchingMatch) {
        throw new XBUnexpectedElementException (ns, name);
      } else {
        throw new XBOccurrencesException (0, "fBAntrag");
      }
      // Anything after the decoded root is an error, so a document holds exactly one such value.
      if (searchingMatch) {
        throw new XBUnexpectedElementException (reader.NamespaceURI,
                                          reader.LocalName);
      }
    }
    catch (XmlException e) { throw new XBException (e.ToString(), e); }
  }

  public virtual void encode (XBXmlEncoder encoder, XBContext xbContext)
  {
    if (fBAntrag==null) {
      throw new XBException ("field fBAntrag not set");
    }
    // Opened here because the contained encode only writes into an already open element.
    encoder.encodeStartElement ("FBAntrag", _FdbAntragEU.NS_URI,
                                                   _FdbAntragEU.NS_PREFIX);
      xbContext.encodeSchemaLocationAttrs (encoder);
      fBAntrag.encode (encoder, xbContext, null, false);
    encoder.encodeEndElement ();
  }

   protected static Object[] particleInfo = { 
      new XBQualifiedName (_FdbAntragEU.NS_URI, "FBAntrag")};
}
}
