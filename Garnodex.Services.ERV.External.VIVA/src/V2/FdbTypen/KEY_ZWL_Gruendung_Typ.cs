/*
 * Binds a schema type holding a single required ZNRneu child to a string field and converts it to
 * and from XML through the XBinder runtime. decode reads namespaces and attributes, records
 * whether the element is empty, and then calls decodeContent. decodeContent accepts exactly one
 * ZNRneu element and passes its text through FB__A.decode, while encodeContent writes the field
 * back through FB__A.encode. An empty element, a differently named child or an extra child makes
 * decoding fail.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen {
public class KEY_ZWL_Gruendung_Typ
    : XBComplexType
{
    public static readonly XBQualifiedName XSD_TYPE =
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY_ZWL_Gruendung_Typ");
    
    /// <summary>
    /// Holds the only expected child name; decodeContent compares the current element against index
    /// 0.
    /// </summary>
    protected static Object[] particleInfo =
    {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZNRneu"),
    };
    

    /// <summary>
    /// Set by decode before decodeContent runs; when true, decodeContent treats the element as
    /// childless and throws XBOccurrencesException.
    /// </summary>
    protected bool elementEmpty;
    /// <summary>
    /// No set check: the getter and the property return null until a value is assigned or decoded.
    /// </summary>
    protected String zNRneu;

    public System.String getZNRneu()
    {
        return zNRneu;
    }
    public void setZNRneu(System.String value)
    {
        zNRneu = value;
    }

    public System.String ZNRneu
    {
        get { return zNRneu; }
        set { zNRneu = value; }
    }




    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    protected virtual bool decodeAttr(String name, String ns, String prefix, String text,
                                      bool[] _attrPresenceFlags, XBContext xbContext)
    {
        return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }

    /// <summary>
    /// Example: a single ZNRneu child is decoded and the method returns false. A second element
    /// after it leaves moreContent true and, with decodeAllContent set, raises
    /// XBUnexpectedElementException naming that element.
    /// </summary>
    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
        try
        {
            String s;
            bool moreContent;

            if (elementEmpty) {
                moreContent = false;
            } else {
                moreContent = XMLStreamHelper.moveToContentElement(reader);
            }

            //'ZNRneu'
            if (moreContent)
            {
                String localName = null, namespaceURI = null;
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;

                // Any element other than ZNRneu in the first position is rejected with its own
                // name.
                if (moreContent && XBQualifiedName.namesMatch(
                    (XBQualifiedName)particleInfo[0], namespaceURI, localName))
                {
                    xbContext.decodeSchemaLocationAttrs(reader);
                    s = reader.ReadString();
                    zNRneu = FB__A.decode(s, xbContext);
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                } else {
                    if (moreContent) {
                        throw new XBUnexpectedElementException(namespaceURI, localName);
                    } else {
                        throw new XBOccurrencesException(0, "zNRneu");
                    }
                }

                // decode always passes decodeAllContent as true, so nothing may follow ZNRneu.
                if (decodeAllContent && moreContent) {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }

            } else {
                throw new XBOccurrencesException(0);
            }

            return moreContent;
        }
        catch (XmlException xe)  {
            throw new XBException(xe.ToString(), xe);
        }
    }

    /// <summary>
    /// Writes ZNRneu without a null check, passing the field value through FB__A.encode first.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
        encoder.encodeStartElement("ZNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
        String s = FB__A.encode(zNRneu, xbContext);
        encoder.encodeChars(s);
        encoder.encodeEndElement();
    }

    /// <summary>
    /// Reads attributes from the current node, skipping those in the XML Schema instance and xmlns
    /// namespaces; decodeAttr accepts none, and its result is ignored.
    /// </summary>
    public virtual void decode(XmlTextReader reader, XBContext xbContext,
                               bool isNilled, bool hasDefault)
    {
        base.decodeNamespaces(reader);

        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

        for (bool attrExists = reader.MoveToFirstAttribute();
             attrExists; attrExists = reader.MoveToNextAttribute()) {
            String value = reader.Value;
            String attrNS = reader.NamespaceURI;
            String attrName = reader.LocalName;
            String attrPrefix = reader.Prefix;
            if (attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {

                decodeAttr(attrName, attrNS, attrPrefix, value, null, xbContext);
            }
        }

        // Check the the attribute set is valid.
        validateAttrs(null);

        // A nilled element is only checked for emptiness, so zNRneu keeps its previous value.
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

        // xsi:type is added only when a declared type is given and differs from this type's name.
        if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
            encoder.encodeXsiType(XSD_TYPE);
        }

        encodeAttrs(encoder, xbContext);

        // ignoreContent writes xsi:nil="true" and skips encodeContent entirely.
        if (ignoreContent) {
            encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
        } else {
            encodeContent(encoder, xbContext);
        }
    }

}
} //namespace
