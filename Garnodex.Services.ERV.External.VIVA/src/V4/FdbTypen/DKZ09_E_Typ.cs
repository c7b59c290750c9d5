/*
 * Maps an XML complex type made of three child elements, HRAHRB, HGALT and DATERST, in that fixed
 * order to fields, and converts it in both directions. Reading starts in decode, which records
 * whether the element is empty and skips xsi and xmlns attributes. decode then hands off to
 * decodeContent, which reads the three children in sequence. The elementEmpty field links those
 * two calls, so decode must run before decodeContent. Writing starts in encode, which may add
 * xsi:type or xsi:nil before encodeContent writes the children, with HRAHRB and HGALT text checked
 * by FBString15 and FBZiffer3 both ways.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    public class DKZ09_E_Typ : XBComplexType
    {
        /// <summary>
        /// A plain string with no set check: its getter returns null when unset, but encodeContent
        /// passes it to FBString15.encode, which reads its Length, so it must be non-null before
        /// encoding.
        /// </summary>
        protected string hRAHRB;  // field HRAHRB, nillable=false

        /// <summary>
        /// Null means the element was never set, which is different from a set wrapper whose
        /// isNilled is true; the getters throw on null and encodeContent requires a value.
        /// </summary>
        protected XBNillableElem<string> hGALT;  // field HGALT, nillable=true

        protected XBNillableElem<string> dATERST;  // field DATERST, nillable=true

        /// <summary>
        /// Compared with the declared type in encode to decide whether to write xsi:type, and
        /// matched by createObject against a type name read from the XML.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DKZ09_E_Typ");


        /// <summary>
        /// Expected child names by position: decodeContent matches index 0, 1 and 2 in that order,
        /// so reordering these entries changes which field each element fills.
        /// </summary>
        protected static Object[] particleInfo =
        {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "HRAHRB"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "HGALT"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "DATERST"),
        };

        public static DKZ09_E_Typ createObject(XBQualifiedName type)
        {
            // A null type, meaning the element had no xsi:type, or this type's own name gives the
            // base class. The FI_DKZ09_E_Typ name gives that subclass. Any other name throws
            // XBValidationException, so an unknown xsi:type stops the whole decode.
            if ((Object)type == null ||
                type.equals(DKZ09_E_Typ.XSD_TYPE))
            {
                return new DKZ09_E_Typ();
            }
            if (type.equals(FI_DKZ09_E_Typ.XSD_TYPE))
            {
                return new FI_DKZ09_E_Typ();
            }

            throw new XBValidationException("unknown type:" + type);
        }

        // Returns field value
        public String getHRAHRB()
        {
            return hRAHRB;
        }

        // Sets field value
        public void setHRAHRB(String value)
        {
            hRAHRB = value;
        }

        // Property HRAHRB
        public String HRAHRB
        {
            get
            {
                return hRAHRB;
            }
            set
            {
                hRAHRB = value;
            }
        }


        // Returns field value
        public XBNillableElem<string> getHGALT()
        {
            // Unlike HRAHRB, reading an unset nillable field throws, so callers that allow absence
            // should call isSetHGALT first.
            if ((Object)hGALT == null)
            {
                throw new XBException("field hGALT not set");
            }
            return hGALT;
        }

        // Check if field is set
        public bool isSetHGALT()
        {
            return (Object)hGALT != null;
        }

        // Sets field value
        public void setHGALT(XBNillableElem<string> value)
        {
            hGALT = value;
        }

        // Property HGALT
        public XBNillableElem<string> HGALT
        {
            get
            {
                if ((Object)hGALT == null)
                {
                    throw new XBException("field hGALT not set");
                }
                return hGALT;
            }
            set
            {
                hGALT = (XBNillableElem<string>)value;
            }
        }


        // Returns field value
        public XBNillableElem<string> getDATERST()
        {
            if ((Object)dATERST == null)
            {
                throw new XBException("field dATERST not set");
            }
            return dATERST;
        }

        // Check if field is set
        public bool isSetDATERST()
        {
            return (Object)dATERST != null;
        }

        // Sets field value
        public void setDATERST(XBNillableElem<string> value)
        {
            dATERST = value;
        }

        // Property DATERST
        public XBNillableElem<string> DATERST
        {
            get
            {
                if ((Object)dATERST == null)
                {
                    throw new XBException("field dATERST not set");
                }
                return dATERST;
            }
            set
            {
                dATERST = (XBNillableElem<string>)value;
            }
        }

        /// <summary>
        /// Set by decode from the start tag and read by decodeContent. When it is true, no child is
        /// read and an occurrences error follows, because all three children are required.
        /// </summary>
        protected bool elementEmpty;

        // Validate attributes
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        // Decode attribut content
        protected virtual bool
        decodeAttr(string name, string ns, string prefix,
                   string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            // This type declares no attributes, so every attribute that is not xsi or xmlns comes
            // back as not handled; decode ignores the result.
            return false;
        }

        // Encode attributes
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        // Decode element content
        protected virtual bool
        decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool rc;
                // An empty element has no children to move to, so reading is skipped and the final
                // else reports zero occurrences.
                if (elementEmpty)
                {
                    rc = false;
                }
                else
                {
                    // rc is used as the flag for whether a child element is available. Every later
                    // step tests it, together with localName and namespaceURI refreshed after each
                    // child.
                    rc = XMLStreamHelper.moveToContentElement(reader);
                }
                if (rc)
                {
                    string localName = null;
                    string namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    // The first child must be HRAHRB; any other element name throws
                    // XBUnexpectedElementException.
                    if (rc && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);

                        // ReadString collects the element's text. FBString15.decode then rejects
                        // text outside its pattern or longer than 15 characters.
                        string t1 = reader.ReadString();
                        hRAHRB = FBString15.decode(t1, xbContext);

                        // Advance to the next child and refresh the names that the HGALT match
                        // below compares against.
                        rc = XMLStreamHelper.moveToContentElement(reader);
                        if (rc)
                        {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (rc)
                        {
                            throw new XBUnexpectedElementException(namespaceURI, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "hRAHRB");
                        }
                    }

                    if (rc && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], namespaceURI, localName))
                    {
                        // A new wrapper is created even for a nilled element, so isSetHGALT
                        // reports true for an explicit xsi:nil.
                        hGALT = new XBNillableElem<string>();
                        hGALT.isNilled = XMLStreamHelper.isElementNilled(reader);
                        xbContext.decodeSchemaLocationAttrs(reader);

                        string t1 = reader.ReadString();
                        // A nilled element must be empty: HGALT with xsi:nil="true" and text 5
                        // throws. An empty nilled tag leaves elemValue unassigned.
                        if (hGALT.isNilled)
                        {
                            if (t1.Length != 0)
                            {
                                throw new XBException("nilled element contains content");
                            }
                        }
                        else
                        {
                            // Text that is not nilled must be one to three digits: 042 passes,
                            // while 1234 throws a length violation in FBZiffer3.decode.
                            hGALT.elemValue = FBZiffer3.decode(t1, xbContext);
                        }

                        rc = XMLStreamHelper.moveToContentElement(reader);
                        if (rc)
                        {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (rc)
                        {
                            throw new XBUnexpectedElementException(namespaceURI, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "hGALT");
                        }
                    }

                    if (rc && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], namespaceURI, localName))
                    {
                        dATERST = new XBNillableElem<string>();
                        dATERST.isNilled = XMLStreamHelper.isElementNilled(reader);
                        xbContext.decodeSchemaLocationAttrs(reader);

                        string t1 = reader.ReadString();
                        if (dATERST.isNilled)
                        {
                            if (t1.Length != 0)
                            {
                                throw new XBException("nilled element contains content");
                            }
                        }
                        else
                        {
                            // DATERST has no facet class here, so its text only goes through
                            // whitespaceCollapse before it is stored; no length or pattern check
                            // is applied.
                            t1 = XBSimpleType.whitespaceCollapse(t1);
                            dATERST.elemValue = t1;
                        }

                        // After the third child, rc tells whether any further element follows
                        // inside this element.
                        rc = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        if (rc)
                        {
                            throw new XBUnexpectedElementException(namespaceURI, localName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "dATERST");
                        }
                    }

                    // When decodeAllContent is set, any element after DATERST is unexpected;
                    // decode always passes true.
                    if (decodeAllContent && rc)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // Reached when the element is empty or contains no child element at all, since
                    // at least HRAHRB is required.
                    throw new XBOccurrencesException(0);
                }
                return rc;
            }
            catch (XmlException e)
            {
                // XML syntax errors from the reader are wrapped, so callers only need to catch
                // XBException types.
                throw new XBException(e.ToString(), e);
            }
        }

        // Encode element content
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            encoder.encodeStartElement("HRAHRB",
                                        _FdbTypen.NS_URI,
                                        _FdbTypen.NS_PREFIX);

            // Length and pattern are also checked on write, so a 16-character HRAHRB throws here
            // instead of producing an element that would fail decoding.
            string t1 = FBString15.encode(hRAHRB, xbContext);
            encoder.encodeChars(t1);

            encoder.encodeEndElement();

            // HGALT field
            if ((Object)hGALT == null)
            {
                // HRAHRB has already been sent to the encoder when this throws, so the encoder
                // holds partial output.
                throw new XBException("field hGALT not set");
            }

            encoder.encodeStartElement("HGALT",
                                        _FdbTypen.NS_URI,
                                        _FdbTypen.NS_PREFIX);

            // A nilled wrapper is written as an empty element carrying xsi:nil="true", the form
            // that decodeContent accepts back.
            if (hGALT.isNilled)
            {
                // Encode NIL
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                t1 = FBZiffer3.encode(hGALT.elemValue, xbContext);
                encoder.encodeChars(t1);

            }
            encoder.encodeEndElement();

            // DATERST field
            if ((Object)dATERST == null)
            {
                throw new XBException("field dATERST not set");
            }

            encoder.encodeStartElement("DATERST",
                                        _FdbTypen.NS_URI,
                                        _FdbTypen.NS_PREFIX);

            if (dATERST.isNilled)
            {
                // Encode NIL
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                // The stored string is written as is, with no length or pattern check on the way
                // out.
                string p1 = (string)dATERST.elemValue;
                encoder.encodeChars(p1);

            }
            encoder.encodeEndElement();
        }

        // Decode element from the specified reader
        public virtual void decode(XmlTextReader reader,
                                   XBContext xbContext,
                                   bool isNilled,
                                   bool hasDefault)
        {
            // Namespace declarations are handled while the reader is still on the element node,
            // before the attribute loop moves it.
            decodeNamespaces(reader);

            // Must be captured here, before the loop below repositions the reader onto attributes,
            // because decodeContent later relies on it.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            for (bool hasAttr = reader.MoveToFirstAttribute(); hasAttr; hasAttr = reader.MoveToNextAttribute())
            {
                var t1 = reader.Value;
                var ns = reader.NamespaceURI;
                var name = reader.LocalName;
                var prefix = reader.Prefix;

                //filter out XSI and XMLNS attributes
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                    ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    // Attributes in the xsi and xmlns namespaces never reach decodeAttr; all
                    // others are offered to it.
                    decodeAttr(name, ns, prefix, t1, null, xbContext);
                }
            }

            // Validate decoded attributes
            validateAttrs(null);


            // For a nilled element the body must be empty and no child is decoded, so the three
            // fields keep whatever they held before.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }

            // decodeAllContent is true, so decodeContent also rejects any extra child after
            // DATERST.
            decodeContent(reader, xbContext, true);
        }

        // Encode element to the specified encoder
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)

        {
            encodeNamespaces(encoder);

            // xsi:type is written only when the caller gives a declared type that differs from
            // this class's name. This lets createObject choose the matching class when the XML is
            // read back.
            if (elemDeclType != null &&
                !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }

            encodeAttrs(encoder, xbContext);

            // ignoreContent writes xsi:nil instead of children, which is the counterpart of the
            // isNilled path in decode.
            if (ignoreContent)
            {
                // Encode NIL
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }

            // Must follow encodeAttrs, since attributes belong to the start tag, which has to be
            // complete before any child is written.
            encodeContent(encoder, xbContext);
        }
    }
}
