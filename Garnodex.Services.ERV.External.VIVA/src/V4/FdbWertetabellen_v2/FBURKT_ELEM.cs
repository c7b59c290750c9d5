/*
 * Maps an XML element holding a sequence of URKTElement children to a list of URKT_Typ objects and
 * back. decode first processes namespaces and attributes, then hands the reader to decodeContent,
 * which decodes each matching child in order and appends it. encode writes namespaces, an optional
 * xsi:type and either xsi:nil or, through encodeContent, one URKTElement per item. The list is the
 * only state: the lazy accessors, the decoder and the encoder all read or replace the same field,
 * and null is distinct from empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2
{
    public class FBURKT_ELEM : XBComplexType
    {
        /// <summary>
        /// Compared with the declared type in encode; only a difference causes xsi:type to be
        /// emitted.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FBURKT_ELEM");
        protected bool elementEmpty;
        /// <summary>
        /// Null on a new instance; isSetURKTElement reports exactly that, and encodeContent writes
        /// no children for null.
        /// </summary>
        protected IList<URKT_Typ> uRKTElement;
        /// <summary>
        /// The one child name accepted; index 0 is the name decodeContent tests on every loop
        /// iteration.
        /// </summary>
        protected static Object[] particleInfo = new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "URKTElement") };
        /// <summary>
        /// Accessing the list creates it, so isSetURKTElement turns true even while the list stays
        /// empty.
        /// </summary>
        public IList<URKT_Typ> getURKTElement()
        {
            if (uRKTElement==null)
            {
                uRKTElement=new List<URKT_Typ>();
            }
            return uRKTElement;
        }
        public bool isSetURKTElement()
        {
 	        return uRKTElement!=null;
        }
        /// <summary>
        /// Clearing to null makes encodeContent skip every child.
        /// </summary>
        public void unsetURKTElement()
        {
 	        uRKTElement=null;
        }
        /// <summary>
        /// Getter only, with the same lazy creation as getURKTElement; the list is changed through
        /// the reference it returns.
        /// </summary>
        public IList<URKT_Typ> URKTElement
        {
            get
            {
                if (uRKTElement==null)
                {
                    uRKTElement=new List<URKT_Typ>();
                }
                return uRKTElement;
            }
        }
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }
        /// <summary>
        /// Accepts no attributes; whatever decode forwards is dropped.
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
                // A self-closing element has nothing to read; the list is then left as it was, so
                // a fresh instance stays unset.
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
                    // Replaced on every decode that finds content, so decoding twice into the same
                    // object does not accumulate items.
                    uRKTElement=new List<URKT_Typ>();
                    if (haveMoreContent)
                    {
                        // Reads URKTElement children for as long as they follow one another.
                        // Example: three URKTElement children followed by the end tag give three
                        // items and return false.
                        for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], currChildNamespaceUri, currChildLocalName); currChildLocalName=reader.LocalName, currChildNamespaceUri=reader.NamespaceURI)
                        {
                            URKT_Typ tmpvar = new URKT_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            tmpvar.decode(reader, xbContext, false, false);
                            uRKTElement.Add(tmpvar);
                            totalOccurs++;
                            haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
                            if (!haveMoreContent) 
                            {
                                break;
                            }
                        }
                    }
                    // Because decode passes true, any child that is not URKTElement, even as the
                    // first child, raises XBUnexpectedElementException instead of being left for a
                    // caller.
                    if ((decodeAllContent && haveMoreContent)) 
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return haveMoreContent;
            }
            catch(XmlException err)
            {
                // Parsing errors from XmlTextReader reach callers as XBException, with the cause
                // attached.
                throw new XBException(err.ToString(),err);
            }
        }
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (uRKTElement!=null)
            {
                // Every item is written inside its own URKTElement tag, and the null declared type
                // keeps xsi:type off the items.
                foreach (URKT_Typ currItem in uRKTElement)
                {
                    encoder.encodeStartElement("URKTElement", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
                    currItem.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
        public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault)
        {
            decodeNamespaces(reader);
            // Taken before the attribute loop repositions the reader, so it reflects the element
            // itself; decodeContent relies on it.
            elementEmpty=XMLStreamHelper.checkEmptyElement(reader);
            for (System.Boolean attrsMoreFlag=reader.MoveToFirstAttribute(); attrsMoreFlag; attrsMoreFlag=reader.MoveToNextAttribute())
            {
                String attrText=reader.Value;
                String attrUri=reader.NamespaceURI;
                String attrLocal=reader.LocalName;
                String attrPrefix=reader.Prefix;
                // Namespace declarations and schema-instance attributes are filtered out before
                // decodeAttr sees the rest.
                if (((attrUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (attrUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)))
                {
                    decodeAttr(attrLocal, attrUri, attrPrefix, attrText, null, xbContext);
                }
            }
            validateAttrs(null);
            // Nilled input must carry no content; anything else is decoded in full.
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
            // xsi:type only appears when the caller names a declared type other than XSD_TYPE.
            if ((elemDeclType!=null && !XSD_TYPE.equals(elemDeclType)))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // ignoreContent writes xsi:nil="true" instead of the URKTElement children.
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
