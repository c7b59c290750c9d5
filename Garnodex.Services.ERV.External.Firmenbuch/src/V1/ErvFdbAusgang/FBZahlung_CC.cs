/*
 * Maps the XML document rooted at FBZahlung to and from a ZahlungTyp. decode requires the reader
 * to stand on an element with the expected qualified name, builds a fresh ZahlungTyp from it and
 * refuses any trailing content. encode refuses to run without a value, then wraps the ZahlungTyp
 * output in the FBZahlung element together with schema-location attributes kept in _xbContext.
 */
using com.objsys.xbinder.runtime;
using System;
using System.Data.SqlTypes;
using System.Xml;

namespace Garnodex.Services.ERV.External.Firmenbuch.V1.ErvFdbAusgang
{
	public class FBZahlung_CC: XBDocumentCodec
	{
		public XBContext _xbContext = new XBContext();
		protected Boolean elementEmpty;
		protected ZahlungTyp fBZahlung;
		protected static Object[] particleInfo = {new XBQualifiedName("ns://erv.justiz.gv.at/Fdb/Ausgang/V1_3", "FBZahlung")};
		/// <summary>
		/// Throws XBException when no ZahlungTyp has been decoded or assigned.
		/// </summary>
		public ZahlungTyp getFBZahlung()
		{
			if (fBZahlung == null)
			{
				throw new XBException("field fBZahlung not set");
			}
			return fBZahlung;
		}

		public Boolean isSetFBZahlung()
		{
			return fBZahlung != null;
		}

		public void setFBZahlung(ZahlungTyp value)
		{
			fBZahlung = value;
		}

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

		/// <summary>
		/// XmlException raised while reading surfaces as XBException, with the original kept as the
		/// inner exception.
		/// </summary>
		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			xbContext.clearSchemaLocationAttrs();
			try
			{
				String localName = null;
				String namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				Boolean _haveContent = true;
				// Only the exact namespace and local name of particleInfo[0] are accepted; any
				// other root raises XBUnexpectedElementException.
				if (_haveContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
				{
					fBZahlung = new ZahlungTyp();
					xbContext.decodeSchemaLocationAttrs(reader);
					// ZahlungTyp reads its own attributes and children and leaves the reader after
					// the element, where moveToContentElement looks for anything further.
					fBZahlung.decode(reader, xbContext, false, false);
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
						throw new XBOccurrencesException(XBOccurrencesException.TOO_FEW, "fBZahlung");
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
		/// No value set means XBException and no output at all, because the check comes before the
		/// start element.
		/// </summary>
		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			if (fBZahlung == null)
			{
				throw new XBException("field fBZahlung not set");
			}
			encoder.encodeStartElement("FBZahlung", _ErvFdbAusgang.NS_URI, _ErvFdbAusgang.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBZahlung.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		}

		public FBZahlung_CC()
		{
		}
	}

}
