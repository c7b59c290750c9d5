/*
 * Binds an element that holds one required UNRneu child. decode reads the attributes and then the
 * child text, and encode writes namespaces, an optional xsi:type, the attributes, and then either
 * the child or xsi:nil. The elementEmpty field carries state between the two decode steps, so
 * decodeContent relies on decode having set it first. The child text passes through FB__A in both
 * directions, and an XmlException from the reader is rewrapped as XBException.
 */
namespace Garnodex.Services.ERV.External.VIVA.V3.FdbTypen
{
    using System;
    using com.objsys.xbinder.runtime;

    public class KEY_RTS_Gruendung_Typ : XBComplexType
    {
        /// <summary>
        /// This element's schema type.
        /// </summary><remarks>
        /// Will be the default schema type unless  an xsi:type 
        /// attribute overrides it during a call to decode.
        /// </remarks>
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "KEY_RTS_Gruendung_Typ");
        /// <summary>
        /// Holds one entry, the qualified name that decodeContent compares the current child
        /// against.
        /// </summary>
        protected static object[] particleInfo = new object[] {
        new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v2/FBTypen", "UNRneu")};

        /// <summary>
        /// Set by decode while the reader is on the start tag; when true, decodeContent does not
        /// touch the reader and goes straight to the missing-child exception.
        /// </summary>
        protected bool elementEmpty;
        protected string uNRneu;

        public string getUNRneu()
        {
            return uNRneu;
        }

        public void setUNRneu(string value)
        {
            uNRneu = value;
        }

        public string UNRneu { get => uNRneu; set => uNRneu = value; }

        protected virtual void validateAttrs(bool[] _attrPresenceFlags)
        {
        }

        /// <summary>
        /// Returns false for every attribute, so any attribute that reaches this method is passed
        /// over without error; subclasses can override it to claim attributes.
        /// </summary>
        protected virtual bool decodeAttr(
            string name,
            string ns,
            string prefix,
            string text,
            bool[] _attrPresenceFlags,
            XBContext xbContext)
        {
            return false;
        }

        protected virtual void encodeAttrs(
            XBXmlEncoder encoder,
            XBContext xbContext)
        {
        }

        protected virtual bool decodeContent(
            System.Xml.XmlTextReader reader,
            XBContext xbContext,
            bool decodeAllContent)
        {
            try
            {
                bool result;
                // An empty element has no child, so result stays false and the method throws
                // XBOccurrencesException(0), because UNRneu is required.
                if (elementEmpty)
                    result = false;
                else
                    result = XMLStreamHelper.moveToContentElement(reader);
                if (result)
                {
                    string eltName = null;
                    string eltNS = null;
                    eltName = reader.LocalName;
                    eltNS = reader.NamespaceURI;
                    // Only an element whose namespace and local name both match particleInfo[0] is
                    // accepted; any other child throws XBUnexpectedElementException with that
                    // child's name.
                    if (result && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], eltNS, eltName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string xmlText = reader.ReadString();
                        uNRneu = FB__A.decode(xmlText, xbContext);
                        // After the text is read the reader advances; result is true only if
                        // another content element follows UNRneu.
                        result = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        if (result)
                            throw new XBUnexpectedElementException(eltNS, eltName);
                        else
                            throw new XBOccurrencesException((int)(0), "uNRneu");
                    }
                    // When all content must be consumed, any sibling after UNRneu is rejected with
                    // its own name.
                    if (decodeAllContent && result)
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
                else
                    throw new XBOccurrencesException((int)(0));
                // Returns false once content ends after UNRneu; it is true only when
                // decodeAllContent is off and more elements follow.
                return result;
            }
            catch (System.Xml.XmlException ex)
            {
                // ex.ToString() puts the message and stack trace into the new message, and ex is
                // kept as the inner exception; XBinder exceptions thrown above are not caught
                // here.
                throw new XBException(ex.ToString(), ex);
            }
        }

        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            encoder.encodeStartElement("UNRneu", _FdbTypen.NS_URI, _FdbTypen.NS_PREFIX);
            // The stored value goes through FB__A.encode and is written as character data between
            // the UNRneu start and end tags.
            string xmlText = FB__A.encode(uNRneu, xbContext);
            encoder.encodeChars(xmlText);
            encoder.encodeEndElement();
        }

        virtual public void decode(
            System.Xml.XmlTextReader reader,
            XBContext xbContext,
            bool isNilled,
            bool hasDefault)
        {
            base.decodeNamespaces(reader);
            // Recorded while the reader still sits on the element's start tag, before the loop
            // below moves it onto the attributes.
            elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            bool hasMoreAttrs;
            for (hasMoreAttrs = reader.MoveToFirstAttribute(); hasMoreAttrs == true; hasMoreAttrs = reader.MoveToNextAttribute())
            {
                string attrText = reader.Value;
                string attrNsURI = reader.NamespaceURI;
                string name = reader.LocalName;
                string nsPrefix = reader.Prefix;
                // Attributes in the XML Schema instance namespace and namespace declarations are
                // skipped; every other attribute goes to decodeAttr with no presence flags.
                if (attrNsURI.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0 && attrNsURI.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                    decodeAttr(name, attrNsURI, nsPrefix, attrText, null, xbContext);
            }
            validateAttrs(null);
            // A nilled element must be empty, so no child is read; otherwise the full content is
            // decoded, and an extra child after UNRneu is an error.
            if (isNilled == true)
                XMLStreamHelper.assertEmptyElement(reader);
            else
                decodeContent(reader, xbContext, true);
        }

        virtual public void encode(
            XBXmlEncoder encoder,
            XBContext xbContext,
            XBQualifiedName elemDeclType,
            bool ignoreContent)
        {
            base.encodeNamespaces(encoder);

            // xsi:type is written only when a declared type is passed and it differs from this
            // type; a null elemDeclType writes none.
            if ((object)elemDeclType != null && !KEY_RTS_Gruendung_Typ.XSD_TYPE.equals(elemDeclType))
                encoder.encodeXsiType(KEY_RTS_Gruendung_Typ.XSD_TYPE);
            // Attributes are written here, ahead of any content, so they land on this element's
            // start tag before the UNRneu child opens.
            encodeAttrs(encoder, xbContext);

            // With ignoreContent, the element is marked xsi:nil="true" and no UNRneu child is
            // written, mirroring isNilled in decode.
            if (ignoreContent == true)
            {
                encoder.encodeAttr(
                    "nil",
                    "http://www.w3.org/2001/XMLSchema-instance",
                    "xsi",
                    "true");
                return;
            }
            encodeContent(encoder, xbContext);
        }
    }
}
