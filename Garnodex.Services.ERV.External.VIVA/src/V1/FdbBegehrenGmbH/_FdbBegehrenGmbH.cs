/*
 * Reads and writes whole XML documents whose root is one of two FBBegehrenGmbH elements, one codec
 * class per root element, plus a holder of namespace constants for this schema. decodeDocument
 * prepares the reader and decode checks that the root has the expected name, hands it to the
 * element class and rejects anything after it. encodeDocument starts the document and encode
 * writes the root start tag, the stored schema location attributes and the element. Both
 * directions use the codec's own _xbContext, so schema location attributes read by decodeDocument
 * are written again by a later encodeDocument on the same instance.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbBegehrenGmbH
{ 
 /// <summary>
 /// Document codec whose root must be FBBegehrenGmbHAenderung; the decoded or assigned element is
 /// kept in a field that throws on read while it is null.
 /// </summary>
 public class FBBegehrenGmbHAenderung_CC : com.objsys.xbinder.runtime.XBDocumentCodec
 {
  protected bool elementEmpty;
  protected Garnodex.Services.ERV.External.VIVA.V1.FdbBegehrenGmbH.FBBegehrenGmbHAenderung_ELEM fBBegehrenGmbHAenderung;
  public FBBegehrenGmbHAenderung_CC()
  {
  }
  public Garnodex.Services.ERV.External.VIVA.V1.FdbBegehrenGmbH.FBBegehrenGmbHAenderung_ELEM getFBBegehrenGmbHAenderung()
  {
   if (fBBegehrenGmbHAenderung == null)
   {
    throw new com.objsys.xbinder.runtime.XBException("field fBBegehrenGmbHAenderung not set");
   }
   return fBBegehrenGmbHAenderung;
  }
  public bool isSetFBBegehrenGmbHAenderung()
  {
   return fBBegehrenGmbHAenderung != null;
  }
  public void setFBBegehrenGmbHAenderung(Garnodex.Services.ERV.External.VIVA.V1.FdbBegehrenGmbH.FBBegehrenGmbHAenderung_ELEM value)
  {
   fBBegehrenGmbHAenderung = value;
  }
  public Garnodex.Services.ERV.External.VIVA.V1.FdbBegehrenGmbH.FBBegehrenGmbHAenderung_ELEM FBBegehrenGmbHAenderung
  {
   get
   {
    if (fBBegehrenGmbHAenderung == null)
    {
     throw new com.objsys.xbinder.runtime.XBException("field fBBegehrenGmbHAenderung not set");
    }
    return fBBegehrenGmbHAenderung;
   }
   set
   {
    fBBegehrenGmbHAenderung = value;
   }
  }
  /// <summary>
  /// Puts the reader at the document's root before decode runs with the codec's own context.
  /// </summary>
  public void decodeDocument(System.Xml.XmlTextReader reader)
  {
   com.objsys.xbinder.runtime.XMLStreamHelper.beginDocumentDecode(reader);
   decode(reader, _xbContext);
  }
  /// <summary>
  /// Writes the document start and then the root element, using the same context that
  /// decodeDocument filled.
  /// </summary>
  public void encodeDocument(com.objsys.xbinder.runtime.XBXmlEncoder encoder)
  {
   encoder.encodeStartDocument();
   encode(encoder, _xbContext);
  }
  /// <summary>
  /// Shared by decodeDocument and encodeDocument on this instance; it holds the schema location
  /// attributes taken from the decoded root.
  /// </summary>
  public com.objsys.xbinder.runtime.XBContext _xbContext = new com.objsys.xbinder.runtime.XBContext();
  /// <summary>
  /// The single accepted root element name, in the v2 FBBegehrenGmbH namespace.
  /// </summary>
  protected static object[] particleInfo = new object[]{new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH", "FBBegehrenGmbHAenderung")};
  /// <summary>
  /// Expects the reader on the root element; a root with any other name throws
  /// XBUnexpectedElementException before anything is stored.
  /// </summary>
  public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext)
  {
   // Cleared first so that schema location attributes from an earlier decode with the same context
   // are not kept.
   xbContext.clearSchemaLocationAttrs();
   try {
    string localName = null;
    string nameSpaceUri = null;
    localName = reader.LocalName;
    nameSpaceUri = reader.NamespaceURI;
    // Starts true because the root element is already under the reader; so a mismatch always
    // throws the unexpected-element error, not an occurrence error.
    bool startExists = true;
    if (startExists && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], nameSpaceUri, localName))
    {
     fBBegehrenGmbHAenderung = new Garnodex.Services.ERV.External.VIVA.V1.FdbBegehrenGmbH.FBBegehrenGmbHAenderung_ELEM();
     xbContext.decodeSchemaLocationAttrs(reader);
     // Called with isNilled false, so the root is decoded as content and not checked as a nil
     // element.
     fBBegehrenGmbHAenderung.decode(reader, xbContext, false, false);
     // After the root has been consumed, a true result means another element follows it, which the
     // next check rejects.
     startExists = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
    }
    else
    {
     if (startExists)
     {
      throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nameSpaceUri, localName);
     } 
     else
     {
      throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fBBegehrenGmbHAenderung");
     }
    }
    // A document holds exactly one root, so any element after it throws
    // XBUnexpectedElementException.
    if (startExists)
    {
     throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
    }
   }
   catch (System.Xml.XmlException e)
   {
    // XML syntax errors are rethrown as XBException, keeping the original as inner exception.
    throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
   }
  }
  /// <summary>
  /// Throws before writing anything when the root element is unset.
  /// </summary>
  public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
  {
   if (fBBegehrenGmbHAenderung == null)
   {
    throw new com.objsys.xbinder.runtime.XBException("field fBBegehrenGmbHAenderung not set");
   }
   encoder.encodeStartElement("FBBegehrenGmbHAenderung", _FdbBegehrenGmbH.NS_URI, _FdbBegehrenGmbH.NS_PREFIX);
   // Schema location attributes go out right after the start tag, while it is still open and
   // before the element writes its own attributes.
   xbContext.encodeSchemaLocationAttrs(encoder);
   // Passes a null declared type, so the element writes no xsi:type, and ignoreContent false, so
   // its content is always written.
   fBBegehrenGmbHAenderung.encode(encoder, xbContext, null, false);
   encoder.encodeEndElement();
  }
 }
 /// <summary>
 /// Same document codec as the Aenderung one, but for the FBBegehrenGmbHLoeschung root element and
 /// its element class.
 /// </summary>
 public class FBBegehrenGmbHLoeschung_CC : com.objsys.xbinder.runtime.XBDocumentCodec
 {
  protected bool elementEmpty;
  protected Garnodex.Services.ERV.External.VIVA.V1.FdbBegehrenGmbH.FBBegehrenGmbHLoeschung_ELEM fBBegehrenGmbHLoeschung;
  public FBBegehrenGmbHLoeschung_CC()
  {
  }
  public Garnodex.Services.ERV.External.VIVA.V1.FdbBegehrenGmbH.FBBegehrenGmbHLoeschung_ELEM getFBBegehrenGmbHLoeschung()
  {
   if (fBBegehrenGmbHLoeschung == null)
   {
    throw new com.objsys.xbinder.runtime.XBException("field fBBegehrenGmbHLoeschung not set");
   }
   return fBBegehrenGmbHLoeschung;
  }
  public bool isSetFBBegehrenGmbHLoeschung()
  {
   return fBBegehrenGmbHLoeschung != null;
  }
  public void setFBBegehrenGmbHLoeschung(Garnodex.Services.ERV.External.VIVA.V1.FdbBegehrenGmbH.FBBegehrenGmbHLoeschung_ELEM value)
  {
   fBBegehrenGmbHLoeschung = value;
  }
  public Garnodex.Services.ERV.External.VIVA.V1.FdbBegehrenGmbH.FBBegehrenGmbHLoeschung_ELEM FBBegehrenGmbHLoeschung
  {
   get
   {
    if (fBBegehrenGmbHLoeschung == null)
    {
     throw new com.objsys.xbinder.runtime.XBException("field fBBegehrenGmbHLoeschung not set");
    }
    return fBBegehrenGmbHLoeschung;
   }
   set
   {
    fBBegehrenGmbHLoeschung = value;
   }
  }
  /// <summary>
  /// Positions the reader at the root and decodes with this instance's context.
  /// </summary>
  public void decodeDocument(System.Xml.XmlTextReader reader)
  {
   com.objsys.xbinder.runtime.XMLStreamHelper.beginDocumentDecode(reader);
   decode(reader, _xbContext);
  }
  public void encodeDocument(com.objsys.xbinder.runtime.XBXmlEncoder encoder)
  {
   encoder.encodeStartDocument();
   encode(encoder, _xbContext);
  }
  public com.objsys.xbinder.runtime.XBContext _xbContext = new com.objsys.xbinder.runtime.XBContext();
  protected static object[] particleInfo = new object[]{new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH", "FBBegehrenGmbHLoeschung")};
  public virtual void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext)
  {
   // Clears attributes left by an earlier decode before the root's own are captured.
   xbContext.clearSchemaLocationAttrs();
   try {
    string localName = null;
    string nameSpaceUri = null;
    localName = reader.LocalName;
    nameSpaceUri = reader.NamespaceURI;
    bool startExists = true;
    if (startExists && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], nameSpaceUri, localName))
    {
     fBBegehrenGmbHLoeschung = new Garnodex.Services.ERV.External.VIVA.V1.FdbBegehrenGmbH.FBBegehrenGmbHLoeschung_ELEM();
     xbContext.decodeSchemaLocationAttrs(reader);
     fBBegehrenGmbHLoeschung.decode(reader, xbContext, false, false);
     startExists = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
    }
    else
    {
     if (startExists)
     {
      throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nameSpaceUri, localName);
     } 
     else
     {
      throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fBBegehrenGmbHLoeschung");
     }
    }
    // Any element following the Loeschung root makes the document invalid.
    if (startExists)
    {
     throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
    }
   }
   catch (System.Xml.XmlException e)
   {
    throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
   }
  }
  /// <summary>
  /// Requires the root element to be set; it is written with schema location attributes and without
  /// xsi:type.
  /// </summary>
  public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
  {
   if (fBBegehrenGmbHLoeschung == null)
   {
    throw new com.objsys.xbinder.runtime.XBException("field fBBegehrenGmbHLoeschung not set");
   }
   encoder.encodeStartElement("FBBegehrenGmbHLoeschung", _FdbBegehrenGmbH.NS_URI, _FdbBegehrenGmbH.NS_PREFIX);
   xbContext.encodeSchemaLocationAttrs(encoder);
   fBBegehrenGmbHLoeschung.encode(encoder, xbContext, null, false);
   encoder.encodeEndElement();
  }
 }
 /// <summary>
 /// Namespace constants for the FBBegehrenGmbH schema, read by the codecs above when they write
 /// start tags.
 /// </summary>
 public class _FdbBegehrenGmbH
 {
  /// <summary>
  /// Prefix and namespace URI pairs for the schemas this one uses; the empty prefix is paired with
  /// the FBBegehrenGmbH namespace itself.
  /// </summary>
  public static com.objsys.xbinder.runtime.XBXmlNamespace[] namespaceContext = new com.objsys.xbinder.runtime.XBXmlNamespace[]{new com.objsys.xbinder.runtime.XBXmlNamespace("fb", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse"),  new com.objsys.xbinder.runtime.XBXmlNamespace("val", "ns://erv.justiz.gv.at/Fdb/V1_0"),  new com.objsys.xbinder.runtime.XBXmlNamespace("fbAntrag", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU"),  new com.objsys.xbinder.runtime.XBXmlNamespace("fbTypen", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen"),  new com.objsys.xbinder.runtime.XBXmlNamespace("ns", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBAntragGmbH"),  new com.objsys.xbinder.runtime.XBXmlNamespace("ns1", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU"),  new com.objsys.xbinder.runtime.XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH"),  new com.objsys.xbinder.runtime.XBXmlNamespace("ns3", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse"),  new com.objsys.xbinder.runtime.XBXmlNamespace("ns4", "ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen")};
  /// <summary>
  /// Namespace of both root elements; encode passes it with NS_PREFIX to encodeStartElement.
  /// </summary>
  public static readonly string NS_URI = "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBBegehrenGmbH";
  public static readonly string NS_PREFIX = "fb";
  public static com.objsys.xbinder.runtime.XBDoubleFormat defaultDoubleFmt = new com.objsys.xbinder.runtime.XBDoubleFormat();
  public _FdbBegehrenGmbH()
  {
  }
 }
}
