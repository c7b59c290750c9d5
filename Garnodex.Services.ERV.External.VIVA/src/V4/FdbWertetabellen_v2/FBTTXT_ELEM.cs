/*
 * Reads and writes an XML element whose content is a run of TTXTElement children. Each child is
 * decoded into a TTXT_Typ and kept in one list. Reading goes through decode, which handles
 * namespaces, attributes and the nil case, and then through decodeContent, which walks the
 * children in document order. Writing goes through encode, which may add xsi:type or xsi:nil, and
 * then through encodeContent, which writes one TTXTElement per list item. The accessors and both
 * paths share the list field: null means not set, while an empty list means set with no items.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2
{
    public class FBTTXT_ELEM : XBComplexType
    {
        /// <summary>
        /// Schema type name of this element; encode compares the declared type with it to decide
        /// whether an xsi:type attribute is needed.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FBTTXT_ELEM");
        protected bool elementEmpty;
        /// <summary>
        /// Stays null until the getter, the property or decodeContent creates it; encodeContent
        /// writes nothing while it is null.
        /// </summary>
        protected IList<TTXT_Typ> tTXTElement;
        /// <summary>
        /// Qualified name that each child must match, by namespace and local name, to be taken into
        /// the list.
        /// </summary>
        protected static Object[] particleInfo = new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "TTXTElement") };
        /// <summary>
        /// Creates the list on first access, so isSetTTXTElement returns true afterwards even if
        /// nothing is added; items added through the returned reference are what encodeContent
        /// writes.
        /// </summary>
        public IList<TTXT_Typ> getTTXTElement()
        {
            if (tTXTElement==null)
            {
                tTXTElement=new List<TTXT_Typ>();
            }
            return tTXTElement;
        }
        public bool isSetTTXTElement()
        {
 	        return tTXTElement!=null;
        }
        /// <summary>
        /// Back to null, so isSetTTXTElement is false and encodeContent emits no children.
        /// </summary>
        public void unsetTTXTElement()
        {
 	        tTXTElement=null;
        }
        /// <summary>
        /// Same lazy creation as getTTXTElement; with no setter, the list is filled through the
        /// returned reference.
        /// </summary>
        public IList<TTXT_Typ> TTXTElement
        {
            get
            {
                if (tTXTElement==null)
                {
                    tTXTElement=new List<TTXT_Typ>();
                }
                return tTXTElement;
            }
        }
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }
        /// <summary>
        /// No attributes are defined here, so every attribute that decode passes in is ignored.
        /// </summary>
        protected virtual bool decodeAttr(System.String name, System.String ns, System.String prefix, System.String text, System.Boolean[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, Boolean decodeAllContent)
        {
            try
            {
                System.Boolean haveMoreContent;
                // For a self-closing element the reader is not advanced and the list keeps its
                // current value, null on a new instance.
                if (elementEmpty)
                {
                    haveMoreContent = false;
                }
                else
                {
                    haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
                }
                if (haveMoreContent) 
                {
                    System.String currChildLocalName = null;
                    System.String currChildNamespaceUri = null;
                    currChildLocalName = reader.LocalName;
                    currChildNamespaceUri = reader.NamespaceURI;
                    System.Int32 totalOccurs = 0;
                    // Each decode that finds content replaces the list, so earlier items are
                    // discarded rather than appended to.
                    tTXTElement=new List<TTXT_Typ>();
                    if (haveMoreContent)
                    {
                        // Takes consecutive TTXTElement children and stops at the first child with
                        // another name or when no content is left. Example: two TTXTElement
                        // children followed by the end tag give a list of two with haveMoreContent
                        // false.
                        for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], currChildNamespaceUri, currChildLocalName); currChildLocalName=reader.LocalName, currChildNamespaceUri=reader.NamespaceURI)
                        {
                            TTXT_Typ tmpvar = new TTXT_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            tmpvar.decode(reader, xbContext, false, false);
                            tTXTElement.Add(tmpvar);
                            totalOccurs++;
                            haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
                            if (!haveMoreContent) 
                            {
                                break;
                            }
                        }
                    }
                    // decode always passes true, so any non-matching child, even one that comes
                    // first, ends decoding with XBUnexpectedElementException; with false, true is
                    // returned and the reader stays on that child.
                    if ((decodeAllContent && haveMoreContent)) 
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return haveMoreContent;
            }
            catch(XmlException err)
            {
                // XmlTextReader failures are rethrown as XBException with the original exception
                // kept as the inner exception.
                throw new XBException(err.ToString(),err);
            }
        }
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (tTXTElement!=null)
            {
                // Each item gets its own TTXTElement tag and is encoded with a null declared type,
                // so no xsi:type is written on items.
                foreach (TTXT_Typ currItem in tTXTElement)
                {
                    encoder.encodeStartElement("TTXTElement", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
                    currItem.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
        public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault)
        {
            decodeNamespaces(reader);
            // Taken while the reader is still on the element itself, before the attribute loop
            // moves it; decodeContent treats true as no content to read.
            elementEmpty=XMLStreamHelper.checkEmptyElement(reader);
            for (System.Boolean attrsMoreFlag=reader.MoveToFirstAttribute(); attrsMoreFlag; attrsMoreFlag=reader.MoveToNextAttribute())
            {
                String attrText=reader.Value;
                String attrUri=reader.NamespaceURI;
                String attrLocal=reader.LocalName;
                String attrPrefix=reader.Prefix;
                // Attributes in the schema-instance and xmlns namespaces, such as xsi:type or
                // namespace declarations, are not passed to decodeAttr.
                if (((attrUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (attrUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)))
                {
                    decodeAttr(attrLocal, attrUri, attrPrefix, attrText, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element must be empty; otherwise the content is decoded with
            // decodeAllContent true, so trailing elements are rejected.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                decodeContent(reader, xbContext, true);
            }
        }
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, Boolean ignoreContent)
        {
            encodeNamespaces(encoder);
            // xsi:type is written only when a declared type is given and differs from XSD_TYPE;
            // passing null suppresses it.
            if ((elemDeclType!=null && !XSD_TYPE.equals(elemDeclType)))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // With ignoreContent the element gets xsi:nil="true" and the list is not written.
            if (ignoreContent) 
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else 
            {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
