/*
 * Reads and writes a whole XML document whose root is TransactionInformationContainer, keeping the
 * root's content as a TransactionInformationContainerTyp. decodeDocument and encodeDocument pass
 * the codec's own context into decode and encode, so both directions share whatever
 * schema-location state that context keeps. A container must be set before encoding, and each
 * decode replaces it.
 */
using System.Xml;
using System.Xml.Schema;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.RENROTRO.Responses.uvst.V1.TransactionInformationContainer
{
    public class TransactionInformationContainer_CC : XBDocumentCodec
    {
        protected static object[] particleInfo = new object[] { new XBQualifiedName("http://uvst.at/typen/transaction", "TransactionInformationContainer") };
        /// <summary>
        /// Public and created together with the codec. decodeDocument and encodeDocument use it,
        /// while decode and encode accept any context.
        /// </summary>
        public XBContext _xbContext = new XBContext();
        protected bool elementEmpty;
        protected TransactionInformationContainerTyp transactionInformationContainer;
        public TransactionInformationContainerTyp getTransactionInformationContainer()
        {
            if (this.transactionInformationContainer == null)
            {
                throw new XBException("field transactionInformationContainer not set");
            }
            return this.transactionInformationContainer;
        }
        public bool isSetTransactionInformationContainer()
        {
            return this.transactionInformationContainer != null;
        }
        public void setTransactionInformationContainer(TransactionInformationContainerTyp value)
        {
            this.transactionInformationContainer = value;
        }
        public TransactionInformationContainerTyp TransactionInformationContainer
        {
            get
            {
                if (this.transactionInformationContainer == null)
                {
                    throw new XBException("field transactionInformationContainer not set");
                }
                return this.transactionInformationContainer;
            }
            set
            {
                this.transactionInformationContainer = value;
            }
        }

        /// <summary>
        /// Prepares the reader at the document's start before decode checks the root element's
        /// name.
        /// </summary>
        public void decodeDocument(XmlTextReader reader)
        {
            XMLStreamHelper.beginDocumentDecode(reader);
            this.decode(reader, this._xbContext);
        }
        public void encodeDocument(XBXmlEncoder encoder)
        {
            encoder.encodeStartDocument();
            this.encode(encoder, this._xbContext);
        }
        /// <summary>
        /// The root must match the expected name, otherwise XBUnexpectedElementException names the
        /// element found. Any element left after the root also throws that exception. XmlException
        /// from the reader is wrapped in XBException.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            // Cleared first so that schema-location data from an earlier decode through the same
            // context is not kept.
            xbContext.clearSchemaLocationAttrs();
            try
            {
                string localName = null;
                string ns = null;
                localName = reader.LocalName;
                ns = reader.NamespaceURI;
                bool flag = true;
                if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], ns, localName))
                {
                    // A fresh container is created on every decode, replacing any previous one.
                    this.transactionInformationContainer = new TransactionInformationContainerTyp();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.transactionInformationContainer.decode(reader, xbContext, false, false);
                    flag = XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    if (flag)
                    {
                        throw new XBUnexpectedElementException(ns, localName);
                    }
                    throw new XBOccurrencesException(0, "transactionInformationContainer");
                }
                if (flag)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            catch (XmlException exception)
            {
                throw new XBException(exception.ToString(), exception);
            }
        }
        /// <summary>
        /// Throws before writing anything if no container is set. The root element gets the
        /// context's schema-location attributes and then the container's children; no xsi:type is
        /// added, since no declared type is passed.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (this.transactionInformationContainer == null)
            {
                throw new XBException("field transactionInformationContainer not set");
            }
            encoder.encodeStartElement("TransactionInformationContainer", _TransactionInformationContainer.NS_URI, _TransactionInformationContainer.NS_PREFIX);
            xbContext.encodeSchemaLocationAttrs(encoder);
            this.transactionInformationContainer.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
}
