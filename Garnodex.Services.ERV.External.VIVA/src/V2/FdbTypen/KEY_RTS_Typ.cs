/*
 * Maps an element whose content is exactly one KEY_RTS_Typ_1 choice element. decode reads
 * namespaces and attributes at the start tag and then hands off to decodeContent, which requires a
 * child accepted by KEY_RTS_Typ_1.acceptsElem and lets that child decode itself. encode writes
 * namespaces, an optional xsi:type and then the child through encodeContent. elementEmpty is set
 * by decode before decodeContent runs and tells it whether there is any content to read. The
 * attribute hooks are empty virtual methods that a subclass can override.
 */
namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
  using System;
  using System.Xml;
  using com.objsys.xbinder.runtime;

  /// <summary>
  /// <br/><b>Declaration :</b><pre>
  ///
  ///     &lt;element type="tns:KEY_RTS_Typ" name="KEY_RTS" xmlns="http://www.w3.org/2001/XMLSchema"/&gt;
  ///
  ///
  /// </pre>
  /// </summary>
  public class KEY_RTS_Typ : XBComplexType
  {
    /// <summary>
    /// Qualified name of this schema type; encode compares it with the caller's declared element
    /// type to decide whether to write xsi:type.
    /// </summary>
    public static readonly XBQualifiedName
      XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY_RTS_Typ");

    /// <summary>
    /// Empty because child names are matched by KEY_RTS_Typ_1.acceptsElem, not by this table.
    /// </summary>
    protected static object[] particleInfo = {
    };

    /// <summary>
    /// True when the start tag was self-closing; decode sets it and decodeContent reads it.
    /// </summary>
    protected bool elementEmpty;
    protected KEY_RTS_Typ_1 kEY_RTS_Typ_1;

    /// <summary>
    /// Throws instead of returning null, so call isSetKEY_RTS_Typ_1 first when the child may be
    /// absent.
    /// </summary>
    public KEY_RTS_Typ_1 getKEY_RTS_Typ_1()
    {
      if (null == kEY_RTS_Typ_1) {
        throw new XBException("field kEY_RTS_Typ_1 not set");
      }

      return kEY_RTS_Typ_1;
    }

    public bool isSetKEY_RTS_Typ_1()
    {
      return null != kEY_RTS_Typ_1;
    }

    public void setKEY_RTS_Typ_1(KEY_RTS_Typ_1
        value)
    {
      kEY_RTS_Typ_1 = value;
    }

    /// <summary>
    /// Same null check and storage as the get/set method pair, exposed as a property.
    /// </summary>
    public KEY_RTS_Typ_1 KEY_RTS_Typ_1
    {
    get {
      if (null == kEY_RTS_Typ_1) {
        throw new XBException("field kEY_RTS_Typ_1 not set");
      }

      return kEY_RTS_Typ_1;
    }
    set {
      kEY_RTS_Typ_1 = value;
    }
    }

    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    protected virtual bool decodeAttr(String name,
        String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
    {
      return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }

    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
        bool decodeAllContent)
    {
      /* Work variables for maintaining state */
      try {
        // A self-closing element gives more == false, which ends at the XBOccurrencesException
        // below because the child is required.
        bool more = elementEmpty ? false : XMLStreamHelper.moveToContentElement(reader);
        String localName = null;
        String nsURI = null;

        if (more) {
          localName = reader.LocalName;
          nsURI = reader.NamespaceURI;
        } else {
          throw new XBOccurrencesException(0);
        }
        // The current element must be UNR or UNRneu; anything else throws
        // XBUnexpectedElementException with its name.
        if (more && KEY_RTS_Typ_1.acceptsElem(nsURI, localName)) {
          kEY_RTS_Typ_1 = new KEY_RTS_Typ_1();
          kEY_RTS_Typ_1.decode(reader, xbContext);
          // After the child decodes, more stays true only if further content follows before this
          // element's end tag.
          more = !XMLStreamHelper.isEndContent(reader);
        } else {
          if (more) {
            throw new XBUnexpectedElementException(nsURI, localName);
          } else {
            throw new XBOccurrencesException(0, "kEY_RTS_Typ_1");
          }
        }
        // decode passes decodeAllContent as true, so any element left over after the child is
        // rejected.
        if (decodeAllContent & more) {
          throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
        }
        return more;

      } catch (XmlException xbe) {
        // XML parse errors are rethrown as XBException with the original as the inner exception.
        throw new XBException(xbe.ToString(), xbe);
      }
    }

    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {

    if (null == kEY_RTS_Typ_1) {
        throw new XBException("field kEY_RTS_Typ_1 not set");
    }
    kEY_RTS_Typ_1.encode(encoder, xbContext);
    }

    public virtual void decode(XmlTextReader reader, XBContext xbContext,
        bool isNilled, bool hasDefault)
    {
      // Namespace declarations are read while the reader is still on the start tag, before the
      // attribute loop moves it.
      base.decodeNamespaces(reader);

      bool[] attrPresenceFlags = null;

      // Must run before MoveToFirstAttribute, because once the reader is on an attribute it no
      // longer reports whether the element was self-closing.
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      for (bool more = reader.MoveToFirstAttribute();
          more; more = reader.MoveToNextAttribute()) {
        String value = reader.Value;
        String nsURI = reader.NamespaceURI;
        String localName = reader.LocalName;
        String prefix = reader.Prefix;

        // Attributes in the xsi and xmlns namespaces are skipped; every other attribute goes to
        // decodeAttr.
        if (0 != nsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance")
            && 0 != nsURI.CompareTo("http://www.w3.org/2000/xmlns/")) {
          decodeAttr(localName, nsURI, prefix,
              value, attrPresenceFlags, xbContext);
        }
      }
      validateAttrs(attrPresenceFlags);

      // An element marked nil must have no content, so the content decoder is not run.
      if (isNilled) {
        XMLStreamHelper.assertEmptyElement(reader);
      } else {
        decodeContent(reader, xbContext, true);
      }
    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
        XBQualifiedName elemDeclType, bool ignoreContent)
    {

      base.encodeNamespaces(encoder);

      // xsi:type is written only when the caller names a declared type that differs from XSD_TYPE;
      // a null elemDeclType never writes it.
      if (null != elemDeclType && !XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
      }

      encodeAttrs(encoder, xbContext);
      // ignoreContent writes xsi:nil="true" in place of the child element.
      if (ignoreContent) {
        encoder.encodeAttr("nil",
            "http://www.w3.org/2001/XMLSchema-instance",
            "xsi", "true");
      } else { encodeContent(encoder, xbContext); }
    }

  }

}
