/*
 * Reads and writes an XML document with exactly one root element, FBAntragLoeschung, whose content
 * is held as an FBAntrag_Loeschung_Typ. decodeDocument readies the reader and calls decode. decode
 * resets the context's schema-location attributes, insists on the root name, creates and fills a
 * new body object, and fails on any trailing element. encodeDocument opens the document and calls
 * encode, which throws when no body is set and otherwise writes the root element, the
 * schema-location attributes held in the context, and the body. The instance's _xbContext links
 * the two paths.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbAntragEU
{
	public class FBAntragLoeschung_CC : XBDocumentCodec
	{
		/// <summary>
		/// The context passed by both document methods. It holds the schema-location attributes
		/// between a decode and a later encode.
		/// </summary>
		public XBContext _xbContext = new XBContext();
		protected bool elementEmpty;

		/* elements */
		protected FBAntrag_Loeschung_Typ fBAntragLoeschung;

		/* static */
		protected static new Object[] particleInfo = new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FBAntragLoeschung") };

		/**
		* Gets value of field 'fBAntragLoeschung'.
		* 
		* @return the value of fBAntragLoeschung.
		*/
		public FBAntrag_Loeschung_Typ getFBAntragLoeschung()
		{
			// An unset field raises XBException; isSetFBAntragLoeschung tests for it without
			// throwing.
			if (fBAntragLoeschung == null)
			{
				throw new XBException("field fBAntragLoeschung not set");
			}
			return fBAntragLoeschung;
		} // getFBAntragLoeschung

		/**
		* Is field 'fBAntragLoeschung' set?
		* 
		* @return whether fBAntragLoeschung is set true/false
		*/
		public bool isSetFBAntragLoeschung()
		{
			return fBAntragLoeschung != null;
		} // isSetFBAntragLoeschung

		/**
		* Sets value of field 'fBAntragLoeschung'.
		* 
		* @param value
		*            the value of fBAntragLoeschung.
		*/
		public void setFBAntragLoeschung(FBAntrag_Loeschung_Typ value)
		{
			this.fBAntragLoeschung = value;
		} // setFBAntragLoeschung

		/**
		* Gets or sets value of field 'fBAntragLoeschung'.
		*/
		public FBAntrag_Loeschung_Typ FBAntragLoeschung
		{
			get
			{
				if (fBAntragLoeschung == null)
				{
					throw new XBException("field fBAntragLoeschung not set");
				}
				return fBAntragLoeschung;
			} // FBAntragLoeschung.get

			set
			{
				this.fBAntragLoeschung = value;
			} // FBAntragLoeschung.set
		} // FBAntragLoeschung

		/* ************************************** */
		/*    XBRT Wrapper API                    */
		/* ************************************** */
		public void decodeDocument(XmlTextReader reader)
		{
			XMLStreamHelper.beginDocumentDecode(reader);
			this.decode(reader, this._xbContext);
		}

		public void encodeDocument(XBXmlEncoder encoder)
		{
			encoder.encodeStartDocument();
			this.encode(encoder, this._xbContext);
		}

		public virtual void decode(XmlTextReader reader, XBContext xbContext)
		{
			// Reset so that a reused context does not carry attributes from an earlier document.
			xbContext.clearSchemaLocationAttrs();
			try
			{
				System.String localName = null;
				System.String namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				bool hasMoreElements = true;
				// The flag is true on entry, so a wrongly named root always gives
				// XBUnexpectedElementException.
				if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)FBAntragLoeschung_CC.particleInfo[0], namespaceURI, localName))
				{
					this.fBAntragLoeschung = new FBAntrag_Loeschung_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					this.fBAntragLoeschung.decode(reader, xbContext, false, false);
					// Moves past the body. A result of true means another element follows it.
					hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					if (hasMoreElements)
					{
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					throw new XBOccurrencesException(0, "fBAntragLoeschung");
				}

				// Only one root element is allowed; a following element is reported as unexpected.
				if (hasMoreElements)
				{
					throw new XBUnexpectedElementException(reader.NamespaceURI, reader.LocalName);
				}
			}
			catch (XmlException e)
			{
				throw new XBException(e.ToString(), e);
			}
		} // decode

		public virtual void encode(XBXmlEncoder encoder, XBContext xbContext)
		{
			// Fails before any output is written, so no partial root element is produced.
			if (this.fBAntragLoeschung == null)
			{
				throw new XBException("field fBAntragLoeschung not set");
			}
			encoder.encodeStartElement("FBAntragLoeschung", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			this.fBAntragLoeschung.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		} // encode

	} // class FBAntragLoeschung_CC

} // namespace FdbAntragEU
