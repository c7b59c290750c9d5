/*
 * Maps an XML element holding one to eleven Z child elements, each a string checked by
 * Alphanumerisch38erweitert, to a string array. decode skips namespace and xsi attributes, ignores
 * the rest, then calls decodeContent, which walks the Z children in order, filling z and counting
 * them in _length_z. encode writes the same children back after checking the count. z and
 * _length_z are the shared state: a null z means the field is unset, and the getters expose only
 * the first _length_z entries.
 */
#pragma warning disable 108,219
using System;
using System.Collections.Generic;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbMetadaten
{

    /// <summary>
    /// Komponenten des Vor-/Nachnamens
    /// </summary>
    public class FBMetadaten_ELEM_UNTER_F_Name_Komp : XBComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE =
            (XBQualifiedName) new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_5", "FBMetadaten_ELEM_UNTER_F_Name_Komp");

        protected bool elementEmpty;

        /// <summary>
        /// The array may be longer than the number of used entries, because decodeContent allocates
        /// 11 slots and fills only as many as it reads. _length_z, not z.Length, is the count.
        /// </summary>
        protected String[] z;
        protected int _length_z;

        /// <summary>
        /// Returns a copy trimmed to _length_z. For example, after three Z elements are decoded, z
        /// has 11 slots but the result has 3, and changing the result does not change z.
        /// </summary>
        public String[] getZ() {
            if (z == null) {
                throw new XBException("field z not set");
            }
            String[] tmp = new String[_length_z];
            Array.Copy(z, 0, tmp, 0, _length_z);
            return tmp;
        }

        public String getZ(int index) {
            if (z == null) {
                throw new XBException("field z not set");
            }
            if (index >= _length_z) {
                throw new XBArrayException(index);
            }
            return z[index];
        }

        public int getZLength() {
            if (z == null) {
                throw new XBException("field z not set");
            }
            return _length_z;
        }

        public bool isSetZ() {
            return z != null;
        }

        /// <summary>
        /// Copies the caller's array, so later changes to it do not reach this object. A null
        /// argument fails on value.Length.
        /// </summary>
        public void setZ(String[] value) {
            z = new String[value.Length];
            value.CopyTo(z, 0);
            _length_z = value.Length;
        }

        public void setZ(int index, String value) {
            if (z == null) {
                throw new XBException("field z not set");
            }
            if (index >= _length_z) {
                throw new XBArrayException(index);
            }
            z[index] = value;
        }
 
        /// <summary>
        /// Allocates length empty slots and sets the count, so setZ(index, value) can fill them one
        /// by one. Each slot stays null until set and must be filled before encoding, since every
        /// entry is passed to Alphanumerisch38erweitert.encode.
        /// </summary>
        public void setZ(int length) {
            _length_z = length;
            z = new String[length];
        }

        public String[] Z {
            get {
                if (z == null) {
                    throw new XBException("field z not set");
                }
                String[] tmp = new String[_length_z];
                Array.Copy(z, 0, tmp, 0, _length_z);
                return tmp;
            }
            // The first assignment is at once replaced by a copy, so this setter behaves like
            // setZ(String[]).
            set  {
                z = value;
                z = new String[value.Length];
                value.CopyTo(z, 0);
                _length_z = value.Length;
            }
        }

        /// <summary>
        /// The qualified name each child must carry; decodeContent compares the reader's current
        /// element against it.
        /// </summary>
        protected static Object[] particleInfo = new Object[] {
            (XBQualifiedName) new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_5", "Z")
        };

        protected virtual void validateAttrs(bool[] _attrPresenceFlags) {
        }

        protected virtual bool decodeAttr(String name, String ns, String prefix, String text, bool[] _attrPresenceFlags, XBContext xbContext) {
            return false;
        }

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext) {
        }

        /// <summary>
        /// Returns whether the reader still sits on a content element afterwards. decode passes
        /// decodeAllContent as true, so anything left over is reported as an error.
        /// </summary>
        protected virtual bool decodeContent(System.Xml.XmlTextReader reader, XBContext xbContext, bool decodeAllContent) {
            try {
                bool content;
                // elementEmpty was set by decode for a self-closing element, which has no children
                // and so ends in the zero-occurrence error below.
                if (elementEmpty) {
                    content = false;
                }
                else {
                    content = XMLStreamHelper.moveToContentElement(reader);
                }
                if (content) {
                    String currName = null;
                    String currNS = null;
                    currName = reader.LocalName;
                    currNS = reader.NamespaceURI;
                    // Resets the count and allocates the maximum of 11 slots. The loop stops at 11
                    // so the index stays in range. A twelfth Z is left unread and, with
                    // decodeAllContent true, is rejected below as an unexpected element.
                    _length_z = 0;
                    z = new String[11];
                    if (content && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], currNS, currName)) {
                        do {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            String _tmp = reader.ReadString();
                            // Each Z's text must be 1 to 38 characters in the extended class
                            // before it is stored.
                            z[_length_z] = Alphanumerisch38erweitert.decode(_tmp, xbContext);
                            _length_z++;
                            content = XMLStreamHelper.moveToContentElement(reader);
                            currName = reader.LocalName;
                            currNS = reader.NamespaceURI;
                        } while (content && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], currNS, currName) &&
                                 _length_z < 11);
                    }
                    // No Z and no further content means the element had no children. Content whose
                    // first element is not Z means another element stood where Z was required.
                    if (_length_z < 1 && !content) {
                        throw new XBOccurrencesException(_length_z, "z");
                    }
                    else if (_length_z == 0 && content) {
                        throw new XBUnexpectedElementException(currNS, currName);
                    }
                    if (decodeAllContent && content) {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else {
                    // Reached when the element is self-closing or has no child element at all.
                    throw new XBOccurrencesException(0);
                }
                return content;
            }
            catch (System.Xml.XmlException e) {
                // Reader XML errors are rethrown as XBException, with the original kept as the
                // inner exception.
                throw new XBException(e.ToString(), e);
            }
        }

        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext) {
            // Applies the same 1 to 11 count as decoding before anything is written. An unset or
            // empty array therefore raises an error instead of producing an element with no Z
            // children.
            if (z == null || _length_z < 1 || _length_z > 11) {
                throw new XBOccurrencesException(z == null ? 0 : _length_z);
            }
            if (z != null) {
                for (int itr = 0; itr < _length_z; itr++) {
                    // Each entry becomes its own Z element in the metadata namespace, with its
                    // text validated before it is written.
                    encoder.encodeStartElement("Z", _ErvFdbMetadaten.NS_URI, _ErvFdbMetadaten.NS_PREFIX);
                    String _tmp = Alphanumerisch38erweitert.encode(z[itr], xbContext);
                    encoder.encodeChars(_tmp);
                    encoder.encodeEndElement();
                }
            }
        }

        public virtual void decode(System.Xml.XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault) {
            decodeNamespaces(reader);
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool attrLeft = reader.MoveToFirstAttribute(); attrLeft; attrLeft = reader.MoveToNextAttribute()) {
                String attrText = reader.Value;
                String attrNS = reader.NamespaceURI;
                String attrName = reader.LocalName;
                String attrPrefix = reader.Prefix;
                // Skips xsi and namespace-declaration attributes. decodeAttr returns false here,
                // so any other attribute is read and dropped.
                if (attrNS.CompareTo(XMLStreamHelper.XMLSCHEMA_INSTANCE_NS_URI) != 0 &&
                    attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0) {
                    decodeAttr(attrName, attrNS, attrPrefix, attrText, (bool[]) null, xbContext);
                }
            }
            validateAttrs((bool[]) null);
            // A nilled element must have no content; otherwise decodeContent must consume all of
            // it.
            if (isNilled) {
                /* Must be empty */
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else {
                decodeContent(reader, xbContext, true);
            }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent) {
            encodeNamespaces(encoder);
            // xsi:type is written only when a declared type is given and differs from this type.
            // With ignoreContent set, xsi:nil replaces the Z children.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType)) {
                encoder.encodeXsiType(XSD_TYPE);
            }
            encodeAttrs(encoder, xbContext);
            if (ignoreContent) {
                encoder.encodeAttr("nil", XMLStreamHelper.XMLSCHEMA_INSTANCE_NS_URI, "xsi", "true");
            }
            else {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
