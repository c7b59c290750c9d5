/*
 * Top-level document codec for a single FBMetadaten root element in the V1_7 namespace, together
 * with the namespace constants for that schema family. decodeDocument prepares the reader and
 * calls decode, which requires the current element to be FBMetadaten, creates a fresh
 * FBMetadaten_ELEM and lets it read its own content. encodeDocument starts the document and writes
 * the root tag around the element's own encoding. Both routes use the _xbContext instance, which
 * holds the schema-location attributes read during decode and written during encode.
 */
using System;
using System.Xml;
using System.Numerics;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbMetadaten{
public class FBMetadaten_CC : XBDocumentCodec
{
   public XBContext _xbContext = new XBContext ();
   protected bool elementEmpty;
   protected static Object[] particleInfo = new Object[]{
      new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_7","FBMetadaten")};
   protected FBMetadaten_ELEM fBMetadaten;
  /// <summary>
  /// Throws instead of returning null, so call isSetFBMetadaten first when the root may not have
  /// been decoded or set.
  /// </summary>
  public FBMetadaten_ELEM getFBMetadaten()
  {
        if (fBMetadaten == null) 
          throw new XBException("field fBMetadaten not set");
      return fBMetadaten;
  }
   public bool isSetFBMetadaten()
  {
    return fBMetadaten != null;
  }
   public void setFBMetadaten(FBMetadaten_ELEM value)
  {
    fBMetadaten = value;
   }
   public FBMetadaten_ELEM FBMetadaten
   {
    get 
    {
        if (fBMetadaten == null) 
          throw new XBException("field fBMetadaten not set");
      return fBMetadaten;
   }
    set{ fBMetadaten = value; }
   }
   /// <summary>
   /// decode reads the current element's name at once, so the reader must first be positioned by
   /// beginDocumentDecode.
   /// </summary>
   public void decodeDocument (XmlTextReader reader)
  {
     XMLStreamHelper.beginDocumentDecode (reader);
    decode (reader, _xbContext);
  }
   public void encodeDocument (XBXmlEncoder encoder)
  {
    encoder.encodeStartDocument ();
    encode (encoder, _xbContext);
  }
   public virtual void decode (XmlTextReader reader, XBContext xbContext)
   {
     // Schema-location attributes left from an earlier document are dropped before this one is
     // read.
     xbContext.clearSchemaLocationAttrs ();
     try
     {
          String _Xlocalname = null;
          String _Xnsuri = null;
          _Xlocalname = reader.LocalName;
          _Xnsuri = reader.NamespaceURI;
          bool moreInput = true;
          if (moreInput &&
            XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _Xnsuri, _Xlocalname))
          {
               // A new element object replaces any previous one. If its decode throws, fBMetadaten
               // keeps the partly filled new object, not the old value.
               fBMetadaten = new FBMetadaten_ELEM();
             xbContext.decodeSchemaLocationAttrs(reader);
             fBMetadaten.decode (reader, xbContext, false, false);
               moreInput = XMLStreamHelper.moveToContentElement (reader);
          }
          else if (moreInput)
               throw new XBUnexpectedElementException(_Xnsuri, _Xlocalname);
          else
               throw new XBOccurrencesException(0, "fBMetadaten");
          // Any further element after the root is rejected.
          if(moreInput)
               throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
     }
     catch (XmlException e)
     {
          throw new XBException(e.ToString(), e);
     }
  }
   /// <summary>
   /// Refuses to write a document without its root value. The root start and end tags are written
   /// here, around the element's own encode call.
   /// </summary>
   public virtual void encode (XBXmlEncoder encoder, XBContext xbContext)
  {
    if (fBMetadaten == null)
           throw new XBException("field fBMetadaten not set");
      encoder.encodeStartElement("FBMetadaten", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
      xbContext.encodeSchemaLocationAttrs (encoder);
      fBMetadaten.encode(encoder, xbContext, null, false);
      encoder.encodeEndElement();
   }
}
public class _ErvFdbMetadaten
{
    /// <summary>
    /// Prefix-to-URI table for the schema family. The V1_7 URI is mapped to the empty prefix, which
    /// matches NS_PREFIX below.
    /// </summary>
    public static XBXmlNamespace[] namespaceContext = {
      new XBXmlNamespace("ns", "ns://erv.justiz.gv.at/Fdb/V1_8"),new XBXmlNamespace("ns1", "ns://erv.justiz.gv.at/Fdb/V1_4"),new XBXmlNamespace("ns2", "ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3"),new XBXmlNamespace("ns3", "ns://erv.justiz.gv.at/Fdb/V1_0"),new XBXmlNamespace("", "ns://erv.justiz.gv.at/Fdb/V1_7"),      };
  public static readonly String NS_URI = "ns://erv.justiz.gv.at/Fdb/V1_7";
  public static readonly String NS_PREFIX = "";
  public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat(); 
}
}
