using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
    /// <summary>
    /// XBinder generated class: PE_DKZ06_E_Typ
    /// </summary>
    public class PE_DKZ06_E_Typ : XBComplexType
    {
        /// <summary>
        /// Set by decode before decodeContent runs; when true, decodeContent treats the element as
        /// having no child elements and fails with an occurrences error.
        /// </summary>
        protected bool elementEmpty;
        /// <summary>
        /// Backing array may be longer than the logical item count; only the first _length_aUSL_HG
        /// entries are meaningful.
        /// </summary>
        protected string[] aUSL_HG;
        /// <summary>
        /// Logical count of AUSL_HG items; every getter, setter and the encoder read up to this
        /// count, not the array length.
        /// </summary>
        protected int _length_aUSL_HG;
        protected string aUSL_FN;
        protected string aUSL_SITZ;
        protected string aUSL_FORM;
        /// <summary>
        /// Qualified name type
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PE_DKZ06_E_Typ");
        /// <summary>
        /// Element Particles
        /// </summary>
        protected static Object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "AUSL_HG"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "AUSL_FN"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "AUSL_SITZ"), new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "AUSL_FORM") };
        /// <summary>
        /// Get aUSL_HG array value.
        /// </summary>
        /// <returns>The value of aUSL_HG.</returns>
        public string[] getAUSL_HG()
        {
            // Check for required element.
            if (this.aUSL_HG == null)
              throw new XBException("field aUSL_HG not set");
            // Returns a copy trimmed to the logical length, so callers never see the spare slot
            // the decoder allocates and cannot change the stored items through the result.
            string[] temp = new string[_length_aUSL_HG];
            Array.Copy(aUSL_HG, temp, _length_aUSL_HG);
            return temp;
        }
        /// <summary>
        /// Get aUSL_HG[ ] indexed item value.
        /// </summary>
        /// <param name="index">The array index.</param>
        /// <returns>The value of aUSL_HG[ ] at index.</returns>
        public string getAUSL_HG(int index)
        {
            // Check for required element.
            if (this.aUSL_HG == null)
              throw new XBException("field aUSL_HG not set");
            // Only the upper bound is checked here; a negative index reaches the array access and
            // fails there with the runtime's own exception.
            if (index >= _length_aUSL_HG)
                throw new XBArrayException(index);
            return aUSL_HG[index];
        }
        /// <summary>
        /// Return length of aUSL_HG.
        /// </summary>
        public int getAUSL_HGLength()
        {
            // Check for required element.
            if (this.aUSL_HG == null)
              throw new XBException("field aUSL_HG not set");
            return _length_aUSL_HG;
        }
        /// <summary>
        /// isSet method for aUSL_HG
        /// </summary>
        /// <returns>true if this class has a value for aUSL_HG</returns>
        public bool isSetAUSL_HG()
        {
            return aUSL_HG != null;
        }
        /// <summary>
        /// Set array values.
        /// </summary>
        /// <param name="value">The new value for aUSL_HG.</param>
        public void setAUSL_HG(String[] value)
        {
            // Throws on a null argument before any field changes, so a failed call leaves the
            // previous items intact.
            _length_aUSL_HG = value.Length;
            aUSL_HG = new string[value.Length];
            // Copies the caller's array so later changes to it do not alter this object.
            value.CopyTo(aUSL_HG, 0); 
            
        }
        /// <summary>
        /// Set aUSL_HG[ ] indexed item value.
        /// </summary>
        /// <param name="value">The new value for aUSL_HG[ ] at index.</param>
        /// <param name="index">The array index.</param>
        public void setAUSL_HG(int index, String value)
        {
            // Check for required element.
            if (this.aUSL_HG == null)
              throw new XBException("field aUSL_HG not set");
            // Indexed set only replaces an existing slot; it cannot grow the list beyond the
            // length fixed by the array or length setter.
            if (index >= _length_aUSL_HG)
                throw new XBArrayException(index);
            aUSL_HG[index] = value;
        }
        /// <summary>
        /// Initialize aUSL_HG[ ] using indicated length
        /// </summary>
        /// <param name="length">The array length.</param>
        public void setAUSL_HG(int length)
        {
            // Creates a list of null items; encoding it then passes nulls to FBString52.encode for
            // each slot.
            this._length_aUSL_HG = length;
            aUSL_HG = new string[length];
        }
        /// <summary>
        /// Array valued property for 'aUSL_HG'
        /// </summary>
        public string[] AUSL_HG
        {
			get
 { 
          // Check for required element.
          if (this.aUSL_HG == null)
            throw new XBException("field aUSL_HG not set");
          string[] temp = new string[_length_aUSL_HG];
          Array.Copy(aUSL_HG, temp, _length_aUSL_HG);
          return temp;
			 }
			set
 {
				// Overwritten two lines later; the stored array is always the copy, not the
				// caller's array.
				aUSL_HG = value;
                  // A null value throws here after the field was already replaced, leaving aUSL_HG
                  // null and the old length in place.
                  _length_aUSL_HG = value.Length;
                aUSL_HG = new string[value.Length];
                value.CopyTo(aUSL_HG, 0); 
            
			 }
}

        /// <summary>
        /// Get aUSL_FN value.
        /// </summary>
        /// <returns>The value of aUSL_FN.</returns>
        public string getAUSL_FN()
        {
            return aUSL_FN;
        }
        /// <summary>
        /// Set aUSL_FN value.
        /// </summary>
        /// <param name="value">The new value for aUSL_FN.</param>
        public void setAUSL_FN(string value)
        {
            aUSL_FN = value;
        }
        /// <summary>
        /// Property for 'aUSL_FN'
        /// </summary>
        public string AUSL_FN
        {
			get
 { return aUSL_FN; }
			set
 { aUSL_FN = value; }
}

        /// <summary>
        /// Get aUSL_SITZ value.
        /// </summary>
        /// <returns>The value of aUSL_SITZ.</returns>
        public string getAUSL_SITZ()
        {
            return aUSL_SITZ;
        }
        /// <summary>
        /// Set aUSL_SITZ value.
        /// </summary>
        /// <param name="value">The new value for aUSL_SITZ.</param>
        public void setAUSL_SITZ(string value)
        {
            aUSL_SITZ = value;
        }
        /// <summary>
        /// Property for 'aUSL_SITZ'
        /// </summary>
        public string AUSL_SITZ
        {
			get
 { return aUSL_SITZ; }
			set
 { aUSL_SITZ = value; }
}

        /// <summary>
        /// Get aUSL_FORM value.
        /// </summary>
        /// <returns>The value of aUSL_FORM.</returns>
        public string getAUSL_FORM()
        {
            return aUSL_FORM;
        }
        /// <summary>
        /// Set aUSL_FORM value.
        /// </summary>
        /// <param name="value">The new value for aUSL_FORM.</param>
        public void setAUSL_FORM(string value)
        {
            aUSL_FORM = value;
        }
        /// <summary>
        /// Property for 'aUSL_FORM'
        /// </summary>
        public string AUSL_FORM
        {
			get
 { return aUSL_FORM; }
			set
 { aUSL_FORM = value; }
}

        /// <summary>
        /// <para>Validate the fixed/default attribute values after decoding.</para>
        /// </summary>
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }
        /// <summary>
        /// <para>Decodes a single attribute.  Returns true if the attribute is one
        /// known to this method; otherwise returns false.</para>
        /// </summary>
        protected virtual bool decodeAttr(string name, string ns, string prefix, string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }
        /// <summary>
        /// <para>Encodes attributes.</para>
        /// </summary>
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }
        /// <summary>
        /// Decodes PE_DKZ06_E_Typ content
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                // Move reader to the start tag of first element in content
                bool haveElement;
                // An empty start tag has no content to scan, so the decode fails below with an
                // occurrences error instead of reading past the element.
                if (this.elementEmpty)
                {
                    haveElement = false;
                }
                else
                {
                    haveElement = XMLStreamHelper.moveToContentElement(reader);
                }
                if (haveElement)
                {
                    String localName = null;
                    String namespaceURI = null;

                    // Child element '{ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}AUSL_HG'
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;

                    // Initialize
                    _length_aUSL_HG = 0;
                    // Capacity 2 matches the schema maximum for AUSL_HG; the loop stops at two
                    // items so the write never overruns this array.
                    aUSL_HG = new String[2];

                    if (haveElement)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0/*{ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}AUSL_HG*/], namespaceURI, localName))
                        {
                            // Decode {ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}AUSL_HG
                            xbContext.decodeSchemaLocationAttrs(reader);
                            String text_aUSL_HG = reader.ReadString();
                            // Each item is checked against the FBString52 simple type during
                            // decode, so an invalid value aborts the whole decode.
                            aUSL_HG[_length_aUSL_HG] = FBString52.decode(text_aUSL_HG, xbContext);
                            _length_aUSL_HG++;
                            haveElement = XMLStreamHelper.moveToContentElement(reader);
                            if (!haveElement) break;
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;

                            // Number of elements is maximum occurrences
                            if (_length_aUSL_HG >= 2)
                                break;
                        }
                    }
                    // Minimum occurrences not encountered.
                    if (_length_aUSL_HG < 1 && !haveElement)
                        throw new XBOccurrencesException(_length_aUSL_HG, "aUSL_HG");

                    // Encountered an unexpected element.
                    if (_length_aUSL_HG == 0 && haveElement)
                        throw new XBUnexpectedElementException(namespaceURI, localName);

                    // Child element '{ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}AUSL_FN'
                    if (haveElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1/*{ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}AUSL_FN*/], namespaceURI, localName))
                    {

                        // Decode {ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}AUSL_FN
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String text_aUSL_FN = reader.ReadString();
                        aUSL_FN = FBString52.decode(text_aUSL_FN, xbContext);
                        haveElement = XMLStreamHelper.moveToContentElement(reader);
                        if (haveElement)
                        {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        // Wrong element type or missing minimum required occurrences
                        if (haveElement)
                            throw new XBUnexpectedElementException(namespaceURI, localName);
                        else
                            throw new XBOccurrencesException(0, "aUSL_FN");
                    }

                    // Child element '{ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}AUSL_SITZ'
                    if (haveElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2/*{ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}AUSL_SITZ*/], namespaceURI, localName))
                    {

                        // Decode {ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}AUSL_SITZ
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String text_aUSL_SITZ = reader.ReadString();
                        aUSL_SITZ = FBString52.decode(text_aUSL_SITZ, xbContext);
                        haveElement = XMLStreamHelper.moveToContentElement(reader);
                        if (haveElement)
                        {
                            localName = reader.LocalName;
                            namespaceURI = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        // Wrong element type or missing minimum required occurrences
                        if (haveElement)
                            throw new XBUnexpectedElementException(namespaceURI, localName);
                        else
                            throw new XBOccurrencesException(0, "aUSL_SITZ");
                    }

                    // Child element '{ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}AUSL_FORM'
                    if (haveElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3/*{ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}AUSL_FORM*/], namespaceURI, localName))
                    {

                        // Decode {ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}AUSL_FORM
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String text_aUSL_FORM = reader.ReadString();
                        // The legal form uses the FBGross3 simple type, unlike the other three
                        // fields, which use FBString52.
                        aUSL_FORM = FBGross3.decode(text_aUSL_FORM, xbContext);
                        haveElement = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        // Wrong element type or missing minimum required occurrences
                        if (haveElement)
                            throw new XBUnexpectedElementException(namespaceURI, localName);
                        else
                            throw new XBOccurrencesException(0, "aUSL_FORM");
                    }
                    // With decodeAllContent, any element left after AUSL_FORM is an error;
                    // otherwise it is left for the caller and signalled by the return value.
                    if (decodeAllContent && haveElement)
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                else
                    throw new XBOccurrencesException(0);
                // True means the reader is positioned on a further element that this type did not
                // consume.
                return haveElement;
            }
            catch (System.Xml.XmlException xe)
            {
                // XML syntax errors are rethrown as XBException so callers handle a single
                // exception type.
                throw new XBException(xe.ToString(), xe);
            }
        }
        /// <summary>
        /// Encodes PE_DKZ06_E_Typ content
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Check for required array element - 'AUSL_HG'
            if (aUSL_HG == null || _length_aUSL_HG < 1 || _length_aUSL_HG > 2)
              throw new XBOccurrencesException(aUSL_HG == null ? 0 : _length_aUSL_HG);

            // Encode array element 'AUSL_HG'
            if (aUSL_HG != null)
            {
                // Writes only the logical items, skipping any spare slot left from decoding.
                for (int i_aUSL_HG = 0; i_aUSL_HG < _length_aUSL_HG; i_aUSL_HG++)
                {
                    // { ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen }AUSL_HG
                    encoder.encodeStartElement("AUSL_HG", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                    String text_aUSL_HG = FBString52.encode(aUSL_HG[i_aUSL_HG], xbContext);
                    encoder.encodeChars(text_aUSL_HG);
                    encoder.encodeEndElement();
                }
            }
            // { ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen }AUSL_FN
            {

                // AUSL_FN, AUSL_SITZ and AUSL_FORM are written unconditionally; whether a null
                // value is accepted depends on the simple type encoder.
                encoder.encodeStartElement("AUSL_FN", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                String text_aUSL_FN = FBString52.encode(aUSL_FN, xbContext);
                encoder.encodeChars(text_aUSL_FN);
                encoder.encodeEndElement();
            }

            // { ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen }AUSL_SITZ
            {

                encoder.encodeStartElement("AUSL_SITZ", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                String text_aUSL_SITZ = FBString52.encode(aUSL_SITZ, xbContext);
                encoder.encodeChars(text_aUSL_SITZ);
                encoder.encodeEndElement();
            }

            // { ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen }AUSL_FORM
            {

                encoder.encodeStartElement("AUSL_FORM", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                String text_aUSL_FORM = FBGross3.encode(aUSL_FORM, xbContext);
                encoder.encodeChars(text_aUSL_FORM);
                encoder.encodeEndElement();
            }
        }
        /// <summary>
        /// <para>Implements the decode method required by XBAbstractAny.  This is
        /// the method that is called when the class instance is obtained by
        /// reading the data source with the XBStreamReader class.</para>
        ///
        /// <para>You may override this method to customize decoding behavior.</para>
        ///
        /// <param name="reader">the XmlTextReader object to read from.</param>
        /// <param name="xbContext">the XBContext for this call.</param>
        /// <param name="isNilled">should be set to true if the element is xsi:nil.</param>
        /// <param name="hasDefault">should be set to true if the element has a default value.</param>
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            // Decode namespace declaration attributes (if any).
            decodeNamespaces(reader);
            // Must be read before the attribute loop moves the reader off the start tag.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            // Process attribute tokens.
            for (bool haveAttr = reader.MoveToFirstAttribute(); haveAttr; haveAttr = reader.MoveToNextAttribute())
            {
                String value = reader.Value;
                String namespaceURI = reader.NamespaceURI;
                String localName = reader.LocalName;
                String prefix = reader.Prefix;

                // Handle standard XML Schema instance attributes
                if (namespaceURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") == 0
                    || namespaceURI.CompareTo("http://www.w3.org/2000/xmlns/") == 0) continue;
                // The result is ignored; unknown attributes are silently skipped because
                // decodeAttr always returns false here.
                decodeAttr(localName, namespaceURI, prefix, value, null, xbContext);
            }

            // Check for required/fixed/default attribute values
            validateAttrs(null);

            // Return immediately if element is {http://www.w3.org/2001/XMLSchema-instance}nil
            if (isNilled)
            {
                // A nilled element must have no content; the fields keep their previous values.
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // Passing true rejects any trailing child element after the last expected one.
            decodeContent(reader, xbContext, true);
        }
        /// <summary>
        /// <para>Implements the encode method required by XBAbstractAny.  This is
        /// the method that is called when the class instance is encoded and written
        /// to the data source with the XBStreamWriter class.</para>
        ///
        /// <para>You may override this method to customize encoding behavior.</para>
        ///
        /// <param name="encoder">the XBXmlEncoder object to write to.</param>
        /// <param name="xbContext">the XBContext for this call.</param>
        /// <param name="elemDeclType">the type to be encoded if the element
        /// reference does not specify an exact type.  Should be null for elements
        /// that are encoded as their own type.</param>
        /// <param name="ignoreContent">if true, then do not encode the content,
        /// simply encode a nil flag.</param>
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            // Encode namespace declaration attributes (if needed).
            encodeNamespaces(encoder);

            // If expected type (from element declaration) is null or does not match
            // actual type, then encode xsi:type attribute.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(XSD_TYPE);

            // Encode attributes in the order they appear in the schema.
            encodeAttrs(encoder, xbContext);
            // The nil attribute is written after the other attributes and no child elements
            // follow, so the element stays empty.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil",
                        "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }
    }
    // Type: PE_DKZ06_E_Typ.
}
