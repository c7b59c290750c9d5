/*
 * Reads and writes a whole request document whose only root element is SUCHEURKUNDEREQUEST, and
 * hands the element's body to SUCHEURKUNDEREQUEST_ELEM. decodeDocument first positions the reader
 * at the start of the document. decode then checks the root name against particleInfo, builds the
 * body object and rejects any element that follows the root. encodeDocument writes the document
 * start, and encode writes the root tags using the namespace and prefix held in
 * _sucheUrkundeRequest. Both directions use this instance's _xbContext, which carries
 * schema-location attributes between the root tag and the body.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V1.sucheUrkundeRequest
{
	public class SUCHEURKUNDEREQUEST_CC : XBDocumentCodec
	{

		/// <summary>
		/// Shared by decodeDocument and encodeDocument. decode calls clearSchemaLocationAttrs on it
		/// before reading, so one codec can be reused for several documents.
		/// </summary>
		public XBContext _xbContext = new XBContext();

		/// <summary>
		/// Throws XBException instead of returning null when no body has been decoded or set; test
		/// with isSetSUCHEURKUNDEREQUEST first.
		/// </summary>
		public SUCHEURKUNDEREQUEST_ELEM getSUCHEURKUNDEREQUEST()
		{
			if (sUCHEURKUNDEREQUEST == null)
			{
				String msg = "field sUCHEURKUNDEREQUEST not set";
				XBException e = new XBException(msg);
				throw e;
			}
			return sUCHEURKUNDEREQUEST;
		}

		public bool isSetSUCHEURKUNDEREQUEST()
		{
			return (sUCHEURKUNDEREQUEST != null);
		}

		public void setSUCHEURKUNDEREQUEST(SUCHEURKUNDEREQUEST_ELEM value)
		{
			sUCHEURKUNDEREQUEST = value;
		}

		public SUCHEURKUNDEREQUEST_ELEM SUCHEURKUNDEREQUEST
		{
			get
			{
				if (sUCHEURKUNDEREQUEST == null)
				{
					String msg = "field sUCHEURKUNDEREQUEST not set";
					XBException e = new XBException(msg);
					throw e;
				}
				return sUCHEURKUNDEREQUEST;
			}
			set
			{
				this.sUCHEURKUNDEREQUEST = value;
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
		/// decode compares the reader's current element against entry 0, so a root with another
		/// name or namespace is rejected.
		/// </summary>
		protected static Object[] particleInfo =
    {
            new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeRequest", "SUCHEURKUNDEREQUEST") 
    };

		/// <summary>
		/// The reader must already sit on the root start element, which decodeDocument arranges.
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
				// On a match, schema-location attributes are read off the root before the body
				// decodes it. isNilled and hasDefault are both false here.
				if (finished == true && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], nsURI, localName))
				{
					sUCHEURKUNDEREQUEST = new SUCHEURKUNDEREQUEST_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					sUCHEURKUNDEREQUEST.decode(reader, xbContext,
							false, false);
					// A true result means another element follows the root's content.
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
								"sUCHEURKUNDEREQUEST");
					}
				}
				// Only one root element is allowed, so any element found after it is reported as
				// unexpected.
				if (finished == true)
				{
					throw new XBUnexpectedElementException(
							reader.NamespaceURI, reader.LocalName);
				}
			}
			catch (XmlException e)
			{
				// Reader errors are wrapped in XBException with the original as inner exception,
				// so callers catch one type.
				throw new XBException(e.ToString(), e);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Without a body this throws before the root start tag is written, although
			// encodeDocument has already emitted the document start.
			if (sUCHEURKUNDEREQUEST == null)
			{
				String msg = "field sUCHEURKUNDEREQUEST not set";
				XBException e = new XBException(msg);
				throw e;
			}
			encoder.encodeStartElement("SUCHEURKUNDEREQUEST", _sucheUrkundeRequest.NS_URI, _sucheUrkundeRequest.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			// A null declared type means no xsi:type is written, and false means real content is
			// written rather than xsi:nil.
			sUCHEURKUNDEREQUEST.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}

		protected bool elementEmpty;

		protected SUCHEURKUNDEREQUEST_ELEM sUCHEURKUNDEREQUEST;
	}

	/// <summary>
	/// Supplies the namespace URI and prefix for every request element that encode and
	/// SUCHEURKUNDEREQUEST_ELEM_1 write.
	/// </summary>
	public class _sucheUrkundeRequest
	{

		public static XBXmlNamespace[] namespaceContext =
	{
			new XBXmlNamespace("", "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeRequest")
		};

		public static readonly String NS_URI = "ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeRequest";
		public static readonly String NS_PREFIX = "fb";

		public static XBDoubleFormat defaultDoubleFmt = new XBDoubleFormat();
	}
}
