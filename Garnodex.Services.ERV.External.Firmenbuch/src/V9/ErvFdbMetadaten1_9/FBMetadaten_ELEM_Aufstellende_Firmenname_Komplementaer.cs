using com.objsys.xbinder.runtime;
using System;
using System.Xml;

namespace Garnodex.Services.ERV.External.Firmenbuch.V9.ErvFdbMetadaten1_9
{
    /**
     * Class definition for external type "FBMetadaten_ELEM_Aufstellende_Firmenname_Komplementaer".
     */
    public class FBMetadaten_ELEM_Aufstellende_Firmenname_Komplementaer : XBComplexType
    {
        /// <summary>
        /// Holds the qualified name of the repeated Z element that decoding matches incoming
        /// elements against.
        /// </summary>
        protected static Object[] particleInfo = new Object[] {
  new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_9", "Z") 
};

        /** The type over which this class' iteration is defined. */
        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/V1_9",
                "FBMetadaten_ELEM_Aufstellende_Firmenname_Komplementaer");

        protected bool elementEmpty;

        protected String[] z;
        /// <summary>
        /// Count of used slots in z; the array may be longer, so only the first _length_z entries
        /// hold values.
        /// </summary>
        protected int _length_z;

        /** Array variant of getter method of property z. If the property is
        not set a XBException is thrown. In general it should be checked, if
        the property is set before this accessor is used.
        @return List_FBMetadaten_ELEM_Aufstellende_Firmenname_Komplementaer_Z with the property data.
        @throw XBException
        */
        public String[] getZ()
        {
            if (z == null)
            {
                throw new XBException("field z not set");
            }

            // Returns a copy trimmed to the used length, so changes to the result do not reach
            // this object.
            String[] ret = new String[_length_z];
            Array.Copy(z, ret, _length_z);
            return (ret);
        }

        /** Array variant of getter method of property z. This method throws an
        XBException if the property is not set or if the specified index is
        illegal.
        @return Alphanumerisch38 with the property data.
        @throw XBException
        */
        public String getZ(int index)
        {
            if (z == null)
            {
                throw new XBException("field z not set");
            }
            // Only the upper bound is checked here; a negative index is left to the array's own
            // bounds check.
            if (index >= _length_z)
            {
                throw new XBArrayException(index);
            }

            return (z[index]);
        }

        public int getZLength()
        {
            if (z == null)
            {
                throw new XBException("field z not set");
            }
            return _length_z;
        }

        public bool isSetZ()
        {
            return (z != null);
        }

        /** Array variant of setter method of property z. The specified
        Array replaces the current array. All Strings in the Array should
        not be null.
        @param property List_FBMetadaten_ELEM_Aufstellende_Firmenname_Komplementaer_Z.
        */
        public void setZ(String[] value)
        {
            // The array is copied so later changes by the caller do not reach this object; a null
            // array fails on Length.
            z = new String[value.Length];
            value.CopyTo(z, 0);
            _length_z = value.Length;
        }

        /** Array variant of setter method of property z. This method throws an
        XBException if the specified index is illegal. The Alphanumerisch38 property should
        not be null.
        @param property see Strings.
        @param index index for accessing the according Strings.
        @throw XBException
        */
        public void setZ(int index, String value)
        {
            if (z == null)
            {
                throw new XBException("field z not set");
            }
            else if (index >= _length_z)
            {
                throw new XBArrayException(index);
            }
            z[index] = value;
        }

        /// <summary>
        /// Allocates length empty slots and counts them all as used, so encoding before each slot
        /// is filled passes null to Alphanumerisch38.encode.
        /// </summary>
        public void setZ(int length)
        {
            _length_z = length;
            z = new String[length];
        }

