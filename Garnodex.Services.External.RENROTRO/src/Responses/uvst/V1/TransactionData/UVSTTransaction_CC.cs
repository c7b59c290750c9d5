/*
 * Reads and writes a whole XML document whose single root is the UVSTTransaction element, and
 * hands the root's content to UVSTTransaction_ELEM. decodeDocument prepares the reader and calls
 * decode, which checks the root name, builds a fresh element object, decodes it and then rejects
 * anything after it. encodeDocument starts the document and calls encode, which refuses to write
 * unless an element has been set. Both go through the one shared _xbContext, so the
 * schema-location attributes recorded while decoding are the ones written back when encoding.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Xml;


namespace Garnodex.Services.External.RENROTRO.Responses.uvst.V1.TransactionData
{
    public class UVSTTransaction_CC : XBDocumentCodec
    {
        protected static Object[] particleInfo = new Object[] { new XBQualifiedName("http://uvst.at/transaction/data", "UVSTTransaction") };

        protected bool elementEmpty;

        /* Field declarations */
        protected UVSTTransaction_ELEM uVSTTransaction = null;

        /// <summary>
        /// Throws XBException instead of returning null when nothing has been decoded or set; call
        /// isSetUVSTTransaction first to test.
        /// </summary>
        public UVSTTransaction_ELEM getUVSTTransaction()
        {
            if (uVSTTransaction == null) throw new XBException("field uVSTTransaction not set");
            return uVSTTransaction;
        }

        public bool isSetUVSTTransaction()
        {
            return uVSTTransaction != null;
        }

        public void setUVSTTransaction(UVSTTransaction_ELEM value)
        {
            uVSTTransaction = value;
        }

        public UVSTTransaction_ELEM UVSTTransaction
        {
            get
            {
                if (uVSTTransaction == null) throw new XBException("field uVSTTransaction not set");
                return uVSTTransaction;
            }
            set { uVSTTransaction = value; }
        }

        /// <summary>
        /// Shared by decodeDocument and encodeDocument; decode clears its schema-location
        /// attributes first, so values from an earlier document are not carried into the next.
        /// </summary>
        public XBContext _xbContext = new XBContext();

        public void decodeDocument(XmlTextReader reader)
        {
            XMLStreamHelper.beginDocumentDecode(reader);

            decode(reader, _xbContext);
        }

        public void encodeDocument(XBXmlEncoder encoder)
        {
            encoder.encodeStartDocument();
            encode(encoder, _xbContext);
        }

        /// <summary>
        /// Expects the reader on the root start tag; a root with another name or namespace raises
        /// XBUnexpectedElementException naming that element.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            xbContext.clearSchemaLocationAttrs();

            try
            {
                String elemLocalName = null;
                String elemNS = null;

                elemLocalName = reader.LocalName;
                elemNS = reader.NamespaceURI;

                bool startTagFound = true;

                if (startTagFound && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], elemNS, elemLocalName))
                {
                    uVSTTransaction = new UVSTTransaction_ELEM();
                    xbContext.decodeSchemaLocationAttrs(reader);

                    uVSTTransaction.decode(reader, xbContext, false, false);

                    startTagFound = XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    if (startTagFound) throw new XBUnexpectedElementException(elemNS, elemLocalName);

                    throw new XBOccurrencesException(0, "uVSTTransaction");

                }

                // A second element after the root is rejected.
                if (startTagFound) throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);

            }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (uVSTTransaction == null) throw new XBException("field uVSTTransaction not set");

            encoder.encodeStartElement("UVSTTransaction", _TransactionData.NS_URI, _TransactionData.NS_PREFIX);
            xbContext.encodeSchemaLocationAttrs(encoder);
            uVSTTransaction.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }
}
