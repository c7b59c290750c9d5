/*
 * Maps a document whose single root element is FBSonstigerBeschluss to a SonstigerBeschlussTyp and
 * back. Decoding checks the root name, creates a fresh SonstigerBeschlussTyp, lets it consume the
 * element with no nil and no default, and rejects any following element. Encoding writes the root
 * element with the namespace and empty prefix from _ErvFdbAusgang, adds schema-location attributes
 * from the context, and hands the element's content to the held object.
 */
using System.IO.Compression;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.Firmenbuch.V2.ErvFdbAusgang
{
	public class FBSonstigerBeschluss_CC : XBDocumentCodec
	{
		protected bool elementEmpty = false;

		protected SonstigerBeschlussTyp fBSonstigerBeschluss;

		/// <summary>
		/// Shared by decodeDocument and encodeDocument, so one codec instance carries
		/// schema-location state between calls.
		/// </summary>
		public XBContext _xbContext = new XBContext();


		protected static object[] particleInfo = new object[]
		{
			new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "FBSonstigerBeschluss")
		};


		public SonstigerBeschlussTyp getFBSonstigerBeschluss()
		{
			if (fBSonstigerBeschluss == null)
			{
				throw new XBException("field fBSonstigerBeschluss not set");
			}
			return fBSonstigerBeschluss;
		}

		public bool isSetFBSonstigerBeschluss()
		{
			return fBSonstigerBeschluss != null;
		}

		public void setFBSonstigerBeschluss(SonstigerBeschlussTyp value)
		{
			this.fBSonstigerBeschluss = value;
		}

		public SonstigerBeschlussTyp FBSonstigerBeschluss
		{
			get
			{
				if (fBSonstigerBeschluss == null)
				{
					throw new XBException("field fBSonstigerBeschluss not set");
				}
				return fBSonstigerBeschluss;
			}
			set
			{
				this.fBSonstigerBeschluss = value;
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
					// A new object is created on every successful match, so a second decode
					// replaces the earlier value rather than merging into it.
					fBSonstigerBeschluss = new SonstigerBeschlussTyp();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBSonstigerBeschluss.decode(reader, xbContext, false, false);
					moreContentElements = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					if (moreContentElements)
					{
						throw new XBUnexpectedElementException(nsURI, localName);
					}
					throw new XBOccurrencesException(0, "fBSonstigerBeschluss");
				}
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
			// Encoding needs a value; an unset field fails here before anything is written to the
			// encoder.
			if (fBSonstigerBeschluss == null)
			{
				throw new XBException("field fBSonstigerBeschluss not set");
			}
			encoder.encodeStartElement("FBSonstigerBeschluss", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			// A null declared type means no xsi:type is written, and false means the content is
			// written instead of xsi:nil.
			fBSonstigerBeschluss.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}
	}
}
