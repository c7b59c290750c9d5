/*
 * Holds the body of the request root element, which must contain exactly one child handled by
 * SUCHEURKUNDEREQUEST_ELEM_1. decode reads namespace declarations and attributes, then
 * decodeContent moves to the child. It uses SUCHEURKUNDEREQUEST_ELEM_1.acceptsElem to check that
 * the child has one of the allowed names, then hands the child over. encode writes namespace
 * declarations, an optional xsi:type and then the child through encodeContent. The caller writes
 * the start and end tags. The element declares no attributes of its own, so the attribute hooks do
 * nothing.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.External.FB.V1.sucheUrkundeRequest
{
	public class SUCHEURKUNDEREQUEST_ELEM : XBComplexType
	{

		public static readonly XBQualifiedName XSD_TYPE =
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Abfrage/SucheUrkundeRequest", "SUCHEURKUNDEREQUEST_ELEM");

		/// <summary>
		/// Throws XBException when no child has been decoded or set.
		/// </summary>
		public SUCHEURKUNDEREQUEST_ELEM_1 getSUCHEURKUNDEREQUEST_ELEM_1()
		{
			if (sUCHEURKUNDEREQUEST_ELEM_1 == null)
			{
				String msg = "field sUCHEURKUNDEREQUEST_ELEM_1 not set";
				XBException e = new XBException(msg);
				throw e;
			}
			return sUCHEURKUNDEREQUEST_ELEM_1;
		}

		public bool isSetSUCHEURKUNDEREQUEST_ELEM_1()
		{
			return (sUCHEURKUNDEREQUEST_ELEM_1 != null);
		}

		public void setSUCHEURKUNDEREQUEST_ELEM_1(SUCHEURKUNDEREQUEST_ELEM_1 value)
		{
			sUCHEURKUNDEREQUEST_ELEM_1 = value;
		}

		public SUCHEURKUNDEREQUEST_ELEM_1 SUCHEURKUNDEREQUEST_ELEM_1
		{
			get
			{
				if (sUCHEURKUNDEREQUEST_ELEM_1 == null)
				{
					String msg = "field sUCHEURKUNDEREQUEST_ELEM_1 not set";
					XBException e = new XBException(msg);
					throw e;
				}
				return sUCHEURKUNDEREQUEST_ELEM_1;
			}
			set
			{
				this.sUCHEURKUNDEREQUEST_ELEM_1 = value;
			}
		}

		protected virtual void validateAttrs(bool[] _attrPresenceFlags)
		{
		}

		/// <summary>
		/// Every attribute outside the xsi and xmlns namespaces reaches this method, which ignores
		/// it by returning false.
		/// </summary>
		protected virtual bool decodeAttr(
			String name, String ns, String prefix,
			String text, bool[] _attrPresenceFlags, XBContext xbContext)
		{
			return false;
		}

		protected virtual void encodeAttrs(XBXmlEncoder encoder, XBContext xbContext)
		{
		}

		/// <summary>
		/// Empty because the allowed child names live in SUCHEURKUNDEREQUEST_ELEM_1.particleInfo.
		/// </summary>
		protected static Object[] particleInfo =
		{
	};


		/// <summary>
		/// The return value is true only when content remains after the child. With
		/// decodeAllContent true, that case throws instead.
		/// </summary>
		protected virtual bool decodeContent(XmlTextReader reader,
			XBContext xbContext, bool decodeAllContent)
		{
			try
			{
				String localName = null;
				String nsURI = null;
				bool finished;
				// An empty tag such as SUCHEURKUNDEREQUEST with no content has nothing to move
				// into. finished stays false, and the exception below fires because the child is
				// required.
				if (!elementEmpty)
				{
					finished = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					finished = false;
				}
				if (finished == true)
				{
					localName = reader.LocalName;
					nsURI = reader.NamespaceURI;
					if (finished == true && SUCHEURKUNDEREQUEST_ELEM_1.acceptsElem(nsURI, localName))
					{
						sUCHEURKUNDEREQUEST_ELEM_1 = new SUCHEURKUNDEREQUEST_ELEM_1();
						sUCHEURKUNDEREQUEST_ELEM_1.decode(reader, xbContext);
						// isEndContent is true once the reader reaches this element's end tag.
						// finished is therefore true only if something follows the single child.
						finished = !XMLStreamHelper.isEndContent(reader);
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
								"sUCHEURKUNDEREQUEST_ELEM_1");
						}
					}
					if (decodeAllContent && finished == true)
					{
						throw new XBUnexpectedElementException(
							reader.NamespaceURI, reader.LocalName);
					}
				}
				else
				{
					// Reached for an empty element or one with no child element, since exactly one
					// child is required.
					throw new XBOccurrencesException(0);
				}
				return finished;
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		protected virtual void encodeContent(XBXmlEncoder encoder,
			XBContext xbContext)
		{
			if (sUCHEURKUNDEREQUEST_ELEM_1 == null)
			{
				String msg = "field sUCHEURKUNDEREQUEST_ELEM_1 not set";
				XBException e = new XBException(msg);
				throw e;
			}
			sUCHEURKUNDEREQUEST_ELEM_1.encode(encoder, xbContext);
		}

		public virtual void decode(XmlTextReader reader,
			XBContext xbContext, bool isNilled, bool hasDefault)
		{
			decodeNamespaces(reader);
			// Taken while the reader is still on the element node, before the loop below moves it
			// onto the attributes.
			elementEmpty = XMLStreamHelper.checkEmptyElement(reader);
			for (bool haveAttr = reader.MoveToFirstAttribute(); haveAttr;
				haveAttr = reader.MoveToNextAttribute())
			{
				String text = reader.Value;
				String ns = reader.NamespaceURI;
				String name = reader.LocalName;
				String prefix = reader.Prefix;
				// Skips xsi attributes such as type, nil and schemaLocation, as well as namespace
				// declarations; decodeNamespaces has already handled the declarations.
				if (ns.CompareTo("http://www.w3.org/2001/XMLSchema-instance") != 0
						&& ns.CompareTo("http://www.w3.org/2000/xmlns/") != 0)
				{
					decodeAttr(name, ns, prefix, text, null,
							xbContext);
				}
			}
			validateAttrs(null);
			// A nilled element must be empty, and no content is decoded. Callers in this document
			// always pass false.
			if (isNilled == true)
			{
				XMLStreamHelper.assertEmptyElement(reader);
				return;
			}
			decodeContent(reader, xbContext, true);
		}

		/// <summary>
		/// Writes xsi:type only when a declared type is given and differs from XSD_TYPE. With
		/// ignoreContent true, it writes xsi:nil="true" in place of the child.
		/// </summary>
		public virtual void encode(
			XBXmlEncoder encoder,
			XBContext xbContext,
			XBQualifiedName elemDeclType,
			bool ignoreContent)
		{
			encodeNamespaces(encoder);
			if (elemDeclType != null && !XSD_TYPE.equals(elemDeclType))
			{
				encoder.encodeXsiType(XSD_TYPE);
			}
			encodeAttrs(encoder, xbContext);
			if (ignoreContent)
			{
				encoder.encodeAttr("nil", "http://www.w3.org/2001/XMLSchema-instance", "xsi", "true");
				return;
			}
			encodeContent(encoder, xbContext);
		}

		protected bool elementEmpty;

		protected SUCHEURKUNDEREQUEST_ELEM_1 sUCHEURKUNDEREQUEST_ELEM_1;
	}
}
