/*
 * Reads and writes an XML document whose single root element is FBAktenzeichenRueckmeldung and
 * whose content is held as an AktenzeichenRueckmeldungTyp. decodeDocument positions the reader at
 * the root and calls decode, which checks the root's qualified name and passes the element to the
 * content type's own decode. encodeDocument writes the document start and then the root element
 * with that content. The _xbContext instance carries schema-location attributes from a decode over
 * to a later encode on the same object.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Data.SqlTypes;
using System.Xml;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang
{
	public class FBAktenzeichenRueckmeldung_CC: XBDocumentCodec
	{
		/// <summary>
		/// Shared by decodeDocument and encodeDocument, so schema-location attributes read from an
		/// incoming root are written again when this same instance encodes.
		/// </summary>
		public XBContext _xbContext = new XBContext();
		protected Boolean elementEmpty;
		protected AktenzeichenRueckmeldungTyp fBAktenzeichenRueckmeldung;
		/// <summary>
		/// decode compares the reader's namespace and local name against this qualified name before
		/// it accepts the root.
		/// </summary>
		protected static Object[] particleInfo = {new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "FBAktenzeichenRueckmeldung")};
		/// <summary>
		/// Throws XBException instead of returning null when nothing was decoded or set, so call
		/// isSetFBAktenzeichenRueckmeldung first if the value may be absent.
		/// </summary>
		public AktenzeichenRueckmeldungTyp getFBAktenzeichenRueckmeldung()
		{
			if (fBAktenzeichenRueckmeldung == null)
			{
				throw new XBException("field fBAktenzeichenRueckmeldung not set");
			}
			return fBAktenzeichenRueckmeldung;
		}

		public Boolean isSetFBAktenzeichenRueckmeldung()
		{
			return fBAktenzeichenRueckmeldung != null;
		}

		public void setFBAktenzeichenRueckmeldung(AktenzeichenRueckmeldungTyp value)
		{
			fBAktenzeichenRueckmeldung = value;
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
				fBAktenzeichenRueckmeldung = value;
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
		/// Expects the reader on the root element. A name mismatch throws
		/// XBUnexpectedElementException, and so does any content that moveToContentElement still
		/// finds after the root, so the document must hold exactly this one element. An
		/// XmlException from the reader is rewrapped as XBException.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			// Cleared first so that attributes from an earlier decode with this context do not
			// carry over.
			xbContext.clearSchemaLocationAttrs();
			try
			{
				String localName = null;
				String namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				Boolean _haveContent = true;
				if (_haveContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
				{
					fBAktenzeichenRueckmeldung = new AktenzeichenRueckmeldungTyp();
					xbContext.decodeSchemaLocationAttrs(reader);
					fBAktenzeichenRueckmeldung.decode(reader, xbContext, false, false);
					_haveContent = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					if (_haveContent)
					{
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					else
					{
						throw new XBOccurrencesException(XBOccurrencesException.TOO_FEW, "fBAktenzeichenRueckmeldung");
					}
				}
				if (_haveContent)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		}

		/// <summary>
		/// Passing null as the declared type and false for ignoreContent means the content type
		/// writes neither xsi:type nor xsi:nil on the root.
		/// </summary>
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

		public FBAktenzeichenRueckmeldung_CC()
		{
		}
	}

}
