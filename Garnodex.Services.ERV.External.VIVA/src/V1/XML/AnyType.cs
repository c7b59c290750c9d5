/*
 * Binds the schema's anyType, which captures an element without checking it against a schema.
 * Every attribute apart from xsi and xmlns ones is kept in a list, and the element's content is
 * kept as one raw string. On output, the same attributes and text are written back. The text is
 * written without escaping, so it must already be valid XML content.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.XML
{
public class AnyType : XBComplexType
{

    /// <summary>
    /// Created on first use, either by decodeAttr or by getAnyAttr.
    /// </summary>
    protected IList<XBAttributeBase> anyAttr;

    public IList<XBAttributeBase> getAnyAttr()
    {
        // An empty list is created here, so isSetAnyAttr then returns true even if the element had
        // no attributes.
        if (anyAttr == null)            
        {
            anyAttr = new List<XBAttributeBase>();
        }
        return anyAttr;
    }

    public bool isSetAnyAttr()
    {
        return (anyAttr != null);
    }

    public void unsetAnyAttr()
    {
        anyAttr = null;
    }

    public IList<XBAttributeBase> AnyAttr 
    {
        get 
        {
            if (anyAttr == null)            
            {
                anyAttr = new List<XBAttributeBase>();
            }
            return anyAttr;
        }
    }

    protected bool elementEmpty;
    /// <summary>
    /// Raw content between the start and end tags, which may include child markup.
    /// </summary>
    protected string mixedContent;

    public string getMixedContent()
    {
        return mixedContent;
    }

    public void setMixedContent(string value)
    {
        mixedContent = value;
    }

    public string MixedContent 
    {
        get 
        {
            return mixedContent;
        }
        set 
        {
            mixedContent = value;
        }
    }

    public static readonly XBQualifiedName XSD_TYPE = 
        new XBQualifiedName("http://www.w3.org/2001/XMLSchema", "anyType");

    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    /// <summary>
    /// Accepts any attribute, so decode keeps every attribute outside the xsi and xmlns namespaces,
    /// in document order.
    /// </summary>
    protected virtual bool decodeAttr(
        string name,
        string ns,
        string prefix,
        string text,
        bool[]  _attrPresenceFlags,
        XBContext xbContext)
    {
        getAnyAttr().Add(new XBAttribute(name, ns, prefix, text));
        return true;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
        // The attribute list is written only if it exists; an empty list writes no attributes.
        if (anyAttr != null)
        {
            encoder.encodeAttrs(anyAttr);
        }
    }

    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
        try
        {
  // The content is read in one step, unlike the typed classes, and elementEmpty is not consulted
  // here; false tells the caller that no sibling element is waiting.
  mixedContent = XMLStreamHelper.readContent(reader);
            return false;
        }
        catch (XmlException e)
        {
            throw new XBException(e.ToString(), e);
        }
    }

    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
        // Written without escaping, so a value such as <a/> comes out as markup rather than as
        // escaped text.
        encoder.encodeCharsNoEscaping(mixedContent);
    }

    public virtual void decode(XmlTextReader reader, 
                               XBContext xbContext, 
                               bool isNilled, 
                               bool hasDefault)
    {
        
        decodeNamespaces(reader);

        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

        for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
        {
            string value = reader.Value;
            string namespaceURI = reader.NamespaceURI;
            string localName = reader.LocalName;
            string nsPrefix = reader.Prefix;

            if ((String.Compare(namespaceURI, "http://www.w3.org/2001/XMLSchema-instance") != 0) && (String.Compare(namespaceURI, "http://www.w3.org/2000/xmlns/") != 0))
            {
                decodeAttr(localName, namespaceURI, nsPrefix, value, null, xbContext);
            }

        }

        validateAttrs(null);

        // A nilled element keeps the attributes already collected above, but mixedContent is not
        // read.
        if (isNilled)
        {
            XMLStreamHelper.assertEmptyElement(reader);
            return;
           }
        decodeContent(reader, xbContext, true);
    
    }

    public virtual void encode(
        XBXmlEncoder encoder,
        XBContext xbContext,
        XBQualifiedName elemDeclType,
        bool ignoreContent)
    {
        encodeNamespaces(encoder);

        if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType))
        {
            encoder.encodeXsiType(XSD_TYPE);
            }

        // Called only in this class, before the captured attributes are written.
        encoder.enableUniqueAttrChecking();

        encodeAttrs(encoder, xbContext);

        if (ignoreContent)
        {
            encoder.encodeAttr("nil",
                               "http://www.w3.org/2001/XMLSchema-instance",
                               "xsi",
                               "true");
            return;
           } 

        encodeContent(encoder, xbContext);
    
    }

} // end of class AnyType
} // end of namespace Garnodex.Services.ERV.External.VIVA.V1.XML
