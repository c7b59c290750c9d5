/*
 * Reads and writes an XML document whose root is FBAktenzeichenRueckmeldung in the Fdb Ausgang
 * V1_3 namespace, holding one AktenzeichenRueckmeldungTyp. decodeDocument prepares the reader, and
 * then decode checks the root name, builds a new AktenzeichenRueckmeldungTyp and lets it read the
 * element. encodeDocument starts the document, and encode writes the root element around the held
 * object's own encoding. Both entry points pass the instance's _xbContext, so schema-location
 * attributes read by one call stay in state shared with later calls on the same codec.
 */
using System.IO.Compression;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbAusgang
{
	public class FBAktenzeichenRueckmeldung_CC : XBDocumentCodec
	{
        protected static object[] particleInfo = new object[]
        {
            new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "FBAktenzeichenRueckmeldung")
        };

        public XBContext _xbContext = new XBContext();

        protected bool elementEmpty = false;

		protected AktenzeichenRueckmeldungTyp fBAktenzeichenRueckmeldung;

        /// <summary>
        /// Throws XBException while no value is set; call isSetFBAktenzeichenRueckmeldung first to
        /// test without an exception.
        /// </summary>
        public AktenzeichenRueckmeldungTyp getFBAktenzeichenRueckmeldung()
		{
			if (fBAktenzeichenRueckmeldung == null)
			{
				throw new XBException("field fBAktenzeichenRueckmeldung not set");
			}
			return fBAktenzeichenRueckmeldung;
		}

		public bool isSetFBAktenzeichenRueckmeldung()
		{
			return fBAktenzeichenRueckmeldung != null;
		}

        public void setFBAktenzeichenRueckmeldung(AktenzeichenRueckmeldungTyp value)
		{
			this.fBAktenzeichenRueckmeldung = value;
		}

		public AktenzeichenRueckmeldungTyp FBAktenzeichenRueckmeldung
		{
			get
			{
				if (fBAktenzeichenRueckmeldung == null)
				{
					throw new XBException("field fBAktenzeichenRueckmeldung not set");
				}
				return fBAktenzeichenRueckmeldung;
			}
			set
			{
				this.fBAktenzeichenRueckmeldung = value;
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
				// The reader must already sit on the root element; any other qualified name,
				// including the same local name in another namespace, ends in
				// XBUnexpectedElementException.
				if (moreContentElements && XBQualifiedName.namesMatch(particleInfo[0], nsURI, localName))
				{
                    fBAktenzeichenRueckmeldung = new AktenzeichenRueckmeldungTyp();
					xbContext.decodeSchemaLocationAttrs(reader);
                    fBAktenzeichenRueckmeldung.decode(reader, xbContext, false, false);
					// A further content element after the root is rejected below, so the document
					// holds exactly one root.
					moreContentElements = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					if (moreContentElements)
					{
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					throw new XBOccurrencesException(0, "fBAktenzeichenRueckmeldung");
				}
				if (moreContentElements)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch (XmlException ex)
			{
				// XML syntax errors from the reader reach callers as XBException, with the
				// original kept as the inner exception.
				throw new XBException(ex.ToString(), ex);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (fBAktenzeichenRueckmeldung == null)
			{
				throw new XBException("field fBAktenzeichenRueckmeldung not set");
			}
			encoder.encodeStartElement("FBAktenzeichenRueckmeldung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBAktenzeichenRueckmeldung.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	}
}
