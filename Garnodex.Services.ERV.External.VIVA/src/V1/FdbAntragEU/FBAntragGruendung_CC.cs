/*
 * Converts an XML document whose root is the single FBAntragGruendung element into an
 * FBAntrag_Gruendung_Typ, and back. decodeDocument prepares the reader and calls decode. decode
 * clears the context's schema-location attributes, checks the root name, decodes the body into a
 * new object and rejects anything that follows it. encodeDocument starts the document and calls
 * encode, which refuses to write an unset body and otherwise emits the root element, the context's
 * schema-location attributes and the body. Both document methods use the instance's _xbContext.
 */
using System;
using System.Xml;
using com.objsys.xbinder.runtime;
namespace Garnodex.Services.ERV.External.VIVA.V1.FdbAntragEU
{
	public class FBAntragGruendung_CC : XBDocumentCodec
	{
		/// <summary>
		/// Shared by decodeDocument and encodeDocument, so schema-location attributes stored while
		/// decoding sit in the same context that encode writes from.
		/// </summary>
		public XBContext _xbContext = new XBContext();
		protected bool elementEmpty;

		/* elements */
		protected FBAntrag_Gruendung_Typ fBAntragGruendung;

		/* static */
		protected static new Object[] particleInfo = new Object[] { new XBQualifiedName("ns://firmenbuch.justiz.gv.at/Begehren/v1/FBAntragEU", "FBAntragGruendung") };

		/**
		* Gets value of field 'fBAntragGruendung'.
		* 
		* @return the value of fBAntragGruendung.
		*/
		public FBAntrag_Gruendung_Typ getFBAntragGruendung()
		{
			// Throws instead of returning null; call isSetFBAntragGruendung first to test.
			if (fBAntragGruendung == null)
			{
				throw new XBException("field fBAntragGruendung not set");
			}
			return fBAntragGruendung;
		} // getFBAntragGruendung

		/**
		* Is field 'fBAntragGruendung' set?
		* 
		* @return whether fBAntragGruendung is set true/false
		*/
		public bool isSetFBAntragGruendung()
		{
			return fBAntragGruendung != null;
		} // isSetFBAntragGruendung

		/**
		* Sets value of field 'fBAntragGruendung'.
		* 
		* @param value
		*            the value of fBAntragGruendung.
		*/
		public void setFBAntragGruendung(FBAntrag_Gruendung_Typ value)
		{
			this.fBAntragGruendung = value;
		} // setFBAntragGruendung

		/**
		* Gets or sets value of field 'fBAntragGruendung'.
		*/
		public FBAntrag_Gruendung_Typ FBAntragGruendung
		{
			get
			{
				if (fBAntragGruendung == null)
				{
					throw new XBException("field fBAntragGruendung not set");
				}
				return fBAntragGruendung;
			} // FBAntragGruendung.get

			set
			{
				this.fBAntragGruendung = value;
			} // FBAntragGruendung.set
		} // FBAntragGruendung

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
			// Cleared first so that attributes stored by an earlier decode on the same context are
			// not kept.
			xbContext.clearSchemaLocationAttrs();
			try
			{
				System.String localName = null;
				System.String namespaceURI = null;
				localName = reader.LocalName;
				namespaceURI = reader.NamespaceURI;
				bool hasMoreElements = true;
				// hasMoreElements starts as true, so a root with any other name ends in
				// XBUnexpectedElementException.
				if (hasMoreElements && XBQualifiedName.namesMatch((XBQualifiedName)FBAntragGruendung_CC.particleInfo[0], namespaceURI, localName))
				{
					// A fresh body object is created for each decode, which replaces any previous
					// value.
					this.fBAntragGruendung = new FBAntrag_Gruendung_Typ();
					xbContext.decodeSchemaLocationAttrs(reader);
					this.fBAntragGruendung.decode(reader, xbContext, false, false);
					hasMoreElements = XMLStreamHelper.moveToContentElement(reader);
				}
				else
				{
					if (hasMoreElements)
					{
						throw new XBUnexpectedElementException(namespaceURI, localName);
					}
					throw new XBOccurrencesException(0, "fBAntragGruendung");
				}

				// Anything after the root element is rejected.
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
			// The same unset check as the getter, applied before any output is written.
			if (this.fBAntragGruendung == null)
			{
				throw new XBException("field fBAntragGruendung not set");
			}
			encoder.encodeStartElement("FBAntragGruendung", _FdbAntragEU.NS_URI, _FdbAntragEU.NS_PREFIX);
			xbContext.encodeSchemaLocationAttrs(encoder);
			this.fBAntragGruendung.encode(encoder, xbContext, null, false);
			encoder.encodeEndElement();
		} // encode

	} // class FBAntragGruendung_CC

} // namespace FdbAntragEU
