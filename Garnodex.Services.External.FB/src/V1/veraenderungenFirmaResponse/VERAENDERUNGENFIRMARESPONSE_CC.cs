/*
 * Reads and writes a whole response document, whose single root element delegates its attributes
 * and children to VERAENDERUNGENFIRMARESPONSE_ELEM. decodeDocument prepares the reader, and decode
 * then checks the root name, builds a new element object and rejects anything after it.
 * encodeDocument writes the document start, and encode wraps the held element in the root tag.
 * Both entry points use the codec's own _xbContext, so schema-location attributes collected while
 * decoding are written again when encoding.
 */
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.External.FB.V1.veraenderungenFirmaResponse
{
	public class VERAENDERUNGENFIRMARESPONSE_CC : XBDocumentCodec
	{
		/// <summary>
		/// Shared by decodeDocument and encodeDocument. decode clears its schema-location
		/// attributes first, so nothing leaks between documents decoded with the same codec.
		/// </summary>
		public XBContext _xbContext = new XBContext();

		protected bool elementEmpty = false;

		protected VERAENDERUNGENFIRMARESPONSE_ELEM vERAENDERUNGENFIRMARESPONSE;

		public VERAENDERUNGENFIRMARESPONSE_ELEM getVERAENDERUNGENFIRMARESPONSE()
		{
			if (vERAENDERUNGENFIRMARESPONSE == null)
			{
				throw new XBException("field vERAENDERUNGENFIRMARESPONSE not set");
			}
			return vERAENDERUNGENFIRMARESPONSE;
		}

		public bool isSetVERAENDERUNGENFIRMARESPONSE()
		{
			return vERAENDERUNGENFIRMARESPONSE != null;
		}

		public void setVERAENDERUNGENFIRMARESPONSE(VERAENDERUNGENFIRMARESPONSE_ELEM value)
		{
			vERAENDERUNGENFIRMARESPONSE = value;
		}

		public VERAENDERUNGENFIRMARESPONSE_ELEM VERAENDERUNGENFIRMARESPONSE
		{
			get
			{
				if (vERAENDERUNGENFIRMARESPONSE == null)
				{
					throw new XBException("field vERAENDERUNGENFIRMARESPONSE not set");
				}
				return vERAENDERUNGENFIRMARESPONSE;
			}
			set
			{
				vERAENDERUNGENFIRMARESPONSE = value;
			}
		}

		/// <summary>
		/// Index 0 is the qualified root name that decode expects at the reader's current position.
		/// </summary>
		protected static object[] particleInfo = new object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaResponse", "VERAENDERUNGENFIRMARESPONSE") };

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
				string text = null;
				string namespaceURI = null;
				text = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				bool flag = true;
				// The reader must already be positioned on the root element. Any other name or
				// namespace throws XBUnexpectedElementException.
				if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, text))
				{
					// A new element object replaces whatever was set before, so values set by
					// callers are discarded on decode.
					vERAENDERUNGENFIRMARESPONSE = new VERAENDERUNGENFIRMARESPONSE_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					vERAENDERUNGENFIRMARESPONSE.decode(reader, xbContext, false, false);
					flag = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					if (flag)
					{
						throw new XBUnexpectedElementException(namespaceURI, text);
					}
					throw new XBOccurrencesException(0, "vERAENDERUNGENFIRMARESPONSE");
				}
				// A second element after the root is rejected, so exactly one root is accepted.
				if (flag)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch (XmlException ex)
			{
				// XmlException from the reader is wrapped in XBException, which keeps the original
				// as inner exception.
				throw new XBException(ex.ToString(), ex);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Without a set element, encoding stops here before the root start tag is written.
			if (vERAENDERUNGENFIRMARESPONSE == null)
			{
				throw new XBException("field vERAENDERUNGENFIRMARESPONSE not set");
			}
			encoder.encodeStartElement("VERAENDERUNGENFIRMARESPONSE", _veraenderungenFirmaResponse.NS_URI, _veraenderungenFirmaResponse.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			// Null as the declared type means no xsi:type attribute. False means the content is
			// encoded rather than xsi:nil.
			vERAENDERUNGENFIRMARESPONSE.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	}
}
