/*
 * Wraps a whole response document whose single root element is URKUNDERESPONSE. decodeDocument
 * prepares the reader; decode then checks the root name, builds a URKUNDERESPONSE_ELEM and lets it
 * read the body. encodeDocument starts the document, and encode writes the root tag around that
 * element. Both paths use the shared _xbContext for the schema location attributes of the root
 * tag.
 */
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.External.FB.V1.urkundeResponse
{
	public class URKUNDERESPONSE_CC : XBDocumentCodec 
	{
		protected bool elementEmpty;

		protected URKUNDERESPONSE_ELEM uRKUNDERESPONSE;
		public URKUNDERESPONSE_ELEM getURKUNDERESPONSE() 
		{
			if (uRKUNDERESPONSE == null) {
				throw new XBException("field uRKUNDERESPONSE not set");
			}
			return uRKUNDERESPONSE;
		}

		public bool isSetURKUNDERESPONSE() 
		{
			return uRKUNDERESPONSE != null;
		}

		public void setURKUNDERESPONSE(URKUNDERESPONSE_ELEM value) 
		{
			uRKUNDERESPONSE = value;
		}
		/// <summary>
		/// Property .NET type: URKUNDERESPONSE_ELEM
		/// </summary>
		public URKUNDERESPONSE_ELEM URKUNDERESPONSE
		{get { return getURKUNDERESPONSE(); } set { setURKUNDERESPONSE(value); }}
	

		/// <summary>
		/// Shared by decodeDocument and encodeDocument; decode clears its schema location
		/// attributes at the start, so a reused codec does not keep an earlier document's values.
		/// </summary>
		public XBContext _xbContext = new XBContext();

		protected static object[] particleInfo = 
		{
			new XBQualifiedName(_urkundeResponse.NS_URI, "URKUNDERESPONSE")
		};



		public void decodeDocument(XmlTextReader reader) {
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		}

		public void encodeDocument(XBXmlEncoder encoder) {
			encoder.encodeStartDocument();
			encode(encoder, _xbContext);
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext) {
			xbContext.clearSchemaLocationAttrs();
			try { 
				string  childName = null;
				string  childNamespace = null;
				childName = reader.LocalName;
				childNamespace = reader.NamespaceURI;
				bool  moreElements = true;
				// The reader must already be on the root element; any other root name raises
				// XBUnexpectedElementException.
				if ((moreElements && XBQualifiedName.namesMatch((XBQualifiedName) particleInfo[0], childNamespace, childName))) {
					uRKUNDERESPONSE = new URKUNDERESPONSE_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					uRKUNDERESPONSE.decode( reader, xbContext, false, false);
					moreElements = XMLStreamHelper.moveToContentElement(reader);
				} else {
					if (moreElements) {
						throw new XBUnexpectedElementException(childNamespace, childName);
					} else {
						throw new XBOccurrencesException(0, "uRKUNDERESPONSE");
					}
				}	/* end if (decode aggregate) */
				// After the root element, any further content element is rejected.
				if (moreElements) {
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			} catch (System.Xml.XmlException e) {
				throw new XBException(e.ToString(), e);
			}
		}


		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext) {
			// Encoding without a decoded or assigned element fails before anything is written.
			if (uRKUNDERESPONSE == null) {
				throw new XBException("field uRKUNDERESPONSE not set");
			}
			encoder.encodeStartElement("URKUNDERESPONSE", _urkundeResponse.NS_URI, _urkundeResponse.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			uRKUNDERESPONSE.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	}
}
