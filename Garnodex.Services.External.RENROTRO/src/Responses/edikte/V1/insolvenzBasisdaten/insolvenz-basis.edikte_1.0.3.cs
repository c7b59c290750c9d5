/*
 * Reads and writes two single-root XML documents in the insolvency basis namespace, one rooted at
 * InsolvenzEdiktBasisdaten and one at Basisdaten, through the XBinder runtime. Each codec class
 * holds one child object. Decode checks that the reader sits on the expected qualified name,
 * builds the child and lets it consume the element, then rejects any further content element.
 * Encode refuses to run until the child is set, then writes the root start tag, the
 * schema-location attributes kept in the context, the child's content and the end tag. Both roots
 * take their namespace URI and prefix from the constants in _insolvenzBasisdaten.
 */
using System;

namespace Garnodex.Services.External.RENROTRO.Responses.edikte.V1.insolvenzBasisdaten {
/// <summary>
/// Codec for a document whose only root is InsolvenzEdiktBasisdaten; the child must be set or
/// decoded before encode, the getter or the property can succeed.
/// </summary>
public class InsolvenzEdiktBasisdaten_CC : com.objsys.xbinder.runtime.XBDocumentCodec
{
    protected bool elementEmpty;
    protected InsolvenzEdiktBasisdaten_ELEM insolvenzEdiktBasisdaten;
    /// <summary>
    /// Expected root name, matched on both namespace URI and local name during decode.
    /// </summary>
    protected static object [] particleInfo =
        new  object[] {
            new  com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/edikte/insolvenz/basis", "InsolvenzEdiktBasisdaten")
        };

    /// <summary>
    /// Throws rather than returning null when nothing was decoded or set;
    /// isSetInsolvenzEdiktBasisdaten tests this without an exception.
    /// </summary>
    public InsolvenzEdiktBasisdaten_ELEM getInsolvenzEdiktBasisdaten()
    {
        if (insolvenzEdiktBasisdaten == null)
        {
            throw new com.objsys.xbinder.runtime.XBException(
                "field insolvenzEdiktBasisdaten not set");
        }
        return insolvenzEdiktBasisdaten;
    }

    public bool isSetInsolvenzEdiktBasisdaten()
    {
        return insolvenzEdiktBasisdaten != null;
    }

    /// <summary>
    /// Accepts null, which makes a later encode throw "field insolvenzEdiktBasisdaten not set".
    /// </summary>
    public void setInsolvenzEdiktBasisdaten(InsolvenzEdiktBasisdaten_ELEM value)
    {
        insolvenzEdiktBasisdaten = value;
    }

    public InsolvenzEdiktBasisdaten_CC()
    {
    }

    public InsolvenzEdiktBasisdaten_ELEM InsolvenzEdiktBasisdaten
    {
        get
        {
            if (insolvenzEdiktBasisdaten == null)
            {
                throw new com.objsys.xbinder.runtime.XBException(
                    "field insolvenzEdiktBasisdaten not set");
            }
            return insolvenzEdiktBasisdaten;
        }

        set
        {
            insolvenzEdiktBasisdaten = value;
        }
    }

    /// <summary>
    /// One context per instance, used by both decodeDocument and encodeDocument, so schema-location
    /// attributes decoded into it remain available to a later encode on the same instance.
    /// </summary>
    public com.objsys.xbinder.runtime.XBContext _xbContext =
        new com.objsys.xbinder.runtime.XBContext();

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

    public virtual void decode(System.Xml.XmlTextReader reader,
        com.objsys.xbinder.runtime.XBContext xbContext)
    {
        // Drops schema-location attributes left from an earlier decode so they do not carry over
        // into this document.
        xbContext.clearSchemaLocationAttrs();

        try
        {
            String __localName = null;
            String __namespaceURI = null;

            __localName = reader.LocalName;
            __namespaceURI = reader.NamespaceURI;
            bool moved = true;

            // moved starts true, so a root with any other name goes straight to
            // XBUnexpectedElementException.
            if (moved &&
                com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
                    (com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0],
                    __namespaceURI, __localName))
            {
                // The fresh child is stored before its decode runs, so if that decode throws, the
                // field keeps a partly filled object.
                insolvenzEdiktBasisdaten = new InsolvenzEdiktBasisdaten_ELEM();
                xbContext.decodeSchemaLocationAttrs(reader);
                insolvenzEdiktBasisdaten.decode(reader, xbContext, false, false);
                // After the root is consumed, moved reports whether another content element
                // follows; any such element is rejected below as a second root.
                moved = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            }
            else
            {
                if (moved)
                {
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
                        __namespaceURI, __localName);
                }
                else
                {
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0,
                        "insolvenzEdiktBasisdaten");
                }
            }

