/*
 * Binds the FBAntragGruendung root element to a FBAntrag_Gruendung_Typ value for reading and
 * writing whole documents. decodeDocument and encodeDocument hand the instance's own _xbContext to
 * decode and encode. Those two methods check the root element and leave its attributes and
 * children to the wrapped type. The one field, fBAntragGruendung, is null while unset, and both
 * getters and encode throw XBException in that case.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
using Garnodex.Services.ERV.External.VIVA.V5.FdbTypen;

namespace Garnodex.Services.ERV.External.VIVA.V5.FdbAntragEU
{

	// ________________________________________________________________________________
	//
	// XML Schema element: FBAntragGruendung as class
	// ________________________________________________________________________________

	public class FBAntragGruendung_CC : XBDocumentCodec
	{

		/// <summary>
		/// The expected root name as namespace plus local name. decode compares the reader's
		/// current element against entry 0 and rejects anything else.
		/// </summary>
		protected static Object[] particleInfo = new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v3/FBAntragEU", "FBAntragGruendung") };
		/// <summary>
		/// Context shared by decodeDocument and encodeDocument. decode and encode themselves use
		/// whatever context they are handed, so callers of those can supply a different one.
		/// </summary>
		public XBContext _xbContext = new XBContext();
		protected bool elementEmpty;
		protected FBAntrag_Gruendung_Typ fBAntragGruendung;

		// Accessors for member 'FBAntragGruendung'

		public FBAntrag_Gruendung_Typ getFBAntragGruendung()
		{
			if (fBAntragGruendung == null)
				throw new XBException("field fBAntragGruendung not set");
			return fBAntragGruendung;
		}

		public bool isSetFBAntragGruendung()
		{
			return fBAntragGruendung != null;
		}

		public void setFBAntragGruendung(FBAntrag_Gruendung_Typ value)
		{
			fBAntragGruendung = value;
		}

		public FBAntrag_Gruendung_Typ FBAntragGruendung
		{
			get
			{
				if (fBAntragGruendung == null)
					throw new XBException("field fBAntragGruendung not set");
				return fBAntragGruendung;
			}
			set { fBAntragGruendung = value; }
		}


		public void decodeDocument(XmlTextReader reader)
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			// decode inspects the reader's current node straight away, so it runs only after
			// beginDocumentDecode has prepared the reader.
			decode(reader, _xbContext);
		} // decodeDocument()

		public void encodeDocument(XBXmlEncoder encoder)
		{
			encoder.encodeStartDocument();
			encode(encoder, _xbContext);
		} // encodeDocument()

		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			// Cleared first so that schema location attributes from an earlier decode with the
			// same context do not carry over.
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
					// The field is replaced as soon as the name matches, before its content is
					// read, so an exception further down leaves this partly filled object in
					// place.
					this.fBAntragGruendung = new FBAntrag_Gruendung_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					this.fBAntragGruendung.decode(reader, xbContext, false, false);
					// A true result here means another element follows the root, and the check
					// below turns that into XBUnexpectedElementException, so a document holds
					// exactly one root.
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
						throw new XBOccurrencesException(0, "fBAntragGruendung");
					}
				}

				if (stillInContent)
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
			}
			catch (XmlException xe)
			{
				// Reader-level XML errors surface as XBException, with the original kept as the
				// inner exception.
				throw new XBException(xe.ToString(), xe);
			}
		} // decode()

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Checked before any output, so an unset value leaves the encoder untouched instead of
			// with an open start tag.
			if (fBAntragGruendung == null)
				throw new XBException("field fBAntragGruendung not set");
			encoder.encodeStartElement("FBAntragGruendung", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
			// Written right after the start tag so that schema location attributes land on the
			// root element itself.
			xbContext.encodeSchemaLocationAttrs(encoder);
			fBAntragGruendung.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		} // encode()

	} // class FBAntragGruendung_CC
}
