/*
 * Reads and writes a whole response document whose only root element is SUCHEURKUNDERESPONSE, and
 * hands the body to SUCHEURKUNDERESPONSE_ELEM. decodeDocument positions the reader at the start of
 * the document. decode then checks the root name against particleInfo, decodes the body and
 * rejects anything after the root. encodeDocument emits the document start, and encode wraps the
 * body in root tags using _sucheUrkundeResponse's namespace and prefix. The instance's _xbContext
 * carries schema-location attributes in both directions.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V1.sucheUrkundeResponse
{
	public class SUCHEURKUNDERESPONSE_CC : XBDocumentCodec
	{

		/// <summary>
		/// decode clears this context's schema-location attributes first, so the codec can be
		/// reused across documents.
		/// </summary>
		public XBContext _xbContext = new XBContext();

		/// <summary>
		/// Throws XBException when nothing has been decoded or set; isSetSUCHEURKUNDERESPONSE tests
		/// without throwing.
		/// </summary>
		public SUCHEURKUNDERESPONSE_ELEM getSUCHEURKUNDERESPONSE()
		{
			if (sUCHEURKUNDERESPONSE == null)
			{
				String msg = "field sUCHEURKUNDERESPONSE not set";
				XBException e = new XBException(msg);
				throw e;
			}
			return sUCHEURKUNDERESPONSE;
		}

		public bool isSetSUCHEURKUNDERESPONSE()
		{
			return (sUCHEURKUNDERESPONSE != null);
		}

		public void setSUCHEURKUNDERESPONSE(SUCHEURKUNDERESPONSE_ELEM value)
		{
			sUCHEURKUNDERESPONSE = value;
		}

		public SUCHEURKUNDERESPONSE_ELEM SUCHEURKUNDERESPONSE
		{
			get
			{
				if (sUCHEURKUNDERESPONSE == null)
				{
					String msg = "field sUCHEURKUNDERESPONSE not set";
					XBException e = new XBException(msg);
					throw e;
				}
				return sUCHEURKUNDERESPONSE;
			}
			set
			{
				this.sUCHEURKUNDERESPONSE = value;
			}
		}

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
		/// Entry 0 is the only root name decode accepts.
		/// </summary>
		protected static Object[] particleInfo =
		{
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse", "SUCHEURKUNDERESPONSE")
	};



		/// <summary>
		/// Expects the reader on the root start element, as decodeDocument leaves it.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			xbContext.clearSchemaLocationAttrs();
			try
			{
				String localName = null;
				String nsURI = null;
				bool finished;
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;
				finished = true;
				// On a match, the root's schema-location attributes are read into the context
				// before the body object decodes the element. isNilled and hasDefault are false.
				if (finished == true && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName))
				{
					sUCHEURKUNDERESPONSE = new SUCHEURKUNDERESPONSE_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					sUCHEURKUNDERESPONSE.decode(reader, xbContext,
						false, false);
					// True here means an element follows the root's content, which the check below
					// rejects.
					finished = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					if (finished == true)
					{
						throw new XBUnexpectedElementException(
							nsURI, localName);
					}
					else
					{
						throw new XBOccurrencesException(0,
							"sUCHEURKUNDERESPONSE");
					}
				}
				if (finished == true)
				{
					throw new XBUnexpectedElementException(
						reader.NamespaceURI, reader.LocalName);
				}
			}
			catch (XmlException e)
			{
				// XmlException is wrapped in XBException with the original kept as inner
				// exception.
				throw new XBException(e.ToString(), e);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Throws before the root start tag is written when no body is present.
			if (sUCHEURKUNDERESPONSE == null)
			{
				String msg = "field sUCHEURKUNDERESPONSE not set";
				XBException e = new XBException(msg);
				throw e;
			}
			encoder.encodeStartElement("SUCHEURKUNDERESPONSE", _sucheUrkundeResponse.NS_URI, _sucheUrkundeResponse.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			// null means no xsi:type is written, and false means the body's content is written
			// rather than xsi:nil.
			sUCHEURKUNDERESPONSE.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}

		protected bool elementEmpty;

		protected SUCHEURKUNDERESPONSE_ELEM sUCHEURKUNDERESPONSE;
	}

	/// <summary>
	/// Namespace URI and prefix used for every response element and qualified attribute written in
	/// this namespace.
	/// </summary>
	public class _sucheUrkundeResponse
	{

		public static XBXmlNamespace[] namespaceContext =
	{
			new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse")
		};

		public static readonly String NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeResponse";
		public static readonly String NS_PREFIX = "fb";

		public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
	}
}
