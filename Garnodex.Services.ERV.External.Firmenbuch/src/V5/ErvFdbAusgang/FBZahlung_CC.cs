/*
 * Handles an XML document whose root element is FBZahlung, with the content held in an
 * FBZahlung_ELEM. decodeDocument readies the reader and calls decode using this instance's
 * context. decode verifies the root name, creates the element object and has it decode its
 * children, then allows no trailing content. encodeDocument begins the document and calls encode,
 * which refuses an unset element and otherwise writes the root, the schema-location attributes and
 * the element's content.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V5.ErvFdbAusgang
{
	public class FBZahlung_CC : XBDocumentCodec
	{
		/// <summary>
		/// This is the context passed by both document-level entry points.
		/// </summary>
		public XBContext _xbContext = new XBContext();
		/// <summary>
		/// Index 0 holds the only root name that decode accepts.
		/// </summary>
		protected static Object[] particleInfo = new Object[]
			{
				new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "FBZahlung")
			};
		protected bool elementEmpty;
		/// <summary>
		/// Null until assigned or decoded. Access through the getter, the property or encode throws
		/// while it is null.
		/// </summary>
		protected FBZahlung_ELEM fBZahlung;

		public FBZahlung_ELEM getFBZahlung()
		{
			if (fBZahlung == null)
			{
				throw new XBException("field fBZahlung not set");
			}
			return fBZahlung;
		}

		public bool isSetFBZahlung()
		{
			return fBZahlung != null;
		}

		public void setFBZahlung(FBZahlung_ELEM value)
		{
			fBZahlung = value;
		}

		public FBZahlung_ELEM FBZahlung
		{
			get
			{
				if (fBZahlung == null)
				{
					throw new XBException("field fBZahlung not set");
				}
				return fBZahlung;
			}
			set
			{
				fBZahlung = value;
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

		public virtual void decode(XmlTextReader reader, XBContext xbContext) 
		{
			// Resets the schema-location attributes held in the context before a new document is
			// read.
			xbContext.clearSchemaLocationAttrs();
			try 
			{
				string localName = null;
				string namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				bool hasMoreContent = true;
				// Any other root name raises XBUnexpectedElementException naming the element that
				// was read.
				if (hasMoreContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName)) 
				{
					fBZahlung = new FBZahlung_ELEM();
					xbContext.decodeSchemaLocationAttrs(reader);
					// The element object reads its own attributes and child sequence starting from
					// the current start tag.
					fBZahlung.decode(reader, xbContext, false, false);
					hasMoreContent = XMLStreamHelper.moveToContentElement(reader);
				}
				else 
				{
					if (hasMoreContent) 
					{
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					throw new XBOccurrencesException(0, "fBZahlung");
				}
				// Content left after the root is rejected as an unexpected element.
				if (hasMoreContent)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch (XmlException _xr) 
			{
				// Malformed XML surfaces as XBException, with the XmlException kept as the cause.
				throw new XBException(_xr.ToString(), _xr);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Encoding requires the element to be set, so nothing is written for an empty codec.
			if (fBZahlung == null) 
			{
				throw new XBException("field fBZahlung not set");
			}
			encoder.encodeStartElement("FBZahlung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBZahlung.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	}
}
