/*
 * Reads and writes a whole request document whose single root element delegates its content to
 * VERAENDERUNGENFIRMAREQUEST_ELEM. decodeDocument prepares the reader, and decode then checks the
 * root name, builds a new element object and rejects anything after it. encodeDocument writes the
 * document start, and encode then wraps the held element in the root tag. Both entry points pass
 * the codec's own _xbContext, so schema-location attributes read during decode are the ones
 * written back during encode.
 */
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.External.FB.V1.veraenderungenFirmaRequest
{
	public class VERAENDERUNGENFIRMAREQUEST_CC : XBDocumentCodec
	{
		/// <summary>
		/// Shared by decodeDocument and encodeDocument. decode clears its schema-location
		/// attributes first, so a reused codec does not carry them over from an earlier document.
		/// </summary>
		public XBContext _xbContext = new XBContext();

		protected bool elementEmpty = false;

		protected VERAENDERUNGENFIRMAREQUEST_ELEM vERAENDERUNGENFIRMAREQUEST;

		public VERAENDERUNGENFIRMAREQUEST_ELEM getVERAENDERUNGENFIRMAREQUEST()
		{
			if (vERAENDERUNGENFIRMAREQUEST == null)
			{
				throw new XBException("field vERAENDERUNGENFIRMAREQUEST not set");
			}
			return vERAENDERUNGENFIRMAREQUEST;
		}

		public bool isSetVERAENDERUNGENFIRMAREQUEST()
		{
			return vERAENDERUNGENFIRMAREQUEST != null;
		}

		public void setVERAENDERUNGENFIRMAREQUEST(VERAENDERUNGENFIRMAREQUEST_ELEM value)
		{
			vERAENDERUNGENFIRMAREQUEST = value;
		}

		public VERAENDERUNGENFIRMAREQUEST_ELEM VERAENDERUNGENFIRMAREQUEST
		{
			get
			{
				if (vERAENDERUNGENFIRMAREQUEST == null)
				{
					throw new XBException("field vERAENDERUNGENFIRMAREQUEST not set");
				}
				return vERAENDERUNGENFIRMAREQUEST;
			}
			set
			{
				vERAENDERUNGENFIRMAREQUEST = value;
			}
		}

		/// <summary>
		/// Index 0 holds the qualified root name that decode compares with the reader's current
		/// element.
		/// </summary>
		protected static object[] particleInfo = new object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/VeraenderungenFirmaRequest", "VERAENDERUNGENFIRMAREQUEST") };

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
				// The reader must already stand on the root element. A root with another name or
				// namespace ends in XBUnexpectedElementException.
				if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, text))
				{
					// A fresh element object replaces any value given earlier through the setter
					// or property.
					vERAENDERUNGENFIRMAREQUEST = new VERAENDERUNGENFIRMAREQUEST_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					vERAENDERUNGENFIRMAREQUEST.decode(reader, xbContext, false, false);
					flag = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					if (flag)
					{
						throw new XBUnexpectedElementException(namespaceURI, text);
					}
					throw new XBOccurrencesException(0, "vERAENDERUNGENFIRMAREQUEST");
				}
				// Any element after the root is rejected, so a document holds exactly one request
				// root.
				if (flag)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch (XmlException ex)
			{
				// Parser errors from System.Xml are rethrown as XBException with the original as
				// inner exception, so callers catch a single exception type.
				throw new XBException(ex.ToString(), ex);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Encoding without a set element throws before anything is written for the root.
			if (vERAENDERUNGENFIRMAREQUEST == null)
			{
				throw new XBException("field vERAENDERUNGENFIRMAREQUEST not set");
			}
			encoder.encodeStartElement("VERAENDERUNGENFIRMAREQUEST", _veraenderungenFirmaRequest.NS_URI, _veraenderungenFirmaRequest.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			// Null as the declared type keeps the element from writing xsi:type. False makes it
			// write its children rather than xsi:nil.
			vERAENDERUNGENFIRMAREQUEST.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	}
}
