/*
 * Holds an element of any schema type as raw data: the attributes it meets as a list and its inner
 * content as one unparsed string. decode reads namespaces, keeps every attribute outside the xsi
 * and xmlns namespaces, then either requires a nilled element to be empty or reads the content.
 * encode writes namespaces, an xsi:type when the declared type differs, the kept attributes, then
 * xsi:nil or the content. Each step is a virtual hook a subclass can replace.
 */
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.External.FB.V2.XML {
  public class AnyType : XBComplexType
  {
    public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("http://www.w3.org/2001/XMLSchema","anyType");

    protected IList<XBAttributeBase> anyAttr;

    protected bool elementEmpty;

    protected string mixedContent;

    /// <summary>
    /// Creates the list on first call, so isSetAnyAttr turns true afterwards even if no attribute
    /// is ever added.
    /// </summary>
    public IList<XBAttributeBase> getAnyAttr() {
      if (anyAttr == null) {
        anyAttr = new List<XBAttributeBase>();
      }
      return anyAttr;
    }

    public bool isSetAnyAttr() {
      return (anyAttr != null);
    }

    public void unsetAnyAttr() {
      anyAttr = null;
    }

    public IList<XBAttributeBase> AnyAttr {
      get {
        if (anyAttr == null) {
          anyAttr = new List<XBAttributeBase>();
        }
        return anyAttr;
      }
    }

    public  string getMixedContent() {
      return mixedContent;
    }

    public  void setMixedContent(string value) {
      mixedContent = value;
    }

    public string MixedContent {
      get { return mixedContent; }
      set { mixedContent = value; }
    }

    protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
    }

    protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext) 
    {
      // Every attribute is kept, in document order, with its namespace and prefix.
      getAnyAttr().Add(new XBAttribute(name,ns,prefix,text));
      return true;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
      if (anyAttr != null) {
        encoder.encodeAttrs(anyAttr);
      }

    }

    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
      try {
        mixedContent = XMLStreamHelper.readContent(reader);
        return false;
      }
      catch (XmlException e) {
        throw new XBException(e.ToString(),e);
      }
    }

    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
      // Written without escaping, so markup held in mixedContent is emitted as markup.
      encoder.encodeCharsNoEscaping(mixedContent);
    }

    public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
      decodeNamespaces(reader);
      elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
      for (bool more = reader.MoveToFirstAttribute(); more; more = reader.MoveToNextAttribute()) {
        string text = reader.Value;
        string nsURI = reader.NamespaceURI;
        string localName = reader.LocalName;
        string prefix = reader.Prefix;
        // Schema-instance and namespace-declaration attributes are not stored; only the rest reach
        // decodeAttr.
        if (nsURI.CompareTo(XBXmlNamespace.XMLNS_SCHEMA_INSTANCE) != 0 &&
                    nsURI.CompareTo(XBXmlNamespace.XMLNS) != 0) 
        {
          decodeAttr(localName,nsURI,prefix,text,null,xbContext);
        }
      }
      validateAttrs(null);

      if (isNilled) {
        XMLStreamHelper.assertEmptyElement(reader);
      }
      else {
        decodeContent(reader,xbContext,true);
      }

    }

    public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) 
    {
      encodeNamespaces(encoder);
      // An xsi:type of anyType is written only when a declared type is given and differs; with
      // null nothing is added.
      if (elemDeclType != null && !( XSD_TYPE.equals(elemDeclType))) {
        encoder.encodeXsiType(XSD_TYPE);
      }
      encoder.enableUniqueAttrChecking();

      encodeAttrs(encoder,xbContext);

      if (ignoreContent) {
          // A nilled element gets xsi:nil="true" and no content.
          encoder.encodeAttr("nil",XBXmlNamespace.XMLNS_SCHEMA_INSTANCE,"xsi","true");
      }
      else {
        encodeContent(encoder,xbContext);
      }

    }

    public AnyType() {
    }
  }

}
