using System;
using com.objsys.xbinder.runtime;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V1.FdbTypen
{
    // TYPE Plainname: ZW_DKZ09_E_Typ
    public class ZW_DKZ09_E_Typ : XBComplexType
    {

        // XML QName for this type
        public static readonly XBQualifiedName XSD_TYPE =
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "ZW_DKZ09_E_Typ");

        // Special properties pertaining to elements.

        // All element objects contain the following fields:
        // _elem - the element object, or null if not set
        // _isDefault - whether the element is set to its default value
        // _xferType - specifies which of the following fields holds the transfer value
        // _fixedValue - for elements with fixed values, this gives the fixed value
        // _elemValue - for simple-type elements, this field gives the transfer value
        // _attrValue - for simple-type attributes, this field gives the transfer value
        // _isNilled - for all nillable elements, whether element is nil
        // _list - list of element names, arranged so that choice or sequence
        // structure can be reconstructed


        // complex element: DKZ09
        protected DKZ09_E_Typ dKZ09 = null;

        /// <summary>
        /// Holds the one qualified name DKZ09 may appear under; decodeContent matches the reader's
        /// namespace and local name against entry 0, so a change to the namespace string stops
        /// every element from decoding.
        /// </summary>
        protected static object[] particleInfo = {
	new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "DKZ09")};

        // Set if the current element empty
        protected bool elementEmpty = false;

        /// <summary>
        /// Throws rather than returning null, so callers that may meet an unset element should ask
        /// isSetDKZ09 first.
        /// </summary>
        public DKZ09_E_Typ getDKZ09()
        {
            if (this.dKZ09 == null)
            {
                throw new XBException("field dKZ09 not set");
            }
            return this.dKZ09;
        }
        public bool isSetDKZ09()
        {
            return this.dKZ09 != null;
        }
        public void setDKZ09(DKZ09_E_Typ value)
        {
            this.dKZ09 = value;
        }

        public DKZ09_E_Typ DKZ09

        {
            get
            {
                if (this.dKZ09 == null)
                {
                    throw new XBException("field dKZ09 not set");
                }
                return this.dKZ09;
            }
            set
            {
                this.dKZ09 = value;
            }
        }

        // Attribute processing code

        // Control for attribute processing
        // _attrPresenceFlags indicates which attributes are present and is to be
        // initialized immediately before decode/decodeAttrs() is called.



        // Check for illegal absence of any required attributes; called immediately
        // after processing all attributes.
        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        // Decode and handles a single attribute.
        protected virtual bool decodeAttr(string name, string ns, string prefix,
                                 string text, bool[] _attrPresenceFlags, XBContext xbContext)
        {
            return false;
        }

        // Encodes all attributes. 
        protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
        {
        }

        /// <summary>
        /// Returns whether the reader is still on a start tag after this type's content. DKZ09 is
        /// read only when it is the first child; with decodeAllContent true any other element left
        /// over throws XBUnexpectedElementException.
        /// </summary>
        protected virtual bool decodeContent(
              XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool ctag;
                // A self-closing tag has no children, so the reader is not moved and dKZ09 stays
                // null.
                if (elementEmpty == true)
                {
                    // empty element - already at end of element
                    ctag = false;
                }
                else
                {
                    ctag = XMLStreamHelper.moveToContentElement(reader);
                }

                // require at least 1 occurrence(s)
                if (ctag)
                {
                    string localName = null;
                    string nsUri = null;
                    localName = reader.LocalName;
                    nsUri = reader.NamespaceURI;
                    // ZW_DKZ09_E_Typ
                    if (ctag && XBQualifiedName.namesMatch(((XBQualifiedName)particleInfo[0]), nsUri, localName))
                    {
                        // DKZ09 (of type DKZ09_E_Typ)

                        // Read and create the complex object.
                        dKZ09 = DKZ09_E_Typ.createObject(XMLStreamHelper.readXsiType(reader));
                        // This will set up the dynamic namespace decls defined on this element
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // The child decodes itself and leaves the reader at its end, so the next
                        // call has to step on to the following sibling or to the end tag.
                        dKZ09.decode(reader, xbContext, false, false);
                        ctag = XMLStreamHelper.moveToContentElement(reader);
                    }
                    if (decodeAllContent == true && ctag == true)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return ctag;
            }
            catch (System.Xml.XmlException xe)
            {
                // XmlException is wrapped so that callers only have to handle XBException.
                throw new XBException(xe.ToString(), xe);
            }
        }

        // Encodes all element content.
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            // complex element: DKZ09
            if (dKZ09 != null)
            {
                // DKZ09 is written only when set, so an instance built without it encodes as an
                // empty element.
                encoder.encodeStartElement("DKZ09",
                        _FdbTypen.NS_URI,
                        _FdbTypen.NS_PREFIX);
                // Encode the complex object.
                dKZ09.encode(encoder, xbContext, DKZ09_E_Typ.XSD_TYPE, false);
                encoder.encodeEndElement();
            }
        }
        /// <summary>
        /// Reads the attributes first and the child content after them. Attributes in the xsi and
        /// xmlns namespaces are skipped because they carry type and namespace data, not data of
        /// this type.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled,
                 bool hasDefault)
        {
            // Add namespace declarations as local ns bindings
            this.decodeNamespaces(reader);

            // Set if the current element is empty
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);

            for (bool attrAvail = reader.MoveToFirstAttribute(); attrAvail == true;
                    attrAvail = reader.MoveToNextAttribute())
            {
                string text = reader.Value;
                string nsURI = reader.NamespaceURI;
                string localName = reader.LocalName;
                string prefix = reader.Prefix;
                if (String.Compare(nsURI, "http://www.w3.org/2001/XMLSchema-instance") != 0 &&
                    String.Compare(nsURI, "http://www.w3.org/2000/xmlns/") != 0)
                {
                    this.decodeAttr(localName, nsURI, prefix, text, null, xbContext);
                }
            }
            this.validateAttrs(null);
            // A nilled element must be empty; its content is checked, not decoded.
            if (isNilled == true) // Check for empty tag <..../>
            {
                XMLStreamHelper.assertEmptyElement(reader);

            }
            else
            {
                // decode content 
                decodeContent(reader, xbContext, true);
            }
        }
        /// <summary>
        /// xsi:type is written only when the declared type differs from this type, so a derived
        /// type can still be recognised on reading.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext,
                XBQualifiedName elemDeclType, bool ignoreContent)
        {
            // Encode namespaces as local ns declarations...
            this.encodeNamespaces(encoder);
            if (elemDeclType != null)
            {
                if (XSD_TYPE.equals(elemDeclType) == false)
                {
                    // ...and encode xsi:type 
                    encoder.encodeXsiType(XSD_TYPE);
                }
            }
            // ...and attributes
            encodeAttrs(encoder, xbContext);
            // With ignoreContent set only xsi:nil="true" is written, and the child element is left
            // out even when it is set.
            if (ignoreContent == true)
            {
                // we do not need to encode content if nill is set
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance",
                        "xsi", "true");
            }
            else
            {
                encodeContent(encoder, xbContext);
            }
        }
    }
}
