/*
 * Binds one XML complex type to an object that holds a required KEY child, an optional two-way
 * choice handled by FUN_AU_Typ_2, and a list of RECHTSTATSACHE children, in that order. decode
 * reads the current element's attributes, ignoring xsi and xmlns ones, and then hands off to
 * decodeContent. decodeContent walks the child elements strictly in schema order and rejects
 * anything left over. encode runs after the owner has opened the element: it writes xsi:type or
 * xsi:nil as needed, and encodeContent then writes the children in the same order. particleInfo
 * supplies the qualified names the decoder matches against.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    public class FUN_AU_Typ : XBComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FUN_AU_Typ");

        /// <summary>
        /// decodeContent depends on these positions: entry 0 matches KEY and entry 1 matches
        /// RECHTSTATSACHE, so reordering the entries changes which element each branch accepts. The
        /// choice elements are matched by FUN_AU_Typ_2's own table.
        /// </summary>
        protected static object[] particleInfo =
             new object[] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY"),

            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "RECHTSTATSACHE"),
        }
        ;

        /// <summary>
        /// KEY is required, so the getter throws rather than return null, and setKEY(null) puts the
        /// object back into the unset state that encodeContent rejects.
        /// </summary>
        public KEY_FUN_Typ getKEY()
        {
            if (kEY == null)
                throw new XBException("field kEY not set");
            return kEY;
        }
        public bool isSetKEY()
        {
        
            return (kEY != null);
        }
        public void setKEY(KEY_FUN_Typ value)
        {
            kEY = value;
        
        }

        public KEY_FUN_Typ KEY
        {
            get
            {
                if (kEY == null)
                    throw new XBException("field kEY not set");
                return kEY;
            }
            set
            {
                kEY = value;
            
            }
        }
        /// <summary>
        /// The choice is optional: null here means no choice element was read or will be written,
        /// while the active branch is tracked inside FUN_AU_Typ_2.
        /// </summary>
        public FUN_AU_Typ_2 getFUN_AU_Typ_2()
        {
            if (fUN_AU_Typ_2 == null)
                throw new XBException("field fUN_AU_Typ_2 not set");
            return fUN_AU_Typ_2;
        }
        public bool isSetFUN_AU_Typ_2()
        {
        
            return (fUN_AU_Typ_2 != null);
        }
        public void setFUN_AU_Typ_2(FUN_AU_Typ_2 value)
        {
            fUN_AU_Typ_2 = value;
        
        }

        public FUN_AU_Typ_2 FUN_AU_Typ_2
        {
            get
            {
                if (fUN_AU_Typ_2 == null)
                    throw new XBException("field fUN_AU_Typ_2 not set");
                return fUN_AU_Typ_2;
            }
            set
            {
                fUN_AU_Typ_2 = value;
            
            }
        }
        /// <summary>
        /// Unlike KEY, the list is created on first read, so calling this getter makes
        /// isSetRECHTSTATSACHE return true even if nothing is added; an empty list still encodes no
        /// elements.
        /// </summary>
        public IList<RECHTSTATSACHE_Typ> getRECHTSTATSACHE()
        {
            if (rECHTSTATSACHE == null)
            {
                rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
            }
            return rECHTSTATSACHE;
        }
        public bool isSetRECHTSTATSACHE()
        {
            return (rECHTSTATSACHE != null);
        }
        /// <summary>
        /// Resets the list to null so isSetRECHTSTATSACHE reports false; the next getter call
        /// creates a fresh empty list.
        /// </summary>
        public void unsetRECHTSTATSACHE()
        {
            rECHTSTATSACHE = null;
        }

        public IList<RECHTSTATSACHE_Typ> RECHTSTATSACHE
        {
            get
            {
                if (rECHTSTATSACHE == null)
                {
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
                }
                return rECHTSTATSACHE;
            }
        }

        /// <summary>
        /// These hooks are empty because the type declares no attributes of its own: decodeAttr
        /// returns false for every attribute decode passes in. Being virtual, they can be
        /// overridden.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Set by decode for a self-closing element, so decodeContent reads no children and reports
        /// the missing KEY.
        /// </summary>
        protected bool elementEmpty = false;
        protected KEY_FUN_Typ kEY;
        protected FUN_AU_Typ_2 fUN_AU_Typ_2;
        protected IList<RECHTSTATSACHE_Typ> rECHTSTATSACHE;

        /// <summary>
        /// Returns true only when the reader still rests on an element after the list, which
        /// decodeAllContent set to false permits; set to true, that leftover element throws.
        /// Example: children KEY, RECHTSTATSACHE, FUN_LOESCHUNG decode the first two and then throw
        /// on FUN_LOESCHUNG, because the choice may only come before the list.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext,
                                             bool decodeAllContent)
        {
            try
            {
                bool result = false;
                
                if (!elementEmpty)
                {
                    // moveToContentElement advances to the next child start element and returns
                    // false when none follows, which covers both an element without children and
                    // the parent's end tag.
                    result = XMLStreamHelper.moveToContentElement(reader);
                }
                
                if (result)
                {
                    String localName = null;
                    String ns = null;
                    
                    localName = reader.LocalName;
                    ns = reader.NamespaceURI;
                    // The first child must be KEY; any other element raises
                    // XBUnexpectedElementException.
                    if (result && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, localName))
                    {
                        
                        kEY = new KEY_FUN_Typ();
                        xbContext.decodeSchemaLocationAttrs(reader);
                        kEY.decode(reader, xbContext, false, false);
                        // Advancing past KEY lets the next test see the following sibling; result
                        // false means KEY was the only child.
                        result = XMLStreamHelper.moveToContentElement(reader);
                        if (result)
                        {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (result)
                            throw new XBUnexpectedElementException(ns, localName);
                        else
                            throw new XBOccurrencesException(0, "kEY");
                    }
                    // acceptsElem checks both choice names, so when the choice is absent control
                    // falls through to the list loop with the reader unchanged.
                    if (result && FUN_AU_Typ_2.acceptsElem(ns, localName))
                    {
                        fUN_AU_Typ_2 = new FUN_AU_Typ_2();
                        fUN_AU_Typ_2.decode(reader, xbContext);
                        // The choice decoder has already moved the reader past its element, so
                        // here only the end of content is tested instead of moving again.
                        result = (!XMLStreamHelper.isEndContent(reader));
                        if (result)
                        {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    int count = 0;
                    // A new list replaces any earlier one, so decoding twice into the same object
                    // does not add to the old entries.
                    rECHTSTATSACHE = new List<RECHTSTATSACHE_Typ>();
                if (result)
                {
                    /* repeating group */
                    do
                    {
                        
                        // Consecutive RECHTSTATSACHE siblings are collected until a different
                        // element or the parent's end appears; the first mismatch is left for the
                        // leftover check below.
                        if (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, localName))
                        {
                            
                            RECHTSTATSACHE_Typ tmp_1;
                            tmp_1 = new RECHTSTATSACHE_Typ();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            tmp_1.decode(reader, xbContext, false, false);
                            rECHTSTATSACHE.Add(tmp_1);
                            count++;
                            result = XMLStreamHelper.moveToContentElement(reader);
                            if (! result)
                            {
                              break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                        else
                        break;
                    }  while (true);
                }
                
                    if (decodeAllContent && result)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // Reached when the element is self-closing or has no child element, since KEY
                    // must occur exactly once.
                    throw new XBOccurrencesException(0);
                }
                return result;
            }
            catch (XmlException e)
            {
                // XmlException from the reader is wrapped so callers only need to handle
                // XBException.
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes the children in schema order. An unset KEY throws, a null choice or list is
        /// skipped, and each list entry gets its own RECHTSTATSACHE start and end tags around its
        /// encoded content.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            
            if (kEY == null)
                throw new XBException("field kEY not set");
            
            {
            
                encoder.encodeStartElement("KEY", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                kEY.encode(encoder, xbContext, null, false);
                encoder.encodeEndElement();
            
            }
            
            if (fUN_AU_Typ_2 != null)
            {
            
                fUN_AU_Typ_2.encode(encoder, xbContext);
            
            }
            
            if (rECHTSTATSACHE != null)
            {
                foreach(RECHTSTATSACHE_Typ tmp_1 in rECHTSTATSACHE) {
                    
                    
                    {
                    
                        encoder.encodeStartElement("RECHTSTATSACHE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        tmp_1.encode(encoder, xbContext, null, false);
                        encoder.encodeEndElement();
                    }
                }
            }
        }

        /// <summary>
        /// Expects the reader on this element's start tag. Attributes in the schema-instance and
        /// xmlns namespaces are skipped, so xsi:type, xsi:nil and namespace declarations never
        /// reach decodeAttr. When isNilled is true the element must be empty, no children are read
        /// and the existing fields stay as they were.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) 
        {
            this.decodeNamespaces(reader);
            elementEmpty = false;
            if (XMLStreamHelper.checkEmptyElement(reader))
            {
                elementEmpty = true;
            }
            
            for (bool more_attrs = reader.MoveToFirstAttribute(); more_attrs; more_attrs = reader.MoveToNextAttribute())
            {
                String text = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;
                
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 || ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
                {
                    continue;
                }
                decodeAttr(name, ns, prefix, text, null, xbContext);
            }
            validateAttrs(null);
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// The caller writes the start and end tags, as encodeContent does for KEY, so attributes
        /// are emitted here before any child content. xsi:type is added only when a declared type
        /// is passed and it differs from XSD_TYPE; ignoreContent writes xsi:nil="true" in place of
        /// the children.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
                                   XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);
            
            if (elemDeclType != null && ! XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            
            encodeAttrs(encoder, xbContext);
            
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
