/*
 * Holds the FORMS child of TTXT_Typ as a list of one or more FORM strings. decode processes
 * namespaces and attributes, then decodeContent reads consecutive FORM children as text into the
 * list. It rejects an empty element, zero FORM children and any element that follows them.
 * encodeContent writes each string as its own FORM element and throws when the list is null or
 * empty, so the one-or-more rule holds when writing as well as when reading.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V4.FdbWertetabellen_v2
{
    public class TTXT_Typ_FORMS : XBComplexType
    {
        /// <summary>
        /// Compared with the declared type in encode to decide on xsi:type.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "TTXT_Typ_FORMS");
        protected bool elementEmpty;
        /// <summary>
        /// Null until accessed or decoded; both null and an empty list make encodeContent throw.
        /// </summary>
        protected IList<System.String> fORM;
        /// <summary>
        /// The only accepted child name, tested on every iteration of the decode loop.
        /// </summary>
        protected static Object[] particleInfo = new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/FBWertetabellen", "FORM") };
        /// <summary>
        /// Creating the list here makes isSetFORM true but leaves it empty, and encoding an empty
        /// list throws, so at least one string must be added.
        /// </summary>
        public IList<System.String> getFORM()
        {
            if (fORM==null)
            {
                fORM=new List<System.String>();
            }
            return fORM;
        }
        public bool isSetFORM()
        {
 	        return fORM!=null;
        }
        /// <summary>
        /// After this, encoding throws, because a null list counts as zero occurrences.
        /// </summary>
        public void unsetFORM()
        {
 	        fORM=null;
        }
        /// <summary>
        /// No setter; strings are added through the returned list, created on first access.
        /// </summary>
        public IList<System.String> FORM
        {
            get
            {
                if (fORM==null)
                {
                    fORM=new List<System.String>();
                }
                return fORM;
            }
        }
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }
        /// <summary>
        /// FORMS defines no attributes, so every forwarded attribute is ignored.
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
                // A self-closing FORMS has no FORM child and falls through to
                // XBOccurrencesException(0) in the outer else.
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
                    // Every decode that reaches here starts from a new list, so strings from an
                    // earlier decode are dropped.
                    fORM=new List<System.String>();
                    if (haveMoreContent)
                    {
                        // Reads consecutive FORM elements as text. Example: two FORM children
                        // holding a and b give the list [a, b] and return false once the end tag
                        // is reached.
                        for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], currChildNamespaceUri, currChildLocalName); currChildLocalName=reader.LocalName, currChildNamespaceUri=reader.NamespaceURI)
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            System.String tmpvar= reader.ReadString();
                            fORM.Add(tmpvar);
                            totalOccurs++;
                            haveMoreContent = XMLStreamHelper.moveToContentElement(reader);
                            if (!haveMoreContent) 
                            {
                                break;
                            }
                        }
                    }
                    // Zero FORM children with nothing after them fail as an occurrence count of 0
                    // for fORM.
                    if ((totalOccurs < 1 && !haveMoreContent)) 
                    {
                        throw new XBOccurrencesException(totalOccurs, "fORM");
                    }
                    // Zero FORM children followed by another element fail by naming that element
                    // instead.
                    if ((totalOccurs == 0 && haveMoreContent)) 
                    {
                        throw new XBUnexpectedElementException(currChildNamespaceUri, currChildLocalName);
                    }
                    // decode passes true, so an element after the FORM run is rejected rather than
                    // returned to the caller.
                    if ((decodeAllContent && haveMoreContent)) 
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else 
                {
                    throw new XBOccurrencesException(0);
                }
                return haveMoreContent;
            }
            catch(XmlException err)
            {
                // Reader errors are wrapped in XBException, with the original exception as the
                // cause.
                throw new XBException(err.ToString(),err);
            }
        }
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // A list with one string passes and writes one FORM element; null or empty throws,
            // reporting 0.
            if (fORM == null || fORM.Count < 1)
            {
                throw new XBOccurrencesException(fORM == null ? 0 : fORM.Count);
            }
            if (fORM!=null)
            {
                foreach (System.String currItem in fORM)
                {
                    // Each string becomes a separate FORM element in the shared namespace and
                    // prefix.
                    encoder.encodeStartElement("FORM", _FdbWertetabellen_v2.NS_URI, _FdbWertetabellen_v2.NS_PREFIX);
                    System.String tmpvar = currItem;
                    encoder.encodeChars(tmpvar);
                    encoder.encodeEndElement();
                }
            }
        }
        public virtual void decode(XmlTextReader reader, XBContext xbContext, Boolean isNilled, Boolean hasDefault)
        {
            decodeNamespaces(reader);
            // Taken while the reader is still on the element, before attributes are visited;
            // decodeContent treats true as no content.
            elementEmpty=XMLStreamHelper.checkEmptyElement(reader);
            for (System.Boolean attrsMoreFlag=reader.MoveToFirstAttribute(); attrsMoreFlag; attrsMoreFlag=reader.MoveToNextAttribute())
            {
                String attrText=reader.Value;
                String attrUri=reader.NamespaceURI;
                String attrLocal=reader.LocalName;
                String attrPrefix=reader.Prefix;
                // Attributes from the schema-instance and xmlns namespaces never reach decodeAttr.
                if (((attrUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (attrUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0)))
                {
                    decodeAttr(attrLocal, attrUri, attrPrefix, attrText, null, xbContext);
                }
            }
            validateAttrs(null);
            // Nilled input must be empty; otherwise the content is decoded and must end after the
            // FORM run.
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
            // xsi:type is emitted only for a declared type that differs from XSD_TYPE; TTXT_Typ
            // passes null.
            if ((elemDeclType!=null && !XSD_TYPE.equals(elemDeclType)))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // ignoreContent writes xsi:nil="true" and skips the FORM list and its count check.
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
