/*
 * Maps an XML complex type whose only content is a run of one to thirteen TXTVERTR text elements,
 * each converted through FBString60 when read and written. The values sit in an array whose valid
 * part is set by the separate count _length_tXTVERTR. decodeContent fills a 13-slot array, the
 * array setters store copies, and the getters and encodeContent read only the counted entries.
 * decode hands children to decodeContent after skipping xsi and xmlns attributes. encode writes an
 * optional xsi:type and then either xsi:nil or the elements.
 */
using com.objsys.xbinder.runtime;
using System.Collections.Generic;
using System;

namespace Garnodex.Services.ERV.External.VIVA.V2.FdbTypen
{
    public class FU_DKZ10_AU_Typ : XBComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FU_DKZ10_AU_Typ");
        /// <summary>
        /// Set in decode from checkEmptyElement; when true, decodeContent sees no children and
        /// throws the zero-occurrence error.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Null until set or decoded, and then possibly longer than the count, for example 13 slots
        /// holding 4 values.
        /// </summary>
        protected string[] tXTVERTR;
        /// <summary>
        /// Number of valid entries; each accessor bounds itself by this value rather than the array
        /// length.
        /// </summary>
        protected int _length_tXTVERTR;

        protected static object[] particleInfo = {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "TXTVERTR")
        };

        /// <summary>
        /// Returns a new array of exactly the counted size; with 4 decoded values it has 4 entries,
        /// and editing it does not change this object.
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

        /// <summary>
        /// Throws XBArrayException for an index at or past the count, even if the backing array
        /// still has a slot there.
        /// </summary>
        public string getTXTVERTR(int index)
        {
            if (tXTVERTR == null)
            {
                throw new XBException("field tXTVERTR not set");
            }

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
        /// Keeps a copy of value and takes its length as the count; encodeContent later accepts
        /// only 1 to 13.
        /// </summary>
        public void setTXTVERTR(string[] value)
        {
            tXTVERTR = new string[value.Length];
            value.CopyTo(tXTVERTR, 0);
            _length_tXTVERTR = value.Length;
        }

        /// <summary>
        /// Overwrites within the current count only; it never extends the list.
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
        /// Starts over with length null slots; earlier values are lost.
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
        /// On success returns readNext, which is true only when decodeAllContent is false and an
        /// element follows the TXTVERTR run.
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
                    _length_tXTVERTR = 0;
                    // Thirteen slots cover the maximum the loop accepts; count and array are reset
                    // so an earlier decode leaves nothing behind.
                    tXTVERTR = new string[13];
                    if (readNext)
                    {
                        // Runs while the current element is TXTVERTR; a first child with another
                        // name skips the loop and leaves the count at 0.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)(particleInfo[0]), ns, name))
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            string pcData = reader.ReadString();
                            tXTVERTR[_length_tXTVERTR] = FBString60.decode(pcData, xbContext);
                            _length_tXTVERTR++;

                            // Leaves after content ends or once 13 values are held; a following
                            // fourteenth TXTVERTR stays unread and is rejected below when
                            // decodeAllContent is true.
                            readNext = XMLStreamHelper.moveToContentElement(reader);
                            if (!readNext || _length_tXTVERTR >= 13)
                            {
                                break;
                            }

                            name = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }

                    if (_length_tXTVERTR < 1 && !readNext)
                    {
                        throw new XBOccurrencesException(_length_tXTVERTR, "tXTVERTR");
                    }
                    else if (_length_tXTVERTR == 0 && readNext)
                    {
                        // Example: content <X/> leaves count 0 with readNext true, so X is
                        // reported as unexpected.
                        throw new XBUnexpectedElementException(ns, name);
                    }
                    else if (decodeAllContent && readNext)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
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
            // Count must lie in 1 to 13: unset or zero entries throw with 0, and 14 entries throw
            // with 14.
            if ((tXTVERTR == null) || (_length_tXTVERTR < 1) || (_length_tXTVERTR > 13))
            {
                throw new XBOccurrencesException(tXTVERTR == null ? 0 : _length_tXTVERTR);
            }

            if (tXTVERTR != null)
            {
                // Writes the counted entries only, skipping unused slots of a decoded array.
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
        /// With isNilled true, the element must be empty and TXTVERTR stays as it was; otherwise
        /// decodeContent must consume every child.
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

        /// <summary>
        /// ignoreContent true writes xsi:nil="true" in place of the elements, so encodeContent and
        /// its count check are skipped.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);

            if ((elemDeclType != null) && !(FU_DKZ10_AU_Typ.XSD_TYPE.equals(elemDeclType)))
            {
                encoder.encodeXsiType(FU_DKZ10_AU_Typ.XSD_TYPE);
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
