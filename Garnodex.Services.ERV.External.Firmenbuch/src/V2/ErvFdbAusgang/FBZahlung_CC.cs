/*
 * Decodes and encodes a document with one FBZahlung root element carrying a ZahlungTyp, along the
 * same path as the other root codecs here. decodeDocument and encodeDocument supply the instance's
 * own XBContext; decode matches the root name against particleInfo[0] and hands the element to a
 * new ZahlungTyp, and encode wraps the held ZahlungTyp's output in the root element.
 */
using System.IO.Compression;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbAusgang
{
	public class FBZahlung_CC : XBDocumentCodec
	{
		protected bool elementEmpty = false;

		protected ZahlungTyp fBZahlung;


		/// <summary>
		/// Holds the only accepted root name; matching compares both namespace URI and local name.
		/// </summary>
		protected static object[] particleInfo = new object[]
		{
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "FBZahlung")
		};

		public XBContext _xbContext = new XBContext();


		public ZahlungTyp getFBZahlung()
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

		public void setFBZahlung(ZahlungTyp value)
		{
			this.fBZahlung = value;
		}

		/// <summary>
		/// The getter throws XBException when nothing is set; the setter accepts null, which makes
		/// a later encode fail.
		/// </summary>
		public ZahlungTyp FBZahlung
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
				this.fBZahlung = value;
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
			xbContext.clearSchemaLocationAttrs();
			try
			{
				string localName = null;
				string nsURI = null;
				localName = reader.LocalName;
				nsURI = reader.NamespaceURI;
				bool moreContentElements = true;
				if (moreContentElements && XBQualifiedName.namesMatch(particleInfo[0], nsURI, localName))
				{
					fBZahlung = new ZahlungTyp();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBZahlung.decode(reader, xbContext, false, false);
					moreContentElements = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					if (moreContentElements)
					{
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					throw new XBOccurrencesException(0, "fBZahlung");
				}
				// After the ZahlungTyp content the reader must have no further content element; a
				// trailing sibling raises XBUnexpectedElementException.
				if (moreContentElements)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch (XmlException ex)
			{
				throw new XBException(ex.ToString(), ex);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (fBZahlung == null)
			{
				throw new XBException("field fBZahlung not set");
			}
			// With NS_PREFIX empty, the root is written in the default namespace.
			encoder.encodeStartElement("FBZahlung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBZahlung.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	}
}
