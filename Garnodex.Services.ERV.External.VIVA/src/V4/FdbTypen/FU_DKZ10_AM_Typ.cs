/*
 * Maps a schema complex type with one VSBEIDE text element followed by one to thirteen TXTVERTR
 * text elements onto a C# object. Text is converted with FBGross1 and FBString60 in both
 * directions. TXTVERTR is stored as an array plus a separate count, _length_tXTVERTR. Every
 * accessor and encodeContent go by that count rather than the array length, so the two must change
 * together. decode handles namespaces, attributes and xsi:nil, then calls decodeContent, which
 * relies on the elementEmpty flag decode has just set.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.FdbTypen
{
    public class FU_DKZ10_AM_Typ : XBComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "FU_DKZ10_AM_Typ");

        /// <summary>
        /// Names matched by decodeContent: index 0 for VSBEIDE, index 1 for each TXTVERTR
        /// repetition.
        /// </summary>
        protected static object[] particleInfo = new object[] {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "VSBEIDE"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBTypen", "TXTVERTR")
        };

        protected bool elementEmpty;
        /// <summary>
        /// The getter returns null without throwing when unset, yet decodeContent requires this
        /// element and encodeContent always writes it.
        /// </summary>
        protected String vSBEIDE;
        /// <summary>
        /// decodeContent allocates 13 slots here and fills only the first _length_tXTVERTR; slots
        /// past the count are ignored.
        /// </summary>
        protected String[] tXTVERTR;
        /// <summary>
        /// Number of valid entries in tXTVERTR; all reads and encodeContent stop at this count.
        /// </summary>
        protected int _length_tXTVERTR;

        public String getVSBEIDE()
        {
            return vSBEIDE;
        }

        public void setVSBEIDE(String value)
        {
            vSBEIDE = value;
        }

        public String VSBEIDE
        {
            get
            {
                return vSBEIDE;
            }
            set
            {
                vSBEIDE = value;
            }
        }

        /// <summary>
        /// Returns a new array trimmed to the count; for example, two decoded values give a
        /// two-element array although 13 slots exist. Changes to the copy do not reach this object.
        /// </summary>
        public String[] getTXTVERTR()
        {
            if (tXTVERTR == null) throw new XBException("field tXTVERTR not set");
            String[] _array = new String[_length_tXTVERTR];
            Array.Copy(tXTVERTR, _array, _length_tXTVERTR);
            return _array;
        }

        /// <summary>
        /// An index at or past the count throws XBArrayException, even when the array has spare
        /// slots beyond it.
        /// </summary>
        public String getTXTVERTR(int index)
        {
            if (tXTVERTR == null) throw new XBException("field tXTVERTR not set");
            if (index >= _length_tXTVERTR) throw new XBArrayException(index);
            return tXTVERTR[index];
        }

        public int getTXTVERTRLength()
        {
            if (tXTVERTR == null) throw new XBException("field tXTVERTR not set");
            return _length_tXTVERTR;
        }

        public bool isSetTXTVERTR()
        {
            return (tXTVERTR != null);
        }

        /// <summary>
        /// Copies the input, so later changes to the caller's array have no effect here; the count
        /// becomes value.Length.
        /// </summary>
        public void setTXTVERTR(String[] value)
        {
            tXTVERTR = new String[value.Length];
            value.CopyTo(tXTVERTR, 0);
            _length_tXTVERTR = value.Length;
        }

        /// <summary>
        /// Only replaces existing entries and cannot grow the list; the array overload or
        /// setTXTVERTR(int) must size it first.
        /// </summary>
        public void setTXTVERTR(int index, String value)
        {
            if (tXTVERTR == null) throw new XBException("field tXTVERTR not set");
            if (index >= _length_tXTVERTR) throw new XBArrayException(index);    
            tXTVERTR[index] = value;
        }

        /// <summary>
        /// Allocates empty slots and sets the count; for example, setTXTVERTR(3) followed by
        /// setTXTVERTR(1, "x") holds null, "x", null.
        /// </summary>
        public void setTXTVERTR(int length)
        {
            _length_tXTVERTR = length;
            tXTVERTR = new String[length];
        }

        /// <summary>
        /// The getter returns a trimmed copy, as getTXTVERTR does; the setter keeps its own copy of
        /// the given array and sets the count from its length.
        /// </summary>
        public String[] TXTVERTR
        {
            get
            {
                if (tXTVERTR == null) throw new XBException("field tXTVERTR not set");
                String[] _array = new String[_length_tXTVERTR];
                Array.Copy(tXTVERTR, _array, _length_tXTVERTR);
                return _array;
            }
            set
            {
	            tXTVERTR = value;
                tXTVERTR = new String[value.Length];
                value.CopyTo(tXTVERTR, 0);                
                _length_tXTVERTR = value.Length;
            }
        }

        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
            // no attributes from xsd
        }

        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            // no attributes from xsd
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
            // no attributes from xsd
        }

        /// <summary>
        /// Reads VSBEIDE, then up to 13 TXTVERTR elements, and returns whether another element
        /// follows. With decodeAllContent true, that case throws instead. Example: with 14 TXTVERTR
        /// children the loop stops after the 13th with count 13. The reader is then on the 14th
        /// element, so XBUnexpectedElementException is raised.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool isElement;

                if (elementEmpty)
                    isElement = false;
                else
                    isElement = XMLStreamHelper.moveToContentElement(reader);

                if (isElement)
                {
                    string localName = null, uri = null;
                    localName = reader.LocalName;
                    uri = reader.NamespaceURI;
                    if (isElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], uri, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // The element's text is read as a string and converted by FBGross1 before
                        // it is stored.
                        String _text = reader.ReadString();
                        vSBEIDE = FBGross1.decode(_text, xbContext);

                        isElement = XMLStreamHelper.moveToContentElement(reader);
                        if (isElement)
                        {
                            localName = reader.LocalName;
                            uri = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (isElement)
                            throw new XBUnexpectedElementException(uri, localName);
                        else
                            throw new XBOccurrencesException(0, "vSBEIDE");
                    }

                    _length_tXTVERTR = 0;
                    // The capacity of 13 matches the upper bound enforced by the loop below and by
                    // encodeContent.
                    tXTVERTR = new String[13];

                    if (isElement)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], uri, localName))
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            String _text = reader.ReadString();
                            // Writes at the current count, so the break condition below must stop
                            // the loop before the count reaches the array's 13 slots.
                            tXTVERTR[_length_tXTVERTR] = FBString60.decode(_text, xbContext);
                            
                            _length_tXTVERTR++;

                            isElement = XMLStreamHelper.moveToContentElement(reader);
                            // Ends either at the last element or after the 13th value, whichever
                            // comes first.
                            if (!isElement || _length_tXTVERTR >= 13)
                                break; // break when no more elements
                            localName = reader.LocalName;
                            uri = reader.NamespaceURI;
                        }
                    }
                    
                    // After the loop there are three outcomes. No TXTVERTR and nothing left gives
                    // an occurrences error. No TXTVERTR but another element present names that
                    // element. One or more values followed by a leftover element fails only when
                    // decodeAllContent is true.
                    if (_length_tXTVERTR < 1 && !isElement)
                        throw new XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
                    else if (_length_tXTVERTR == 0 && isElement)
                        throw new XBUnexpectedElementException(uri, localName);
                    else if (decodeAllContent && isElement)
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                else
                {
                    // A self-closing or childless element fails here because VSBEIDE is required.
                    throw new XBOccurrencesException(0);
                }
                return isElement;
            }
            catch (XmlException xe)
            {
                throw new XBException(xe.ToString(), xe);
            }
        }

        /// <summary>
        /// VSBEIDE is written before the count is checked, so an invalid count throws after VSBEIDE
        /// has already been emitted.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            encoder.encodeStartElement("VSBEIDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            String _text = FBGross1.encode(vSBEIDE, xbContext);
            encoder.encodeChars(_text);
            encoder.encodeEndElement();

            // The allowed count is 1 to 13. For example, setTXTVERTR(new String[0]) leaves the
            // count at 0, and this throws XBOccurrencesException(0).
            if (tXTVERTR == null || _length_tXTVERTR < 1 || _length_tXTVERTR > 13)
                throw new XBOccurrencesException(tXTVERTR == null ? 0 : _length_tXTVERTR);
            else
            {
                if (tXTVERTR != null)
                {
                    // Only the first _length_tXTVERTR slots are written, each as its own TXTVERTR
                    // element.
                    for (int index = 0; index < _length_tXTVERTR; index++)
                    {
                        encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                        _text = FBString60.encode(tXTVERTR[index], xbContext);
                        encoder.encodeChars(_text);
                        encoder.encodeEndElement();
                    }
                }
            }
        }

        /// <summary>
        /// Expects the reader on the start tag; isNilled chooses between asserting empty content
        /// and decoding the children.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);

            // Determine if element is empty
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            // The empty check above comes first, because this call moves the reader off the start
            // tag onto an attribute node.
            bool hasAttributes = reader.MoveToFirstAttribute();
            while (hasAttributes)
            {
                String attrValue = reader.Value;
                String attrNS = reader.NamespaceURI;
                String attrName = reader.LocalName;
                String attrPrefix = reader.Prefix;

                // Schema-instance and xmlns attributes are skipped. Others reach decodeAttr, which
                // returns false without storing anything here.
                if (String.Compare(attrNS, "http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                    String.Compare(attrNS, "http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
                }
                hasAttributes = reader.MoveToNextAttribute();
            }

            validateAttrs(null);

            // Non-nilled content is decoded with decodeAllContent true, so any element after the
            // last TXTVERTR throws.
            if (isNilled)
                XMLStreamHelper.assertEmptyElement(reader);
            else
                decodeContent(reader, xbContext, true);
        }

        /// <summary>
        /// xsi:type is written only for a differing declared type. ignoreContent emits
        /// xsi:nil="true" and skips the TXTVERTR count check.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);

            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);

            encodeAttrs(encoder, xbContext);

            if (ignoreContent)
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            else
                encodeContent(encoder, xbContext);
        }
    }
}
