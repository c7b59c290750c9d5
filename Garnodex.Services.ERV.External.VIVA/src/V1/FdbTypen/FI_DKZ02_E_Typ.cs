/*
 * Binds a complex XML element that holds 1 to 11 BEZEICHNUNG strings followed by one AUSLAND
 * boolean, in that order. Callers fill it through the setters or the properties, and encode writes
 * them out. Decode reads the element's attributes, records whether the element is empty and then
 * calls decodeContent, which relies on that flag. Each BEZEICHNUNG value passes through FBString38
 * in both directions.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    public class FI_DKZ02_E_Typ : XBComplexType
    {
        /// <summary>
        /// Encode compares this name with the declared element type and writes xsi:type only when
        /// the two differ.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "FI_DKZ02_E_Typ");

        /// <summary>
        /// Set by decode before decodeContent runs, so that an empty element is treated as having
        /// no child elements.
        /// </summary>
        protected bool elementEmpty;

        /// <summary>
        /// The backing array may be longer than the list it holds: decodeContent allocates 11
        /// slots. Only the first _length_bEZEICHNUNG entries count.
        /// </summary>
        protected String[] bEZEICHNUNG;
        protected int _length_bEZEICHNUNG;
        protected bool aUSLAND;

        /// <summary>
        /// Returns a copy trimmed to the logical length, so changing the returned array does not
        /// change this object.
        /// </summary>
        public String[] getBEZEICHNUNG()
        {
            if (bEZEICHNUNG == null)
            {
                throw new XBException("field bEZEICHNUNG not set");
            }

            String[] new_array = new String[_length_bEZEICHNUNG];
            Array.Copy(bEZEICHNUNG, new_array, _length_bEZEICHNUNG);

            return new_array;
        }

        public String getBEZEICHNUNG(int index)
        {
            if (bEZEICHNUNG == null)
            {
                throw new XBException("field bEZEICHNUNG not set");
            }
            if (index >= _length_bEZEICHNUNG)
            {
                throw new XBArrayException(index);
            }

            return (String)bEZEICHNUNG[index];
        }

        public int getBEZEICHNUNGLength()
        {
            if (bEZEICHNUNG == null)
            {
                throw new XBException("field bEZEICHNUNG not set");
            }

            return _length_bEZEICHNUNG;
        }

        public bool isSetBEZEICHNUNG()
        {
            return bEZEICHNUNG != null;
        }

        public void setBEZEICHNUNG(String[] value)
        {
            // The input array is copied, so later changes to the caller's array do not affect this
            // object. A null value throws NullReferenceException at value.Length.
            bEZEICHNUNG = new String[value.Length];
            value.CopyTo(bEZEICHNUNG, 0);
            _length_bEZEICHNUNG = value.Length;
        }

        public void setBEZEICHNUNG(int index, String value)
        {
            if (bEZEICHNUNG == null)
            {
                throw new XBException("field bEZEICHNUNG not set");
            }
            if (index >= _length_bEZEICHNUNG)
            {
                throw new XBArrayException(index);
            }

            bEZEICHNUNG[index] = (String)(value);
        }

        /// <summary>
        /// Allocates length empty slots to be filled one by one with setBEZEICHNUNG(int, String).
        /// Until then the entries stay null.
        /// </summary>
        public void setBEZEICHNUNG(int length)
        {
            _length_bEZEICHNUNG = length;
            bEZEICHNUNG = new String[length];
        }

        public String[] BEZEICHNUNG
        {
            get
            {
                if (bEZEICHNUNG == null)
                {
                    throw new XBException("field bEZEICHNUNG not set");
                }

                String[] new_array = new String[_length_bEZEICHNUNG];
                Array.Copy(bEZEICHNUNG, new_array, _length_bEZEICHNUNG);

                return new_array;
            }

            set
            {
                bEZEICHNUNG = value;
                bEZEICHNUNG = new String[value.Length];
                value.CopyTo(bEZEICHNUNG, 0);
                _length_bEZEICHNUNG = value.Length;
            }

        }

        public bool getAUSLAND()
        {
            return aUSLAND;
        }

        public void setAUSLAND(bool value)
        {
            aUSLAND = value;
        }


        public bool AUSLAND
        {
            get
            {
                return aUSLAND;
            }

            set
            {
                aUSLAND = value;
            }

        }


        /// <summary>
        /// Child element names in schema order. Index 0 is BEZEICHNUNG and index 1 is AUSLAND, and
        /// decodeContent looks them up by these positions.
        /// </summary>
        protected static Object[] particleInfo = new Object[]{new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "BEZEICHNUNG"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "AUSLAND"), 
};
        /// <summary>
        /// No attributes are declared, so these hooks do nothing. decodeAttr returns false, leaving
        /// every attribute unhandled.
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
        /// Reads the child elements in order and returns whether any element still follows them.
        /// For example, three BEZEICHNUNG elements and one AUSLAND leave _length_bEZEICHNUNG at 3,
        /// set aUSLAND and return false.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool hasMoreContentElems;
                if (elementEmpty)
                {
                    hasMoreContentElems = false;
                }
                else
                {
                    hasMoreContentElems = XMLStreamHelper.moveToContentElement(reader);
                }

                if (hasMoreContentElems)
                {
                    String elemName = null, elemNS = null;
                    elemName = reader.LocalName;
                    elemNS = reader.NamespaceURI;

                    // Decoding resets the list, so values set earlier are replaced rather than
                    // appended to.
                    _length_bEZEICHNUNG = 0;
                    bEZEICHNUNG = new String[11];
                    if (hasMoreContentElems)
                    {
                        while (XBQualifiedName.namesMatch(
                                   (XBQualifiedName)particleInfo[0], elemNS, elemName))
                        {
                            xbContext.decodeSchemaLocationAttrs(reader);
                            String text = reader.ReadString();


                            this.bEZEICHNUNG[this._length_bEZEICHNUNG] = FBString38.decode(text, xbContext);
                            _length_bEZEICHNUNG++;

                            hasMoreContentElems = XMLStreamHelper.moveToContentElement(reader);
                            if (!hasMoreContentElems)
                            {
                                break;
                            }

                            elemName = reader.LocalName;
                            elemNS = reader.NamespaceURI;
                            // Reading stops after 11 entries. A twelfth BEZEICHNUNG then fails the
                            // AUSLAND name check and raises XBUnexpectedElementException.
                            if (_length_bEZEICHNUNG >= 11)
                            {
                                break;
                            }
                        }

                    }
                    // With no BEZEICHNUNG read, the end of the content gives an occurrence error,
                    // while any other element gives an unexpected-element error.
                    if (_length_bEZEICHNUNG < 1 && !hasMoreContentElems)
                    {
                        throw new XBOccurrencesException(_length_bEZEICHNUNG, "bEZEICHNUNG");
                    }
                    else if (_length_bEZEICHNUNG == 0 & hasMoreContentElems)
                    {
                        throw new XBUnexpectedElementException(elemNS, elemName);
                    }

                    if (hasMoreContentElems && XBQualifiedName.namesMatch(
                            (XBQualifiedName)particleInfo[1], elemNS, elemName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String text = reader.ReadString();


                        // Whitespace is collapsed before parsing, so surrounding spaces or line
                        // breaks around the boolean literal do not cause a failure.
                        text = XBSimpleType.whitespaceCollapse(text);
                        aUSLAND = XBSimpleType.parseBoolean(text);

                        hasMoreContentElems = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        // A missing AUSLAND is always an error. A different element in its place
                        // is reported as unexpected, and the end of the content as a zero
                        // occurrence.
                        if (hasMoreContentElems)
                        {
                            throw new XBUnexpectedElementException(elemNS, elemName);
                        }
                        else
                        {
                            throw new XBOccurrencesException(0, "aUSLAND");
                        }
                    }
                    // Decode passes decodeAllContent as true, so any element after AUSLAND inside
                    // this element is rejected.
                    if (decodeAllContent && hasMoreContentElems)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    // Reached when the element is empty or has no child element, because
                    // BEZEICHNUNG needs at least one occurrence.
                    throw new XBOccurrencesException(0);
                }
                return hasMoreContentElems;
            }
            catch (XmlException exception)
            {
                throw new XBException(exception.ToString(), exception);
            }
        }

        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Enforces the 1 to 11 range before any child is written. Five entries pass, while an
            // unset list reports 0 and twelve entries report 12.
            if ((bEZEICHNUNG == null) || (_length_bEZEICHNUNG < 1) || (_length_bEZEICHNUNG > 11))
            {
                throw new XBOccurrencesException(bEZEICHNUNG == null ? 0 : _length_bEZEICHNUNG);
            }
            if (bEZEICHNUNG != null)
            {
                for (int _indx = 0; _indx < _length_bEZEICHNUNG; _indx++)
                {
                    encoder.encodeStartElement("BEZEICHNUNG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    String text = FBString38.encode(bEZEICHNUNG[_indx], xbContext);
                    encoder.encodeChars(text);
                    encoder.encodeEndElement();
                }
            }
            encoder.encodeStartElement("AUSLAND", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // bool.ToString gives "True" or "False". Lower-casing yields the XML literals "true"
            // and "false", which contain only letters and so are written without escaping.
            String aUSLANDString =
                aUSLAND.ToString().ToLower();
            encoder.encodeCharsNoEscaping(aUSLANDString);
            encoder.encodeEndElement();


        }

        /// <summary>
        /// Namespace declarations are read before the reader moves onto attributes. The
        /// empty-element check is made next, on the element itself.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);

            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            bool hasAttr = false;
            if ((hasAttr = reader.MoveToFirstAttribute()) == true)
            {

                do
                {
                    String attrValue = reader.Value;
                    String attrNS = reader.NamespaceURI;
                    String attrName = reader.LocalName;
                    String attrPrefix = reader.Prefix;

                    // Attributes in the xsi and xmlns namespaces are skipped, and all others go to
                    // decodeAttr.
                    if ((attrNS.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0) && (attrNS.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                    {
                        decodeAttr(attrName, attrNS, attrPrefix, attrValue, null, xbContext);
                    }
                } while (reader.MoveToNextAttribute());
            }
            validateAttrs(null);

            // A nilled element must have no content, so its children are not decoded and the
            // fields keep their previous values.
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
        /// Writes namespaces, an optional xsi:type, and then the attributes, all before any
        /// content. With ignoreContent, it marks the element xsi:nil="true" and writes no children.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            encodeNamespaces(encoder);

            if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType))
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
