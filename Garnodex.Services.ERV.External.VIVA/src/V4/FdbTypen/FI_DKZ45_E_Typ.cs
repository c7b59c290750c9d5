/*
 * Maps an XML type made of one to thirteen repeated TEXT elements to a string array plus a
 * separate count. decode records emptiness and filters attributes. decodeContent then fills a
 * 13-slot array, increasing _length_tEXT once per element. encodeContent checks the count and
 * writes back only that many entries. The array getters and the TEXT property return copies cut to
 * the count, so spare slots are never exposed.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    public class FI_DKZ45_E_Typ : XBComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FI_DKZ45_E_Typ");


        protected static Object[] particleInfo =
        {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "TEXT"),
        };

        /// <summary>
        /// Can be longer than the count: after decoding it always has 13 slots, and only the first
        /// _length_tEXT of them hold values.
        /// </summary>
        protected string[] tEXT;  // field tEXT, minOccurs=1, maxOccurs=13

        /// <summary>
        /// Number of valid entries; every getter, index check and encode loop uses this instead of
        /// tEXT.Length.
        /// </summary>
        protected int _length_tEXT;       // current length of tEXT field

        // Returns copy of field value
        public string[] getTEXT()
        {
            if ((Object)tEXT == null)
            {
                throw new XBException("field tEXT not set");
            }
            // Copies only the counted entries: two decoded TEXT elements give a two-element array,
            // not thirteen.
            String[] rc = new String[_length_tEXT];
            Array.Copy(tEXT, rc, _length_tEXT);
            return rc;
        }

        // Returns copy of field item
        public string getTEXT(int index)
        {
            if ((Object)tEXT == null)
            {
                throw new XBException("field tEXT not set");
            }
            // Only the upper bound is checked here; a negative index reaches the array access,
            // which throws IndexOutOfRangeException.
            if (index >= _length_tEXT)
            {
                throw new XBArrayException(index);
            }
            return tEXT[index];
        }

        // Returns field current length
        public int getTEXTLength()
        {
            if ((Object)tEXT == null)
            {
                throw new XBException("field tEXT not set");
            }
            return _length_tEXT;
        }

        // Check if field is set
        public bool isSetTEXT()
        {
            return (Object)tEXT != null;
        }

        // Sets field value
        public void setTEXT(string[] value)
        {
            // Stores a copy, so later changes to the caller's array do not affect this object; the
            // count becomes the array's full length.
            tEXT = new String[value.Length];
            value.CopyTo(tEXT, 0);
            _length_tEXT = value.Length;
        }

        // Sets field item value
        public void setTEXT(int index, string value)
        {
            if ((Object)tEXT == null)
            {
                throw new XBException("field tEXT not set");
            }
            if (index >= _length_tEXT)
            {
                throw new XBArrayException(index);
            }
            // Replaces one entry in place; the field must already be set and index must be below
            // the count.
            tEXT[index] = value;
        }

        public void setTEXT(int length)
        {
            // Allocates length null slots and counts all of them, so each slot is meant to be
            // filled with setTEXT(index, value).
            _length_tEXT = length;
            tEXT = new String[length];
        }

        // Property TEXT
        public string[] TEXT
        {
            get
            {
                if ((Object)tEXT == null)
                {
                    throw new XBException("field tEXT not set");
                }
                String[] rc = new String[_length_tEXT];
                Array.Copy(tEXT, rc, _length_tEXT);
                return rc;
            }
            set
            {
                // Ends up holding a copy of value with a matching count, the same as
                // setTEXT(string[]).
                tEXT = (String[])value;
                tEXT = new String[value.Length];
                value.CopyTo(tEXT, 0);
                _length_tEXT = value.Length;
            }
        }

        /// <summary>
        /// Captured by decode before the attributes are read; when true, decodeContent reads
        /// nothing and reports zero occurrences.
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
                if (elementEmpty)
                {
                    rc = false;
                }
                else
                {
                    rc = XMLStreamHelper.moveToContentElement(reader);
                }
                if (rc)
                {
                    string localName = null;
                    string namespaceURI = null;
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    // Each decode starts from a new 13-slot array, the schema maximum, and drops
                    // any earlier content.
                    _length_tEXT = 0;
                    tEXT = new String[13];

                    if (rc)
                    {
                        // Consumes consecutive TEXT elements. Each one is checked by
                        // FBString60.decode and stored at the current count.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);

                            string t1 = reader.ReadString();
                            tEXT[_length_tEXT] = FBString60.decode(t1, xbContext);
                            _length_tEXT++;
                            rc = XMLStreamHelper.moveToContentElement(reader);
                            // Stops at the end of content or once 13 entries are stored. With 14
                            // TEXT children, the loop ends after the 13th with rc still true, and
                            // the decodeAllContent check below then rejects the 14th.
                            if (!rc || (_length_tEXT >= 13))
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    if ((_length_tEXT < 1) && !rc)
                    {
                        throw new XBOccurrencesException(_length_tEXT, "tEXT");
                    }
                    // There is content, but its first element is not TEXT, so nothing was read and
                    // that element is reported.
                    if ((_length_tEXT == 0) && rc)
                    {
                        throw new XBUnexpectedElementException(namespaceURI, localName);
                    }
                    // Any element left after the TEXT run is unexpected when decodeAllContent is
                    // set, and decode always sets it.
                    if (decodeAllContent && rc)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // An empty element, or one without child elements, falls short of the minimum
                    // of one TEXT.
                    throw new XBOccurrencesException(0);
                }
                return rc;
            }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }

        // Encode element content
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // The count is checked against the bounds 1 to 13 before anything is written. For
            // example, setTEXT(new string[14]) makes this throw with 14, and an unset field
            // reports 0.
            if ((Object)tEXT == null || _length_tEXT < 1 || _length_tEXT > 13)
            {
                throw new XBOccurrencesException((Object)tEXT == null ? 0 : _length_tEXT);
            }

            if ((Object)tEXT != null)
            {
                // Only the first _length_tEXT entries are written, so spare slots left from
                // decoding never appear in the output.
                for (int i = 0; i < _length_tEXT; i++)
                {
                    encoder.encodeStartElement("TEXT",
                                                _FdbTypen.NS_URI,
                                                _FdbTypen.NS_PREFIX);
                    // Each entry is checked again by FBString60 on the way out.
                    String t1 = FBString60.encode(tEXT[i], xbContext);
                    encoder.encodeChars(t1);
                    encoder.encodeEndElement();
                }
            }
        }

        // Decode element from the specified reader
        public virtual void decode(XmlTextReader reader,
                                   XBContext xbContext,
                                   bool isNilled,
                                   bool hasDefault)
        {
            decodeNamespaces(reader);

            // Read before the attribute loop moves the reader, because decodeContent depends on
            // it.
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
                    // Only attributes outside the xsi and xmlns namespaces are offered to
                    // decodeAttr, and its false result is ignored.
                    decodeAttr(name, ns, prefix, t1, null, xbContext);
                }
            }

            // Validate decoded attributes
            validateAttrs(null);


            // A nilled element must be empty; no content is decoded and tEXT keeps its previous
            // state.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }

            decodeContent(reader, xbContext, true);
        }

        // Encode element to the specified encoder
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)

        {
            encodeNamespaces(encoder);

            // xsi:type is added only when the caller's declared type differs from this class's
            // name.
            if (elemDeclType != null &&
                !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }

            encodeAttrs(encoder, xbContext);

            // ignoreContent writes xsi:nil in place of any TEXT children.
            if (ignoreContent)
            {
                // Encode NIL
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }

            encodeContent(encoder, xbContext);
        }
    }
}
