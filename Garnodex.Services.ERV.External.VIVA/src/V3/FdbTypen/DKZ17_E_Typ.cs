/*
 * Maps an XML complex type to and from a streaming XML reader and encoder. The type holds one or
 * two AUSL_SITZ strings followed by one required AUSL_FN string. createObject picks the class to
 * build from a qualified type name. decode reads namespaces and attributes and then passes the
 * reader to decodeContent, which fills the AUSL_SITZ buffer and its counter before AUSL_FN. encode
 * writes xsi:type when needed and the attributes, then either xsi:nil or encodeContent. The
 * AUSL_SITZ array and its separate length counter are shared by all accessors, and only the
 * counter says how many entries are valid.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{

    public class DKZ17_E_Typ : XBComplexType
    {
        /// <summary>
        /// Set by decode before decodeContent runs; when true, decodeContent skips reading and ends
        /// in an occurrence error, because the element has no children.
        /// </summary>
        protected bool elementEmpty;
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
                        "DKZ17_E_Typ");
        /// <summary>
        /// Order matters: decodeContent matches index 0 against AUSL_SITZ and index 1 against
        /// AUSL_FN.
        /// </summary>
        protected static object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
                                "AUSL_SITZ"),
                         new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen",
                                "AUSL_FN") };

        /// <summary>
        /// A null name yields this base class; any name other than the three checked throws, e.g. a
        /// name with the right namespace but a different local part.
        /// </summary>
        public static DKZ17_E_Typ createObject(XBQualifiedName type)
        {
            if (type == null || type.equals(XSD_TYPE))
            {
                return (new DKZ17_E_Typ());
            }
            else if (type.equals(FI_DKZ17_E_Typ.XSD_TYPE))
            {
                return (new FI_DKZ17_E_Typ());
            }
            else if (type.equals(ZW_DKZ17_E_Typ.XSD_TYPE))
            {
                return (new ZW_DKZ17_E_Typ());
            }
            else
            {
                throw new XBValidationException("unknown type:" + type);
            }
        }
    
        protected string[] aUSL_SITZ;
        /// <summary>
        /// Counts valid entries, which can be fewer than the array's slots: decodeContent allocates
        /// two slots, so a single decoded value leaves length 1 in a two-slot array.
        /// </summary>
        protected int _length_aUSL_SITZ;

        public string[] getAUSL_SITZ()
        {
            if (aUSL_SITZ == null)
            {
                throw new XBException("field aUSL_SITZ not set");
            }
            // Copies only the counted entries, so with one decoded value the caller gets a
            // one-element array, not the unused second slot.
            string[] array = new string[_length_aUSL_SITZ];
            Array.Copy(aUSL_SITZ, array, _length_aUSL_SITZ);
            return array;
        }

        public string getAUSL_SITZ(int index)
        {
            if (aUSL_SITZ == null)
            {
                throw new XBException("field aUSL_SITZ not set");
            }
            // Checked against the valid count, not the capacity, so after a one-value decode index
            // 1 is rejected even though the slot exists.
            if (index >= _length_aUSL_SITZ)
            {
                throw new XBArrayException(index);
            }
            return aUSL_SITZ[index];
        }

        public int getAUSL_SITZLength()
        {
            if (aUSL_SITZ == null)
            {
                throw new XBException("field aUSL_SITZ not set");
            }
            return _length_aUSL_SITZ;
        }

        public bool isSetAUSL_SITZ()
        {
            return (aUSL_SITZ != null);
        }

        public void setAUSL_SITZ(string[] value)
        {
            // The clone keeps the caller's later changes to its array out of this object.
            aUSL_SITZ = (string[])value.Clone();
            _length_aUSL_SITZ = value.Length;
        }

        public void setAUSL_SITZ(int index, string value)
        {
            if (aUSL_SITZ == null)
            {
                throw new XBException("field aUSL_SITZ not set");
            }
            if (index >= _length_aUSL_SITZ)
            {
                throw new XBArrayException(index);
            }
            aUSL_SITZ[index] = value;
        }

        /// <summary>
        /// Replaces any earlier values with a fresh array of nulls; fill it afterwards through the
        /// index overload, whose bounds check uses this length.
        /// </summary>
        public void setAUSL_SITZ(int length)
        {
            _length_aUSL_SITZ = length;
            aUSL_SITZ = new string[length];
        }

        /// <summary>
        /// Property form of the getter and array setter above, with the same copy and clone
        /// behaviour.
        /// </summary>
        public string[] AUSL_SITZ
        {
            get
            {
                if (aUSL_SITZ == null)
                {
                    throw new XBException("field aUSL_SITZ not set");
                }
                string[] localCopy = new string[_length_aUSL_SITZ];
                Array.Copy(aUSL_SITZ, localCopy, _length_aUSL_SITZ);
                return localCopy;
            }

            set
            {
                aUSL_SITZ = value;
                aUSL_SITZ = (string[])value.Clone();
                _length_aUSL_SITZ = value.Length;
            }
        }

        /// <summary>
        /// Unlike AUSL_SITZ, its accessors do no not-set check and return null when unset.
        /// </summary>
        protected string aUSL_FN;

        public string getAUSL_FN()
        {
            return aUSL_FN;
        }

        public void setAUSL_FN(string value)
        {
            aUSL_FN = value;
        }

        public string AUSL_FN
        {
            get
            {
                return aUSL_FN;
            }

            set
            {
                aUSL_FN = value;
            }
        }

        /// <summary>
        /// Empty hooks: this type has no attributes, so decodeAttr returns false for every name.
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        protected virtual bool decodeAttr(string name, string ns, string prefix,
                     string text, bool[] _attrPresenceFlags,
                     XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder,
                          XBContext xbContext)
        {
        }

        protected virtual bool decodeContent(XmlTextReader reader,
                        XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool done;
                // An empty element has no children to move to, so reading is skipped.
                if (elementEmpty)
                {
                    done = false;
                }
                else
                {
                    // done is true while the reader stands on a child element, so the element name
                    // and namespace can be read.
                    done = XMLStreamHelper.moveToContentElement(reader);
                }
                if (done)
                {
                    string elementName = null;
                    string nsUri = null;
                    elementName = reader.LocalName;
                    nsUri = reader.NamespaceURI;
                    _length_aUSL_SITZ = 0;
                    // Two slots match the maximum count that the loop below enforces.
                    aUSL_SITZ = new string[2];
                    if (done)
                    {
                        // Example: SITZ a, SITZ b, FN c reads a and b, stops at the count of 2
                        // with the reader on FN, and then FN is taken below.
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsUri, elementName))
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            String _localText;
                            _localText = reader.ReadString();
                            (aUSL_SITZ)[_length_aUSL_SITZ] = FBString52.decode(_localText, xbContext);
                            _length_aUSL_SITZ++;
                            done = XMLStreamHelper.moveToContentElement(reader);
                            if (done == false)
                            {
                                break;
                            }
                            elementName = reader.LocalName;
                            nsUri = reader.NamespaceURI;
                            // A third AUSL_SITZ is left unread and then fails the AUSL_FN match
                            // below as an unexpected element.
                            if (_length_aUSL_SITZ >= 2)
                            {
                                break;
                            }
                        }
                    }
                    // No AUSL_SITZ and nothing further means a too-low count; no AUSL_SITZ with
                    // some other element present is reported as that unexpected element instead.
                    if (_length_aUSL_SITZ < 1 && done == false)
                    {
                        throw new XBOccurrencesException(_length_aUSL_SITZ, "aUSL_SITZ");
                    }
                    if (_length_aUSL_SITZ == 0 && done == true)
                    {
                        throw new XBUnexpectedElementException(nsUri, elementName);
                    }
                    // AUSL_FN must come directly after the AUSL_SITZ run: a wrong name is an
                    // unexpected element, and running out of elements is a zero-occurrence error.
                    if (done && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsUri, elementName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String _localText;
                        _localText = reader.ReadString();
                        aUSL_FN = FBString114.decode(_localText, xbContext);
                        done = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        if (done == true)
                        {
                            throw new XBUnexpectedElementException(nsUri, elementName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "aUSL_FN");
                        }
                    }
                    // When the caller wants the whole element consumed, anything after AUSL_FN is
                    // rejected.
                    if (decodeAllContent && done)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // Reached when there is no child element at all, including the empty-element
                    // case.
                    throw new XBOccurrencesException(0);
                }
                return done;
            }
            catch (XmlException e)
            {
                // Wraps reader parse errors so that callers only deal with XBException types.
                throw new XBException(e.ToString(), e);
            }
        }

        protected virtual void encodeContent(XBXmlEncoder encoder,
                          XBContext xbContext)
        {
            // Enforces one to two entries before any output, so invalid objects write nothing for
            // this content.
            if (aUSL_SITZ == null || _length_aUSL_SITZ < 1 || _length_aUSL_SITZ > 2)
            {
                throw new XBOccurrencesException(aUSL_SITZ == null ? 0 : _length_aUSL_SITZ);
            }
            if (aUSL_SITZ != null)
            {
                for (int fld_i = 0; fld_i < _length_aUSL_SITZ; fld_i++)
                {
                    encoder.encodeStartElement("AUSL_SITZ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    encoder.encodeChars(FBString52.encode(aUSL_SITZ[fld_i], xbContext));
                    encoder.encodeEndElement();
                }
            }

            // Written after all AUSL_SITZ entries to keep the order that decodeContent expects.
            encoder.encodeStartElement("AUSL_FN",
                          _FdbTypen.NS_URI,
                          _FdbTypen.NS_PREFIX);
            encoder.encodeChars(FBString114.encode(aUSL_FN, xbContext));
            encoder.encodeEndElement();
        }

        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            // Must be read before the attribute loop moves the reader off the element.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool nextAttr = reader.MoveToFirstAttribute();
                 nextAttr;
                 nextAttr = reader.MoveToNextAttribute())
            {
                string text = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                // Attributes from the schema-instance and xmlns namespaces are skipped; only the
                // rest reach decodeAttr.
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                    ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                {
                    decodeAttr(name, ns, prefix,
                           text, null, xbContext);
                }
            }
            validateAttrs(null);
            // A nilled element must be empty, so content decoding is skipped.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                decodeContent(reader, xbContext, true);
            }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
                   XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);
            // xsi:type is written only when a declared type is given and differs from this type,
            // so readers can rebuild the right class through createObject.
            if (elemDeclType != null &&
                !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            // Writes xsi:nil="true" in place of content; this comes after the attributes because
            // attributes must be written before any child element.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil",
                       "http://www.w3.org/2001/XMLSchema-instance",
                       "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
