/*
 * Reads and writes an XML document whose single root element is FBBegehrenVerarbeitungResponse,
 * keeping the decoded root as an FBBegehrenVerarbeitungResponse_ELEM. decodeDocument prepares the
 * reader, then decode matches the current element name against particleInfo[0], builds a new
 * element object and hands the reader to it. encodeDocument writes the document start, then encode
 * wraps the element's content in the root start and end tags. Both paths use the instance's
 * _xbContext, so schemaLocation attributes read from the root are kept there and written back onto
 * the root by encode.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V3.FdbBegehrenVerarbeitungResponse
{
    public class FBBegehrenVerarbeitungResponse_CC : XBDocumentCodec
    {
        protected bool elementEmpty;
        protected FBBegehrenVerarbeitungResponse_ELEM fBBegehrenVerarbeitungResponse;
        /// <summary>
        /// Qualified name of the one root element accepted; decode compares the reader's current
        /// namespace and local name against index 0.
        /// </summary>
        protected static object[] particleInfo = new object[] {
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBBegehrenVerarbeitungResponse", "FBBegehrenVerarbeitungResponse")
		};
        
        /// <summary>
        /// Shared by decodeDocument and encodeDocument, so decoding and then encoding with the same
        /// instance carries the root's schemaLocation attributes across.
        /// </summary>
        public XBContext _xbContext = new XBContext();
        /*methods*/
        public FBBegehrenVerarbeitungResponse_ELEM getFBBegehrenVerarbeitungResponse()
        {
            // An unset root raises XBException here instead of returning null; use
            // isSetFBBegehrenVerarbeitungResponse to test first.
            if (this.fBBegehrenVerarbeitungResponse == null)
                throw new XBException("field fBBegehrenVerarbeitungResponse not set");
            return this.fBBegehrenVerarbeitungResponse;
        }
        public bool isSetFBBegehrenVerarbeitungResponse()
        {
            return (this.fBBegehrenVerarbeitungResponse != null);
        }
        public void setFBBegehrenVerarbeitungResponse(FBBegehrenVerarbeitungResponse_ELEM value)
        {
            this.fBBegehrenVerarbeitungResponse = value;
        }
        public FBBegehrenVerarbeitungResponse_ELEM FBBegehrenVerarbeitungResponse
        {
            get
            {
                if (this.fBBegehrenVerarbeitungResponse == null)
                    throw new XBException("field fBBegehrenVerarbeitungResponse not set");
                return this.fBBegehrenVerarbeitungResponse;
            }
            set
            {
                this.fBBegehrenVerarbeitungResponse = value;
            }
        }

        /// <summary>
        /// decode reads reader.LocalName at once, so beginDocumentDecode must leave the reader on
        /// the root element.
        /// </summary>
        public void decodeDocument(XmlTextReader reader)
        {
            XMLStreamHelper.beginDocumentDecode(reader);
            this.decode(reader, _xbContext);
            return;
        }
        public void encodeDocument(XBXmlEncoder encoder)
        {
            encoder.encodeStartDocument();
            this.encode(encoder, _xbContext);
            return;
        }

        public virtual void decode(XmlTextReader reader, XBContext xbContext)
        {
            // Clears schemaLocation attributes left in the context by an earlier decode, so only
            // those on this root are kept.
            xbContext.clearSchemaLocationAttrs();
            try
            {
                //do parsing content
                String _localName = null;
                String _nameSpaceURI = null;
                _localName = reader.LocalName;
                _nameSpaceURI = reader.NamespaceURI;
                bool _haveCurrentEvent = true;
                //FBBegehrenVerarbeitungResponse
                if (_haveCurrentEvent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], _nameSpaceURI, _localName))
                {
                    this.fBBegehrenVerarbeitungResponse = new FBBegehrenVerarbeitungResponse_ELEM();
                    xbContext.decodeSchemaLocationAttrs(reader);
                    this.fBBegehrenVerarbeitungResponse.decode(reader, xbContext, false, false);
                    // After the root nothing else may follow; if this still reports a content
                    // element, the check below throws XBUnexpectedElementException naming it.
                    _haveCurrentEvent = XMLStreamHelper.moveToContentElement(reader);
                }
                else if (_haveCurrentEvent)
                {
                    //expected element
                    throw new XBUnexpectedElementException(_nameSpaceURI, _localName);
                }
                else
                {
                    //list exception
                    throw new XBOccurrencesException(0, "fBBegehrenVerarbeitungResponse");
                }
                //check last element
                if (_haveCurrentEvent)
                {
                    throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
                }
            }
            catch (XmlException e)
            {
                // XmlException from the reader is rethrown as XBException, with the original as
                // inner exception.
                throw new XBException(e.ToString(), e);
            }
        }
        public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
        {
            //encode FBBegehrenVerarbeitungResponse
            if (this.fBBegehrenVerarbeitungResponse == null)
                throw new XBException("field fBBegehrenVerarbeitungResponse not set");
            // The root tag uses this namespace's URI and prefix; schemaLocation attributes go on
            // it before the content, and the null type and false flag mean no xsi:type and no
            // xsi:nil are written.
            encoder.encodeStartElement("FBBegehrenVerarbeitungResponse", _FdbBegehrenVerarbeitungResponse.NS_URI, _FdbBegehrenVerarbeitungResponse.NS_PREFIX);
            xbContext.encodeSchemaLocationAttrs(encoder);
            this.fBBegehrenVerarbeitungResponse.encode(encoder, xbContext, null, false);
            encoder.encodeEndElement();
        }

    }
}
