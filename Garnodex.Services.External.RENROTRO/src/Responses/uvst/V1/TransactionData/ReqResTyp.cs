/*
 * Binds an XML element that holds any number of Document children, each read into and written from
 * a UVSTDocumentType. decode walks the element's attributes, then decodeContent collects the run
 * of Document children into a fresh list. encode can add xsi:type or xsi:nil, and encodeContent
 * writes one Document element per list entry. The accessors create the list lazily, and whether
 * the list is null is what isSetDocument reports.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.RENROTRO.Responses.uvst.V1.TransactionData
{
    public class ReqResTyp : XBComplexType
    {
        public static readonly XBQualifiedName XSD_TYPE = new XBQualifiedName("http://uvst.at/transaction/data", "ReqResTyp");
        /// <summary>
        /// Holds the qualified name a child must have to count as a Document; decodeContent matches
        /// both namespace and local name against it.
        /// </summary>
        protected static object[] particleInfo = new object[] { new XBQualifiedName("http://uvst.at/transaction/data", "Document") };
        /// <summary>
        /// Set by decode before the content pass. True means the start tag was self-closing, so
        /// decodeContent reads no children and leaves the list as it was.
        /// </summary>
        protected bool elementEmpty;
        protected IList<UVSTDocumentType> document;
        /// <summary>
        /// Creates an empty list on first call, so after any call isSetDocument returns true even
        /// if nothing was added. This method, the property and decodeContent all share the one
        /// list.
        /// </summary>
        public IList<UVSTDocumentType> getDocument()
        {
            if (this.document == null)
            {
                this.document = new List<UVSTDocumentType>();
            }
            return this.document;
        }
        public bool isSetDocument()
        {
            return this.document != null;
        }
        /// <summary>
        /// With the list unset, encodeContent writes no Document elements.
        /// </summary>
        public void unsetDocument()
        {
            this.document = null;
        }
        public IList<UVSTDocumentType> Document
        {
            get
            {
                if (this.document == null)
                {
                    this.document = new List<UVSTDocumentType>();
                }
                return this.document;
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
        /// Returns whether the reader still sits on an element after the consumed children.
        /// Example: two Document children followed by the end tag decode into a two-item list and
        /// return false. If the first child has any other name, the list stays empty and, with
        /// decodeAllContent true, XBUnexpectedElementException names that child.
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
                    int num = 0;
                    // Any list from an earlier decode or from getDocument is replaced, not
                    // appended to.
                    this.document = new List<UVSTDocumentType>();
                    if (flag)
                    {
                        while (XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, localName))
                        {
                            UVSTDocumentType data = new UVSTDocumentType();
                            xbContext.decodeSchemaLocationAttrs(reader);
                            data.decode(reader, xbContext, false, false);
                            document.Add(data);
                            num++;
                            // A false result means there is no further child element and ends the
                            // loop.
                            flag = XMLStreamHelper.moveToContentElement(reader);
                            if (!flag)
                            {
                                break;
                            }
                            localName = reader.LocalName;
                            ns = reader.NamespaceURI;
                        }
                    }
                    if (decodeAllContent & flag)
                    {
                        throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                    }
                }
                return flag;
            }
            catch (XmlException exception)
            {
                // Parser errors from the reader are rethrown as XBException, with the original as
                // the inner exception.
                throw new XBException(exception.ToString(), exception);
            }
        }
        protected virtual void encodeContent(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (this.document != null)
            {
                foreach (UVSTDocumentType typ in this.document)
                {
                    encoder.encodeStartElement("Document", _TransactionData.NS_URI, _TransactionData.NS_PREFIX);
                    typ.encode(encoder, xbContext, null, false);
                    encoder.encodeEndElement();
                }
            }
        }
        /// <summary>
        /// Expects the reader on this element's start tag. Attributes in the XML Schema instance
        /// and xmlns namespaces are skipped, and the rest go to decodeAttr, which accepts none
        /// here. When isNilled is true the element must be empty and no content is read.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext, bool isNilled, bool hasDefault)
        {
            base.decodeNamespaces(reader);
            // Captured before the attribute loop below moves the reader onto the attributes.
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
        /// xsi:type is written only when a declared type is passed and it differs from this type's
        /// name. With ignoreContent, xsi:nil="true" is written instead of any children.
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
