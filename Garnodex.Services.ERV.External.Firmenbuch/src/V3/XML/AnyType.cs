using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;


using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V3.XML
{
  /// <summary>
  /// Catch-all content: keeps every non-xsi attribute and the raw inner content as one string.
  /// </summary>
  public class AnyType : XBComplexType
  {
    public static readonly XBQualifiedName XSD_TYPE=new XBQualifiedName("http://www.w3.org/2001/XMLSchema","anyType");
    protected System.Collections.Generic.IList<XBAttributeBase> anyAttr;

    protected bool elementEmpty;

    protected System.String mixedContent;
    /// <summary>
    /// Creates the list on first access, so after calling this isSetAnyAttr is true even if the
    /// list stays empty.
    /// </summary>
    public System.Collections.Generic.IList<XBAttributeBase> getAnyAttr()
    {
      if (anyAttr==null)
      {
        anyAttr=new System.Collections.Generic.List<XBAttributeBase>();
      }
      return anyAttr;
    }

    public bool isSetAnyAttr()
    {
      return (this.anyAttr!=null);
    }

    /// <summary>
    /// Resets to null, so encodeAttrs then writes no attributes at all.
    /// </summary>
    public void unsetAnyAttr()
    {
      this.anyAttr=null;
    }

    public System.Collections.Generic.IList<XBAttributeBase> AnyAttr
    {
      get { 
        if (anyAttr==null)
        {
          anyAttr=new System.Collections.Generic.List<XBAttributeBase>();
        }
        return anyAttr;
      }
    }

    public string getMixedContent()
    {
      return mixedContent;
    }

    public void setMixedContent(System.String value)
    {
      // WARNING: Code segment can be inserted before this comment (on CodeGen level: mixed content attribute)

      mixedContent=value;
      // WARNING: Code segment can be inserted after this comment (on CodeGen level: mixed content attribute)

    }

    public System.String MixedContent
    {
      get { 
        return mixedContent;
      }
      set {
        // WARNING: Code segment can be inserted before this comment (on CodeGen level: mixed content attribute)

        mixedContent=value;
        // WARNING: Code segment can be inserted after this comment (on CodeGen level: mixed content attribute)

      }
    }// MixedContent

    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    /// <summary>
    /// Accepts every attribute it is given, keeping name, namespace, prefix and text in arrival
    /// order.
    /// </summary>
    protected virtual bool decodeAttr(String name,String ns,String prefix,String text,bool[] _attrPresenceFlags,XBContext xbContext)
    {
      this.getAnyAttr().Add(new XBAttribute(name, ns, prefix, text));
      return true;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder,XBContext xbContext)
    {
      if (anyAttr!=null)
      {
        encoder.encodeAttrs((anyAttr));
      }
    }

    protected virtual bool decodeContent(XmlTextReader reader,XBContext xbContext,bool decodeAllContent)
    {
      try
      {
        // Stores the whole element content as one string; child elements are not parsed into
        // objects.
        mixedContent=XMLStreamHelper.readContent(reader);
        return false;
      }
      catch (System.Xml.XmlException e)
      {
        // WARNING: Code segment can be inserted before this comment (on CodeGen level: xml decodeContent catch)

        throw new XBException(e.ToString(),e);
      }
    }

    /// <summary>
    /// Writes the stored content unescaped, so it must already be well-formed XML or escaped text.
    /// The content is passed unchecked even when it is null.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder,XBContext xbContext)
    {
      // WARNING: Code segment can be inserted before this comment (on CodeGen level: xml encodeContent)

      encoder.encodeCharsNoEscaping(mixedContent);
      // WARNING: Code segment can be inserted after this comment (on CodeGen level: xml encodeContent)

    }

    public virtual void decode(XmlTextReader reader,XBContext xbContext,bool isNilled,bool hasDefault)
    {
      base.decodeNamespaces(reader);

      elementEmpty=XMLStreamHelper.checkEmptyElement(reader);

      for(bool moreAttrs=reader.MoveToFirstAttribute();moreAttrs;moreAttrs=reader.MoveToNextAttribute())
      {
        String attrText=reader.Value;
        String attrNS=reader.NamespaceURI;
        String attrName=reader.LocalName;
        String attrPrefix=reader.Prefix;
        if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance")!=0 && attrNS.CompareTo("http://www.w3.org/2000/xmlns/")!=0)
        {
          this.decodeAttr(attrName,attrNS,attrPrefix,attrText,null,xbContext);
        }
      }

      validateAttrs(null);
      if (isNilled)
      {
        XMLStreamHelper.assertEmptyElement(reader);
        return;
      }      
      
      decodeContent(reader,xbContext,true);
    }

    public virtual void encode(XBXmlEncoder encoder,XBContext xbContext,XBQualifiedName elemDeclType,bool ignoreContent)
    {
      // WARNING: Code segment can be inserted before this comment (on CodeGen level: xml start element encode)

      base.encodeNamespaces(encoder);
      if (elemDeclType!=null && !AnyType.XSD_TYPE.equals(elemDeclType))
      {
        encoder.encodeXsiType( AnyType.XSD_TYPE );
      }
      // WARNING: Code segment can be inserted before this comment (on CodeGen level: xml start element encoder.encodeStartTag post)

      encoder.enableUniqueAttrChecking();

      this.encodeAttrs(encoder,xbContext);
      // WARNING: Code segment can be inserted before this comment (on CodeGen level: xml start element encoder.encodeStartTag end)

      if (ignoreContent)
      {
        encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance","xsi", "true");
        // WARNING: Code segment can be inserted after this comment (on CodeGen level: xml complex element encode)

        return;
      }
      encodeContent(encoder,xbContext);
    }
  }// AnyType

};// namespace   XML
