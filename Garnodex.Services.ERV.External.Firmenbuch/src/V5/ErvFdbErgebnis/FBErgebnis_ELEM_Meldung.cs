/*
 * Maps one XML message element with three required children, Kategorie, Id and Text, to string
 * fields and back. decode reads the start tag and passes every attribute outside the xsi and xmlns
 * namespaces to decodeAttr, which accepts none. It then either requires the element to be empty
 * when it is nilled, or hands off to decodeContent, which reads the three children strictly in
 * that order. encode writes xsi:type when the declared type differs, then either marks the element
 * nil and stops or writes the children through encodeContent. The elementEmpty flag set in decode
 * lets decodeContent skip reading a self-closing element.
 */
using System;
using System.Xml;
using System.Numerics;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbErgebnis{
public class FBErgebnis_ELEM_Meldung : XBComplexType
{
   public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0", "FBErgebnis_ELEM_Meldung");
   /// <summary>
   /// Expected child names in schema order. decodeContent tests index 0, 1 and 2 against the
   /// reader's current element, so this order must match the order of those checks.
   /// </summary>
   protected static Object[] particleInfo = new Object[]{
       new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0","Kategorie"),
       new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0","Id"),
       new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_0","Text")
   };
   /// <summary>
   /// Set by decode from the start tag. When true, decodeContent does not move the reader and
   /// treats the element as having no children.
   /// </summary>
   protected bool elementEmpty;
   protected string kategorie;
  public string getKategorie(){ return kategorie; }
   public void setKategorie(string value){ kategorie = value; }
   public string Kategorie
   {
    get{ return kategorie; }
    set{ kategorie = value; }
   }
   protected string id;
  public string getId(){ return id; }
   public void setId(string value){ id = value; }
   public string Id
   {
    get{ return id; }
    set{ id = value; }
   }
   protected string text;
  public string getText(){ return text; }
   public void setText(string value){ text = value; }
   public string Text
   {
    get{ return text; }
    set{ text = value; }
   }
   protected virtual void validateAttrs(bool[] _attrPresenceFlags)
   {
   }
   /// <summary>
   /// Returns false for any attribute. decode does not look at the result, so an unknown attribute
   /// is passed over rather than rejected.
   /// </summary>
   protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
   {
      // No valid attributes for this complex type.
      return false;
   }
   protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
  {
   }
   /// <summary>
   /// Returns whether input remains after the three children, which can only be true when
   /// decodeAllContent is false. Text is stored exactly as ReadString returns it, with no
   /// whitespace collapsing. An empty element throws XBOccurrencesException(0), and a wrong or
   /// misplaced child throws XBUnexpectedElementException with that child's name.
   /// </summary>
   protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
  {
   try
   {
   bool moreInput;
   if (elementEmpty)
     moreInput = false;
    else
      moreInput = XMLStreamHelper.moveToContentElement(reader);
   if (moreInput)
   {
   String xlocalName = null;
   String xnamespaceURI = null;
    xlocalName = reader.LocalName;
    xnamespaceURI = reader.NamespaceURI;
   // Each child follows the same steps: read its text, advance to the next element, and refresh
   // the cached name only if one exists. A mismatch throws instead of skipping, so all three
   // children are required.
   if (moreInput && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], xnamespaceURI, xlocalName))
   {
   xbContext.decodeSchemaLocationAttrs(reader);
   String valueStr = reader.ReadString();
      kategorie = valueStr;
   moreInput = XMLStreamHelper.moveToContentElement(reader);
   if (moreInput)
     {
     xlocalName = reader.LocalName;
     xnamespaceURI = reader.NamespaceURI;
    }
   } // if
    else
    {
    if (moreInput)
               throw new XBUnexpectedElementException(xnamespaceURI, xlocalName);
    else
               throw new XBOccurrencesException(0, "kategorie");
    }
   if (moreInput && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], xnamespaceURI, xlocalName))
   {
   xbContext.decodeSchemaLocationAttrs(reader);
   String valueStr = reader.ReadString();
      id = valueStr;
   moreInput = XMLStreamHelper.moveToContentElement(reader);
   if (moreInput)
     {
     xlocalName = reader.LocalName;
     xnamespaceURI = reader.NamespaceURI;
    }
   } // if
    else
    {
    if (moreInput)
               throw new XBUnexpectedElementException(xnamespaceURI, xlocalName);
    else
               throw new XBOccurrencesException(0, "id");
    }
   // Text is the last child, so the cached name is not refreshed after advancing, and the final
   // check reads the name from the reader directly.
   if (moreInput && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], xnamespaceURI, xlocalName))
   {
   xbContext.decodeSchemaLocationAttrs(reader);
   String valueStr = reader.ReadString();
      text = valueStr;
   moreInput = XMLStreamHelper.moveToContentElement(reader);
   } // if
    else
    {
    if (moreInput)
               throw new XBUnexpectedElementException(xnamespaceURI, xlocalName);
    else
               throw new XBOccurrencesException(0, "text");
    }
   // When the whole element is being decoded, any element left after Text, such as a second Text,
   // is rejected.
   if (decodeAllContent && moreInput)
          throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
   }
   else
      throw new XBOccurrencesException(0);
   return moreInput;
   } // try
   catch (XmlException e)
   {
      // Parser errors from XmlTextReader are rewrapped, so callers handle only XBException.
      throw new XBException(e.ToString(), e);
   }
  } // decodeContent
   /// <summary>
   /// Writes all three children unconditionally and in schema order, using the namespace URI and
   /// prefix held by _ErvFdbErgebnis.
   /// </summary>
   protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
  {
  encoder.encodeStartElement("Kategorie", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
    String valueStr = kategorie;
      encoder.encodeChars(valueStr);
    encoder.encodeEndElement();
   
  encoder.encodeStartElement("Id", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
    valueStr = id;
      encoder.encodeChars(valueStr);
    encoder.encodeEndElement();
   
  encoder.encodeStartElement("Text", _ErvFdbErgebnis.NS_URI, _ErvFdbErgebnis.NS_PREFIX);
    valueStr = text;
      encoder.encodeChars(valueStr);
    encoder.encodeEndElement();
   }
  /// <summary>
  /// When isNilled is true the element must be empty and no fields are read. Otherwise its content
  /// is decoded completely.
  /// </summary>
  public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled,
      bool hasDefault)
 {
    decodeNamespaces(reader);
   elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
   // Walks every attribute but passes to decodeAttr only those outside the xsi and xmlns
   // namespaces.
   for(bool hasAttr=reader.MoveToFirstAttribute(); hasAttr; hasAttr=reader.MoveToNextAttribute())
   {
      String attrValue = reader.Value;
      String nsuri = reader.NamespaceURI;
       String name = reader.LocalName;
       String prefix = reader.Prefix;
           if (!(nsuri.CompareTo(XBXsiAttributes.NS_XSI) == 0 || nsuri.CompareTo(XBXmlConstants.XMLNS_URI)==0)) 
               decodeAttr (name, nsuri, prefix, attrValue, null, xbContext);
   }
 validateAttrs((bool[])null);
   if (isNilled)
   {
     XMLStreamHelper.assertEmptyElement(reader);
   }
   else
      decodeContent(reader, xbContext, true);
 }
  public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
  {
   encodeNamespaces(encoder);
   // xsi:type is written only when the caller names a declared type that differs from this one. A
   // null elemDeclType writes none.
   if (elemDeclType != null && !XSD_TYPE.equals (elemDeclType))
   {
   encoder.encodeXsiType (XSD_TYPE);
   }
     encodeAttrs(encoder, xbContext);
     // With ignoreContent the element is marked xsi:nil and no children are written. Attributes
     // have already been emitted by this point.
     if (ignoreContent == true)
     {
      encoder.encodeAttr("nil", XBXsiAttributes.NS_XSI, XBXsiAttributes.PREFIX, "true");
      return;
     }
     encodeContent(encoder, xbContext);
  }
}
}
