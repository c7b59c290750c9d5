/*
 * Reads and writes a whole extract response document whose root element is AUSZUG_V1_RESPONSE,
 * handing the root's attributes and children to AUSZUGRESPONSE_Typ. decodeDocument and
 * encodeDocument both pass the instance's _xbContext. decode clears the context's schema location
 * attributes, checks the root name, decodes the root and rejects any element after it. encode
 * writes the start tag, the schema location attributes, the body and the end tag, in that order.
 */
using System;
using System.Xml;

using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V2.auszugResponse_v1
{
	public class AUSZUG_V1_RESPONSE_CC : XBDocumentCodec
	{
		protected bool elementEmpty;

		protected AUSZUGRESPONSE_Typ aUSZUG_V1_RESPONSE;

		protected static object[] particleInfo =
		    {
			    new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/v1/AuszugResponse", "AUSZUG_V1_RESPONSE")
		    };

		public AUSZUGRESPONSE_Typ getAUSZUG_V1_RESPONSE()
		{
			if (aUSZUG_V1_RESPONSE == null)
				throw new XBException("field aUSZUG_V1_RESPONSE not set");

			return aUSZUG_V1_RESPONSE;
		}

		public bool isSetAUSZUG_V1_RESPONSE()
		{
			return aUSZUG_V1_RESPONSE != null;
		}

		public void setAUSZUG_V1_RESPONSE(AUSZUGRESPONSE_Typ value)
		{
			this.aUSZUG_V1_RESPONSE = value;
		}

        public AUSZUGRESPONSE_Typ AUSZUG_V1_RESPONSE
        {
			get {
				if (aUSZUG_V1_RESPONSE == null)
					throw new XBException("field aUSZUG_V1_RESPONSE not set");
			
				return aUSZUG_V1_RESPONSE;
			}
			set {
				this.aUSZUG_V1_RESPONSE = value;
			}
        }

        /// <summary>
        /// The same context object flows through this codec's decodes and encodes; decode clears
        /// its schema location attributes before reading the root.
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

		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			xbContext.clearSchemaLocationAttrs();

			try
			{
				String localName = null;
				String uri = null;
				localName = reader.LocalName;
				uri = reader.NamespaceURI;

				bool moreContent = true;

				// The current node must be the root element by name, and any other element throws
				// an unexpected-element error.
				if (moreContent &&
				    XBQualifiedName.namesMatch(particleInfo[0], uri, localName))
				{

					aUSZUG_V1_RESPONSE = new AUSZUGRESPONSE_Typ();

					xbContext.decodeSchemaLocationAttrs(reader);
					aUSZUG_V1_RESPONSE.decode(reader, xbContext, false, false);
					moreContent = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				  if (moreContent)
					throw new XBUnexpectedElementException(uri, localName);
				else
					throw new XBOccurrencesException(0, "aUSZUG_V1_RESPONSE");
				// Only one root is accepted, so a further element after it throws.
				if (moreContent)
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			catch (System.Xml.XmlException xmle)
			{
				throw new XBException(xmle.ToString(), xmle);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			// A codec without a body fails before the encoder receives anything.
			if (aUSZUG_V1_RESPONSE == null)
				throw new XBException("field aUSZUG_V1_RESPONSE not set");

			encoder.encodeStartElement("AUSZUG_V1_RESPONSE", _auszugResponse_v1.NS_URI, _auszugResponse_v1.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			aUSZUG_V1_RESPONSE.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	}
}
