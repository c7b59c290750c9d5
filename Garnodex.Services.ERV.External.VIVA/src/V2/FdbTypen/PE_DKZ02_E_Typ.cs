/*
 * A subtype of the name choice type that adds no attributes or content of its own. Every hook
 * defers to the base class, so decoding and encoding run as they do for the base, except that
 * encode writes this type's own qualified name as xsi:type. The base class createObject returns an
 * instance of it when the requested type equals this XSD_TYPE.
 */
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {
  public class PE_DKZ02_E_Typ : PE_NAME_E_Typ {
    /// <summary>
    /// Hides the base XSD_TYPE with 'new', so lookups through this class and the type written by
    /// encode below name this subtype.
    /// </summary>
    public static readonly new XBQualifiedName XSD_TYPE = new XBQualifiedName(
      "ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PE_DKZ02_E_Typ");

    protected override void validateAttrs(bool[] _attrPresenceFlags) {
      base.validateAttrs(_attrPresenceFlags);
    }

    protected override bool decodeAttr(string name, string ns, string prefix,
                              string text, bool[] _attrPresenceFlags,
                              XBContext xbContext) {
      if (base.decodeAttr(name, ns, prefix, text, _attrPresenceFlags,
                       xbContext)) return true;
      return false;
    }

    protected override void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
      base.encodeAttrs(encoder, xbContext);
    }

    protected override bool decodeContent(XmlTextReader reader, XBContext xbContext,
                         bool decodeAllContent) {
      // Passing false lets the base return with content still pending instead of throwing. The
      // caller's flag is applied here, so when decodeAllContent is true any element left after the
      // base's choice is rejected.
      bool isContent = base.decodeContent(reader, xbContext, false);
      if (decodeAllContent & isContent) {
        throw new XBUnexpectedElementException(reader.NamespaceURI,
                                                reader.LocalName);
      }
      return isContent;
    }

    protected override void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
      base.encodeContent(encoder, xbContext);
    }

    public override void decode(XmlTextReader reader, XBContext xbContext,
                         bool isNilled, bool hasDefault) {
      decodeNamespaces(reader);
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      for (bool isAttr = reader.MoveToFirstAttribute();
               isAttr;
               isAttr = reader.MoveToNextAttribute()) {
        string value = reader.Value;
        string ns = reader.NamespaceURI;
        string localName = reader.LocalName;
        string prefix = reader.Prefix;
        if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
            && ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
          decodeAttr(localName, ns, prefix, value, null, xbContext);
        }
      }
      validateAttrs(null);
      if (isNilled) {
        XMLStreamHelper.assertEmptyElement(reader);
        return;
      }
      decodeContent(reader, xbContext, true);
    }

    public override void encode(XBXmlEncoder encoder, XBContext xbContext,
                         XBQualifiedName elemDeclType, bool ignoreContent) {
      encodeNamespaces(encoder);
      // xsi:type is written only when the element is declared with another type, for example a
      // PE_NAME_E_Typ declaration holding this subtype. A null or matching declared type writes
      // none.
      if ((object)elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
        encoder.encodeXsiType(XSD_TYPE);
      }
      encodeAttrs(encoder, xbContext);
      if (ignoreContent) {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        return;
      }
      encodeContent(encoder, xbContext);
    }
  }
}
