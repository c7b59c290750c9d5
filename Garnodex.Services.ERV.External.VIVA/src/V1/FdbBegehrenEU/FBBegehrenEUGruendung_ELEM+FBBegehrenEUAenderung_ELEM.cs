/*
 * Binds two XML elements of the FBBegehrenEU namespace to objects, both built on FBBegehrenType,
 * each able to decode itself from an XmlTextReader and encode itself through an XBXmlEncoder.
 * Decoding goes decode, then attribute handling, then decodeContent, and encoding goes encode,
 * then encodeAttrs, then encodeContent, each step calling the base class first so that inherited
 * attributes and content come before the own child elements. The Gruendung element carries one
 * required child, FBAntrag, and the Aenderung element carries two required children in fixed
 * order, FBAuszug then FBAntrag. Each child lives in a protected field that stays null until set
 * or decoded, and reading or encoding an unset child throws XBException.
 */
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbBegehrenEU
{ 
 /// <summary>
 /// Element whose own content is exactly one FBAntrag child of the founding-application type,
 /// placed after whatever content FBBegehrenType contributes.
 /// </summary>
 public class FBBegehrenEUGruendung_ELEM : Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FBBegehrenType
 {
  /// <summary>
  /// Null means not set; decodeContent fills it and encodeContent refuses to run while it is null.
  /// </summary>
  protected Garnodex.Services.ERV.External.VIVA.V1.FdbAntragEU.FBAntrag_Gruendung_Typ fBAntrag;
  /// <summary>
  /// Throws rather than returning null, so call isSetFBAntrag first when the child may be absent.
  /// </summary>
  public Garnodex.Services.ERV.External.VIVA.V1.FdbAntragEU.FBAntrag_Gruendung_Typ getFBAntrag()
  {
   if (fBAntrag == null)
   {
    throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
   }
   return fBAntrag;
  }
  /// <summary>
  /// The only accessor that tests for the child without throwing when it is missing.
  /// </summary>
  public bool isSetFBAntrag()
  {
   return fBAntrag != null;
  }
  public void setFBAntrag(Garnodex.Services.ERV.External.VIVA.V1.FdbAntragEU.FBAntrag_Gruendung_Typ value)
  {
   fBAntrag = value;
  }
  /// <summary>
  /// Same rules as getFBAntrag and setFBAntrag; the setter accepts null, which makes the getter and
  /// encoding throw again.
  /// </summary>
  public Garnodex.Services.ERV.External.VIVA.V1.FdbAntragEU.FBAntrag_Gruendung_Typ FBAntrag
  {
   get
   {
    if (fBAntrag == null)
    {
     throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
    }
    return fBAntrag;
   }
   set
   {
    fBAntrag = value;
   }
  }
  /// <summary>
  /// Qualified names of the expected child elements in document order; decodeContent compares the
  /// reader's current element against index 0.
  /// </summary>
  protected static object[] particleInfo = new object[]{new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU", "FBAntrag")};
  /// <summary>
  /// Schema type name of this element, compared in encode against the declared type to decide
  /// whether xsi:type must be written.
  /// </summary>
  public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU","FBBegehrenEUGruendung_ELEM");
  protected override void validateAttrs(bool[] _attrPresenceFlags)
  {
   base.validateAttrs(_attrPresenceFlags);
  }
  /// <summary>
  /// Adds no attributes of its own: it returns true only when the base class recognised the
  /// attribute, so unknown attributes are reported as not handled.
  /// </summary>
  protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
  {
   if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
    return true;
   }
   return false;
  }
  protected override void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
  {
   base.encodeAttrs(encoder, xbContext);
  }
  /// <summary>
  /// Returns true when an element start follows the decoded content. With decodeAllContent true,
  /// any element left after FBAntrag is rejected instead of being left for the caller.
  /// </summary>
  protected override bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
  {
   try {
    // The base content is decoded first with decodeAllContent false, so it stops at the first
    // element it does not own; the result tells whether the reader now sits on an element start.
    bool startExists = base.decodeContent(reader, xbContext, false);
    if (startExists)
    {
     string localName = null;
     string nameSpaceUri = null;
     localName = reader.LocalName;
     nameSpaceUri = reader.NamespaceURI;
     // Only an FBAntrag element in the FBBegehrenEU namespace is accepted here; any other element
     // in this position throws XBUnexpectedElementException with that element's name.
     if (startExists && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], nameSpaceUri, localName))
     {
      fBAntrag = new Garnodex.Services.ERV.External.VIVA.V1.FdbAntragEU.FBAntrag_Gruendung_Typ();
      xbContext.decodeSchemaLocationAttrs(reader);
      fBAntrag.decode(reader, xbContext, false, false);
      // Advances past the decoded child; false means no further element follows inside this one.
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
       throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fBAntrag");
      }
     }
     // Reached when the element was decoded as a whole: for example a second FBAntrag after the
     // first one throws here.
     if (decodeAllContent && startExists)
     {
      throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
     }
    } else
    {
     // The base content ended without any element following, so the required FBAntrag is missing
     // and an occurrence error is raised.
     throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
    }
    return startExists;
   }
   catch (System.Xml.XmlException e)
   {
    // XML syntax errors from the reader are rethrown wrapped in XBException, with the original as
    // inner exception, so callers only need to handle the runtime's exception type.
    throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
   }
  }
  /// <summary>
  /// Writes the base content first, then the FBAntrag element, which is the same order
  /// decodeContent expects when reading it back.
  /// </summary>
  protected override void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
  {
   base.encodeContent(encoder, xbContext);
   if (fBAntrag == null)
   {
    throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
   }
   // Uses the namespace URI and prefix from _FdbBegehrenEU for the child's start tag; the child's
   // encode writes only its own attributes and content inside it.
   encoder.encodeStartElement("FBAntrag", _FdbBegehrenEU.NS_URI, _FdbBegehrenEU.NS_PREFIX);
   fBAntrag.encode(encoder, xbContext, null, false);
   encoder.encodeEndElement();
  }
  /// <summary>
  /// Entry point for decoding this element while the reader is positioned on its start tag.
  /// hasDefault does not change what this method does.
  /// </summary>
  public override void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
  {
   base.decodeNamespaces(reader);
   // Records whether the start tag is self-closing before the attribute loop moves the reader onto
   // the attributes.
   elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
   for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
    string attrValue = reader.Value;
    string nameSpaceUri = reader.NamespaceURI;
    string attrName = reader.LocalName;
    string prefix = reader.Prefix;
    // Attributes in the XML Schema instance namespace (xsi:type, xsi:nil and similar) and
    // namespace declarations are skipped; every other attribute goes to decodeAttr.
    if (nameSpaceUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && nameSpaceUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
    {
     decodeAttr(attrName, nameSpaceUri, prefix, attrValue, null, xbContext);
    }
   }
   // Called with null presence flags, matching the null flags passed to decodeAttr above.
   validateAttrs(null);
   // A nilled element must have no content, so assertEmptyElement checks that instead of decoding
   // FBAntrag; otherwise the content is decoded with decodeAllContent true so that trailing
   // elements are rejected.
   if (isNilled)
   {
    com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
   }
   else
   {
    decodeContent(reader, xbContext, true);
   }
  }
  /// <summary>
  /// Runs after the caller has written the start tag, so namespace declarations, xsi:type and
  /// attributes are emitted while the tag is still open and content comes last.
  /// </summary>
  public override void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
  {
   base.encodeNamespaces(encoder);
   // xsi:type is written only when a declared type is passed and differs from XSD_TYPE; with null,
   // as the containing classes pass, no xsi:type is emitted.
   if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
   {
    encoder.encodeXsiType(XSD_TYPE);
   }
   encodeAttrs(encoder, xbContext);
   // With ignoreContent set, the element is written as xsi:nil="true" and FBAntrag is not encoded,
   // so it may be unset in that case.
   if (ignoreContent)
   {
    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
   } 
   else
   {
    encodeContent(encoder, xbContext);
   }
  }
 }
 /// <summary>
 /// Element whose own content is an FBAuszug child followed by an FBAntrag child, both required and
 /// placed after the FBBegehrenType content.
 /// </summary>
 public class FBBegehrenEUAenderung_ELEM : Garnodex.Services.ERV.External.VIVA.V1.FdbTypen.FBBegehrenType
 {
  /// <summary>
  /// Both child fields start out null; encodeContent needs both set before it writes anything of
  /// this element's own content.
  /// </summary>
  protected Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1.AUSZUGRESPONSE_Typ fBAuszug;
  protected Garnodex.Services.ERV.External.VIVA.V1.FdbAntragEU.FBAntrag_Typ fBAntrag;
  public Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1.AUSZUGRESPONSE_Typ getFBAuszug()
  {
   if (fBAuszug == null)
   {
    throw new com.objsys.xbinder.runtime.XBException("field fBAuszug not set");
   }
   return fBAuszug;
  }
  public bool isSetFBAuszug()
  {
   return fBAuszug != null;
  }
  public void setFBAuszug(Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1.AUSZUGRESPONSE_Typ value)
  {
   fBAuszug = value;
  }
  public Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1.AUSZUGRESPONSE_Typ FBAuszug
  {
   get
   {
    if (fBAuszug == null)
    {
     throw new com.objsys.xbinder.runtime.XBException("field fBAuszug not set");
    }
    return fBAuszug;
   }
   set
   {
    fBAuszug = value;
   }
  }
  public Garnodex.Services.ERV.External.VIVA.V1.FdbAntragEU.FBAntrag_Typ getFBAntrag()
  {
   if (fBAntrag == null)
   {
    throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
   }
   return fBAntrag;
  }
  public bool isSetFBAntrag()
  {
   return fBAntrag != null;
  }
  public void setFBAntrag(Garnodex.Services.ERV.External.VIVA.V1.FdbAntragEU.FBAntrag_Typ value)
  {
   fBAntrag = value;
  }
  public Garnodex.Services.ERV.External.VIVA.V1.FdbAntragEU.FBAntrag_Typ FBAntrag
  {
   get
   {
    if (fBAntrag == null)
    {
     throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
    }
    return fBAntrag;
   }
   set
   {
    fBAntrag = value;
   }
  }
  /// <summary>
  /// Index 0 is FBAuszug and index 1 is FBAntrag, the order in which decodeContent checks the
  /// children.
  /// </summary>
  protected static object[] particleInfo = new object[]{new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU", "FBAuszug"),  new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU", "FBAntrag")};
  public static readonly com.objsys.xbinder.runtime.XBQualifiedName XSD_TYPE = new com.objsys.xbinder.runtime.XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenEU","FBBegehrenEUAenderung_ELEM");
  protected override void validateAttrs(bool[] _attrPresenceFlags)
  {
   base.validateAttrs(_attrPresenceFlags);
  }
  protected override bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, com.objsys.xbinder.runtime.XBContext xbContext)
  {
   if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags, xbContext)) {
    return true;
   }
   return false;
  }
  protected override void encodeAttrs(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
  {
   base.encodeAttrs(encoder, xbContext);
  }
  /// <summary>
  /// Reads the two children strictly in sequence: an element order of FBAntrag then FBAuszug fails
  /// at the first check with XBUnexpectedElementException for FBAntrag.
  /// </summary>
  protected override bool decodeContent(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool decodeAllContent)
  {
   try {
    bool startExists = base.decodeContent(reader, xbContext, false);
    if (startExists)
    {
     string localName = null;
     string nameSpaceUri = null;
     localName = reader.LocalName;
     nameSpaceUri = reader.NamespaceURI;
     // The first element after the base content must be FBAuszug; any other element throws here.
     if (startExists && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[0], nameSpaceUri, localName))
     {
      fBAuszug = new Garnodex.Services.ERV.External.VIVA.V1.auszugResponse_v1.AUSZUGRESPONSE_Typ();
      xbContext.decodeSchemaLocationAttrs(reader);
      fBAuszug.decode(reader, xbContext, false, false);
      startExists = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
      // The name is read again so that the FBAntrag check below tests the element after FBAuszug
      // and not FBAuszug itself.
      if (startExists) {
       localName = reader.LocalName;
       nameSpaceUri = reader.NamespaceURI;
      }
     }
     else
     {
      if (startExists)
      {
       throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(nameSpaceUri, localName);
      } 
      else
      {
       throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fBAuszug");
      }
     }
     // If FBAuszug was the last element, startExists is false and the else branch raises an
     // occurrence error for the missing FBAntrag.
     if (startExists && com.objsys.xbinder.runtime.XBQualifiedName.namesMatch((com.objsys.xbinder.runtime.XBQualifiedName) particleInfo[1], nameSpaceUri, localName))
     {
      fBAntrag = new Garnodex.Services.ERV.External.VIVA.V1.FdbAntragEU.FBAntrag_Typ();
      xbContext.decodeSchemaLocationAttrs(reader);
      fBAntrag.decode(reader, xbContext, false, false);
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
       throw new com.objsys.xbinder.runtime.XBOccurrencesException(0, "fBAntrag");
      }
     }
     // With decodeAllContent true, any third element after FBAntrag throws
     // XBUnexpectedElementException.
     if (decodeAllContent && startExists)
     {
      throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
     }
    } else
    {
     throw new com.objsys.xbinder.runtime.XBOccurrencesException(0);
    }
    return startExists;
   }
   catch (System.Xml.XmlException e)
   {
    throw new com.objsys.xbinder.runtime.XBException(e.ToString(), e);
   }
  }
  /// <summary>
  /// Writes base content, then FBAuszug, then FBAntrag, matching the order decodeContent reads them
  /// in.
  /// </summary>
  protected override void encodeContent(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext)
  {
   base.encodeContent(encoder, xbContext);
   if (fBAuszug == null)
   {
    throw new com.objsys.xbinder.runtime.XBException("field fBAuszug not set");
   }
   encoder.encodeStartElement("FBAuszug", _FdbBegehrenEU.NS_URI, _FdbBegehrenEU.NS_PREFIX);
   fBAuszug.encode(encoder, xbContext, null, false);
   encoder.encodeEndElement();
   // This check runs after FBAuszug has already gone to the encoder, so set both children before
   // encoding to avoid a half-written element when FBAntrag is missing.
   if (fBAntrag == null)
   {
    throw new com.objsys.xbinder.runtime.XBException("field fBAntrag not set");
   }
   encoder.encodeStartElement("FBAntrag", _FdbBegehrenEU.NS_URI, _FdbBegehrenEU.NS_PREFIX);
   fBAntrag.encode(encoder, xbContext, null, false);
   encoder.encodeEndElement();
  }
  /// <summary>
  /// Same sequence as the Gruendung decode: namespaces, empty flag, non-xsi and non-xmlns
  /// attributes, attribute validation, then either the nil check or full content decoding.
  /// </summary>
  public override void decode(System.Xml.XmlTextReader reader, com.objsys.xbinder.runtime.XBContext xbContext, bool isNilled, bool hasDefault)
  {
   base.decodeNamespaces(reader);
   elementEmpty = com.objsys.xbinder.runtime.XMLStreamHelper.checkEmptyElement(reader);
   for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
    string attrValue = reader.Value;
    string nameSpaceUri = reader.NamespaceURI;
    string attrName = reader.LocalName;
    string prefix = reader.Prefix;
    if (nameSpaceUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && nameSpaceUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
    {
     decodeAttr(attrName, nameSpaceUri, prefix, attrValue, null, xbContext);
    }
   }
   validateAttrs(null);
   if (isNilled)
   {
    com.objsys.xbinder.runtime.XMLStreamHelper.assertEmptyElement(reader);
   }
   else
   {
    decodeContent(reader, xbContext, true);
   }
  }
  /// <summary>
  /// Same rules as the Gruendung encode: xsi:type only for a differing declared type, and xsi:nil
  /// instead of both children when ignoreContent is set.
  /// </summary>
  public override void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder, com.objsys.xbinder.runtime.XBContext xbContext, com.objsys.xbinder.runtime.XBQualifiedName elemDeclType, bool ignoreContent)
  {
   base.encodeNamespaces(encoder);
   if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
   {
    encoder.encodeXsiType(XSD_TYPE);
   }
   encodeAttrs(encoder, xbContext);
   if (ignoreContent)
   {
    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
   } 
   else
   {
    encodeContent(encoder, xbContext);
   }
  }
 }
}