        /// <summary>
        /// Property form of getZ and setZ(String[]), returning and storing copies the same way.
        /// </summary>
        public String[] Z
        {
            get
            {
                if (z == null)
                {
                    throw new XBException("field z not set");
                }
                else
                {
                    String[] ret = new String[_length_z];
                    Array.Copy(z, ret, _length_z);
                    return ret;
                }
            }
            set
            {
                z = value;
                z = new String[value.Length];
                value.CopyTo(z, 0);
                _length_z = value.Length;
            }
        }

        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        protected virtual bool decodeAttr(string name, string ns, string prefix,
            string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        } /* decodeAttr() */

        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        } /* encodeAttrs() */

        protected virtual bool decodeContent(XmlTextReader reader,
                XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool ok;
                if (elementEmpty)
                {
                    ok = false;
                }
                else
                {
                    ok = XMLStreamHelper.moveToContentElement(reader);
                }

                if (ok)
                {
                    String elementName = null;
                    String elementNSURI = null;
                    elementName = reader.LocalName;
                    elementNSURI = reader.NamespaceURI;
                    _length_z = 0;
                    // Room for at most 11 Z elements, matching the upper limit checked when
                    // encoding.
                    z = new String[11];

                    if (ok)
                    {
                        while (XBQualifiedName.namesMatch(
                          (XBQualifiedName)particleInfo[0], elementNSURI, elementName))
                        {

                            xbContext.decodeSchemaLocationAttrs(reader);

                            String text = reader.ReadString();

                            // Each value is checked against the character set and the 1 to 38
                            // length rule as it is read.
                            z[_length_z] = Alphanumerisch38.decode(text, xbContext);
                            _length_z++;

                            ok = XMLStreamHelper.moveToContentElement(reader);
                            // Stops at 11 entries so the fixed array is never overrun; a 12th Z
                            // stays unread and is rejected as unexpected below.
                            if (!ok || _length_z >= 11) break;
                            elementName = reader.LocalName;
                            elementNSURI = reader.NamespaceURI;
                        } /* while */
                    }
                    // At least one Z is required; reaching the end with none read is an occurrence
                    // error.
                    if (_length_z < 1 && !ok)
                    {
                        throw new XBOccurrencesException(_length_z, "z");
                    }
                    else if (_length_z == 0 && ok)
                    {

                        throw new XBUnexpectedElementException(elementNSURI, elementName);
                    }

                    // When all content must be consumed, any element left after the Z run is
                    // rejected.
                    if (decodeAllContent && ok)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI,
                                                 reader.LocalName);
                    }
                }
                else
                {
                    // An empty element, or one with no child element, has no Z, which breaks the
                    // minimum of one.
                    throw new XBOccurrencesException(0);
                }
                return ok;
            }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        } /* decodeContent() */

        protected virtual void encodeContent(XBXmlEncoder encoder,
                XBContext xbContext)
        {
            // Encoding needs 1 to 11 entries, the same limits decoding enforces.
            if (z == null || _length_z < 1 || _length_z > 11)
            {
                throw new XBOccurrencesException(z == null ? 0 : _length_z);
            }

            if (z != null)
            {
                for (int i = 0; i < _length_z; i++)
                {
                    encoder.encodeStartElement("Z", _ErvFdbMetadaten1_9.NS_URI,
                            _ErvFdbMetadaten1_9.NS_PREFIX);
                    String output = Alphanumerisch38.encode(z[i], xbContext);
                    encoder.encodeChars(output);
                    encoder.encodeEndElement();
                } /* for */
            }
        } /* encodeContent() */

        public virtual void decode(XmlTextReader reader, XBContext xbContext,
            bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);

            // Checked before the attribute loop, since decodeContent relies on this flag to skip
            // reading child elements.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            for (bool ok = reader.MoveToFirstAttribute(); ok;
                 ok = reader.MoveToNextAttribute())
            {
                string value = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;

                /* ignore built-in xsi: and xmlns: attributes (like xsi:type;
                   the former are handled internally by XBinder). */
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0 ||
                    ns.CompareTo("http://www.w3.org/2000/xmlns/") == 0)
                {
                    continue;
                }
                decodeAttr(name, ns, prefix, value, null, xbContext);
            }

            validateAttrs(null);
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }

            decodeContent(reader, xbContext, true);
        } /* decode() */

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
            XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);

            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }

            encodeAttrs(encoder, xbContext);
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }

            encodeContent(encoder, xbContext);
        } /* encode() */
    }
}
