/*
 * Reads and writes a whole document whose single root is FBAntragLoeschung, holding its content as
 * a FBAntrag_Loeschung_Typ. decodeDocument prepares the reader and encodeDocument starts the
 * document, then both pass the public _xbContext on to decode or encode. Attributes and children
 * of the root are delegated to FBAntrag_Loeschung_Typ.decode and encode. A null fBAntragLoeschung
 * means unset, which makes the getters and encode throw XBException.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragEU
{

	// ________________________________________________________________________________
	//
	// XML Schema element: FBAntragLoeschung as class
	// ________________________________________________________________________________

	public class FBAntragLoeschung_CC : XBDocumentCodec
	{

		/// <summary>
		/// Root element name checked in decode. Any other name at the reader's position ends in
		/// XBUnexpectedElementException.
		/// </summary>
		protected static Object[] particleInfo = new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragEU", "FBAntragLoeschung") };
		public XBContext _xbContext = new XBContext();
		protected bool elementEmpty;
		protected FBAntrag_Loeschung_Typ fBAntragLoeschung;

		// Accessors for member 'FBAntragLoeschung'

		public FBAntrag_Loeschung_Typ getFBAntragLoeschung()
		{
			if (fBAntragLoeschung == null)
				throw new XBException("field fBAntragLoeschung not set");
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
					throw new XBException("field fBAntragLoeschung not set");
				return fBAntragLoeschung;
			}
			set { fBAntragLoeschung = value; }
		}


		public void decodeDocument(XmlTextReader reader)
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			decode(reader, _xbContext);
		} // decodeDocument()

		public void encodeDocument(XBXmlEncoder encoder)
		{
			encoder.encodeStartDocument();
			encode(encoder, _xbContext);
		} // encodeDocument()

		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			// Starts each decode with no schema location attributes, so values from a reused
			// context are not mixed in.
			xbContext.clearSchemaLocationAttrs();
			try
			{
				String localName = null;
				String namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				bool stillInContent = true;
				if (stillInContent && XBQualifiedName.namesMatch((XBQualifiedName)particleInfo[0], namespaceURI, localName))
				{
					// Assigned before the child decode runs, so a failure inside it still leaves a
					// new, partly filled object in the field.
					this.fBAntragLoeschung = new FBAntrag_Loeschung_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					this.fBAntragLoeschung.decode(reader, xbContext, false, false);
					// Moves past the decoded element. Finding yet another element means the
					// document has more than one top-level element, which the following check
					// rejects.
					stillInContent = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					if (stillInContent)
					{
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					else
					{
						throw new XBOccurrencesException(0, "fBAntragLoeschung");
					}
				}

				if (stillInContent)
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			catch (XmlException xe)
			{
				// XmlException from the reader is rethrown as XBException, with the original
				// attached.
				throw new XBException(xe.ToString(), xe);
			}
		} // decode()

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Fails before writing anything when no value was set.
			if (fBAntragLoeschung == null)
				throw new XBException("field fBAntragLoeschung not set");
			encoder.encodeStartElement("FBAntragLoeschung", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
			// Puts the context's schema location attributes on the root start tag, before the
			// wrapped type adds its own attributes and children.
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBAntragLoeschung.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		} // encode()

	} // class FBAntragLoeschung_CC
}
