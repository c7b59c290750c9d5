/*
 * Maps an XML complex type with a single required UNRneu element to and from a string. The text is
 * validated by FB__A, which requires exactly three characters matching up to two leading spaces
 * followed by capital letters, for example "ABC" or "  Q". decode sets elementEmpty and skips xsi
 * and namespace attributes before decodeContent reads the child, so decode must precede
 * decodeContent. encode writes an optional xsi:type, then either xsi:nil or the UNRneu child.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
  using System;
  using com.objsys.xbinder.runtime;
  using System.Xml;

  // Object wrapping KEY_RTS_Gruendung_Typ complex type.
  public class KEY_RTS_Gruendung_Typ : XBComplexType 
  {
    // Indicates whether or not the element is empty.
    protected bool elementEmpty;

    // Qualified type name for this type.
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY_RTS_Gruendung_Typ");
    // Particle definition array.
    protected static Object[] particleInfo = {
      new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "UNRneu")
    };

    // Element/attribute fields.
    protected String uNRneu;

    /// <summary>
    /// There is no not-set guard; an unset field returns null.
    /// </summary>
    public String getUNRneu()
    {
      return uNRneu;
    }

    public void setUNRneu(String value)
    {
      this.uNRneu = value;
    }

    public String UNRneu 
    {
      get
      {
        return this.uNRneu;
      }
      set
      {
        this.uNRneu = value;
      }
    }


    protected override void validateAttrs(bool[] _attrPresenceFlags)
    {
      // Nothing to validate.
    }


    // Decode attributes.
    protected override bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
    {
      // No attributes are declared. The false result means not consumed, and decode does not act
      // on it.
      return false;
    }

    // Encode attributes.
    protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }

    // Decode element content.
    protected override bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
      try
      {
        bool more;
        // An empty element skips reading and ends in XBOccurrencesException(0), since UNRneu is
        // required.
        if (elementEmpty)
          more = false;
        else
          more = XMLStreamHelper.moveToContentElement(reader);
        // Content model contains no wildcards.
        if (more)
        {
          String localName = null;
          String ns = null;
          localName = reader.LocalName;
          ns = reader.NamespaceURI;

          // uNRneu element.
          if (more && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, localName))
          {
            xbContext.decodeSchemaLocationAttrs(reader);
            String text = reader.ReadString();

            // FB__A.decode checks the pattern before the fixed length. "AB" fails the pattern
            // check, and "  AB" is four characters long, so it fails one of the two checks.
            uNRneu = FB__A.decode(text, xbContext);
            more = XMLStreamHelper.moveToContentElement(reader);
          }
          else
          {
            // Only UNRneu is accepted as the first child; anything else throws
            // XBUnexpectedElementException.
            if (more)
              throw new XBUnexpectedElementException(ns, localName);
            else
              throw new XBOccurrencesException(0, "uNRneu");
          }

          // If more elements are left, unexpected data was found.
          if (decodeAllContent && more)
            throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
        // Required content missing.
        else
          throw new XBOccurrencesException(0);

        // This is true only when decodeAllContent is false and a further sibling exists for the
        // caller to read.
        return more;
      }
      catch(XmlException xmle)
      {
        // XmlException from the reader is rethrown as XBException with the original as its inner
        // exception.
        throw new XBException(xmle.ToString(), xmle);
      }
    }

    // Encode element content.
    protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
      String content;


      // uNRneu element.
      encoder.encodeStartElement("UNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
      // FB__A.encode checks the length first, so uNRneu must be non-null and exactly three
      // characters, or XBLengthVioException is thrown.
      content = FB__A.encode(this.uNRneu, xbContext);
      encoder.encodeChars(content);
      encoder.encodeEndElement();

    }


    // Decode attributes/element content for type KEY_RTS_Gruendung_Typ.
    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
    {
      base.decodeNamespaces(reader);

      // Emptiness is recorded before the attribute loop repositions the reader.
      this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute())
      {
        String value = reader.Value;
        String ns = reader.NamespaceURI;
        String localName = reader.LocalName;
        String prefix = reader.Prefix;

        // The XML Schema instance and namespace-declaration attributes are skipped; nil state
        // arrives as isNilled.
        if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
         && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
        {
          decodeAttr(localName, ns, prefix, value, null, xbContext);
        }
      }

      validateAttrs(null);

      // If element is nilled we're done.
      if (isNilled)
      {
        // A nilled element must be empty; uNRneu stays unset and content decoding is skipped.
        XMLStreamHelper.assertEmptyElement(reader);
        return;
      }

      // A true decodeAllContent makes any element after UNRneu an error.
      decodeContent(reader, xbContext, true);
    }

    // Encode type KEY_RTS_Gruendung_Typ into xml document.
    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
    {
      base.encodeNamespaces(encoder);

      // xsi:type is written only when a declared type is given and differs from this type.
      if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
        encoder.encodeXsiType(XSD_TYPE);

      encodeAttrs(encoder, xbContext);

      if (ignoreContent)
      {
        // With ignoreContent, only xsi:nil="true" is written and UNRneu is not checked.
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
      }
      else
      {
        encodeContent(encoder, xbContext);
      }

    }
  }
}
