/*
 * Holds one XML complex type whose content is a sequence of 1 to 13 TEXT string elements and
 * converts it to and from XML. Callers fill the list through the array setter or the
 * length-then-index setters and read it through trimmed copies or indexed getters; every getter
 * throws XBException while nothing has been set. decode reads namespaces and attributes, then
 * decodeContent collects the TEXT elements through FBString60.decode. encode writes an optional
 * xsi:type and then either xsi:nil or the TEXT elements, each passed through FBString60.encode.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using com.objsys.xbinder.runtime;

    public class FI_DKZ41_E_Typ : XBComplexType
    {

        /// <summary>
        /// Schema-qualified name of this type; encode writes it as xsi:type when the declared
        /// element type differs.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ41_E_Typ");

        /// <summary>
        /// The only expected child name; decodeContent compares every element it reaches against
        /// this entry.
        /// </summary>
        protected static object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TEXT")
        };

        /// <summary>
        /// Set by decode for an element without content, which makes decodeContent throw because at
        /// least one TEXT is required.
        /// </summary>
        protected bool elementEmpty;

        /// <summary>
        /// Backing buffer; only the first _length_tEXT slots are valid. decodeContent always
        /// allocates 13 slots.
        /// </summary>
        protected string[] tEXT = null;

        /// <summary>
        /// Count of valid TEXT entries; encodeContent accepts 1 to 13.
        /// </summary>
        protected int _length_tEXT;

        /// <summary>
        /// Returns a new array of exactly _length_tEXT entries. After decoding 2 TEXT elements, the
        /// 13-slot buffer yields a 2-element copy that the caller may change freely.
        /// </summary>
        public string[] getTEXT()
        {

            if (tEXT == null)
            {
                throw new XBException("field tEXT not set");
            }
            string[] tEXTCopy = new string[_length_tEXT];
            Array.Copy(tEXT, 0, tEXTCopy, 0, _length_tEXT);
            return tEXTCopy;

        }

        /// <summary>
        /// The index is checked against the valid count, not the 13-slot buffer, so index 2 throws
        /// XBArrayException when only 2 entries were decoded.
        /// </summary>
        public string getTEXT(int index)
        {

            if (tEXT == null)
            {
                throw new XBException("field tEXT not set");
            }
            if (index >= _length_tEXT)
            {
                throw new XBArrayException(index);
            }
            return tEXT[index];

        }

        public int getTEXTLength()
        {

            if (tEXT == null)
            {
                throw new XBException("field tEXT not set");
            }
            return _length_tEXT;
        }

        public bool isSetTEXT()
        {
            return tEXT != null;
        }

        /// <summary>
        /// Stores a copy of the given array and takes its full length as the count; a null value
        /// fails on value.Length.
        /// </summary>
        public void setTEXT(string[] value)
        {

            tEXT = new string[value.Length];
            value.CopyTo(tEXT, 0);
            _length_tEXT = value.Length;

        }

        /// <summary>
        /// Replaces an existing entry only; the list must first be created by setTEXT(int) or
        /// setTEXT(string[]).
        /// </summary>
        public void setTEXT(int index, string value)
        {

            if (tEXT == null)
            {
                throw new XBException("field tEXT not set");
            }
            if (index >= _length_tEXT)
            {
                throw new XBArrayException(index);
            }
            tEXT[index] = value;

        }

        /// <summary>
        /// Creates length null entries, all counted as valid; fill each one with setTEXT(index,
        /// value) before encoding, since encodeContent passes every entry to FBString60.encode.
        /// </summary>
        public void setTEXT(int length)
        {

            _length_tEXT = length;
            tEXT = new string[length];

        }

        /// <summary>
        /// Property form of getTEXT()/setTEXT(string[]): get returns a trimmed copy, and set copies
        /// the given array.
        /// </summary>
        public string[] TEXT
        {
            get
            {
                if (tEXT == null)
                {
                    throw new XBException("field tEXT not set");
                }
                string[] tEXTCopy = new string[_length_tEXT];
                Array.Copy(tEXT, 0, tEXTCopy, 0, _length_tEXT);
                return tEXTCopy;
            }
            set
            {

                tEXT = value;
                tEXT = new string[value.Length];
                value.CopyTo(tEXT, 0);
                _length_tEXT = value.Length;
            }
        }

        /// <summary>
        /// No attributes are declared, so the attribute hooks are empty and decodeAttr reports
        /// every attribute as not handled.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Collects consecutive TEXT children into a fresh 13-slot buffer, decoding each with
        /// FBString60.decode. The loop stops when no element follows or after the thirteenth entry.
        /// Returns whether an element remains; when decodeAllContent is true, such an element is an
        /// error. XmlException is rethrown wrapped in XBException.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {

            try
            {
                bool haveContentElement;
                if (elementEmpty)
                {
                    haveContentElement = false;
                }
                else
                {
                    haveContentElement = XMLStreamHelper.moveToContentElement(reader);
                }

                if (haveContentElement)
                {

                    string localName = null;
                    string uri = null;

                    localName = reader.LocalName;
                    uri = reader.NamespaceURI;
                    // Each decode starts over from an empty list; earlier values are discarded.
                    _length_tEXT = 0;
                    tEXT = new string[13];
                    if (haveContentElement)
                    {
                        // If the first child is not TEXT, the loop never runs, the count stays 0
                        // and the element is reported as unexpected below. Example: 14 TEXT
                        // elements fill 13 slots, the loop breaks, and the fourteenth stays
                        // current, so the decodeAllContent check rejects it.
                        while (XBQualifiedName.namesMatch(
                                (XBQualifiedName)particleInfo[0], uri, localName))
                        {

                            xbContext.decodeSchemaLocationAttrs(reader);
                            {
                                string TEXT = reader.ReadString();

                                tEXT[_length_tEXT] = FBString60.decode(TEXT, xbContext);
                                _length_tEXT++;
                            }

                            haveContentElement = XMLStreamHelper.moveToContentElement(reader);
                            if ((!haveContentElement) || (_length_tEXT >= 13))
                            {
                                break;
                            }

                            localName = reader.LocalName;
                            uri = reader.NamespaceURI;
                        }
                    }
                    // Zero TEXT elements is an occurrence error when nothing follows and an
                    // unexpected-element error when something else does.
                    if (_length_tEXT < 1 && !haveContentElement)
                    {
                        throw new XBOccurrencesException(_length_tEXT, "tEXT");
                    }
                    if (_length_tEXT == 0 && haveContentElement)
                    {
                        throw new XBUnexpectedElementException(uri, localName);
                    }

                    if (decodeAllContent && haveContentElement)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }

                }
                else
                {
                    // No child element at all, so the required TEXT occurrence is missing.
                    throw new XBOccurrencesException(0);
                }

                // True only when decodeAllContent is false and another element follows.
                return haveContentElement;
            }

            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }

        /// <summary>
        /// Writes one TEXT element per valid entry, in stored order.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {

            // The count must be within 1 to 13. For example, after setTEXT(0) this throws
            // XBOccurrencesException(0), and with no array it reports 0.
            if (tEXT == null || _length_tEXT < 1 || _length_tEXT > 13)
            {
                throw new XBOccurrencesException((tEXT == null ? 0 : _length_tEXT));
            }

            if (tEXT != null)
            {
                for (int i1 = 0; i1 < _length_tEXT; i1++)
                {
                    encoder.encodeStartElement("TEXT", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);

                    {
                        string TEXT = FBString60.encode(tEXT[i1], xbContext);
                        encoder.encodeChars(TEXT);
                    }
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// Expects the reader on this element's start tag. Namespaces and the empty flag are read
        /// first, and attributes outside the xsi and xmlns namespaces go to decodeAttr. A nilled
        /// element must be empty; otherwise decodeContent reads the TEXT list with decodeAllContent
        /// true, so trailing elements are rejected.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            this.decodeNamespaces(reader);

            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            bool haveAttrs;
            for (haveAttrs = reader.MoveToFirstAttribute(); haveAttrs; haveAttrs = reader.MoveToNextAttribute())
            {
                string text = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                // xsi attributes and namespace declarations are not content attributes: nil
                // arrives through isNilled and namespaces through decodeNamespaces.
                if (!ns.Equals("http://www.w3.org/2001/XMLSchema-instance") && !ns.Equals("http://www.w3.org/2000/xmlns/"))
                {
                    decodeAttr(name, ns, prefix, text, null, xbContext);
                }
            }
            validateAttrs(null);
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {

                decodeContent(reader, xbContext, true);
            }
        }

        /// <summary>
        /// Writes into an element the caller has already started. With ignoreContent only xsi:nil
        /// is written, so the TEXT count check in encodeContent is skipped.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            this.encodeNamespaces(encoder);

            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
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
