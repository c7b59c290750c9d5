using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
    /// <summary>
    /// XBinder generated class: PE_DKZ09_E_Typ
    /// </summary>
    public class PE_DKZ09_E_Typ : XBComplexType
    {
        protected bool elementEmpty;
        /// <summary>
        /// Wraps the value with a nil flag; a null reference means "not set", which differs from an
        /// element that is present but nilled.
        /// </summary>
        protected XBNillableElem<String> pE_FNR;
        /// <summary>
        /// Qualified name type
        /// </summary>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PE_DKZ09_E_Typ");
        /// <summary>
        /// Element Particles
        /// </summary>
        protected static Object[] particleInfo = { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "PE_FNR") };
        /// <summary>
        /// Get pE_FNR value.
        /// </summary>
        /// <returns>The value of pE_FNR.</returns>
        public XBNillableElem<String> getPE_FNR()
        {
            // Check for required element.
            if ((object)this.pE_FNR == null)
              throw new XBException("field pE_FNR not set");
            // Returns the stored wrapper itself, so changes through it affect this object.
            return pE_FNR;
        }
        /// <summary>
        /// isSet method for pE_FNR
        /// </summary>
        /// <returns>true if this class has a value for pE_FNR</returns>
        public bool isSetPE_FNR()
        {
            return (object)pE_FNR != null;
        }
        /// <summary>
        /// Set pE_FNR value.
        /// </summary>
        /// <param name="value">The new value for pE_FNR.</param>
        public void setPE_FNR(XBNillableElem<String> value)
        {
            pE_FNR = value;
        }
        /// <summary>
        /// Property for 'pE_FNR'
        /// </summary>
        public XBNillableElem<String> PE_FNR
        {
			get
 { 
          // Check for required element.
          if ((object)this.pE_FNR == null)
            throw new XBException("field pE_FNR not set");
          return pE_FNR; 
			 }
			set
 { pE_FNR = value; }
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
        /// Decodes PE_DKZ09_E_Typ content
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                // Move reader to the start tag of first element in content
                bool haveElement;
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

                    // Child element '{ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}PE_FNR'
                    localName = reader.LocalName;
                    namespaceURI = reader.NamespaceURI;
                    if (haveElement && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0/*{ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}PE_FNR*/], namespaceURI, localName))
                    {
                        // A fresh wrapper is created per decode, so an earlier value is never
                        // merged with the new one.
                        this.pE_FNR = new XBNillableElem<String>();
                        // Decode {ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen}PE_FNR
                        this.pE_FNR.isNilled = XMLStreamHelper.isElementNilled(reader);
                        xbContext.decodeSchemaLocationAttrs(reader);
                        String text_pE_FNR = reader.ReadString();
                        if (this.pE_FNR.isNilled)
                        {
                            // A nilled PE_FNR must be empty; text inside it is an error rather
                            // than being ignored.
                            if (text_pE_FNR.Length != 0)
                                throw new XBException("nilled element contains content");
                        }
                        else
                        {
                            // Only non-nilled values are pattern-checked; a nilled element leaves
                            // elemValue unset.
                            this.pE_FNR.elemValue = FBFNR.decode(text_pE_FNR, xbContext);
                        }
                        haveElement = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        // Wrong element type or missing minimum required occurrences
                        if (haveElement)
                            throw new XBUnexpectedElementException(namespaceURI, localName);
                        else
                            throw new XBOccurrencesException(0, "pE_FNR");
                    }
                    // PE_FNR is the only child, so with decodeAllContent anything after it is an
                    // error.
                    if (decodeAllContent && haveElement)
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                else
                    throw new XBOccurrencesException(0);
                return haveElement;
            }
            catch (System.Xml.XmlException xe)
            {
                throw new XBException(xe.ToString(), xe);
            }
        }
        /// <summary>
        /// Encodes PE_DKZ09_E_Typ content
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // Check for required element - 'PE_FNR'
            if ((object)this.pE_FNR == null)
              throw new XBException("field pE_FNR not set");

            // Encode element 'PE_FNR'
            {
                // { ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen }PE_FNR
                encoder.encodeStartElement("PE_FNR", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
                // A nilled value writes xsi:nil and no text, so elemValue is not validated or
                // encoded.
                if (this.pE_FNR.isNilled)
                {
                    encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                }
                else
                {
                    String text_pE_FNR = FBFNR.encode(this.pE_FNR.elemValue, xbContext);
                    encoder.encodeChars(text_pE_FNR);
                }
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
                decodeAttr(localName, namespaceURI, prefix, value, null, xbContext);
            }

            // Check for required/fixed/default attribute values
            validateAttrs(null);

            // Return immediately if element is {http://www.w3.org/2001/XMLSchema-instance}nil
            if (isNilled)
            {
                // A nilled wrapper element must have no content; pE_FNR keeps its previous value.
                XMLStreamHelper.assertEmptyElement(reader);
                return;
            }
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
            // With ignoreContent the element is written as nil and no PE_FNR child is written,
            // even if one is set.
            if (ignoreContent)
            {
                encoder.encodeAttr("nil",
                        "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }
    }
    // Type: PE_DKZ09_E_Typ.
}
