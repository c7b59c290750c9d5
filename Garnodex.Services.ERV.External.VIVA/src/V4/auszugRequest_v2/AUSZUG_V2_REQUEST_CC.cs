/*
 * Reads and writes a whole auszug request document whose single root element is AUSZUG_V2_REQUEST,
 * holding its content as an AUSZUG_V2_REQUEST_ELEM. decodeDocument prepares the reader and calls
 * decode, which checks the root name, lets the element object read its own attributes and
 * children, and then rejects anything after the root. encodeDocument starts the output document
 * and calls encode, which writes the root tags around the element's content. Both document methods
 * share the _xbContext instance, so schemaLocation attributes gathered while decoding are held
 * there for later encoding.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V4.auszugRequest_v2
{
    public class AUSZUG_V2_REQUEST_CC : XBDocumentCodec
    {

        /// <summary>
        /// Holds only the root name; decode matches index 0 against the reader's current element.
        /// </summary>
        protected static Object[] particleInfo = {
          new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v2/AuszugRequest", "AUSZUG_V2_REQUEST")
        };

        protected Boolean elementEmpty;

        protected AUSZUG_V2_REQUEST_ELEM aUSZUG_V2_REQUEST;

        public AUSZUG_V2_REQUEST_ELEM getAUSZUG_V2_REQUEST()
        {
            if (aUSZUG_V2_REQUEST == null)
            {
                throw new XBException("field aUSZUG_V2_REQUEST not set");
            }

            return aUSZUG_V2_REQUEST;
        }

        public Boolean isSetAUSZUG_V2_REQUEST()
        {
            return aUSZUG_V2_REQUEST != null;
        }

        public void setAUSZUG_V2_REQUEST(AUSZUG_V2_REQUEST_ELEM value)
        {
            aUSZUG_V2_REQUEST = value;
        }

        public AUSZUG_V2_REQUEST_ELEM AUSZUG_V2_REQUEST
        {
            get
            {
                if (aUSZUG_V2_REQUEST == null)
                {
                    throw new XBException("field aUSZUG_V2_REQUEST not set");
                }
                return aUSZUG_V2_REQUEST;
            }
            set
            {
                aUSZUG_V2_REQUEST = value;
            }
        }

        /// <summary>
        /// Reused by every decodeDocument and encodeDocument call on this object.
        /// </summary>
        public XBContext _xbContext = new XBContext();

        public void decodeDocument(XmlTextReader reader)
        {
            XMLStreamHelper.beginDocumentDecode(reader);
            this.decode(reader, _xbContext);
        }

        public void encodeDocument(XBXmlEncoder encoder)
        {
            encoder.encodeStartDocument();
            this.encode(encoder, _xbContext);
        }

        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            // Clears schemaLocation attributes left from an earlier document before this one adds
            // its own.
            xbContext.clearSchemaLocationAttrs();
            try
            {
                String startLocalName = null;
                String startNS = null;
                startLocalName = reader.LocalName;
                startNS = reader.NamespaceURI;
                Boolean thereAreMoreChildren = true;

                // The reader must already be on the root element; a root with another name raises
                // XBUnexpectedElementException.
                if (thereAreMoreChildren
                && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], startNS, startLocalName))
                {
                    aUSZUG_V2_REQUEST = new AUSZUG_V2_REQUEST_ELEM();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    // Passes isNilled as false, so the element's children are always read and must
                    // all match.
                    AUSZUG_V2_REQUEST.decode(reader, xbContext, false, false);
                    thereAreMoreChildren = XMLStreamHelper.moveToContentElement(reader);
                }
                else
                {
                    if (thereAreMoreChildren)
                        throw new XBUnexpectedElementException(startNS, startLocalName);
                    throw new XBOccurrencesException(0, "aUSZUG_V2_REQUEST");
                }
                // After the root, any further element in the stream is rejected.
                if (thereAreMoreChildren)
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
            }
            catch (XmlException e)
            {
                throw new XBException(e.ToString(), e);
            }
        }

        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            //
            // Check that required children are set
            //
            if (aUSZUG_V2_REQUEST == null)
            {
                throw new XBException("field aUSZUG_V2_REQUEST not set");
            }



            // The root start tag is opened here and closed below; the element's encode adds
            // namespaces, attributes and children in between.
            encoder.encodeStartElement("AUSZUG_V2_REQUEST", _auszugRequest_v2.NS_URI, _auszugRequest_v2.NS_PREFIX);

            // Writes the schemaLocation attributes held in the context onto the root, before the
            // child content.
            xbContext.encodeSchemaLocationAttrs(encoder);

            aUSZUG_V2_REQUEST.encode(encoder, xbContext, null, false);

            encoder.encodeEndElement();
        }
    }

} // ns