            if (moved)
            {
                throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
                    reader.NamespaceURI, reader.LocalName);
            }
        }
        catch (System.Xml.XmlException __e)
        {
            // Reader parse errors are rethrown as XBException with the original as inner
            // exception, so callers handle the runtime's exception type.
            throw new com.objsys.xbinder.runtime.XBException(__e.ToString(), __e);
        }
    }

    public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
        com.objsys.xbinder.runtime.XBContext xbContext)
    {
        // Checked before anything is written, so an unset child produces no partial output.
        if (insolvenzEdiktBasisdaten == null)
        {
            throw new com.objsys.xbinder.runtime.XBException("field insolvenzEdiktBasisdaten not set");
        }

        encoder.encodeStartElement("InsolvenzEdiktBasisdaten", _insolvenzBasisdaten.NS_URI, _insolvenzBasisdaten.NS_PREFIX);
        // Attributes have to follow the start tag directly, before the child writes content,
        // because they belong to the still-open root element.
        xbContext.encodeSchemaLocationAttrs(encoder);

        insolvenzEdiktBasisdaten.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
    }

}

/// <summary>
/// Same codec pattern for a document whose root is Basisdaten holding a BasisdatenTyp; the null
/// checks, decode steps and encode order match InsolvenzEdiktBasisdaten_CC.
/// </summary>
public class Basisdaten_CC : com.objsys.xbinder.runtime.XBDocumentCodec
{
    protected bool elementEmpty;
    protected BasisdatenTyp basisdaten;
    protected static object [] particleInfo =
        new  object[] {
            new  com.objsys.xbinder.runtime.XBQualifiedName("http://uvst.at/edikte/insolvenz/basis", "Basisdaten")
        };

    public BasisdatenTyp getBasisdaten()
    {
        if (basisdaten == null)
        {
            throw new com.objsys.xbinder.runtime.XBException(
                "field basisdaten not set");
        }
        return basisdaten;
    }

    public bool isSetBasisdaten()
    {
        return basisdaten != null;
    }

    public void setBasisdaten(BasisdatenTyp value)
    {
        basisdaten = value;
    }

    public Basisdaten_CC()
    {
    }

    public BasisdatenTyp Basisdaten
    {
        get
        {
            if (basisdaten == null)
            {
                throw new com.objsys.xbinder.runtime.XBException(
                    "field basisdaten not set");
            }
            return basisdaten;
        }

        set
        {
            basisdaten = value;
        }
    }

    public com.objsys.xbinder.runtime.XBContext _xbContext =
        new com.objsys.xbinder.runtime.XBContext();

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

    public virtual void decode(System.Xml.XmlTextReader reader,
        com.objsys.xbinder.runtime.XBContext xbContext)
    {
        xbContext.clearSchemaLocationAttrs();

        try
        {
            String __localName = null;
            String __namespaceURI = null;

            __localName = reader.LocalName;
            __namespaceURI = reader.NamespaceURI;
            bool moved = true;

            if (moved &&
                com.objsys.xbinder.runtime.XBQualifiedName.namesMatch(
                    (com.objsys.xbinder.runtime.XBQualifiedName)particleInfo[0],
                    __namespaceURI, __localName))
            {
                // As in the other codec, the new object is stored before its decode runs.
                basisdaten = new BasisdatenTyp();
                xbContext.decodeSchemaLocationAttrs(reader);
                basisdaten.decode(reader, xbContext, false, false);
                moved = com.objsys.xbinder.runtime.XMLStreamHelper.moveToContentElement(reader);
            }
            else
            {
                if (moved)
                {
                    throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
                        __namespaceURI, __localName);
                }
                else
                {
                    throw new com.objsys.xbinder.runtime.XBOccurrencesException(0,
                        "basisdaten");
                }
            }

            if (moved)
            {
                throw new com.objsys.xbinder.runtime.XBUnexpectedElementException(
                    reader.NamespaceURI, reader.LocalName);
            }
        }
        catch (System.Xml.XmlException __e)
        {
            throw new com.objsys.xbinder.runtime.XBException(__e.ToString(), __e);
        }
    }

    public virtual void encode(com.objsys.xbinder.runtime.XBXmlEncoder encoder,
        com.objsys.xbinder.runtime.XBContext xbContext)
    {
        if (basisdaten == null)
        {
            throw new com.objsys.xbinder.runtime.XBException("field basisdaten not set");
        }

        // Same namespace URI and prefix as the other root, so both documents share one namespace.
        encoder.encodeStartElement("Basisdaten", _insolvenzBasisdaten.NS_URI, _insolvenzBasisdaten.NS_PREFIX);
        xbContext.encodeSchemaLocationAttrs(encoder);

        basisdaten.encode(encoder, xbContext, null, false);
        encoder.encodeEndElement();
    }

}

/// <summary>
/// Namespace constants shared by both codecs.
/// </summary>
public class _insolvenzBasisdaten
{
    public static readonly String NS_URI = "http://uvst.at/edikte/insolvenz/basis";
    public static readonly String NS_PREFIX = "edik";
    
    
    public static com.objsys.xbinder.runtime.XBDoubleFormat defaultDoubleFmt =
        new com.objsys.xbinder.runtime.XBDoubleFormat();
    
    /// <summary>
    /// Maps the empty prefix to NS_URI, making the basis namespace the default namespace.
    /// </summary>
    public static com.objsys.xbinder.runtime.XBXmlNamespace[] namespaceContext =
        new com.objsys.xbinder.runtime.XBXmlNamespace[] {
            new com.objsys.xbinder.runtime.XBXmlNamespace("", NS_URI)
        };
        
}
}
