/*
 * Binds one FBAntrag_Loeschung_Typ payload to a whole XML document rooted at FBAntragLoeschung in
 * the FBAntragPST namespace. Decoding verifies the root name, builds a fresh payload and lets it
 * read its own attributes and children. Encoding writes the root tag and schema-location
 * attributes, then hands the rest to the payload. decodeDocument and encodeDocument share the
 * public _xbContext.
 */
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;
using System.Xml;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragPST
{
	public class FBAntragLoeschung_CC : XBDocumentCodec
	{
		protected bool elementEmpty;

		protected FBAntrag_Loeschung_Typ fBAntragLoeschung;

		public XBContext _xbContext = new XBContext();

		protected static object[] particleInfo = new object[1]
		{
			new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "FBAntragLoeschung")
		};

		/// <summary>
		/// Throws when nothing was decoded or set; isSetFBAntragLoeschung is the test that does not
		/// throw.
		/// </summary>
		public FBAntrag_Loeschung_Typ getFBAntragLoeschung()
		{
			if (fBAntragLoeschung == null)
			{
				throw new XBException("field fBAntragLoeschung not set");
			}
			return fBAntragLoeschung;
		}

		public bool isSetFBAntragLoeschung()
		{
			return fBAntragLoeschung != null;
		}

		public void setFBAntragLoeschung(FBAntrag_Loeschung_Typ value)
		{
			fBAntragLoeschung = value;
		}

		public FBAntrag_Loeschung_Typ FBAntragLoeschung
		{
			get
			{
				if (fBAntragLoeschung == null)
				{
					throw new XBException("field fBAntragLoeschung not set");
				}
				return fBAntragLoeschung;
			}
			set
			{
				fBAntragLoeschung = value;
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
			// Reset before reading so schemaLocation values from a previous decode with this
			// context are dropped.
			xbContext.clearSchemaLocationAttrs();
			try
			{
				string localName = null;
				string namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				bool flag = true;
				if (flag && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
				{
					// A new payload object is created on each successful match, replacing whatever
					// the codec held before.
					fBAntragLoeschung = new FBAntrag_Loeschung_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBAntragLoeschung.decode(reader, xbContext, isNilled: false, hasDefault: false);
					flag = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					if (flag)
					{
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					throw new XBOccurrencesException(0, "fBAntragLoeschung");
				}
				// Trailing elements after the single root are rejected.
				if (flag)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch (XmlException e)
			{
				// An XmlException from the reader is rethrown as XBException, with the original
				// kept as the inner exception.
				throw new XBException(e.ToString(), e);
			}
		}

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (fBAntragLoeschung == null)
			{
				throw new XBException("field fBAntragLoeschung not set");
			}
			encoder.encodeStartElement("FBAntragLoeschung", "ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragPST", "fb");
			// Schema-location attributes go right after the start tag, before the payload adds its
			// own attributes and children.
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBAntragLoeschung.encode(encoder, xbContext, null, ignoreContent: false);
			encoder.encodeEndElement();
		}
	}
}
