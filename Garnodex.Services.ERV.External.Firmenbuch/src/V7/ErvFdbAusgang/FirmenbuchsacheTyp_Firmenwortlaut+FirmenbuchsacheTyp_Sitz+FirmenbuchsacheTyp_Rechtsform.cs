/*
 * Maps three XML structures of the ErvFdbAusgang namespace to objects and back. The first is a
 * company wording made of 1 to 11 text lines of at most 38 characters each. The second is a seat
 * with a required municipality name, an optional number of at most 5 characters and an optional
 * name; the third is a legal form with a code of at most 3 characters and a description. In each
 * class, decode reads the element's attributes, skipping xsi and xmlns ones, and then
 * decodeContent walks the child elements in fixed order against particleInfo, checking counts and
 * lengths and storing values in protected fields. encode writes namespaces, an optional xsi:type
 * and the attributes, then either xsi:nil or the children via encodeContent, which repeats the
 * same count and length checks. Optional fields carry a _set_ flag that getters check and that
 * encodeContent uses to decide whether to write the element.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using com.objsys.xbinder.runtime;
using System.Xml.Schema;

namespace Garnodex.Services.ERV.External.Firmenbuch.V7.ErvFdbAusgang
{
    /// <summary>
    /// Komplexer Datentyp im Struktur Firma
    /// </summary>
    public class FirmenbuchsacheTyp_Firmenwortlaut : XBComplexType
    {

        #region Public Constants

        /// <summary>
        /// Qualified type name that encode compares with the declared element type; when they
        /// differ, an xsi:type attribute naming this type is written.
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName(_ErvFdbAusgang.NS_URI, "FirmenbuchsacheTyp_Firmenwortlaut");

        #endregion


        #region Variables


        // Local Variables
        protected bool elementEmpty;


        /// <summary>
        /// The backing array can be longer than the logical count, because decodeContent allocates
        /// 11 slots, so _length_zeile rather than zeile.Length tells how many entries are valid.
        /// </summary>
        protected string[] zeile;
        protected int _length_zeile;

        #endregion

        #region Member Accessors
        /// <summary>
        /// Returns a copy trimmed to _length_zeile, so callers see only the valid lines and cannot
        /// change the stored array; e.g. after decoding 3 lines into the 11-slot buffer, the result
        /// has length 3.
        /// </summary>
        public string[] getZeile()
        {
            if (zeile == null)
            {
                // A null array means no lines were ever set or decoded; isSetZeile tests the same
                // condition without throwing.
                throw new XBException("field zeile not set");
            }

            string[] temp = new string[_length_zeile];
            Array.Copy(zeile, temp, _length_zeile);
            return temp;
        }


        public string getZeile(int index)
        {
            if (zeile == null)
            {
                throw new XBException("field zeile not set");
            }

            // The upper bound is tested against the logical count, not the buffer size, so after a
            // decode of 3 lines index 3 throws even though the buffer has 11 slots.
            if (index >= _length_zeile)
            {
                throw new XBArrayException(index);
            }
            return zeile[index];
        }


        public int getZeileLength()
        {
            if (zeile == null)
            {
                throw new XBException("field zeile not set");
            }

            return _length_zeile;
        }

        public bool isSetZeile()
        {
            return zeile != null;
        }

        /// <summary>
        /// Copies the caller's array, so later changes to it do not reach this object; value must
        /// not be null, and its length becomes the logical count, which encodeContent requires to
        /// be 1 to 11.
        /// </summary>
        public void setZeile(string[] value)
        {
            zeile = new string[value.Length];
            value.CopyTo(zeile, 0);
            _length_zeile = value.Length;
        }


        /// <summary>
        /// Replaces one existing line in place; it needs a prior setZeile with an array or a
        /// length, and index must be below the logical count.
        /// </summary>
        public void setZeile(int index, string value)
        {
            if (zeile == null)
            {
                throw new XBException("field zeile not set");
            }

            if (index >= _length_zeile)
            {
                throw new XBArrayException(index);
            }
            zeile[index] = value;
        }

        /// <summary>
        /// Allocates length empty slots and counts all of them; each slot must then be filled with
        /// setZeile(index, value) before encoding, because encodeContent reads every entry's
        /// Length.
        /// </summary>
        public void setZeile(int length)
        {
            _length_zeile = length;
            zeile = new string[length];
        }
        #endregion

        #region Property Accessors
        /// <summary>
        /// Property form of getZeile and setZeile(string[]), with the same copy-on-read and
        /// copy-on-write behaviour.
        /// </summary>
        public string[] Zeile
        {
            get
            {
                if (zeile == null)
                {
                    throw new XBException("field zeile not set");
                }

                string[] temp = new string[_length_zeile];
                Array.Copy(zeile, temp, _length_zeile);
                return temp;
            }
            set
            {
                zeile = value;
                // used to set the length
                {
                    // This block replaces the reference just assigned with a copy, so the stored
                    // array does not share the caller's instance.
                    zeile = new string[value.Length];
                    value.CopyTo(zeile, 0);
                    _length_zeile = value.Length;
                }



            }
        }
        #endregion

        /// <summary>
        /// Expected child names in schema order; the single entry is matched repeatedly by
        /// decodeContent, once per line.
        /// </summary>
        protected static object[] particleInfo = {
            new XBQualifiedName(_ErvFdbAusgang.NS_URI, "Zeile"),
        };
        /* ---------------------- validateAttrs --------------------------- */
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /* ---------------------- decodeAttr --------------------------- */
        protected virtual bool decodeAttr(string name, string ns, string prefix,
          string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            // No attributes are defined for this type, so every attribute decode passes in is
            // reported as not handled and dropped.
            return false;
        }

        /* ---------------------- encodeAttrs --------------------------- */
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }


        /* ---------------------- decodeContent ------------------------- */
        protected virtual bool decodeContent(XmlTextReader reader,
          XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool isElement;
                // An element recorded as empty in decode has no children, so the reader is not
                // moved; control goes straight to the occurrence error below, since at least one
                // line is required.
                if (elementEmpty)
                    isElement = false;
                else
                    isElement = XMLStreamHelper.moveToContentElement(reader);

                if (isElement)
                {
                    string localName = null;
                    string nsname = null;

                    localName = reader.LocalName; nsname = reader.NamespaceURI;
                    // Decoding starts from a fresh 11-slot buffer, the maximum line count, and
                    // discards any lines set earlier.
                    _length_zeile = 0;
                    zeile = new string[11];
                    if (isElement)
                    {
                        // Consumes consecutive Zeile elements; the loop's step refreshes the
                        // cached name from the reader, so the condition tests the element the body
                        // moved to.
                        for (; XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0],
                             nsname, localName);
                             localName = reader.LocalName, nsname = reader.NamespaceURI)
                        {

                            xbContext.decodeSchemaLocationAttrs(reader);
                            // XmlTextReader.ReadString returns the element's text and an empty
                            // string when there is none, so an empty Zeile counts as a line of
                            // length 0.
                            string decodedZeile = reader.ReadString();

                            zeile[_length_zeile] = decodedZeile;

                            // Each line is limited to 38 characters; a 39-character line aborts
                            // the whole decode with XBLengthVioException(39).
                            if (zeile[_length_zeile].Length > 38)
                                throw new XBLengthVioException(zeile[_length_zeile].Length);


                            // The count is raised before advancing, so when no further element
                            // follows the loop leaves with the right total, e.g. 3 lines give
                            // _length_zeile 3.
                            _length_zeile++;
                            isElement = XMLStreamHelper.moveToContentElement(reader);
                            if (!isElement)
                                break;

                            // Stops at 11 lines even if more Zeile elements follow; a twelfth
                            // stays under the reader with isElement true, which the
                            // decodeAllContent check below turns into an
                            // XBUnexpectedElementException.
                            if (_length_zeile >= 11)
                                break;
                        }
                    }

                    // No line was read and no element follows.
                    if (_length_zeile < 1 && !isElement)
                        throw new XBOccurrencesException(_length_zeile, "zeile");

                    // The first child is not Zeile: nothing was consumed and the reader still
                    // stands on it, so its name is reported.
                    if ((_length_zeile == 0) & (isElement))
                        throw new XBUnexpectedElementException(nsname, localName);

                    // Hack to prevent XBUnexpectedElementException when we want to ignore the overtly long part
                    if (decodeAllContent & isElement)
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);

                }
                else
                {
                    // Reached for an empty element or one without child elements, because the type
                    // needs at least one child.
                    throw new XBOccurrencesException(0);
                }
                // True only if an element still follows, which can only reach the caller when
                // decodeAllContent is false.
                return isElement;
            }
            catch (XmlException e)
            {
                // Parser errors from XmlTextReader surface as XBException with the original as
                // inner exception.
                throw new XBException(e.ToString(), e);
            }
        }

        /* ---------------------- encodeContent ------------------------- */
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Enforces 1 to 11 lines before any output is written; e.g. a null array reports 0 and
            // a count of 12 reports 12.
            if ((zeile == null) || (_length_zeile < 1) || (_length_zeile > 11))
                throw new XBOccurrencesException(zeile == null ? 0 : _length_zeile);
            if (zeile != null)
            {
                for (int zeile_i = 0; zeile_i < _length_zeile; zeile_i++)
                {
                    // One Zeile element per valid entry, in array order; slots beyond
                    // _length_zeile are never written.
                    encoder.encodeStartElement("Zeile",
                     _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);

                    // Uses the same 38-character limit as decodeContent, but checks it after the
                    // start tag has been emitted.
                    if (zeile[zeile_i].Length > 38)
                        throw new XBLengthVioException(zeile[zeile_i].Length);

                    string tmpString = (string)zeile[zeile_i];
                    encoder.encodeChars(tmpString);
                    encoder.encodeEndElement();
                }
            }
        }


        /* ---------------------- decode -------------------------------- */
        /// <summary>
        /// decode from XmlReader
        /// </summary>
        /// <param name="reader">XmlReader</param>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            // Namespace declarations on the element are processed before its attributes and
            // content.
            decodeNamespaces(reader);
            // Read while the reader is still on the element node, before the attribute loop moves
            // it onto attributes; decodeContent uses this flag to avoid moving the reader past an
            // empty element.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            bool ret = reader.MoveToFirstAttribute();
            /* decode element attributes */
            while (ret)
            {
                string attrValue = reader.Value;
                string attrNSUri = reader.NamespaceURI;
                string attrLocalName = reader.LocalName;
                string attrPrefix = reader.Prefix;
                /* Namespace declaration attributes and schema instance namespace specific
                 * attributes should be ignored. */
                if ((attrNSUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0)
                    && (attrNSUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                {
                    // The return value is ignored, so an attribute this type does not handle is
                    // dropped without error.
                    decodeAttr(attrLocalName, attrNSUri, attrPrefix, attrValue, null, xbContext);
                }
                ret = reader.MoveToNextAttribute();
            }

            // Called with null because no attribute presence flags are kept; for this type it
            // checks nothing.
            validateAttrs(null);

            // A nilled element must have no content; the fields keep their previous values and no
            // occurrence check runs.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // Passing true makes any child element left after the known ones an error instead of
            // leaving it for the caller.
            decodeContent(reader, xbContext, true);
        }


        /* ---------------------- encode -------------------------------- */
        /// <summary>
        /// Encode object to an XML document using an XmlEncoder.
        /// </summary>
        /// <param name="encoder">XmlEncoder</param>
        /// <param name="elemDeclType">If the element was declared with an anonymous type in the Schema, this will be the name of the type to output as a xsi:type attribute. Null otherwise</param>
        /// <param name="ignoreContent"> To ensure well-formed content, any nillable element or element with minOccurs=0 needs to be given a xsi:nil="true" attribute if its content is  ignored, and this parameter is to tell the content not to really encode itself when that happens. </param>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            // Namespaces, xsi:type and attributes all belong to the open start tag, so they must
            // be written before encodeContent starts child elements.
            encodeNamespaces(encoder);

            // No xsi:type is written when no declared type is given or when it equals this type;
            // e.g. a null elemDeclType writes none.
            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                // write the xsi:type attribute now 
                encoder.encodeXsiType(XSD_TYPE);
            }

            encodeAttrs(encoder, xbContext);


            // With ignoreContent the element is written as xsi:nil="true" with no children, so the
            // line count check in encodeContent does not run.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil",
                      XMLSchemaConst.SCHEMA_INSTANCE_URI,
                      XMLSchemaConst.SCHEMA_INSTANCE_PREFIX,
                      "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }
    }
    /// <summary>
    /// Komplexer Datentyp im Struktur Sitz
    /// </summary>
    public class FirmenbuchsacheTyp_Sitz : XBComplexType
    {

        #region Public Constants

        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName(_ErvFdbAusgang.NS_URI, "FirmenbuchsacheTyp_Sitz");

        #endregion


        #region Variables


        // Local Variables
        protected bool elementEmpty;


        /// <summary>
        /// Required value with no set flag; encodeContent writes it unconditionally, and
        /// decodeContent fails when it is missing.
        /// </summary>
        protected string nameDerGemeinde;

        protected string nummerDerPolitischenGemeinde;
        /// <summary>
        /// Presence flag for the optional number: the getter and property throw while it is false,
        /// and encodeContent writes the element only when it is true.
        /// </summary>
        protected bool _set_nummerDerPolitischenGemeinde;

        protected string nameDerPolitischenGemeinde;
        protected bool _set_nameDerPolitischenGemeinde;

        #endregion

        #region Member Accessors
        public string getNameDerGemeinde()
        {
            return nameDerGemeinde;
        }

        public void setNameDerGemeinde(string value)
        {
            nameDerGemeinde = value;
        }

        public string getNummerDerPolitischenGemeinde()
        {
            if (!_set_nummerDerPolitischenGemeinde)
            {
                throw new XBException("field nummerDerPolitischenGemeinde not set");
            }

            return nummerDerPolitischenGemeinde;
        }

        public bool isSetNummerDerPolitischenGemeinde()
        {
            return _set_nummerDerPolitischenGemeinde;
        }

        public void setNummerDerPolitischenGemeinde(string value)
        {
            nummerDerPolitischenGemeinde = value;
            _set_nummerDerPolitischenGemeinde = true;
        }

        /// <summary>
        /// Clears only the flag; the old value stays in the field but is no longer returned or
        /// encoded.
        /// </summary>
        public void setNummerDerPolitischenGemeinde()
        {
            _set_nummerDerPolitischenGemeinde = false;
        }

        public string getNameDerPolitischenGemeinde()
        {
            if (!_set_nameDerPolitischenGemeinde)
            {
                throw new XBException("field nameDerPolitischenGemeinde not set");
            }

            return nameDerPolitischenGemeinde;
        }

        public bool isSetNameDerPolitischenGemeinde()
        {
            return _set_nameDerPolitischenGemeinde;
        }

        public void setNameDerPolitischenGemeinde(string value)
        {
            nameDerPolitischenGemeinde = value;
            _set_nameDerPolitischenGemeinde = true;
        }

        /// <summary>
        /// Marks the optional name absent in the same way as the parameterless number setter,
        /// leaving the stored value in place.
        /// </summary>
        public void setNameDerPolitischenGemeinde()
        {
            _set_nameDerPolitischenGemeinde = false;
        }

        #endregion

        #region Property Accessors
        public string NameDerGemeinde
        {
            get
            {
                return nameDerGemeinde;
            }

            set
            {
                nameDerGemeinde = value;
            }
        }

        /// <summary>
        /// Assigning through the property sets the presence flag; clearing it is only possible
        /// through the parameterless setter.
        /// </summary>
        public string NummerDerPolitischenGemeinde
        {
            get
            {
                if (!_set_nummerDerPolitischenGemeinde)
                {
                    throw new XBException("field nummerDerPolitischenGemeinde not set");
                }

                return nummerDerPolitischenGemeinde;
            }

            set
            {
                nummerDerPolitischenGemeinde = value;
                _set_nummerDerPolitischenGemeinde = true;
            }
        }

        public string NameDerPolitischenGemeinde
        {
            get
            {
                if (!_set_nameDerPolitischenGemeinde)
                {
                    throw new XBException("field nameDerPolitischenGemeinde not set");
                }

                return nameDerPolitischenGemeinde;
            }

            set
            {
                nameDerPolitischenGemeinde = value;
                _set_nameDerPolitischenGemeinde = true;
            }
        }
        #endregion

        /// <summary>
        /// Child names in required order: index 0 is mandatory, indexes 1 and 2 are optional.
        /// </summary>
        protected static object[] particleInfo = {
            new XBQualifiedName(_ErvFdbAusgang.NS_URI, "NameDerGemeinde"),
            new XBQualifiedName(_ErvFdbAusgang.NS_URI, "NummerDerPolitischenGemeinde"),
            new XBQualifiedName(_ErvFdbAusgang.NS_URI, "NameDerPolitischenGemeinde"),
        };
        /* ---------------------- validateAttrs --------------------------- */
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /* ---------------------- decodeAttr --------------------------- */
        protected virtual bool decodeAttr(string name, string ns, string prefix,
          string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            // No attributes are defined for this type either, so all of them are dropped.
            return false;
        }

        /* ---------------------- encodeAttrs --------------------------- */
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }


        /* ---------------------- decodeContent ------------------------- */
        protected virtual bool decodeContent(XmlTextReader reader,
          XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool isElement;
                // As in the line type, an empty element skips reading and ends in the occurrence
                // error, since NameDerGemeinde is required.
                if (elementEmpty)
                    isElement = false;
                else
                    isElement = XMLStreamHelper.moveToContentElement(reader);

                if (isElement)
                {
                    string localName = null;
                    string nsname = null;

                    localName = reader.LocalName; nsname = reader.NamespaceURI;
                    // The first child must be NameDerGemeinde; any other element fails here,
                    // before the optional children are tried.
                    if (isElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsname, localName))
                    {

                        xbContext.decodeSchemaLocationAttrs(reader);
                        string decodedNameDerGemeinde = reader.ReadString();

                        nameDerGemeinde = decodedNameDerGemeinde;


                        // Advancing and refreshing the cached name lets the next optional check
                        // test the following sibling.
                        isElement = XMLStreamHelper.moveToContentElement(reader);
                        if (isElement)
                        {
                            localName = reader.LocalName; nsname = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        // A different first child is reported by its namespace and local name.
                        if (isElement)
                            throw new XBUnexpectedElementException(nsname, localName);
                        else
                            throw new XBOccurrencesException(0, "nameDerGemeinde");
                    }

                    // The optional number is taken only if an element follows and matches; a
                    // non-matching element falls through to the next optional check.
                    if (isElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsname, localName))
                    {

                        xbContext.decodeSchemaLocationAttrs(reader);
                        string decodedNummerDerPolitischenGemeinde = reader.ReadString();

                        nummerDerPolitischenGemeinde = decodedNummerDerPolitischenGemeinde;

                        // At most 5 characters; e.g. a 5-character value passes and a 6-character
                        // value throws XBLengthVioException(6).
                        if (nummerDerPolitischenGemeinde.Length > 5)
                            throw new XBLengthVioException(nummerDerPolitischenGemeinde.Length);


                        // The presence flag is set only after the length check has passed.
                        _set_nummerDerPolitischenGemeinde = true;
                        isElement = XMLStreamHelper.moveToContentElement(reader);
                        if (isElement)
                        {
                            localName = reader.LocalName; nsname = reader.NamespaceURI;
                        }
                    }

                    // Optional name; no length limit is checked for it.
                    if (isElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], nsname, localName))
                    {

                        xbContext.decodeSchemaLocationAttrs(reader);
                        string decodedNameDerPolitischenGemeinde = reader.ReadString();

                        nameDerPolitischenGemeinde = decodedNameDerPolitischenGemeinde;


                        _set_nameDerPolitischenGemeinde = true;
                        // The cached name is not refreshed here because only the trailing-element
                        // check follows, and it reads the reader directly.
                        isElement = XMLStreamHelper.moveToContentElement(reader);
                    }

                    // Hack to prevent XBUnexpectedElementException when we want to ignore the overtly long part
                    if (decodeAllContent & isElement)
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);

                }
                else
                {
                    // An empty element or one without child elements lacks the required
                    // NameDerGemeinde.
                    throw new XBOccurrencesException(0);
                }
                // True only if an element still follows, which can only reach the caller when
                // decodeAllContent is false.
                return isElement;
            }
            catch (XmlException e)
            {
                // Parser errors surface as XBException with the original as inner exception.
                throw new XBException(e.ToString(), e);
            }
        }

        /* ---------------------- encodeContent ------------------------- */
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {

            // NameDerGemeinde is written first and without a flag check, matching the order
            // decodeContent requires.
            encoder.encodeStartElement("NameDerGemeinde",
                     _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);

            string tmpString = nameDerGemeinde;
            encoder.encodeChars(tmpString);
            encoder.encodeEndElement();


            // The optional elements follow in schema order and only when their flag is set; e.g.
            // with only the name flag set the output is NameDerGemeinde then
            // NameDerPolitischenGemeinde.
            if (_set_nummerDerPolitischenGemeinde)
            {
                encoder.encodeStartElement("NummerDerPolitischenGemeinde",
                     _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);

                // Uses the same 5-character limit as decodeContent.
                if (nummerDerPolitischenGemeinde.Length > 5)
                    throw new XBLengthVioException(nummerDerPolitischenGemeinde.Length);

                tmpString = nummerDerPolitischenGemeinde;
                encoder.encodeChars(tmpString);
                encoder.encodeEndElement();
            }

            if (_set_nameDerPolitischenGemeinde)
            {
                encoder.encodeStartElement("NameDerPolitischenGemeinde",
                     _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);

                tmpString = nameDerPolitischenGemeinde;
                encoder.encodeChars(tmpString);
                encoder.encodeEndElement();
            }

        }


        /* ---------------------- decode -------------------------------- */
        /// <summary>
        /// decode from XmlReader
        /// </summary>
        /// <param name="reader">XmlReader</param>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            // Must be read while the reader is still on the element node, before the attribute
            // loop moves it.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            bool ret = reader.MoveToFirstAttribute();
            /* decode element attributes */
            while (ret)
            {
                string attrValue = reader.Value;
                string attrNSUri = reader.NamespaceURI;
                string attrLocalName = reader.LocalName;
                string attrPrefix = reader.Prefix;
                /* Namespace declaration attributes and schema instance namespace specific
                 * attributes should be ignored. */
                if ((attrNSUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0)
                    && (attrNSUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                {
                    // The return value is ignored, so unknown attributes are dropped.
                    decodeAttr(attrLocalName, attrNSUri, attrPrefix, attrValue, null, xbContext);
                }
                ret = reader.MoveToNextAttribute();
            }

            validateAttrs(null);

            // A nilled element must be empty; the content decode and its required-child check are
            // skipped.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // Passing true makes any child element after the three known ones an error.
            decodeContent(reader, xbContext, true);
        }


        /* ---------------------- encode -------------------------------- */
        /// <summary>
        /// Encode object to an XML document using an XmlEncoder.
        /// </summary>
        /// <param name="encoder">XmlEncoder</param>
        /// <param name="elemDeclType">If the element was declared with an anonymous type in the Schema, this will be the name of the type to output as a xsi:type attribute. Null otherwise</param>
        /// <param name="ignoreContent"> To ensure well-formed content, any nillable element or element with minOccurs=0 needs to be given a xsi:nil="true" attribute if its content is  ignored, and this parameter is to tell the content not to really encode itself when that happens. </param>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            // Namespaces, xsi:type and attributes must all precede the child elements written by
            // encodeContent.
            encodeNamespaces(encoder);

            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                // write the xsi:type attribute now 
                encoder.encodeXsiType(XSD_TYPE);
            }

            encodeAttrs(encoder, xbContext);


            // xsi:nil="true" replaces the content, so the required NameDerGemeinde is not written.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil",
                      XMLSchemaConst.SCHEMA_INSTANCE_URI,
                      XMLSchemaConst.SCHEMA_INSTANCE_PREFIX,
                      "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }
    }
    /// <summary>
    /// Komplexer Datentyp im Struktur Rechtsform
    /// </summary>
    public class FirmenbuchsacheTyp_Rechtsform : XBComplexType
    {

        #region Public Constants

        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName(_ErvFdbAusgang.NS_URI, "FirmenbuchsacheTyp_Rechtsform");

        #endregion


        #region Variables


        // Local Variables
        protected bool elementEmpty;


        /// <summary>
        /// Required, at most 3 characters, with no set flag; encodeContent needs it non-null
        /// because it reads code.Length.
        /// </summary>
        protected string code;

        /// <summary>
        /// Required, with no length limit; encodeContent writes it without a check.
        /// </summary>
        protected string bezeichnung;

        #endregion

        #region Member Accessors
        public string getCode()
        {
            return code;
        }

        public void setCode(string value)
        {
            code = value;
        }

        public string getBezeichnung()
        {
            return bezeichnung;
        }

        public void setBezeichnung(string value)
        {
            bezeichnung = value;
        }

        #endregion

        #region Property Accessors
        public string Code
        {
            get
            {
                return code;
            }

            set
            {
                code = value;
            }
        }

        public string Bezeichnung
        {
            get
            {
                return bezeichnung;
            }

            set
            {
                bezeichnung = value;
            }
        }
        #endregion

        /// <summary>
        /// Both children are required, in this order.
        /// </summary>
        protected static object[] particleInfo = {
            new XBQualifiedName(_ErvFdbAusgang.NS_URI, "Code"),
            new XBQualifiedName(_ErvFdbAusgang.NS_URI, "Bezeichnung"),
        };
        /* ---------------------- validateAttrs --------------------------- */
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /* ---------------------- decodeAttr --------------------------- */
        protected virtual bool decodeAttr(string name, string ns, string prefix,
          string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            // No attributes are defined for this type, so all of them are dropped.
            return false;
        }

        /* ---------------------- encodeAttrs --------------------------- */
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }


        /* ---------------------- decodeContent ------------------------- */
        protected virtual bool decodeContent(XmlTextReader reader,
          XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool isElement;
                // An empty element has no Code child and ends in the occurrence error below.
                if (elementEmpty)
                    isElement = false;
                else
                    isElement = XMLStreamHelper.moveToContentElement(reader);

                if (isElement)
                {
                    string localName = null;
                    string nsname = null;

                    localName = reader.LocalName; nsname = reader.NamespaceURI;
                    // The first child must be Code; any other element fails before Bezeichnung is
                    // tried.
                    if (isElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsname, localName))
                    {

                        xbContext.decodeSchemaLocationAttrs(reader);
                        string decodedCode = reader.ReadString();

                        code = decodedCode;

                        // At most 3 characters; e.g. a 3-character code passes and a 4-character
                        // code throws XBLengthVioException(4).
                        if (code.Length > 3)
                            throw new XBLengthVioException(code.Length);


                        // Advancing and refreshing the cached name prepares the Bezeichnung check.
                        isElement = XMLStreamHelper.moveToContentElement(reader);
                        if (isElement)
                        {
                            localName = reader.LocalName; nsname = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (isElement)
                            throw new XBUnexpectedElementException(nsname, localName);
                        else
                            throw new XBOccurrencesException(0, "code");
                    }

                    // Unlike the optional children of the seat type, a missing or different second
                    // child is an error here.
                    if (isElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], nsname, localName))
                    {

                        xbContext.decodeSchemaLocationAttrs(reader);
                        string decodedBezeichnung = reader.ReadString();

                        bezeichnung = decodedBezeichnung;


                        isElement = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        // If isElement is true, another element stands where Bezeichnung is
                        // expected; otherwise the content ended after Code.
                        if (isElement)
                            throw new XBUnexpectedElementException(nsname, localName);
                        else
                            throw new XBOccurrencesException(0, "bezeichnung");
                    }

                    // Hack to prevent XBUnexpectedElementException when we want to ignore the overtly long part
                    if (decodeAllContent & isElement)
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);

                }
                else
                {
                    // An element without child elements lacks both required values.
                    throw new XBOccurrencesException(0);
                }
                return isElement;
            }
            catch (XmlException e)
            {
                // Parser errors surface as XBException with the original as inner exception.
                throw new XBException(e.ToString(), e);
            }
        }

        /* ---------------------- encodeContent ------------------------- */
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {

            // Code is written first, as decodeContent requires.
            encoder.encodeStartElement("Code",
                     _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);

            // Uses the same 3-character limit as decodeContent, checked after the start tag has
            // been emitted.
            if (code.Length > 3)
                throw new XBLengthVioException(code.Length);

            string tmpString = code;
            encoder.encodeChars(tmpString);
            encoder.encodeEndElement();


            // Bezeichnung follows and is written without a presence or length check.
            encoder.encodeStartElement("Bezeichnung",
                     _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);

            tmpString = bezeichnung;
            encoder.encodeChars(tmpString);
            encoder.encodeEndElement();

        }


        /* ---------------------- decode -------------------------------- */
        /// <summary>
        /// decode from XmlReader
        /// </summary>
        /// <param name="reader">XmlReader</param>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            decodeNamespaces(reader);
            // Must be read while the reader is still on the element node, before the attribute
            // loop moves it.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            bool ret = reader.MoveToFirstAttribute();
            /* decode element attributes */
            while (ret)
            {
                string attrValue = reader.Value;
                string attrNSUri = reader.NamespaceURI;
                string attrLocalName = reader.LocalName;
                string attrPrefix = reader.Prefix;
                /* Namespace declaration attributes and schema instance namespace specific
                 * attributes should be ignored. */
                if ((attrNSUri.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0)
                    && (attrNSUri.CompareTo("http://www.w3.org/2000/xmlns/") != 0))
                {
                    // The return value is ignored, so unknown attributes are dropped.
                    decodeAttr(attrLocalName, attrNSUri, attrPrefix, attrValue, null, xbContext);
                }
                ret = reader.MoveToNextAttribute();
            }

            validateAttrs(null);

            // A nilled element must be empty; the required-child checks in decodeContent are
            // skipped.
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
            // Passing true makes any child element after Bezeichnung an error.
            decodeContent(reader, xbContext, true);
        }


        /* ---------------------- encode -------------------------------- */
        /// <summary>
        /// Encode object to an XML document using an XmlEncoder.
        /// </summary>
        /// <param name="encoder">XmlEncoder</param>
        /// <param name="elemDeclType">If the element was declared with an anonymous type in the Schema, this will be the name of the type to output as a xsi:type attribute. Null otherwise</param>
        /// <param name="ignoreContent"> To ensure well-formed content, any nillable element or element with minOccurs=0 needs to be given a xsi:nil="true" attribute if its content is  ignored, and this parameter is to tell the content not to really encode itself when that happens. </param>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            // Namespaces, xsi:type and attributes must precede the child elements written by
            // encodeContent.
            encodeNamespaces(encoder);

            if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
            {
                // write the xsi:type attribute now 
                encoder.encodeXsiType(XSD_TYPE);
            }

            encodeAttrs(encoder, xbContext);


            // xsi:nil="true" replaces the content, so neither Code nor Bezeichnung is written and
            // the length check does not run.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil",
                      XMLSchemaConst.SCHEMA_INSTANCE_URI,
                      XMLSchemaConst.SCHEMA_INSTANCE_PREFIX,
                      "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }
    }
}
