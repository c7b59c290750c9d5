/*
 * Maps an XML complex type made of one VSBEIDE text element followed by one to thirteen TXTVERTR
 * text elements. Text passes through FBGross1 for VSBEIDE and FBString60 for TXTVERTR in both
 * directions. The repeated values live in an array whose valid part is given by the separate count
 * _length_tXTVERTR. Decoding fills a 13-slot array, the array setters store copies, and the array
 * getters and encodeContent read only the counted prefix. decodeContent and encodeContent enforce
 * the same element order and the same 1 to 13 range.
 */
using com.objsys.xbinder.runtime;
using System.Collections.Generic;
using System;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    public class FU_DKZ10_AM_Typ : XBComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_AM_Typ");
        protected bool elementEmpty;
        /// <summary>
        /// Has no unset check: getVSBEIDE returns null when nothing was set, and encodeContent
        /// still writes a VSBEIDE element from whatever is here.
        /// </summary>
        protected string vSBEIDE;
        /// <summary>
        /// May be longer than the valid part: after decoding two values the array has 13 slots,
        /// slots 2 to 12 are null and _length_tXTVERTR is 2.
        /// </summary>
        protected string[] tXTVERTR;
        protected int _length_tXTVERTR;

        protected static object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "VSBEIDE"),
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR")
        };

        public string getVSBEIDE()
        {
            return vSBEIDE;
        }

        public void setVSBEIDE(string value)
        {
            vSBEIDE = value;
        }

        public string VSBEIDE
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
        /// Copies just the counted prefix, so three decoded values give a 3-element array rather
        /// than 13, and changing the result leaves this object unchanged.
        /// </summary>
        public string[] getTXTVERTR()
        {
            if (tXTVERTR == null)
            {
                throw new XBException("field tXTVERTR not set");
            }

            string[] return_array = new string[_length_tXTVERTR];
            Array.Copy(tXTVERTR, return_array, _length_tXTVERTR);
            return return_array;
        }

        public string getTXTVERTR(int index)
        {
            if (tXTVERTR == null)
            {
                throw new XBException("field tXTVERTR not set");
            }

            // Bounded by the count, not the array: index 5 throws XBArrayException when only 3
            // values were decoded, even though slot 5 exists.
            if (index >= _length_tXTVERTR)
            {
                throw new XBArrayException(index);
            }

            return tXTVERTR[index];
        }

        public int getTXTVERTRLength()
        {
            if (tXTVERTR == null)
            {
                throw new XBException("field tXTVERTR not set");
            }

            return _length_tXTVERTR;
        }

        public bool isSetTXTVERTR()
        {
            return tXTVERTR != null;
        }

        /// <summary>
        /// Stores a copy, so later changes to the caller's array have no effect; the count becomes
        /// value.Length, which encodeContent accepts only from 1 to 13.
        /// </summary>
        public void setTXTVERTR(string[] value)
        {
            tXTVERTR = new string[value.Length];
            value.CopyTo(tXTVERTR, 0);
            _length_tXTVERTR = value.Length;
        }

        /// <summary>
        /// Only replaces an existing entry and cannot grow the list; resize with setTXTVERTR(int)
        /// or setTXTVERTR(string[]).
        /// </summary>
        public void setTXTVERTR(int index, string value)
        {
            if (tXTVERTR == null)
            {
                throw new XBException("field tXTVERTR not set");
            }

            if (index >= _length_tXTVERTR)
            {
                throw new XBArrayException(index);
            }

            tXTVERTR[index] = value;
        }

        /// <summary>
        /// Discards earlier values and creates length empty slots that start as null, to be filled
        /// through setTXTVERTR(int, string).
        /// </summary>
        public void setTXTVERTR(int length)
        {
            _length_tXTVERTR = length;
            tXTVERTR = new string[length];
        }

        public string[] TXTVERTR
        {
            get
            {
                if (tXTVERTR == null)
                {
                    throw new XBException("field tXTVERTR not set");
                }

                string[] return_array = new string[_length_tXTVERTR];
                Array.Copy(tXTVERTR, return_array, _length_tXTVERTR);
                return return_array;
            }
            set
            {
                tXTVERTR = value;
                tXTVERTR = new string[value.Length];
                value.CopyTo(tXTVERTR, 0);
                _length_tXTVERTR = value.Length;
            }
        }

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
        /// Reads VSBEIDE, then the TXTVERTR run; the return value is readNext, true only when a
        /// further element remains and decodeAllContent is false.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool readNext;
                if (elementEmpty)
                {
                    readNext = false;
                }
                else
                {
                    readNext = XMLStreamHelper.moveToContentElement(reader);
                }

                if (readNext)
                {
                    String name = null;
                    String ns = null;

                    name = reader.LocalName;
                    ns = reader.NamespaceURI;
                    // VSBEIDE must be the first child; any other element there is reported by its
                    // namespace and name.
                    if (readNext && XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[0]), ns, name))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // Takes the element's text content, which FBGross1.decode turns into the
                        // stored string.
                        string pcData = reader.ReadString();
                        vSBEIDE = FBGross1.decode(pcData, xbContext);
                        readNext = XMLStreamHelper.moveToContentElement(reader);
                        if (readNext)
                        {
                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (readNext)
                        {
                            throw new XBUnexpectedElementException(ns, name);
                        }
                        throw new XBOccurrencesException(0, "vSBEIDE");
                    }

                    // Count reset and a new 13-slot array made before the loop, so decoding again
                    // replaces earlier values.
                    _length_tXTVERTR = 0;
                    tXTVERTR = new string[13];
                    if (readNext)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[1]), ns, name))
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string pcData = reader.ReadString();
                            tXTVERTR[_length_tXTVERTR] = FBString60.decode(pcData, xbContext);
                            _length_tXTVERTR++;

                            readNext = XMLStreamHelper.moveToContentElement(reader);
                            // Stops after the thirteenth value; a fourteenth TXTVERTR is left
                            // under the reader and, with decodeAllContent true, rejected below as
                            // an unexpected element.
                            if (!readNext || _length_tXTVERTR >= 13)
                            {
                                break;
                            }

                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }

                    // Traces: VSBEIDE as the only child gives count 0 with no element left, so
                    // XBOccurrencesException; VSBEIDE followed by another name gives count 0 with
                    // an element left, so XBUnexpectedElementException for it.
                    if (_length_tXTVERTR < 1 && !readNext)
                    {
                        throw new XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
                    }
                    else if (_length_tXTVERTR == 0 && readNext)
                    {
                        throw new XBUnexpectedElementException(ns, name);
                    }
                    else if (decodeAllContent && readNext)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // No child elements at all, as with a self-closing element.
                    throw new XBOccurrencesException(0);
                }

                return readNext;
              
            }
            catch (System.Xml.XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }

        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            encoder.encodeStartElement("VSBEIDE", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            string pcData = FBGross1.encode(vSBEIDE, xbContext);
            encoder.encodeChars(pcData);
            encoder.encodeEndElement();

            // Example: after setTXTVERTR(new string[0]) the count is 0 and this throws
            // XBOccurrencesException(0); with 14 entries it throws with 14; never setting the
            // array reports 0.
            if ((tXTVERTR == null) || (_length_tXTVERTR < 1) || (_length_tXTVERTR > 13))
            {
                throw new XBOccurrencesException(tXTVERTR == null ? 0 : _length_tXTVERTR);
            }

            if (tXTVERTR != null)
            {
                // Loops to the count, not the array length, so the null slots left by decoding are
                // never written.
                for (int i = 0; i < _length_tXTVERTR; i++)
                {
                    encoder.encodeStartElement("TXTVERTR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    string pcdata = FBString60.encode(tXTVERTR[i], xbContext);
                    encoder.encodeChars(pcdata);
                    encoder.encodeEndElement();
                }
            }
        }

        /// <summary>
        /// isNilled true only asserts the element is empty and leaves VSBEIDE and TXTVERTR as they
        /// were.
        /// </summary>
        public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            bool attrFollows = reader.MoveToFirstAttribute();
            while (attrFollows)
            {
                String value = reader.Value;
                String ns = reader.NamespaceURI;
                String name = reader.LocalName;
                String prefix = reader.Prefix;

                // Namespace declarations and xsi attributes are skipped; any other attribute is
                // offered to decodeAttr, which keeps none.
                if ((ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                {
                    decodeAttr(name, ns, prefix, value, null, xbContext);
                }
                attrFollows = reader.MoveToNextAttribute();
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

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);

            if ((elemDeclType != null) && !(FU_DKZ10_AM_Typ.XSD_TYPE.equals(elemDeclType)))
            {
                encoder.encodeXsiType(FU_DKZ10_AM_Typ.XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // xsi:nil="true" replaces the content, so the 1 to 13 check in encodeContent is not
            // applied.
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
