/*
 * Binds one document entry made of four child elements: DocumentID, DocumentKind, MimeType and
 * DocumentData, each required once and in that order. decode handles the start tag and attributes
 * and hands over to decodeContent. decodeContent reads each child's text, converts DocumentKind
 * through DocumentKindType and decodes DocumentData from base64. encode and encodeContent write
 * the same four elements back. Each field has get/set methods and a property over the same
 * storage; the DocumentKind and DocumentData getters throw while unset, whereas DocumentID and
 * MimeType simply return null.
 */
using System.Xml;
using System.Xml.Schema;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.RENROTRO.Responses.uvst.V1.TransactionData
{
    public class UVSTDocumentType : XBComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("http://uvst.at/transaction/data", "UVSTDocumentType");
        /// <summary>
        /// Expected child names, indexed in document order: 0 DocumentID, 1 DocumentKind, 2
        /// MimeType, 3 DocumentData. decodeContent checks each step against its own entry.
        /// </summary>
        protected static object[] particleInfo = new object[] { new XBQualifiedName("http://uvst.at/transaction/data", "DocumentID"), new XBQualifiedName("http://uvst.at/transaction/data", "DocumentKind"), new XBQualifiedName("http://uvst.at/transaction/data", "MimeType"), new XBQualifiedName("http://uvst.at/transaction/data", "DocumentData") };
        /// <summary>
        /// True when the start tag was self-closing. decodeContent then throws a missing-content
        /// error instead of reading children.
        /// </summary>
        protected bool elementEmpty;
        protected string documentID;
        protected DocumentKindType documentKind;
        protected string mimeType;
        /// <summary>
        /// Holds the decoded bytes of DocumentData. Null means unset, which isSetDocumentData
        /// reports and which the getters and encodeContent reject.
        /// </summary>
        protected XBByteArray documentData;
        public string getDocumentID()
        {
            return this.documentID;
        }
        public void setDocumentID(string value)
        {
            this.documentID = value;
        }
        public string DocumentID
        {
            get
            {
                return this.documentID;
            }
            set
            {
                this.documentID = value;
            }
        }
        /// <summary>
        /// Throws XBException instead of returning null, so check isSetDocumentKind first when the
        /// kind may be absent.
        /// </summary>
        public DocumentKindType getDocumentKind()
        {
            if (this.documentKind == null)
            {
                throw new XBException("field documentKind not set");
            }
            return this.documentKind;
        }
        public bool isSetDocumentKind()
        {
            return this.documentKind != null;
        }
        public void setDocumentKind(DocumentKindType value)
        {
            this.documentKind = value;
        }
        public DocumentKindType DocumentKind
        {
            get
            {
                if (this.documentKind == null)
                {
                    throw new XBException("field documentKind not set");
                }
                return this.documentKind;
            }
            set
            {
                this.documentKind = value;
            }
        }
        public string getMimeType()
        {
            return this.mimeType;
        }
        public void setMimeType(string value)
        {
            this.mimeType = value;
        }
        public string MimeType
        {
            get
            {
                return this.mimeType;
            }
            set
            {
                this.mimeType = value;
            }
        }
        public XBByteArray getDocumentData()
        {
            if (this.documentData == null)
            {
                throw new XBException("field documentData not set");
            }
            return this.documentData;
        }
        public bool isSetDocumentData()
        {
            return this.documentData != null;
        }
        public void setDocumentData(XBByteArray value)
        {
            this.documentData = value;
        }
        public XBByteArray DocumentData
        {
            get
            {
                if (this.documentData == null)
                {
                    throw new XBException("field documentData not set");
                }
                return this.documentData;
            }
            set
            {
                this.documentData = value;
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
        /// Reads the four children strictly in sequence; each step either consumes its element and
        /// moves to the next or throws. Example: if MimeType comes directly after DocumentID, the
        /// DocumentKind step throws XBUnexpectedElementException naming MimeType. If the element
        /// ends before DocumentData, the flag is false at that step and XBOccurrencesException
        /// names the missing field. An empty element throws XBOccurrencesException(0) outright.
        /// </summary>
        protected virtual bool decodeContent(XmlTextReader reader, XBContext xbContext, bool decodeAllContent)
        {
            try
            {
                bool flag;
                if (this.elementEmpty)
                {
                    flag = false;
                }
                else
                {
                    flag = XMLStreamHelper.moveToContentElement(reader);
                }
                if (flag)
                {
                    string localName = null;
                    string ns = null;
                    localName = reader.LocalName;
                    ns = reader.NamespaceURI;
                    if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // ReadString takes the element's text content, and the collapse step then
                        // normalises its whitespace before it is stored.
                        string str = reader.ReadString();
                        str = XBSimpleType.whitespaceCollapse(str);
                        this.documentID = str;
                        flag = XMLStreamHelper.moveToContentElement(reader);
                        if (flag)
                        {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (flag)
                        {
                            throw new XBUnexpectedElementException(ns, localName);
                        }
                        throw new XBOccurrencesException(0, "documentID");
                    }
                    if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[1], ns, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string text = reader.ReadString();
                        text = XBSimpleType.whitespaceCollapse(text);
                        // The text is matched against the four DocumentKindType values after
                        // collapsing. Surrounding whitespace is therefore tolerated, but any other
                        // text throws XBEnumException.
                        this.documentKind = DocumentKindType.decode(text, xbContext);
                        flag = XMLStreamHelper.moveToContentElement(reader);
                        if (flag)
                        {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (flag)
                        {
                            throw new XBUnexpectedElementException(ns, localName);
                        }
                        throw new XBOccurrencesException(0, "documentKind");
                    }
                    if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[2], ns, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        // Unlike the other three children, MimeType is stored exactly as read,
                        // with no whitespace collapse.
                        this.mimeType = reader.ReadString();
                        flag = XMLStreamHelper.moveToContentElement(reader);
                        if (flag)
                        {
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    else
                    {
                        if (flag)
                        {
                            throw new XBUnexpectedElementException(ns, localName);
                        }
                        throw new XBOccurrencesException(0, "mimeType");
                    }
                    if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[3], ns, localName))
                    {
                        xbContext.decodeSchemaLocationAttrs(reader);
                        string str3 = reader.ReadString();
                        str3 = XBSimpleType.whitespaceCollapse(str3);
                        // The collapsed text is parsed as base64 into the byte-array field; the
                        // field's current value is also passed to the parser.
                        this.documentData = XBSimpleType.parseBase64Binary(str3, this.documentData);
                        // No name is captured here because DocumentData is the last expected
                        // child; any element still present is handled by the decodeAllContent
                        // check below.
                        flag = XMLStreamHelper.moveToContentElement(reader);
                    }
                    else
                    {
                        if (flag)
                        {
                            throw new XBUnexpectedElementException(ns, localName);
                        }
                        throw new XBOccurrencesException(0, "documentData");
                    }
                    // With decodeAllContent true, any element after DocumentData is rejected.
                    if (decodeAllContent & flag)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                else
                {
                    throw new XBOccurrencesException(0);
                }
                return flag;
            }
            catch (XmlException exception)
            {
                throw new XBException(exception.ToString(), exception);
            }
        }
        /// <summary>
        /// Writes the children in the order decodeContent requires. DocumentID and MimeType are
        /// written from their fields without a set check, while a missing DocumentKind or
        /// DocumentData throws XBException at its own step.
        /// </summary>
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            encoder.encodeStartElement("DocumentID", _TransactionData.NS_URI, _TransactionData.NS_PREFIX);
            string text = this.documentID;
            encoder.encodeChars(text);
            encoder.encodeEndElement();
            if (this.documentKind == null)
            {
                throw new XBException("field documentKind not set");
            }
            encoder.encodeStartElement("DocumentKind", _TransactionData.NS_URI, _TransactionData.NS_PREFIX);
            text = DocumentKindType.encode(documentKind, xbContext);
            encoder.encodeChars(text);
            encoder.encodeEndElement();
            encoder.encodeStartElement("MimeType", _TransactionData.NS_URI, _TransactionData.NS_PREFIX);
            text = this.mimeType;
            encoder.encodeChars(text);
            encoder.encodeEndElement();
            if (this.documentData == null)
            {
                throw new XBException("field documentData not set");
            }
            encoder.encodeStartElement("DocumentData", _TransactionData.NS_URI, _TransactionData.NS_PREFIX);
            text = XBSimpleType.formatBase64BinaryToString(documentData);
            // Base64 text contains only letters, digits, '+', '/' and '=', none of which need XML
            // escaping, so writing it unescaped gives the same output.
            encoder.encodeCharsNoEscaping(text);
            encoder.encodeEndElement();
        }
        /// <summary>
        /// Handles the start tag the same way as the other bound types. xsi and xmlns attributes
        /// are skipped, the rest go to decodeAttr, which accepts none, and a nilled element must be
        /// empty.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            // Recorded before the attribute loop moves the reader off the start tag.
            this.elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
            for (bool flag = reader.MoveToFirstAttribute(); flag; flag = reader.MoveToNextAttribute())
            {
                string text = reader.Value;
                string ns = reader.NamespaceURI;
                string name = reader.LocalName;
                string prefix = reader.Prefix;
                if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0)
                {
                    if (ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
                    {
                        this.decodeAttr(name, ns, prefix, text, null, xbContext);
                        continue;
                    }
                    continue;
                }
            }
            this.validateAttrs(null);
            if (isNilled)
            {
                XMLStreamHelper.assertEmptyElement(reader);
            }
            else
            {
                this.decodeContent(reader, xbContext, true);
            }
        }
        /// <summary>
        /// Adds xsi:type only for a declared type other than this one. With ignoreContent it writes
        /// xsi:nil="true" and none of the four children.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext, XBQualifiedName elemDeclType, bool ignoreContent)
        {
            base.encodeNamespaces(encoder);
            if ((elemDeclType != null) && !XSD_TYPE.equals(elemDeclType))
            {
                encoder.encodeXsiType(XSD_TYPE);
            }
            this.encodeAttrs(encoder, xbContext);
            if (ignoreContent)
            {
                encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
            }
            else
            {
                this.encodeContent(encoder, xbContext);
            }
        }
    }
}
