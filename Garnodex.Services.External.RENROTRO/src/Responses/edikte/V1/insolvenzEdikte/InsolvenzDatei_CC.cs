using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.RENROTRO.Responses.edikte.V1.insolvenzEdikte
{

    /// <summary>
    /// Document class for InsolvenzDatei matches element
    /// <code>&lt;InsolvenzDatei&gt;</code>.
    /// </summary>
    public class InsolvenzDatei_CC : XBDocumentCodec
    {
        /// <summary>
        /// Each document object owns its own context, used by decodeDocument and encodeDocument.
        /// </summary>
        public XBContext _xbContext = new XBContext();

        /// <summary>
        /// The root start tag must be InsolvenzDatei in the edikte namespace, the same name
        /// EdiktsDatei_ELEM uses for its child.
        /// </summary>
        protected static object[] particleInfo = {new XBQualifiedName("http://uvst.at/edikte", "InsolvenzDatei")};

        protected bool elementEmpty;

        /// <summary>
        /// Null until set or decoded; encode and the getter throw while it is null.
        /// </summary>
        protected InsolvenzDateiTyp insolvenzDatei;

        /// <summary>
        /// Get object value of the field.
        /// </summary>
        public InsolvenzDateiTyp getInsolvenzDatei()
        {
            if (insolvenzDatei == null) // no value set yet
                throw new XBException("field insolvenzDatei not set");
            return insolvenzDatei;
        }

        /// <summary>
        /// Check whether the field is set.
        /// </summary>
        public Boolean isSetInsolvenzDatei()
        {
            return (insolvenzDatei != null);
        }

        /// <summary>
        /// Set object value of the field.
        /// </summary>
        public void setInsolvenzDatei(InsolvenzDateiTyp value)
        {
            insolvenzDatei = value;
        }

        /// <summary>
        /// Property accessor for Java Bean-style name of the field.
        /// </summary>
        public InsolvenzDateiTyp InsolvenzDatei
        {
            // Property accessors for one or each field name
            get
            {
                if (insolvenzDatei == null) // no value set yet
                    throw new XBException("field insolvenzDatei not set");
                return insolvenzDatei;
            }

            set
            {
                insolvenzDatei = value;
            }
        }

        public void decodeDocument(XmlTextReader reader)
        {
            // Positions the reader on the document element before decode reads its name.
            XMLStreamHelper.beginDocumentDecode(reader);
            decode(reader, _xbContext);
        }

        public void encodeDocument(XBXmlEncoder encoder)
        {
            encoder.encodeStartDocument();
            encode(encoder, _xbContext);
        }

        /// <summary>
        /// Decode this XBindObj's content model and attributes from the XML input.
        /// This decode method decodes the document element InsolvenzDatei.
        /// </summary>
        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            // Clears schema location attributes from an earlier decode with the same context.
            xbContext.clearSchemaLocationAttrs();

            try
            {
                string decodeStartName = null;
                string decodeStartUri = null;

                decodeStartName = reader.LocalName;
                decodeStartUri = reader.NamespaceURI;

                // Always true here, so a name mismatch takes the unexpected-element branch, never
                // the occurrences branch.
                bool moreContent = true;

                if (moreContent && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], decodeStartUri, decodeStartName))
                {
                    insolvenzDatei = new InsolvenzDateiTyp();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    insolvenzDatei.decode(reader, xbContext, false, false);
                    // Anything left after the root element makes the next check throw.
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    if (moreContent)
                        throw new XBUnexpectedElementException(decodeStartUri,decodeStartName);
                    else
                        throw new XBOccurrencesException(0, "insolvenzDatei");
                }

                if (moreContent)
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
            catch (XmlException exc)
            {
                // Reader errors surface as XBException with the original as inner exception.
                throw new XBException(exc.ToString(), exc);
            }
        }

        /// <summary>
        /// Encode this XBindObj's content model and attributes to the XML output.
        /// This encode method encodes the document element InsolvenzDatei.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (insolvenzDatei == null) // no value set for this field
                throw new XBException("field insolvenzDatei not set");

            encoder.encodeStartElement("InsolvenzDatei"
                , _insolvenzEdikte.NS_URI, _insolvenzEdikte.NS_PREFIX);

            // Schema location attributes go on the root start tag, before its content is written.
            xbContext.encodeSchemaLocationAttrs(encoder);

            insolvenzDatei.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }

}
