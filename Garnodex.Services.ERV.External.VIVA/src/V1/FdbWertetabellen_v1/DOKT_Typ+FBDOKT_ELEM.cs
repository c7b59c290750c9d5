/*
 * Maps two schema types between XML and objects. DOKT_Typ holds two text fields, CDE and URKTYP.
 * FBDOKT_ELEM holds a list of DOKT_Typ entries, each written as a DOKTElement child. Each class
 * reads XML through decode, which handles namespaces and attributes and then calls decodeContent
 * to read child elements in schema order. Each class writes XML through encode, which writes
 * namespaces, xsi:type, attributes and then either xsi:nil or encodeContent. FBDOKT_ELEM reads and
 * writes each entry by calling DOKT_Typ.decode and DOKT_Typ.encode, so both levels share one
 * reader or encoder and one XBContext.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbWertetabellen_v1 {
/// <summary>
/// A record with exactly two required string children, CDE then URKTYP, and no attributes of its
/// own.
/// </summary>
public class DOKT_Typ : XBComplexType
{

    /// <summary>
    /// encode compares this name with the declared element type to decide whether an explicit
    /// xsi:type is needed.
    /// </summary>
    public static readonly XBQualifiedName XSD_TYPE = 
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "DOKT_Typ");

    protected bool elementEmpty;
    protected string cDE;

    public string getCDE()
    {
        return cDE;
    }

    public void setCDE(string value)
    {
        cDE = value;
    }

    public string CDE 
    {
        get 
        {
            return cDE;
        }
        set 
        {
            cDE = value;
        }
    }

    protected string uRKTYP;

    public string getURKTYP()
    {
        return uRKTYP;
    }

    public void setURKTYP(string value)
    {
        uRKTYP = value;
    }

    public string URKTYP 
    {
        get 
        {
            return uRKTYP;
        }
        set 
        {
            uRKTYP = value;
        }
    }

    /// <summary>
    /// The order here is the order decodeContent expects the children in: index 0 must come first,
    /// index 1 second.
    /// </summary>
    protected static object[] particleInfo = new object[] 
    {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "CDE"),
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "URKTYP")
    };

    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    /// <summary>
    /// Always returns false, so any attribute passed in by decode is dropped and leaves no trace on
    /// the object.
    /// </summary>
    protected virtual bool decodeAttr(
        string name,
        string ns,
        string prefix,
        string text,
        bool[]  _attrPresenceFlags,
        XBContext xbContext)
    {
        return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }

    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
        try
        {
            bool moreElements;
            String localName = null;
            String namespaceURI = null;


            // decode sets elementEmpty for a self-closing element before this runs; in that case
            // nothing is read and the occurrence error below follows.
            if (elementEmpty)
            {
                moreElements = false;
            }
            else
            {
                moreElements = XMLStreamHelper.moveToContentElement(reader);
            }


            if (moreElements)
            {
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;

            
            // CDE is mandatory and must be the first child; for example, <URKTYP> first ends up in
            // the unexpected-element branch.
            if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
            {
                xbContext.decodeSchemaLocationAttrs(reader);
                String value = reader.ReadString();
                cDE = value;
                // Moves on to the next child and caches its name for the URKTYP check; if the
                // element ends here, moreElements is false and the URKTYP check throws an
                // occurrence error.
                moreElements = XMLStreamHelper.moveToContentElement(reader);
                if (moreElements) 
                {
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;               
               }
                
               }
            else 
            {
                if (moreElements )
                {
                       throw new XBUnexpectedElementException(namespaceURI, localName);
                }
                
                else
                {
                    throw new XBOccurrencesException(0, "cDE");
                }
            }

            
            // URKTYP is mandatory and must directly follow CDE.
            if (moreElements && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName))
            {
                xbContext.decodeSchemaLocationAttrs(reader);
                String value = reader.ReadString();
                uRKTYP = value;
                moreElements = XMLStreamHelper.moveToContentElement(reader);
                
               }
            else 
            {
                if (moreElements )
                {
                       throw new XBUnexpectedElementException(namespaceURI, localName);
                }
                
                else
                {
                    throw new XBOccurrencesException(0, "uRKTYP");
                }
            }

            // When called from decode, decodeAllContent is true, so a third child such as a
            // repeated URKTYP is rejected rather than left for the caller.
            if (decodeAllContent) 
            {
                if (moreElements)
                {
                   throw new XBUnexpectedElementException(
                      reader.NamespaceURI, reader.LocalName);
                }
            }
            }
            else 
            {
                // Reached when the element has no child elements at all, including the
                // self-closing case.
                throw new XBOccurrencesException(0);
            }
            // Tells a caller that decodes only part of the content whether the reader is still on
            // a sibling element; it is false after a full decode.
            return moreElements;
        }
        catch (XmlException e)
        {
            // Parser errors are rethrown as the runtime's XBException, with the original
            // XmlException kept as the inner exception.
            throw new XBException(e.ToString(), e);
        }
    }

    /// <summary>
    /// Writes both children in schema order from the current field values; the fields are not
    /// checked here first.
    /// </summary>
    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
        encoder.encodeStartElement("CDE",
                                  _FdbWertetabellen_v1.NS_URI,
                                  _FdbWertetabellen_v1.NS_PREFIX);
        
        String data = cDE;
        encoder.encodeChars(data);
        encoder.encodeEndElement();

        encoder.encodeStartElement("URKTYP",
                                  _FdbWertetabellen_v1.NS_URI,
                                  _FdbWertetabellen_v1.NS_PREFIX);
        
        data = uRKTYP;
        encoder.encodeChars(data);
        encoder.encodeEndElement();
    }

    public virtual void decode(XmlTextReader reader, 
                               XBContext xbContext, 
                               bool isNilled, 
                               bool hasDefault)
    {
        
        decodeNamespaces(reader);

        // Checked before the attribute loop moves the reader onto attributes, so it reflects the
        // element being decoded.
        elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

        for (bool moreAttrs = reader.MoveToFirstAttribute(); moreAttrs; moreAttrs = reader.MoveToNextAttribute())
        {
            string value = reader.Value;
            string namespaceURI = reader.NamespaceURI;
            string localName = reader.LocalName;
            string nsPrefix = reader.Prefix;

            // Namespace declarations and xsi attributes such as type or nil are handled by the
            // runtime and are never passed to decodeAttr.
            if ((String.Compare(namespaceURI, "http://www.w3.org/2001/XMLSchema-instance") != 0) && (String.Compare(namespaceURI, "http://www.w3.org/2000/xmlns/") != 0))
            {
                decodeAttr(localName, namespaceURI, nsPrefix, value, null, xbContext);
            }

        }

        validateAttrs(null);

        // A nilled element must have no content; the fields keep whatever values they held before.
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

        // An explicit xsi:type is written only when the caller names a different declared type; a
        // null declared type never adds one.
        if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType))
        {
            encoder.encodeXsiType(XSD_TYPE);
            }

        encodeAttrs(encoder, xbContext);

        // Writes xsi:nil="true" and no children; attributes are already written at this point,
        // because they must come before any content.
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

} // end of class DOKT_Typ

/// <summary>
/// A list wrapper: zero or more DOKTElement children, each decoded into and encoded from a
/// DOKT_Typ.
/// </summary>
public class FBDOKT_ELEM : XBComplexType
{

    public static readonly XBQualifiedName XSD_TYPE = 
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "FBDOKT_ELEM");

    protected bool elementEmpty;
    protected IList<DOKT_Typ> dOKTElement;

    /// <summary>
    /// Creates an empty list on first access, so after this call isSetDOKTElement returns true even
    /// if nothing was added.
    /// </summary>
    public IList<DOKT_Typ> getDOKTElement()
    {
        if (dOKTElement == null)            
        {
            dOKTElement = new List<DOKT_Typ>();
        }
        return dOKTElement;
    }

    public bool isSetDOKTElement()
    {
        return (dOKTElement != null);
    }

    /// <summary>
    /// Setting the list back to null makes encodeContent write no children.
    /// </summary>
    public void unsetDOKTElement()
    {
        dOKTElement = null;
    }

    public IList<DOKT_Typ> DOKTElement 
    {
        get 
        {
            if (dOKTElement == null)            
            {
                dOKTElement = new List<DOKT_Typ>();
            }
            return dOKTElement;
        }
    }

    protected static object[] particleInfo = new object[] 
    {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/FBWertetabellen", "DOKTElement")
    };

    protected virtual void validateAttrs(bool[] _attrPresenceFlags)
    {
    }

    protected virtual bool decodeAttr(
        string name,
        string ns,
        string prefix,
        string text,
        bool[]  _attrPresenceFlags,
        XBContext xbContext)
    {
        return false;
    }

    protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
    {
    }

    protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
    {
        try
        {
            bool moreElements;
            String localName = null;
            String namespaceURI = null;


            // A self-closing element leaves the list as it was, null if it was never set.
            if (elementEmpty)
            {
                moreElements = false;
            }
            else
            {
                moreElements = XMLStreamHelper.moveToContentElement(reader);
            }


            if (moreElements)
            {
                localName = reader.LocalName;
                namespaceURI = reader.NamespaceURI;

                int _occCount = 0;
                // Any earlier list is replaced, so entries from a previous decode on the same
                // object do not carry over.
                dOKTElement = new List<DOKT_Typ>();

                if (moreElements)
                {
                    // Reads consecutive DOKTElement children; for example, three of them followed
                    // by the parent's end tag give a list of three items and a return value of
                    // false.
                    while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
                    {
                       DOKT_Typ item = new DOKT_Typ();
                       xbContext.decodeSchemaLocationAttrs(reader);
                       // Each child is decoded with its own elementEmpty and required-children
                       // checks, so a DOKTElement missing CDE or URKTYP fails the whole decode.
                       item.decode(reader, xbContext, false, false);
                       dOKTElement.Add(item);
                       _occCount++;

                       moreElements = XMLStreamHelper.moveToContentElement(reader);
                       if (!moreElements) break;
                       localName = reader.LocalName;
                       namespaceURI = reader.NamespaceURI;
                    }
                }

                // If the first child is not a DOKTElement, the loop never runs, the list stays
                // empty, and decode rejects that child here.
                if ( decodeAllContent && moreElements)
                {
                   throw new XBUnexpectedElementException(
                      reader.NamespaceURI, reader.LocalName);
                }
            }
            return moreElements;
        }
        catch (XmlException e)
        {
            throw new XBException(e.ToString(), e);
        }
    }

    protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
    {
        // A null list writes nothing, and an empty list writes nothing either.
        if (dOKTElement != null)
        {
            foreach (DOKT_Typ item in dOKTElement)  
            {
                encoder.encodeStartElement("DOKTElement",
                                           _FdbWertetabellen_v1.NS_URI,
                                           _FdbWertetabellen_v1.NS_PREFIX);
                // A null declared type means no xsi:type is added to the entries.
                item.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            }
        }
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

} // end of class FBDOKT_ELEM
} // end of namespace Garnodex.Services.ERV.External.VIVA.V1.FdbWertetabellen_v1
