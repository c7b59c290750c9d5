using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.RENROTRO.Responses.edikte.V1.insolvenzEdikte
{

    /// <summary>
    /// Document class for InsolvenzDateiInhalt matches element
    /// <code>&lt;InsolvenzDateiInhalt&gt;</code>.
    /// </summary>
    public class InsolvenzDateiInhalt_CC : XBDocumentCodec
    {
        /// <summary>
        /// Each document object owns its own context, used by decodeDocument and encodeDocument.
        /// </summary>
        public XBContext _xbContext = new XBContext();

        /// <summary>
        /// The root start tag must be InsolvenzDateiInhalt in the edikte namespace or decode
        /// throws.
        /// </summary>
        protected static object[] particleInfo = {new XBQualifiedName("http://uvst.at/edikte", "InsolvenzDateiInhalt")};

        protected bool elementEmpty;

        /// <summary>
        /// Null until set or decoded; encode and the getter throw while it is null.
        /// </summary>
        protected InsolvenzDateiInhaltTyp insolvenzDateiInhalt;

        /// <summary>
        /// Get object value of the field.
        /// </summary>
        public InsolvenzDateiInhaltTyp getInsolvenzDateiInhalt()
        {
            if (insolvenzDateiInhalt == null) // no value set yet
                throw new XBException("field insolvenzDateiInhalt not set");
            return insolvenzDateiInhalt;
        }

        /// <summary>
        /// Check whether the field is set.
        /// </summary>
        public Boolean isSetInsolvenzDateiInhalt()
        {
            return (insolvenzDateiInhalt != null);
        }

        /// <summary>
        /// Set object value of the field.
        /// </summary>
        public void setInsolvenzDateiInhalt(InsolvenzDateiInhaltTyp value)
        {
            insolvenzDateiInhalt = value;
        }

        /// <summary>
        /// Property accessor for Java Bean-style name of the field.
        /// </summary>
        public InsolvenzDateiInhaltTyp InsolvenzDateiInhalt
        {
            // Property accessors for one or each field name
            get
            {
                if (insolvenzDateiInhalt == null) // no value set yet
                    throw new XBException("field insolvenzDateiInhalt not set");
                return insolvenzDateiInhalt;
            }

            set
            {
                insolvenzDateiInhalt = value;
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
        /// This decode method decodes the document element InsolvenzDateiInhalt.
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
                    insolvenzDateiInhalt = new InsolvenzDateiInhaltTyp();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    insolvenzDateiInhalt.decode(reader, xbContext, false, false);
                    // Anything left after the root element makes the next check throw.
                    moreContent = XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    if (moreContent)
                        throw new XBUnexpectedElementException(decodeStartUri,decodeStartName);
                    else
                        throw new XBOccurrencesException(0, "insolvenzDateiInhalt");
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
        /// This encode method encodes the document element InsolvenzDateiInhalt.
        /// </summary>
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            if (insolvenzDateiInhalt == null) // no value set for this field
                throw new XBException("field insolvenzDateiInhalt not set");

            encoder.encodeStartElement("InsolvenzDateiInhalt"
                , _insolvenzEdikte.NS_URI, _insolvenzEdikte.NS_PREFIX);

            // Schema location attributes go on the root start tag, before its content is written.
            xbContext.encodeSchemaLocationAttrs(encoder);

            insolvenzDateiInhalt.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }
    }

}
